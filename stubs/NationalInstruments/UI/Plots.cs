// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Plots: the data series of the graphs, with their line, point and fill styles, the mapping between data and
// pixels, and their drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    /// <summary>
    /// Holds the data and line, point and fill settings of a graph's plots, and draws them into a
    /// plot area with GDI+. Style setters call Changed, which repaints the owning graph; data and
    /// axis changes call DataChanged, which notifies it through PlotDataChanged. Pixels come from
    /// each plot's X and Y axis ranges, or a 0 to 10 range when no axis exists. When X ascends,
    /// Draw and NearestPoint binary-search the visible indices; above four points per pixel column,
    /// unstepped lines are reduced to four points per column. WaveformPlot computes X as start + i
    /// * increment, and ScatterPlot copies both arrays, cut to the shorter length.
    /// </summary>
    public abstract class Plot : Component
    {
        private Color lineColor = Color.White;
        private LineStyle lineStyle = LineStyle.Solid;
        private float lineWidth = 1;
        private bool antiAliased;
        private bool processSpecialValues;

        /// <summary>The graph whose plot collection holds this plot.</summary>
        internal XYGraphBase Graph;

        internal Plot() { }

        public Color LineColor { get { return lineColor; } set { lineColor = value; Changed(); } }
        public LineStyle LineStyle { get { return lineStyle; } set { lineStyle = value; Changed(); } }
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; Changed(); } }
        public bool AntiAliased { get { return antiAliased; } set { antiAliased = value; Changed(); } }

        /// <summary>True: NaN and infinite values leave a gap in the line; false: they are skipped and the line joins across.</summary>
        public bool ProcessSpecialValues { get { return processSpecialValues; } set { processSpecialValues = value; Changed(); } }

        /// <summary>How many points the plot keeps when data is appended to it.</summary>
        public int HistoryCapacity { get; set; } = 1000;

        public abstract void ClearData();

        internal void Changed()
        {
            if (Graph != null) Graph.Invalidate();
        }

        internal void DataChanged()
        {
            if (Graph != null) Graph.PlotDataChanged();
        }

        /// <summary>Disposing a plot takes it out of its graph.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Graph != null) Graph.RemoveItem(this);
            base.Dispose(disposing);
        }
    }

    public abstract class XYPlot : Plot
    {
        private Color fillToBaseColor = Color.Gray;
        private Color lineToBaseColor = Color.Gray;
        private Color pointColor = Color.White;
        private LineStep lineStep = LineStep.None;
        private LineStyle lineToBaseStyle = LineStyle.Solid;
        private float lineToBaseWidth = 1;
        private PlotFillMode fillMode = PlotFillMode.None;
        private PointStyle pointStyle = PointStyle.None;
        private Size pointSize = new Size(5, 5);
        private XYPlotFillBase fillBase = XYPlotFillBase.YValue;
        private XAxis xAxis;
        private YAxis yAxis;

        internal XYPlot() { }

        public Color FillToBaseColor { get { return fillToBaseColor; } set { fillToBaseColor = value; Changed(); } }
        public Color LineToBaseColor { get { return lineToBaseColor; } set { lineToBaseColor = value; Changed(); } }
        public Color PointColor { get { return pointColor; } set { pointColor = value; Changed(); } }
        public LineStep LineStep { get { return lineStep; } set { lineStep = value; Changed(); } }
        public LineStyle LineToBaseStyle { get { return lineToBaseStyle; } set { lineToBaseStyle = value; Changed(); } }
        public float LineToBaseWidth { get { return lineToBaseWidth; } set { lineToBaseWidth = value; Changed(); } }
        public PlotFillMode FillMode { get { return fillMode; } set { fillMode = value; Changed(); } }
        public PointStyle PointStyle { get { return pointStyle; } set { pointStyle = value; Changed(); } }
        public Size PointSize { get { return pointSize; } set { pointSize = value; Changed(); } }
        public XYPlotFillBase FillBase { get { return fillBase; } set { fillBase = value; Changed(); } }

        /// <summary>The format of the X value in the tool tip shown when the mouse rests on a point.</summary>
        public FormatString ToolTipXFormat { get; set; }
        public FormatString ToolTipYFormat { get; set; }

        /// <summary>The X axis the plot is drawn against; unset, the graph's first X axis.</summary>
        public XAxis XAxis
        {
            get { return xAxis ?? (Graph != null && Graph.XAxesInternal.Count > 0 ? Graph.XAxesInternal[0] : null); }
            set { xAxis = value; DataChanged(); }
        }

        public YAxis YAxis
        {
            get { return yAxis ?? (Graph != null && Graph.YAxesInternal.Count > 0 ? Graph.YAxesInternal[0] : null); }
            set { yAxis = value; DataChanged(); }
        }

        internal bool UsesAxis(Scale axis) { return XAxis == axis || YAxis == axis; }

        /// <summary>Called by the graph when an axis leaves it, so that the plot falls back to the first axis.</summary>
        internal void ForgetAxis(Scale axis)
        {
            if (xAxis == axis) xAxis = null;
            if (yAxis == axis) yAxis = null;
        }

        // ---- data ---------------------------------------------------------------------------------------------

        internal abstract int Count { get; }
        internal abstract double X(int i);
        internal abstract double Y(int i);

        /// <summary>True when X never decreases from one point to the next (waveforms always).</summary>
        internal abstract bool XAscending { get; }

        public double[] GetXData()
        {
            double[] x = new double[Count];
            for (int i = 0; i < x.Length; i++) x[i] = X(i);
            return x;
        }

        internal double[] GetYDataInternal()
        {
            double[] y = new double[Count];
            for (int i = 0; i < y.Length; i++) y[i] = Y(i);
            return y;
        }

        /// <summary>The first index whose X is not below x (X ascending only).</summary>
        internal int LowerBound(double x)
        {
            int lo = 0, hi = Count;
            while (lo < hi)
            {
                int mid = (lo + hi) / 2;
                if (X(mid) < x) lo = mid + 1; else hi = mid;
            }
            return lo;
        }

        /// <summary>The extent of the finite data; with a restricting range, only of the points inside it.</summary>
        internal bool GetBounds(bool ofX, Range restrict, bool restrictIsX, out double min, out double max)
        {
            min = double.PositiveInfinity;
            max = double.NegativeInfinity;
            int n = Count;
            for (int i = 0; i < n; i++)
            {
                double x = X(i), y = Y(i);
                if (double.IsNaN(x) || double.IsNaN(y) || double.IsInfinity(x) || double.IsInfinity(y)) continue;
                if (restrict != null && !restrict.Contains(restrictIsX ? x : y)) continue;
                double v = ofX ? x : y;
                if (v < min) min = v;
                if (v > max) max = v;
            }
            return min <= max;
        }

        /// <summary>The Y of the curve at x, interpolated between the neighbouring points (NaN without data).</summary>
        internal double ValueAt(double x)
        {
            int n = Count;
            if (n == 0) return double.NaN;
            if (n == 1) return Y(0);
            if (XAscending)
            {
                int i = LowerBound(x);
                if (i <= 0) return Y(0);
                if (i >= n) return Y(n - 1);
                return Interpolate(i - 1, i, x);
            }
            for (int i = 1; i < n; i++)
            {
                double a = X(i - 1), b = X(i);
                if ((x >= a && x <= b) || (x >= b && x <= a)) return Interpolate(i - 1, i, x);
            }
            return double.NaN;
        }

        private double Interpolate(int i, int j, double x)
        {
            double x0 = X(i), x1 = X(j);
            if (lineStep == LineStep.XYStep || x1 == x0) return x >= x1 ? Y(j) : Y(i);
            return Y(i) + (Y(j) - Y(i)) * (x - x0) / (x1 - x0);
        }

        // ---- mapping ------------------------------------------------------------------------------------------

        /// <summary>The pixel at which the data point (x, y) is drawn in a plot area of the given bounds.</summary>
        public PointF MapDataPoint(Rectangle bounds, double x, double y)
        {
            return new PointF(MapX(bounds, x), MapY(bounds, y));
        }

        /// <summary>The data point drawn at the given pixel of a plot area of the given bounds.</summary>
        public void InverseMapDataPoint(Rectangle bounds, PointF point, out double x, out double y)
        {
            Range xr = XRange, yr = YRange;
            x = bounds.Width <= 0 ? xr.Minimum : xr.Minimum + (point.X - bounds.Left) / (double)bounds.Width * xr.Interval;
            bool inverted = YAxis != null && YAxis.Inverted;
            y = bounds.Height <= 0 ? yr.Minimum : inverted ? yr.Minimum + (point.Y - bounds.Top) / (double)bounds.Height * yr.Interval
                                                           : yr.Maximum - (point.Y - bounds.Top) / (double)bounds.Height * yr.Interval;
        }

        internal Range XRange { get { XAxis a = XAxis; return a != null ? a.Range : new Range(0, 10); } }
        internal Range YRange { get { YAxis a = YAxis; return a != null ? a.Range : new Range(0, 10); } }

        internal float MapX(Rectangle b, double x)
        {
            Range r = XRange;
            double span = r.Interval == 0 ? 1 : r.Interval;
            return (float)Clamp(b.Left + (x - r.Minimum) / span * b.Width);
        }

        internal float MapY(Rectangle b, double y)
        {
            Range r = YRange;
            double span = r.Interval == 0 ? 1 : r.Interval;
            bool inverted = YAxis != null && YAxis.Inverted;
            return (float)Clamp(b.Top + (inverted ? y - r.Minimum : r.Maximum - y) / span * b.Height);
        }

        /// <summary>GDI+ cannot draw far outside its coordinate space: keep pixels in a safe band.</summary>
        private static double Clamp(double p)
        {
            if (double.IsNaN(p)) return p;
            return Math.Max(-1e6, Math.Min(1e6, p));
        }

        // ---- drawing ------------------------------------------------------------------------------------------

        /// <summary>Draws the plot into the plot area (the caller clips to it).</summary>
        internal void Draw(Graphics g, Rectangle area)
        {
            int n = Count;
            if (n == 0 || area.Width <= 0 || area.Height <= 0) return;
            g.SmoothingMode = AntiAliased ? SmoothingMode.AntiAlias : SmoothingMode.None;

            int first = 0, last = n - 1;
            if (XAscending)
            {
                Range xr = XRange;
                first = Math.Max(0, LowerBound(xr.Minimum) - 1);
                last = Math.Min(n - 1, LowerBound(xr.Maximum) + 1);
                if (last < first) return;
            }
            int visible = last - first + 1;
            bool decimate = XAscending && visible > 4 * area.Width && lineStep == LineStep.None;

            List<List<PointF>> segments = decimate ? DecimatedSegments(area, first, last) : Segments(area, first, last);
            float baseLine = BaseLinePixel(area);

            // Fill and bins under the line.
            if (fillMode == PlotFillMode.Fill || fillMode == PlotFillMode.FillAndLines || fillMode == PlotFillMode.FillAndBins)
            {
                using (Brush b = new SolidBrush(fillToBaseColor))
                    foreach (List<PointF> s in segments)
                        if (s.Count > 1) g.FillPolygon(b, FillPolygon(s, baseLine));
            }
            if (fillMode == PlotFillMode.Bins || fillMode == PlotFillMode.FillAndBins || fillMode == PlotFillMode.Lines || fillMode == PlotFillMode.FillAndLines)
            {
                Pen p = lineToBaseStyle.CreatePen(lineToBaseColor, lineToBaseWidth);
                if (p != null)
                    using (p)
                        foreach (List<PointF> s in segments)
                            DrawToBase(g, p, s, baseLine, fillMode == PlotFillMode.Bins || fillMode == PlotFillMode.FillAndBins);
            }

            Pen pen = LineStyle.CreatePen(LineColor, LineWidth);
            if (pen != null)
                using (pen)
                    foreach (List<PointF> s in segments)
                    {
                        if (s.Count > 1) g.DrawLines(pen, s.ToArray());
                        else if (s.Count == 1) g.DrawLine(pen, s[0].X, s[0].Y, s[0].X + 0.5f, s[0].Y);
                    }

            if (pointStyle.IsVisible && !decimate && visible <= 4000)
            {
                for (int i = first; i <= last; i++)
                {
                    double x = X(i), y = Y(i);
                    if (IsFinite(x) && IsFinite(y)) pointStyle.Draw(g, pointColor, MapDataPoint(area, x, y), pointSize);
                }
            }
            g.SmoothingMode = SmoothingMode.None;
        }

        private static bool IsFinite(double v) { return !double.IsNaN(v) && !double.IsInfinity(v); }

        /// <summary>The polylines through the points, split at NaN/infinite values when ProcessSpecialValues is on.</summary>
        private List<List<PointF>> Segments(Rectangle area, int first, int last)
        {
            List<List<PointF>> result = new List<List<PointF>>();
            List<PointF> cur = new List<PointF>();
            PointF prev = PointF.Empty;
            bool havePrev = false;
            for (int i = first; i <= last; i++)
            {
                double x = X(i), y = Y(i);
                if (!IsFinite(x) || !IsFinite(y))
                {
                    if (ProcessSpecialValues && cur.Count > 0)
                    {
                        result.Add(cur);
                        cur = new List<PointF>();
                        havePrev = false;
                    }
                    continue;
                }
                PointF p = MapDataPoint(area, x, y);
                if (lineStep == LineStep.XYStep && havePrev) cur.Add(new PointF(p.X, prev.Y));
                cur.Add(p);
                prev = p;
                havePrev = true;
            }
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        /// <summary>For dense data: per pixel column, the first, lowest, highest and last point.</summary>
        private List<List<PointF>> DecimatedSegments(Rectangle area, int first, int last)
        {
            List<List<PointF>> result = new List<List<PointF>>();
            List<PointF> cur = new List<PointF>();
            int column = int.MinValue;
            float colX = 0, firstY = 0, minY = 0, maxY = 0, lastY = 0;
            System.Action flush = delegate
            {
                if (column == int.MinValue) return;
                cur.Add(new PointF(colX, firstY));
                cur.Add(new PointF(colX, minY));
                cur.Add(new PointF(colX, maxY));
                cur.Add(new PointF(colX, lastY));
            };
            for (int i = first; i <= last; i++)
            {
                double x = X(i), y = Y(i);
                if (!IsFinite(x) || !IsFinite(y))
                {
                    if (ProcessSpecialValues)
                    {
                        flush();
                        column = int.MinValue;
                        if (cur.Count > 0) result.Add(cur);
                        cur = new List<PointF>();
                    }
                    continue;
                }
                float px = MapX(area, x), py = MapY(area, y);
                int c = (int)Math.Floor(px);
                if (c != column)
                {
                    flush();
                    column = c;
                    colX = px;
                    firstY = minY = maxY = py;
                }
                if (py < minY) minY = py;
                if (py > maxY) maxY = py;
                lastY = py;
            }
            flush();
            if (cur.Count > 0) result.Add(cur);
            return result;
        }

        /// <summary>The pixel row (for the X value base, the pixel column) of the fill base.</summary>
        private float BaseLinePixel(Rectangle area)
        {
            switch (fillBase)
            {
                case XYPlotFillBase.XValue: return MapX(area, 0);
                case XYPlotFillBase.Plot: return area.Bottom;
                case XYPlotFillBase.YMax: return area.Top;
                default: return MapY(area, 0);
            }
        }

        private PointF[] FillPolygon(List<PointF> s, float baseLine)
        {
            List<PointF> poly = new List<PointF>(s);
            if (fillBase == XYPlotFillBase.XValue)
            {
                poly.Add(new PointF(baseLine, s[s.Count - 1].Y));
                poly.Add(new PointF(baseLine, s[0].Y));
            }
            else
            {
                poly.Add(new PointF(s[s.Count - 1].X, baseLine));
                poly.Add(new PointF(s[0].X, baseLine));
            }
            return poly.ToArray();
        }

        private void DrawToBase(Graphics g, Pen p, List<PointF> s, float baseLine, bool bins)
        {
            for (int i = 0; i < s.Count; i++)
            {
                PointF a = s[i];
                if (fillBase == XYPlotFillBase.XValue) g.DrawLine(p, a.X, a.Y, baseLine, a.Y);
                else g.DrawLine(p, a.X, a.Y, a.X, baseLine);
                if (bins && i + 1 < s.Count && fillBase != XYPlotFillBase.XValue)
                {
                    // A bin: the level of this point runs on to the next X.
                    g.DrawLine(p, a.X, a.Y, s[i + 1].X, a.Y);
                    g.DrawLine(p, s[i + 1].X, a.Y, s[i + 1].X, baseLine);
                }
            }
        }

        /// <summary>The index of the data point nearest to the pixel, and its distance in pixels (-1 without data).</summary>
        internal int NearestPoint(Rectangle area, PointF pixel, out double distance)
        {
            distance = double.PositiveInfinity;
            int best = -1, n = Count;
            if (n == 0) return -1;
            int first = 0, last = n - 1;
            if (XAscending)
            {
                double x0, y0, x1, y1;
                InverseMapDataPoint(area, new PointF(pixel.X - 40, pixel.Y), out x0, out y0);
                InverseMapDataPoint(area, new PointF(pixel.X + 40, pixel.Y), out x1, out y1);
                first = Math.Max(0, LowerBound(x0) - 1);
                last = Math.Min(n - 1, LowerBound(x1) + 1);
                if (last - first > 20000)
                {
                    // Too dense to search every point: take the point at the pixel's X.
                    double x, y;
                    InverseMapDataPoint(area, pixel, out x, out y);
                    first = last = Math.Min(n - 1, Math.Max(0, LowerBound(x)));
                }
            }
            for (int i = first; i <= last; i++)
            {
                double x = X(i), y = Y(i);
                if (!IsFinite(x) || !IsFinite(y)) continue;
                PointF p = MapDataPoint(area, x, y);
                double d = Math.Sqrt((p.X - pixel.X) * (p.X - pixel.X) + (p.Y - pixel.Y) * (p.Y - pixel.Y));
                if (d < distance)
                {
                    distance = d;
                    best = i;
                }
            }
            return best;
        }
    }

    /// <summary>A plot of Y values at evenly spaced X values (start, start + increment, ...).</summary>
    public class WaveformPlot : XYPlot
    {
        private double[] yData = new double[0];
        private double start;
        private double increment = 1;
        private double defaultStart;
        private double defaultIncrement = 1;

        public WaveformPlot() { }

        /// <summary>The X of the first point for PlotY(yData).</summary>
        public double DefaultStart { get { return defaultStart; } set { defaultStart = value; } }

        /// <summary>The X spacing of the points for PlotY(yData).</summary>
        public double DefaultIncrement { get { return defaultIncrement; } set { defaultIncrement = value; } }

        public void PlotY(double[] yData)
        {
            PlotY(yData, defaultStart, defaultIncrement);
        }

        public void PlotY(double[] yData, double start, double increment)
        {
            this.yData = yData == null ? new double[0] : (double[])yData.Clone();
            this.start = start;
            this.increment = increment;
            DataChanged();
        }

        public override void ClearData()
        {
            yData = new double[0];
            DataChanged();
        }

        internal override int Count { get { return yData.Length; } }
        internal override double X(int i) { return start + i * increment; }
        internal override double Y(int i) { return yData[i]; }
        internal override bool XAscending { get { return increment >= 0; } }
    }

    /// <summary>A plot of (X, Y) pairs.</summary>
    public class ScatterPlot : XYPlot
    {
        private double[] xData = new double[0];
        private double[] yData = new double[0];
        private bool ascending = true;

        public ScatterPlot() { }

        public void PlotXY(double[] xData, double[] yData)
        {
            int n = Math.Min(xData == null ? 0 : xData.Length, yData == null ? 0 : yData.Length);
            this.xData = new double[n];
            this.yData = new double[n];
            if (n > 0)
            {
                Array.Copy(xData, this.xData, n);
                Array.Copy(yData, this.yData, n);
            }
            ascending = true;
            for (int i = 1; i < n && ascending; i++)
                if (!(this.xData[i] >= this.xData[i - 1])) ascending = false;
            DataChanged();
        }

        public override void ClearData()
        {
            xData = new double[0];
            yData = new double[0];
            ascending = true;
            DataChanged();
        }

        internal override int Count { get { return xData.Length; } }
        internal override double X(int i) { return xData[i]; }
        internal override double Y(int i) { return yData[i]; }
        internal override bool XAscending { get { return ascending; } }
    }
}
