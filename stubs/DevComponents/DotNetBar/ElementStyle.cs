// Stand-in for DevComponents DotNetBar (commercial library, not to be had): ElementStyle, the look of an
// AdvTree part (background, border, text colour, margins), and the collection AdvTree.Styles.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Name { get; set; } = "";
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color TextColor { get; set; } = Color.Empty;
        public eCornerType CornerType { get; set; }
        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }

        /// <summary>Fills r with BackColor to BackColor2 (top to bottom); nothing when no colour is set.</summary>
        public void PaintBackground(Graphics g, Rectangle r)
        {
            if (BackColor.IsEmpty || r.Width <= 0 || r.Height <= 0)
                return;
            Color c2 = BackColor2.IsEmpty ? BackColor : BackColor2;
            using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, BackColor, c2, 90f))
                g.FillRectangle(b, r);
        }

        public void PaintBorder(Graphics g, Rectangle r)
        {
            if (BorderColor.IsEmpty || r.Width <= 0 || r.Height <= 0)
                return;
            using (var p = new Pen(BorderColor))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    public class ElementStyleCollection : List<ElementStyle>
    {
        public new int Add(ElementStyle style)
        {
            base.Add(style);
            return Count - 1;
        }
    }
}
