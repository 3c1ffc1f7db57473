// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Range: an immutable interval of doubles (the maximum may be infinite).
using System;
using System.Globalization;

namespace NationalInstruments.UI
{
    public sealed class Range
    {
        private readonly double minimum;
        private readonly double maximum;

        public Range(double minimum, double maximum)
        {
            if (minimum > maximum)
                throw new ArgumentException("The minimum of a range cannot be greater than its maximum.");
            this.minimum = minimum;
            this.maximum = maximum;
        }

        public double Minimum { get { return minimum; } }
        public double Maximum { get { return maximum; } }

        /// <summary>The width of the range, Maximum - Minimum.</summary>
        public double Interval { get { return maximum - minimum; } }

        public bool Contains(double value)
        {
            return value >= minimum && value <= maximum;
        }

        public override bool Equals(object obj)
        {
            Range r = obj as Range;
            return r != null && r.minimum.Equals(minimum) && r.maximum.Equals(maximum);
        }

        public override int GetHashCode()
        {
            return minimum.GetHashCode() ^ (maximum.GetHashCode() * 31);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}, {1}", minimum, maximum);
        }
    }
}
