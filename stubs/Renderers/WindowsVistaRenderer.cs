// Stand-in for the third-party Renderers library (not to be had): WindowsVistaRenderer, a ToolStrip
// renderer in a dark glossy look, and WindowsVistaColorTable, the colours it (and ColorCheckBox) paint with.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Renderers
{
    /// <summary>The colours of the glossy look: fills are split in a north (upper) and south (lower) half.</summary>
    public class WindowsVistaColorTable
    {
        public Color BackgroundNorth { get; set; } = Color.FromArgb(72, 72, 72);
        public Color BackgroundSouth { get; set; } = Color.FromArgb(16, 16, 16);
        public Color BackgroundGlow { get; set; } = Color.FromArgb(90, 140, 210);
        public Color GlossyEffectNorth { get; set; } = Color.FromArgb(110, Color.White);
        public Color GlossyEffectSouth { get; set; } = Color.FromArgb(25, Color.White);
        public Color ButtonFillNorth { get; set; } = Color.FromArgb(96, 96, 96);
        public Color ButtonFillSouth { get; set; } = Color.FromArgb(40, 40, 40);
        public Color ButtonFillNorthPressed { get; set; } = Color.FromArgb(40, 60, 90);
        public Color ButtonFillSouthPressed { get; set; } = Color.FromArgb(20, 30, 50);
        public Color ButtonBorder { get; set; } = Color.FromArgb(30, 30, 30);
        public Color ButtonOuterBorder { get; set; } = Color.FromArgb(10, 10, 10);
        public Color ButtonInnerBorder { get; set; } = Color.FromArgb(80, Color.White);
        public Color ButtonInnerBorderPressed { get; set; } = Color.FromArgb(40, Color.White);
        public Color Glow { get; set; } = Color.FromArgb(120, 141, 189, 255);
        public Color CheckedGlow { get; set; } = Color.FromArgb(150, 87, 198, 255);
        public Color CheckedGlowHot { get; set; } = Color.FromArgb(180, 112, 210, 255);
        public Color CheckedButtonFill { get; set; } = Color.FromArgb(24, 52, 92);
        public Color CheckedButtonFillHot { get; set; } = Color.FromArgb(34, 72, 122);
        public Color Text { get; set; } = Color.White;
        public Color SeparatorNorth { get; set; } = Color.FromArgb(20, 20, 20);
        public Color SeparatorSouth { get; set; } = Color.FromArgb(100, 100, 100);
    }

    public class WindowsVistaRenderer : ToolStripProfessionalRenderer
    {
        public WindowsVistaRenderer() : this(new WindowsVistaColorTable()) { }

        public WindowsVistaRenderer(WindowsVistaColorTable colorTable)
        {
            ColorTable = colorTable;
            // ToolStripProfessionalRenderer has RoundedEdges true by default; the stub always
            // turns it off.
            RoundedEdges = false;
        }

        /// <summary>
        /// ColorTable is declared new, so it hides ToolStripProfessionalRenderer.ColorTable. Code
        /// that holds the renderer as a ToolStripProfessionalRenderer gets the base professional
        /// colours, not this table. The base methods this stub calls for drop-downs also paint with
        /// those base colours.
        /// </summary>
        public new WindowsVistaColorTable ColorTable { get; set; }

        private void FillGlossy(Graphics g, Rectangle r, Color north, Color south)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            int half = r.Height / 2;
            using (var b = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width, half + 1), north, Color.FromArgb((north.R + south.R) / 2, (north.G + south.G) / 2, (north.B + south.B) / 2), 90f))
                g.FillRectangle(b, r.X, r.Y, r.Width, half);
            using (var b = new SolidBrush(south))
                g.FillRectangle(b, r.X, r.Y + half, r.Width, r.Height - half);
            using (var b = new LinearGradientBrush(new Rectangle(r.X, r.Y, r.Width, half + 1), ColorTable.GlossyEffectNorth, ColorTable.GlossyEffectSouth, 90f))
                g.FillRectangle(b, r.X, r.Y, r.Width, half);
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            FillGlossy(e.Graphics, e.AffectedBounds, ColorTable.BackgroundNorth, ColorTable.BackgroundSouth);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
                base.OnRenderToolStripBorder(e);
        }

        private void RenderButton(Graphics g, ToolStripItem item, bool isChecked)
        {
            var r = new Rectangle(Point.Empty, item.Size);
            bool pressed = item.Pressed;
            bool hot = item.Selected;
            if (!pressed && !hot && !isChecked)
                return;
            r.Width -= 1;
            r.Height -= 1;
            if (isChecked && !pressed)
            {
                using (var b = new SolidBrush(hot ? ColorTable.CheckedButtonFillHot : ColorTable.CheckedButtonFill))
                    g.FillRectangle(b, r);
            }
            else
            {
                FillGlossy(g, r, pressed ? ColorTable.ButtonFillNorthPressed : ColorTable.ButtonFillNorth,
                    pressed ? ColorTable.ButtonFillSouthPressed : ColorTable.ButtonFillSouth);
            }
            using (var b = new SolidBrush(Color.FromArgb(60, isChecked ? (hot ? ColorTable.CheckedGlowHot : ColorTable.CheckedGlow) : ColorTable.Glow)))
                g.FillRectangle(b, r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2);
            using (var p = new Pen(ColorTable.ButtonOuterBorder))
                g.DrawRectangle(p, r);
            r.Inflate(-1, -1);
            using (var p = new Pen(pressed ? ColorTable.ButtonInnerBorderPressed : ColorTable.ButtonInnerBorder))
                g.DrawRectangle(p, r);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            var button = e.Item as ToolStripButton;
            RenderButton(e.Graphics, e.Item, button != null && button.Checked);
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            RenderButton(e.Graphics, e.Item, false);
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            RenderButton(e.Graphics, e.Item, false);
            var split = (ToolStripSplitButton)e.Item;
            DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, split, split.DropDownButtonBounds, ColorTable.Text, ArrowDirection.Down));
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (!(e.ToolStrip is ToolStripDropDown))
                e.TextColor = e.Item.Enabled ? ColorTable.Text : Color.Gray;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            if (e.Item != null && !e.Item.IsOnDropDown)
                e.ArrowColor = ColorTable.Text;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderSeparator(e);
                return;
            }
            Rectangle r = new Rectangle(Point.Empty, e.Item.Size);
            using (var dark = new Pen(ColorTable.SeparatorNorth))
            using (var light = new Pen(ColorTable.SeparatorSouth))
            {
                if (e.Vertical)
                {
                    int x = r.Width / 2;
                    e.Graphics.DrawLine(dark, x, r.Top + 3, x, r.Bottom - 3);
                    e.Graphics.DrawLine(light, x + 1, r.Top + 3, x + 1, r.Bottom - 3);
                }
                else
                {
                    int y = r.Height / 2;
                    e.Graphics.DrawLine(dark, r.Left + 3, y, r.Right - 3, y);
                    e.Graphics.DrawLine(light, r.Left + 3, y + 1, r.Right - 3, y + 1);
                }
            }
        }
    }
}
