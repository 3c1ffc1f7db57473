// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// The style objects the callers pick from static members: line, point and fill styles, borders, the out-of-range
// mode, the gradient of a scale range fill, the arc of a knob scale and the placement of an annotation caption.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace NationalInstruments.UI
{
    public sealed class LineStyle
    {
        private readonly string name;
        internal readonly DashStyle Dash_;
        internal readonly bool Visible;

        private LineStyle(string name, DashStyle dash, bool visible)
        {
            this.name = name;
            this.Dash_ = dash;
            this.Visible = visible;
        }

        public static LineStyle None { get; } = new LineStyle("None", DashStyle.Solid, false);
        public static LineStyle Solid { get; } = new LineStyle("Solid", DashStyle.Solid, true);
        public static LineStyle Dash { get; } = new LineStyle("Dash", DashStyle.Dash, true);
        public static LineStyle Dot { get; } = new LineStyle("Dot", DashStyle.Dot, true);
        public static LineStyle DashDot { get; } = new LineStyle("DashDot", DashStyle.DashDot, true);
        public static LineStyle DashDotDot { get; } = new LineStyle("DashDotDot", DashStyle.DashDotDot, true);

        /// <summary>A pen for this style, or null when the style draws nothing.</summary>
        internal Pen CreatePen(Color color, float width)
        {
            if (!Visible || color.A == 0) return null;
            Pen pen = new Pen(color, Math.Max(width, 1f));
            pen.DashStyle = Dash_;
            return pen;
        }

        public override string ToString() { return name; }
    }

    public sealed class PointStyle
    {
        private enum Shape { None, Cross, Plus, Circle, Diamond, Square }
        private readonly string name;
        private readonly Shape shape;
        private readonly bool solid;

        private PointStyle(string name, Shape shape, bool solid)
        {
            this.name = name;
            this.shape = shape;
            this.solid = solid;
        }

        public static PointStyle None { get; } = new PointStyle("None", Shape.None, false);
        public static PointStyle Cross { get; } = new PointStyle("Cross", Shape.Cross, false);
        public static PointStyle Plus { get; } = new PointStyle("Plus", Shape.Plus, false);
        public static PointStyle EmptyCircle { get; } = new PointStyle("EmptyCircle", Shape.Circle, false);
        public static PointStyle SolidCircle { get; } = new PointStyle("SolidCircle", Shape.Circle, true);
        public static PointStyle EmptyDiamond { get; } = new PointStyle("EmptyDiamond", Shape.Diamond, false);
        public static PointStyle SolidDiamond { get; } = new PointStyle("SolidDiamond", Shape.Diamond, true);
        public static PointStyle EmptySquare { get; } = new PointStyle("EmptySquare", Shape.Square, false);
        public static PointStyle SolidSquare { get; } = new PointStyle("SolidSquare", Shape.Square, true);

        internal bool IsVisible { get { return shape != Shape.None; } }

        /// <summary>Draws the marker centred on p.</summary>
        internal void Draw(Graphics g, Color color, PointF p, Size size)
        {
            if (shape == Shape.None || color.A == 0) return;
            float w = Math.Max(size.Width, 3), h = Math.Max(size.Height, 3);
            RectangleF r = new RectangleF(p.X - w / 2, p.Y - h / 2, w, h);
            using (Pen pen = new Pen(color))
            using (Brush brush = new SolidBrush(color))
            {
                switch (shape)
                {
                    case Shape.Cross:
                        g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                        g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top);
                        break;
                    case Shape.Plus:
                        g.DrawLine(pen, r.Left, p.Y, r.Right, p.Y);
                        g.DrawLine(pen, p.X, r.Top, p.X, r.Bottom);
                        break;
                    case Shape.Circle:
                        if (solid) g.FillEllipse(brush, r); else g.DrawEllipse(pen, r);
                        break;
                    case Shape.Square:
                        if (solid) g.FillRectangle(brush, r); else g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                        break;
                    case Shape.Diamond:
                        PointF[] d = { new PointF(p.X, r.Top), new PointF(r.Right, p.Y), new PointF(p.X, r.Bottom), new PointF(r.Left, p.Y) };
                        if (solid) g.FillPolygon(brush, d); else g.DrawPolygon(pen, d);
                        break;
                }
            }
        }

        public override string ToString() { return name; }
    }

    public sealed class FillStyle
    {
        private readonly Image image;
        private readonly ImageAlignment alignment;

        private FillStyle(Image image, ImageAlignment alignment)
        {
            this.image = image;
            this.alignment = alignment;
        }

        public static FillStyle Solid { get; } = new FillStyle(null, ImageAlignment.Center);

        /// <summary>Fills with an image, placed as the alignment says.</summary>
        public static FillStyle FromImage(Image image, ImageAlignment alignment)
        {
            return new FillStyle(image, alignment);
        }

        internal void Fill(Graphics g, Color color, RectangleF r)
        {
            if (image == null)
            {
                if (color.A == 0) return;
                using (Brush b = new SolidBrush(color)) g.FillRectangle(b, r);
                return;
            }
            // ImageAlignment.Center: the image keeps its size and is centred in the area.
            g.DrawImage(image, r.X + (r.Width - image.Width) / 2f, r.Y + (r.Height - image.Height) / 2f, image.Width, image.Height);
        }
    }

    public sealed class Border
    {
        private readonly bool etched;

        private Border(bool etched) { this.etched = etched; }

        /// <summary>No border: the default of the controls.</summary>
        internal static readonly Border NoBorder = new Border(false);

        public static Border Etched { get; } = new Border(true);

        /// <summary>Draws the border inside the rectangle and returns the area left inside it.</summary>
        internal Rectangle Draw(Graphics g, Rectangle r)
        {
            if (!etched) return r;
            System.Windows.Forms.ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.Etched);
            r.Inflate(-2, -2);
            return r;
        }

        internal int Width { get { return etched ? 2 : 0; } }
    }

    /// <summary>What a numeric control does with a value outside its range.</summary>
    public sealed class NumericOutOfRangeMode
    {
        private NumericOutOfRangeMode() { }

        /// <summary>The value is moved to the nearest end of the range.</summary>
        public static NumericOutOfRangeMode CoerceToRange { get; } = new NumericOutOfRangeMode();

        internal double Apply(double value, Range range)
        {
            if (range == null || double.IsNaN(value)) return value;
            if (value < range.Minimum) return range.Minimum;
            if (value > range.Maximum) return range.Maximum;
            return value;
        }
    }

    /// <summary>The colouring of a range fill along a scale.</summary>
    public sealed class ScaleRangeFillStyle
    {
        private readonly Color start;
        private readonly Color end;
        private readonly double midPoint;

        private ScaleRangeFillStyle(Color start, Color end, double midPoint)
        {
            this.start = start;
            this.end = end;
            this.midPoint = midPoint;
        }

        /// <summary>A gradient from startColor to endColor; the halfway colour sits at midPoint (0..1) of the fill.</summary>
        public static ScaleRangeFillStyle CreateGradientStyle(Color startColor, Color endColor, double midPoint)
        {
            return new ScaleRangeFillStyle(startColor, endColor, midPoint);
        }

        /// <summary>The colour at fraction t (0..1) of the fill.</summary>
        internal Color ColorAt(double t)
        {
            double m = Math.Min(Math.Max(midPoint, 0.01), 0.99);
            double f = t <= m ? 0.5 * t / m : 0.5 + 0.5 * (t - m) / (1 - m);
            f = Math.Min(Math.Max(f, 0), 1);
            return Color.FromArgb(
                (int)(start.A + (end.A - start.A) * f),
                (int)(start.R + (end.R - start.R) * f),
                (int)(start.G + (end.G - start.G) * f),
                (int)(start.B + (end.B - start.B) * f));
        }
    }

    /// <summary>
    /// The arc a round scale covers. Angles are in degrees, 0 at three o'clock, counter-clockwise positive; a negative
    /// sweep runs clockwise.
    /// </summary>
    public struct Arc
    {
        private readonly float startAngle;
        private readonly float sweepAngle;

        public Arc(float startAngle, float sweepAngle)
        {
            this.startAngle = startAngle;
            this.sweepAngle = sweepAngle;
        }

        internal float StartAngle { get { return startAngle; } }
        internal float SweepAngle { get { return sweepAngle; } }
    }

    /// <summary>Where an annotation caption sits relative to its point: the offsets are in pixels.</summary>
    public sealed class AnnotationCaptionAlignment
    {
        public AnnotationCaptionAlignment(BoundsAlignment alignment, float xOffset, float yOffset)
        {
            Alignment = alignment;
            XOffset = xOffset;
            YOffset = yOffset;
        }

        internal BoundsAlignment Alignment { get; private set; }
        internal float XOffset { get; private set; }
        internal float YOffset { get; private set; }
    }
}
