// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// The arithmetic of scales: division spacing, tick positions, labels and autoscaled ranges.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace NationalInstruments.UI
{
    internal static class Scales
    {
        internal static readonly FormatString DefaultLabelFormat = new FormatString(FormatStringMode.Engineering, "s");

        /// <summary>A spacing of 1, 2 or 5 times a power of ten near the given raw spacing.</summary>
        internal static double Nice(double raw)
        {
            if (!(raw > 0) || double.IsInfinity(raw)) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / p;
            double n = f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10;
            return n * p;
        }

        /// <summary>The major spacing: the set interval, or one that puts a division about every 'spacing' pixels.</summary>
        internal static double MajorInterval(ScaleDivisions d, Range r, int pixels, int spacing)
        {
            if (d.Interval > 0 && r.Interval / d.Interval <= 500) return d.Interval;
            int count = Math.Max(1, pixels / Math.Max(spacing, 1));
            return Nice(r.Interval / count);
        }

        internal static double MinorInterval(ScaleDivisions d, double major)
        {
            if (d.Interval > 0 && major / d.Interval <= 50) return d.Interval;
            return major / 5;
        }

        /// <summary>The multiples of the interval inside the range (at most a few hundred).</summary>
        internal static List<double> Ticks(Range r, double interval)
        {
            List<double> list = new List<double>();
            if (!(interval > 0) || double.IsInfinity(r.Interval) || double.IsNaN(r.Interval) || r.Interval / interval > 1000) return list;
            double first = Math.Ceiling(r.Minimum / interval - 1e-9) * interval;
            for (int i = 0; ; i++)
            {
                double v = first + i * interval;
                if (v > r.Maximum + interval * 1e-9 || i > 1000) break;
                if (Math.Abs(v) < interval * 1e-9) v = 0;
                list.Add(v);
            }
            return list;
        }

        internal static string Label(FormatString f, double v, double interval)
        {
            if (Math.Abs(v) < Math.Abs(interval) * 1e-9) v = 0;
            return f.FormatDouble(v);
        }

        /// <summary>The data extent rounded out to whole divisions.</summary>
        internal static Range Loose(double min, double max)
        {
            if (min == max) return Widen(min);
            double step = Nice((max - min) / 5);
            return new Range(Math.Floor(min / step) * step, Math.Ceiling(max / step) * step);
        }

        internal static Range Exact(double min, double max)
        {
            return min == max ? Widen(min) : new Range(min, max);
        }

        private static Range Widen(double v)
        {
            double d = v == 0 ? 1 : Math.Abs(v) * 0.1;
            return new Range(v - d, v + d);
        }

        internal static Color Or(Color c, Color fallback)
        {
            return c.IsEmpty ? fallback : c;
        }
    }
}

namespace NationalInstruments.UI
{
    internal static class Numbers
    {
        /// <summary>The nearest of baseValue + k * interval, cleaned of binary rounding noise.</summary>
        internal static double ToInterval(double v, double interval, double baseValue)
        {
            double r = baseValue + Math.Round((v - baseValue) / interval) * interval;
            return double.Parse(r.ToString("G15", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
