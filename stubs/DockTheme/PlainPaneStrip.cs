// Part of the small DockPanelSuite theme (see PlainTheme.cs): the tab strip of a pane. Documents show
// their tabs along the top; tool windows along the bottom, and only when a pane holds more than one.
// A click on a tab shows that content (the package does that through HitTest).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockTheme
{
    internal class PlainPaneStrip : DockPaneStripBase
    {
        private const int TextPadding = 8;
        private const int MaxTabWidth = 200;

        public PlainPaneStrip(DockPane pane) : base(pane)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Font = SystemFonts.MenuFont ?? Control.DefaultFont;
        }

        private bool IsDocument { get { return Appearance == DockPane.AppearanceStyle.Document; } }

        protected override int MeasureHeight()
        {
            if (!IsDocument && Tabs.Count <= 1)
                return 0;
            return Font.Height + 8;
        }

        protected override void EnsureTabVisible(IDockContent content)
        {
            Invalidate();
        }

        /// <summary>Each tab as wide as its text, all shrunk alike when they do not fit.</summary>
        private Rectangle[] TabRectangles()
        {
            var rects = new Rectangle[Tabs.Count];
            if (rects.Length == 0)
                return rects;
            int[] widths = new int[rects.Length];
            int total = 0;
            for (int i = 0; i < rects.Length; i++)
            {
                string text = Tabs[i].Content.DockHandler.TabText ?? "";
                widths[i] = Math.Min(MaxTabWidth, TextRenderer.MeasureText(text, Font).Width + 2 * TextPadding);
                total += widths[i];
            }
            int room = Math.Max(1, ClientSize.Width - 4);
            int x = 2;
            for (int i = 0; i < rects.Length; i++)
            {
                int w = total > room ? Math.Max(1, widths[i] * room / total) : widths[i];
                rects[i] = IsDocument ? new Rectangle(x, 2, w, ClientSize.Height - 2) : new Rectangle(x, 0, w, ClientSize.Height - 2);
                x += w;
            }
            return rects;
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            int index = Tabs.IndexOf(tab);
            Rectangle[] rects = TabRectangles();
            return index >= 0 && index < rects.Length ? rects[index] : Rectangle.Empty;
        }

        protected override int HitTest(Point point)
        {
            Rectangle[] rects = TabRectangles();
            for (int i = 0; i < rects.Length; i++)
                if (rects[i].Contains(point))
                    return i;
            return -1;
        }

        /// <summary>The outline shown while a tab is dragged: the tab and the pane below (or above) it, on screen.</summary>
        public override GraphicsPath GetOutline(int index)
        {
            var path = new GraphicsPath();
            Rectangle[] rects = TabRectangles();
            if (index >= 0 && index < rects.Length)
                path.AddRectangle(RectangleToScreen(rects[index]));
            path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
            return path;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.FillRectangle(SystemBrushes.Control, ClientRectangle);
            Rectangle[] rects = TabRectangles();
            IDockContent active = DockPane.ActiveContent;
            Color activeBack = DockPane.IsActivated ? SystemColors.Highlight : SystemColors.Window;
            Color activeFore = DockPane.IsActivated ? SystemColors.HighlightText : SystemColors.ControlText;
            for (int i = 0; i < rects.Length; i++)
            {
                Rectangle r = rects[i];
                bool isActive = Tabs[i].Content == active;
                using (var b = new SolidBrush(isActive ? activeBack : SystemColors.ControlLight))
                    g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(g, Tabs[i].Content.DockHandler.TabText ?? "", Font, r, isActive ? activeFore : SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            // The line that joins the strip to the pane's content.
            int lineY = IsDocument ? ClientSize.Height - 1 : 0;
            g.DrawLine(SystemPens.ControlDark, 0, lineY, ClientSize.Width, lineY);
        }

        protected override void OnRefreshChanges()
        {
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Invalidate();
        }
    }
}
