// Stand-in for DevComponents WinForms.Drawing (part of the commercial DotNetBar, not to be had): the border
// and fill that the colour table of the renderer holds, each able to paint itself.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.WinForms.Drawing
{
    public abstract class Border
    {
        public abstract void Paint(Graphics g, Rectangle r);
    }

    public class SolidBorder : Border
    {
        public SolidBorder(Color color, int width)
        {
            Color = color;
            Width = width;
        }

        public Color Color { get; set; }
        public int Width { get; set; }

        public override void Paint(Graphics g, Rectangle r)
        {
            if (Width <= 0 || r.Width <= 0 || r.Height <= 0)
                return;
            using (var p = new Pen(Color, Width) { Alignment = PenAlignment.Inset })
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    public abstract class Fill
    {
        public abstract void Paint(Graphics g, Rectangle r);
    }

    public class GradientFill : Fill
    {
        public GradientFill(Color color1, Color color2, float angle)
        {
            Color1 = color1;
            Color2 = color2;
            Angle = angle;
        }

        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public float Angle { get; set; }

        public override void Paint(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (var b = new LinearGradientBrush(r, Color1, Color2, Angle))
                g.FillRectangle(b, r);
        }
    }
}
