// Part of the small DockPanelSuite theme (see PlainTheme.cs): the caption of a tool-window pane, showing
// the pane's caption text (highlighted while the pane is active) and a close button.
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    internal class PlainPaneCaption : DockPaneCaptionBase
    {
        private bool closePressed;

        public PlainPaneCaption(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Font = SystemFonts.MenuFont ?? Control.DefaultFont;
        }

        protected override int MeasureHeight()
        {
            return Font.Height + 6;
        }

        private bool CanClose
        {
            get { return DockPane.ActiveContent != null && DockPane.ActiveContent.DockHandler.CloseButton && DockPane.ActiveContent.DockHandler.CloseButtonVisible; }
        }

        private Rectangle CloseButtonRectangle
        {
            get
            {
                int size = ClientSize.Height - 4;
                return new Rectangle(ClientSize.Width - size - 3, 2, size, size);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            bool active = DockPane.IsActivated;
            using (var b = new SolidBrush(active ? SystemColors.ActiveCaption : SystemColors.InactiveCaption))
                g.FillRectangle(b, ClientRectangle);
            Color fore = active ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText;
            var textRect = new Rectangle(4, 0, ClientSize.Width - 8 - (CanClose ? CloseButtonRectangle.Width + 4 : 0), ClientSize.Height);
            TextRenderer.DrawText(g, DockPane.CaptionText ?? "", Font, textRect, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            // Only a close button is drawn and handled; unlike the package's own captions, there
            // is no auto-hide or options button.
            if (CanClose)
            {
                Rectangle r = CloseButtonRectangle;
                using (var p = new Pen(fore, 2))
                {
                    g.DrawLine(p, r.Left + 3, r.Top + 3, r.Right - 4, r.Bottom - 4);
                    g.DrawLine(p, r.Right - 4, r.Top + 3, r.Left + 3, r.Bottom - 4);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && CanClose && CloseButtonRectangle.Contains(e.Location))
            {
                closePressed = true;
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (closePressed)
            {
                closePressed = false;
                if (CloseButtonRectangle.Contains(e.Location))
                    DockPane.CloseActiveContent();
                return;
            }
            base.OnMouseUp(e);
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }
    }
}
