// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Annotations: a shaded range or a marked point on a graph, each with an optional caption.
using System;
using System.ComponentModel;
using System.Drawing;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    public abstract class XYAnnotation : Component
    {
        private string caption = "";
        private bool captionVisible = true;
        private bool arrowVisible = true;
        private bool visible = true;
        private Font captionFont = System.Windows.Forms.Control.DefaultFont;
        private AnnotationCaptionAlignment captionAlignment = new AnnotationCaptionAlignment(BoundsAlignment.None, 0, 0);

        /// <summary>The graph whose annotation collection holds this annotation.</summary>
        internal XYGraphBase Graph;
        internal XAxis XAxis;
        internal YAxis YAxis;

        /// <summary>Where the caption was last drawn (for tool tips and caption drags).</summary>
        internal RectangleF CaptionBounds { get; set; }

        internal XYAnnotation() { }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool CaptionVisible { get { return captionVisible; } set { captionVisible = value; Changed(); } }
        public Font CaptionFont { get { return captionFont; } set { captionFont = value ?? System.Windows.Forms.Control.DefaultFont; Changed(); } }
        public AnnotationCaptionAlignment CaptionAlignment { get { return captionAlignment; } set { captionAlignment = value; Changed(); } }

        /// <summary>A line from the caption to the annotated point or range.</summary>
        public bool ArrowVisible { get { return arrowVisible; } set { arrowVisible = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>Caption: the tool tip shows when the mouse rests on the annotation.</summary>
        public AnnotationToolTipMode ToolTipMode { get; set; }
        public string ToolTip { get; set; }

        internal void Changed()
        {
            if (Graph != null) Graph.Invalidate();
        }

        internal XAxis EffectiveXAxis { get { return XAxis ?? (Graph != null && Graph.XAxesInternal.Count > 0 ? Graph.XAxesInternal[0] : null); } }
        internal YAxis EffectiveYAxis { get { return YAxis ?? (Graph != null && Graph.YAxesInternal.Count > 0 ? Graph.YAxesInternal[0] : null); } }

        /// <summary>The area of the annotation (a range, or the shape of a point) in pixels.</summary>
        internal abstract RectangleF Area(Rectangle plotArea);

        internal abstract void Draw(Graphics g, Rectangle plotArea);

        /// <summary>Draws the caption at the given pixel, moved by the caption offsets, and an arrow back to target.</summary>
        protected void DrawCaption(Graphics g, PointF at, PointF target)
        {
            if (!captionVisible || caption.Length == 0)
            {
                CaptionBounds = RectangleF.Empty;
                return;
            }
            SizeF size = g.MeasureString(caption, captionFont);
            PointF p = new PointF(at.X + captionAlignment.XOffset, at.Y + captionAlignment.YOffset);
            CaptionBounds = new RectangleF(p, size);
            Color fore = Graph != null ? Graph.ForeColor : Color.White;
            if (arrowVisible && (Math.Abs(p.X - target.X) > 2 || Math.Abs(p.Y - target.Y) > 2))
                using (Pen pen = new Pen(fore)) g.DrawLine(pen, p.X, p.Y + size.Height / 2, target.X, target.Y);
            using (Brush b = new SolidBrush(fore)) g.DrawString(caption, captionFont, b, p);
        }

        /// <summary>A caption dragged by the user moves by its offsets.</summary>
        internal void MoveCaption(float dx, float dy)
        {
            captionAlignment = new AnnotationCaptionAlignment(captionAlignment.Alignment, captionAlignment.XOffset + dx, captionAlignment.YOffset + dy);
            Changed();
        }

        /// <summary>Disposing an annotation takes it out of its graph.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Graph != null) Graph.RemoveItem(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>A rectangle over an X range and a Y range, filled and outlined.</summary>
    public class XYRangeAnnotation : XYAnnotation
    {
        private Color rangeFillColor = Color.FromArgb(96, Color.Gray);
        private FillStyle rangeFillStyle = FillStyle.Solid;
        private LineStyle rangeLineStyle = LineStyle.Solid;
        private Range xRange = new Range(0, 1);
        private Range yRange = new Range(0, 1);

        public XYRangeAnnotation(XAxis xAxis, YAxis yAxis)
        {
            XAxis = xAxis;
            YAxis = yAxis;
        }

        public Color RangeFillColor { get { return rangeFillColor; } set { rangeFillColor = value; Changed(); } }
        public FillStyle RangeFillStyle { get { return rangeFillStyle; } set { rangeFillStyle = value; Changed(); } }
        public LineStyle RangeLineStyle { get { return rangeLineStyle; } set { rangeLineStyle = value; Changed(); } }
        public Range XRange { get { return xRange; } set { xRange = value; Changed(); } }
        public Range YRange { get { return yRange; } set { yRange = value; Changed(); } }

        internal override RectangleF Area(Rectangle plotArea)
        {
            XAxis xa = EffectiveXAxis;
            YAxis ya = EffectiveYAxis;
            if (xa == null || ya == null) return RectangleF.Empty;
            float x0 = XYCursor.MapX(plotArea, xa.Range, xRange.Minimum), x1 = XYCursor.MapX(plotArea, xa.Range, xRange.Maximum);
            float y0 = XYCursor.MapY(plotArea, ya.Range, yRange.Maximum, ya.Inverted), y1 = XYCursor.MapY(plotArea, ya.Range, yRange.Minimum, ya.Inverted);
            return RectangleF.FromLTRB(Math.Min(x0, x1), Math.Min(y0, y1), Math.Max(x0, x1), Math.Max(y0, y1));
        }

        internal override void Draw(Graphics g, Rectangle plotArea)
        {
            if (!Visible) return;
            RectangleF r = Area(plotArea);
            if (r.IsEmpty) return;
            rangeFillStyle.Fill(g, rangeFillColor, r);
            Pen pen = rangeLineStyle.CreatePen(Graph != null ? Graph.ForeColor : Color.White, 1);
            if (pen != null) using (pen) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            // The caption sits in the top left corner of the visible part of the range.
            RectangleF visible = RectangleF.Intersect(r, plotArea);
            if (visible.IsEmpty) visible = r;
            DrawCaption(g, new PointF(visible.Left + 2, visible.Top + 2), new PointF(visible.Left + visible.Width / 2, visible.Top + visible.Height / 2));
        }
    }

    /// <summary>A marked point with a shape and a caption.</summary>
    public class XYPointAnnotation : XYAnnotation
    {
        private double x;
        private double y;
        private Color shapeLineColor = Color.White;
        private FillStyle shapeFillStyle;
        private ShapeStyle shapeStyle = ShapeStyle.Rectangle;
        private Size shapeSize = new Size(8, 8);
        private bool shapeVisible = true;

        public XYPointAnnotation() { }

        public Color ShapeLineColor { get { return shapeLineColor; } set { shapeLineColor = value; Changed(); } }
        public FillStyle ShapeFillStyle { get { return shapeFillStyle; } set { shapeFillStyle = value; Changed(); } }
        public ShapeStyle ShapeStyle { get { return shapeStyle; } set { shapeStyle = value; Changed(); } }
        public Size ShapeSize { get { return shapeSize; } set { shapeSize = value; Changed(); } }
        public bool ShapeVisible { get { return shapeVisible; } set { shapeVisible = value; Changed(); } }

        public void SetPosition(double x, double y)
        {
            this.x = x;
            this.y = y;
            Changed();
        }

        private PointF Point(Rectangle plotArea)
        {
            XAxis xa = EffectiveXAxis;
            YAxis ya = EffectiveYAxis;
            if (xa == null || ya == null) return PointF.Empty;
            return new PointF(XYCursor.MapX(plotArea, xa.Range, x), XYCursor.MapY(plotArea, ya.Range, y, ya.Inverted));
        }

        internal override RectangleF Area(Rectangle plotArea)
        {
            PointF p = Point(plotArea);
            return new RectangleF(p.X - shapeSize.Width / 2f, p.Y - shapeSize.Height / 2f, shapeSize.Width, shapeSize.Height);
        }

        internal override void Draw(Graphics g, Rectangle plotArea)
        {
            if (!Visible) return;
            PointF p = Point(plotArea);
            if (shapeVisible)
            {
                // ShapeStyle is ignored in this stub, so the shape is always a rectangle of
                // ShapeSize around the point; Measurement Studio draws the shape that ShapeStyle
                // selects.
                RectangleF r = Area(plotArea);
                if (shapeFillStyle != null) shapeFillStyle.Fill(g, shapeLineColor, r);
                if (shapeLineColor.A > 0)
                    using (Pen pen = new Pen(shapeLineColor)) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
            DrawCaption(g, p, p);
        }
    }
}
