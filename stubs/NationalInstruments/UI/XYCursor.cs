// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// XYCursor: a cursor on a graph, drawn as crosshair lines and a point, moved by code or dragged by the user.
using System;
using System.Drawing;
using System.Globalization;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    /// <summary>
    /// Holds a cursor's position and appearance for a graph, and every setter that calls Changed
    /// makes the owning graph, if there is one, invalidate and repaint. DragTo places the cursor
    /// according to SnapMode: Independent takes the dragged data point as is, ToPlot keeps the
    /// dragged X and reads Y off the curve through FollowPlot, and any other mode jumps to the
    /// nearest data point of Plot, or of all the graph's plots when Plot is unset. RaiseBeforeMove
    /// and RaiseAfterMove fire the cursor's own handler first and then the graph's. Draw uses MapX
    /// and MapY to turn data values into pixels, clamped to plus or minus one million, and paints
    /// the crosshairs, the point and an optional label. Disposing the cursor removes it from its
    /// graph.
    /// </summary>
    public class XYCursor : ComponentBase
    {
        private double xPosition;
        private double yPosition;
        private Color color = Color.Red;
        private Color labelBackColor = Color.Transparent;
        private Color labelForeColor = Color.White;
        private CursorCrosshairMode horizontalCrosshairMode = CursorCrosshairMode.FullLength;
        private CursorCrosshairMode verticalCrosshairMode = CursorCrosshairMode.FullLength;
        private LineStyle lineStyle = LineStyle.Solid;
        private float lineWidth = 1;
        private PointStyle pointStyle = PointStyle.EmptySquare;
        private bool labelVisible;
        private bool visible = true;
        private XYCursorLabelDisplay labelDisplay = XYCursorLabelDisplay.XY;
        private FormatString labelXFormat;
        private XYPlot plot;

        /// <summary>The graph whose cursor collection holds this cursor.</summary>
        internal XYGraphBase Graph;

        public XYCursor() { }

        public event AfterMoveXYCursorEventHandler AfterMove;
        public event BeforeMoveXYCursorEventHandler BeforeMove;

        public double XPosition
        {
            get { return xPosition; }
            set
            {
                xPosition = value;
                if (SnapMode == CursorSnapMode.ToPlot) FollowPlot();
                Changed();
            }
        }

        public double YPosition
        {
            get { return yPosition; }
            set { yPosition = value; Changed(); }
        }

        /// <summary>Moves the cursor onto point index of its plot (unset, the graph's first plot); no plot, no move.</summary>
        public void MoveCursor(int index)
        {
            XYPlot p = SnapPlot();
            if (p == null || p.Count == 0) return;
            index = Math.Max(0, Math.Min(p.Count - 1, index));
            MoveCursor(p.X(index), p.Y(index));
        }

        public void MoveCursor(double xPosition, double yPosition)
        {
            this.xPosition = xPosition;
            this.yPosition = yPosition;
            Changed();
        }

        public Color Color { get { return color; } set { color = value; Changed(); } }
        public Color LabelBackColor { get { return labelBackColor; } set { labelBackColor = value; Changed(); } }
        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; Changed(); } }
        public CursorCrosshairMode HorizontalCrosshairMode { get { return horizontalCrosshairMode; } set { horizontalCrosshairMode = value; Changed(); } }
        public CursorCrosshairMode VerticalCrosshairMode { get { return verticalCrosshairMode; } set { verticalCrosshairMode = value; Changed(); } }
        public LineStyle LineStyle { get { return lineStyle; } set { lineStyle = value; Changed(); } }
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; Changed(); } }
        public PointStyle PointStyle { get { return pointStyle; } set { pointStyle = value; Changed(); } }
        public PointAlignment LabelAlignment { get; set; }
        public XYCursorLabelDisplay LabelDisplay { get { return labelDisplay; } set { labelDisplay = value; Changed(); } }
        public FormatString LabelXFormat { get { return labelXFormat; } set { labelXFormat = value; Changed(); } }
        public bool LabelVisible { get { return labelVisible; } set { labelVisible = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>How a drag places the cursor relative to the data.</summary>
        public CursorSnapMode SnapMode { get; set; }

        /// <summary>The plot the cursor snaps to; unset, the graph's plots.</summary>
        public XYPlot Plot { get { return plot; } set { plot = value; Changed(); } }

        private void Changed()
        {
            if (Graph != null) Graph.Invalidate();
        }

        /// <summary>ToPlot: the cursor sits on the curve at its X.</summary>
        internal void FollowPlot()
        {
            XYPlot p = SnapPlot();
            if (p == null) return;
            double y = p.ValueAt(xPosition);
            if (!double.IsNaN(y)) yPosition = y;
        }

        internal XYPlot SnapPlot()
        {
            if (plot != null) return plot;
            return Graph != null && Graph.PlotCount > 0 ? Graph.PlotAt(0) : null;
        }

        /// <summary>A user drag brought the cursor to the data point (x, y): place it as its snap mode says.</summary>
        internal void DragTo(Rectangle area, PointF pixel, double x, double y)
        {
            switch (SnapMode)
            {
                case CursorSnapMode.Independent:
                    xPosition = x;
                    yPosition = y;
                    break;
                case CursorSnapMode.ToPlot:
                    xPosition = x;
                    FollowPlot();
                    break;
                default:
                    XYPlot best = null;
                    int bestIndex = -1;
                    double bestDistance = double.PositiveInfinity;
                    foreach (XYPlot p in plot != null ? new[] { plot } : Graph.AllPlots())
                    {
                        double d;
                        int i = p.NearestPoint(area, pixel, out d);
                        if (i >= 0 && d < bestDistance)
                        {
                            best = p;
                            bestIndex = i;
                            bestDistance = d;
                        }
                    }
                    if (best != null)
                    {
                        xPosition = best.X(bestIndex);
                        yPosition = best.Y(bestIndex);
                    }
                    else
                    {
                        xPosition = x;
                        yPosition = y;
                    }
                    break;
            }
            Changed();
        }

        internal void RaiseBeforeMove()
        {
            BeforeMoveXYCursorEventArgs e = new BeforeMoveXYCursorEventArgs(this);
            if (BeforeMove != null) BeforeMove(this, e);
            if (Graph != null) Graph.RaiseBeforeMoveCursor(e);
        }

        internal void RaiseAfterMove(Action action)
        {
            AfterMoveXYCursorEventArgs e = new AfterMoveXYCursorEventArgs(this, xPosition, yPosition, action);
            if (AfterMove != null) AfterMove(this, e);
            if (Graph != null) Graph.RaiseAfterMoveCursor(e);
        }

        /// <summary>The crosshair lines, the point and the label.</summary>
        internal void Draw(Graphics g, Rectangle area, XAxis xAxis, YAxis yAxis, Font font)
        {
            if (!visible || xAxis == null || yAxis == null) return;
            float px = MapX(area, xAxis.Range, xPosition);
            float py = MapY(area, yAxis.Range, yPosition, yAxis.Inverted);
            Pen pen = lineStyle.CreatePen(color, lineWidth);
            if (pen != null)
            {
                using (pen)
                {
                    if (verticalCrosshairMode == CursorCrosshairMode.FullLength) g.DrawLine(pen, px, area.Top, px, area.Bottom);
                    else if (verticalCrosshairMode == CursorCrosshairMode.EndPoint) g.DrawLine(pen, px, area.Bottom, px, py);
                    if (horizontalCrosshairMode == CursorCrosshairMode.FullLength) g.DrawLine(pen, area.Left, py, area.Right, py);
                    else if (horizontalCrosshairMode == CursorCrosshairMode.EndPoint) g.DrawLine(pen, area.Left, py, px, py);
                }
            }
            pointStyle.Draw(g, color, new PointF(px, py), new Size(9, 9));
            if (labelVisible)
            {
                string y = yPosition.ToString("G4", CultureInfo.CurrentCulture);
                string x = labelXFormat != null ? labelXFormat.FormatDouble(xPosition) : xPosition.ToString("G6", CultureInfo.CurrentCulture);
                string text = labelDisplay == XYCursorLabelDisplay.Y ? y : x + ", " + y;
                SizeF size = g.MeasureString(text, font);
                // Auto alignment: right of and above the point, flipped to stay inside the plot area.
                float lx = px + 4, ly = py - size.Height - 2;
                if (lx + size.Width > area.Right) lx = px - 4 - size.Width;
                if (ly < area.Top) ly = py + 2;
                if (labelBackColor.A > 0)
                    using (Brush b = new SolidBrush(labelBackColor)) g.FillRectangle(b, lx, ly, size.Width, size.Height);
                using (Brush b = new SolidBrush(labelForeColor)) g.DrawString(text, font, b, lx, ly);
            }
        }

        internal static float MapX(Rectangle area, Range r, double x)
        {
            double span = r.Interval == 0 ? 1 : r.Interval;
            return (float)Math.Max(-1e6, Math.Min(1e6, area.Left + (x - r.Minimum) / span * area.Width));
        }

        internal static float MapY(Rectangle area, Range r, double y, bool inverted = false)
        {
            double span = r.Interval == 0 ? 1 : r.Interval;
            return (float)Math.Max(-1e6, Math.Min(1e6, area.Top + (inverted ? y - r.Minimum : r.Maximum - y) / span * area.Height));
        }

        /// <summary>Disposing a cursor takes it out of its graph.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Graph != null) Graph.RemoveItem(this);
            base.Dispose(disposing);
        }
    }
}
