// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Number formatting: the format modes of numeric edits and the label formats of scales, and the parsing of what a
// user types into a numeric edit.
using System;
using System.Globalization;

namespace NationalInstruments.UI
{
    /// <summary>How a numeric edit shows (and reads back) its value.</summary>
    public sealed class NumericFormatMode
    {
        private enum Kind { Engineering, Generic, SimpleDouble, Hexadecimal, Binary }

        private readonly Kind kind;
        private readonly string format;
        private readonly int digits;
        private readonly bool flag;

        private NumericFormatMode(Kind kind, string format, int digits, bool flag)
        {
            this.kind = kind;
            this.format = format;
            this.digits = digits;
            this.flag = flag;
        }

        /// <summary>
        /// Engineering notation: "sN" shows at least N decimals (more, up to six significant digits, when the value
        /// needs them). With siPrefix the exponent is written as an SI prefix (1.5M), otherwise as E3/E6/... (1.5E6).
        /// </summary>
        public static NumericFormatMode CreateEngineeringMode(string format, bool siPrefix)
        {
            return new NumericFormatMode(Kind.Engineering, format, Formats.EngineeringDecimals(format), siPrefix);
        }

        public static NumericFormatMode CreateEngineeringMode(string format)
        {
            return CreateEngineeringMode(format, true);
        }

        /// <summary>A .NET numeric format string ("F1", "G0", "0.###").</summary>
        public static NumericFormatMode CreateGenericMode(string format)
        {
            return new NumericFormatMode(Kind.Generic, format, 0, false);
        }

        /// <summary>Fixed-point with the given number of decimals.</summary>
        public static NumericFormatMode CreateSimpleDoubleMode(int precision)
        {
            return new NumericFormatMode(Kind.SimpleDouble, null, precision, false);
        }

        public static NumericFormatMode CreateSimpleDoubleMode()
        {
            return CreateSimpleDoubleMode(2);
        }

        /// <summary>Whole numbers in hexadecimal, zero-padded to width digits; upperCase picks A-F or a-f.</summary>
        public static NumericFormatMode CreateHexadecimalMode(int width, bool upperCase)
        {
            return new NumericFormatMode(Kind.Hexadecimal, null, width, upperCase);
        }

        public static NumericFormatMode CreateHexadecimalMode(int width)
        {
            return CreateHexadecimalMode(width, true);
        }

        /// <summary>Whole numbers in binary, zero-padded to width digits.</summary>
        public static NumericFormatMode CreateBinaryMode(int width)
        {
            return new NumericFormatMode(Kind.Binary, null, width, false);
        }

        internal string Format(double value)
        {
            if (double.IsNaN(value)) return "NaN";
            if (double.IsInfinity(value)) return value > 0 ? "Inf" : "-Inf";
            switch (kind)
            {
                case Kind.Engineering:
                    return Formats.Engineering(value, digits, flag);
                case Kind.Generic:
                    return value.ToString(format, CultureInfo.CurrentCulture);
                case Kind.SimpleDouble:
                    return value.ToString("F" + Math.Max(digits, 0), CultureInfo.CurrentCulture);
                case Kind.Hexadecimal:
                    string hex = Convert.ToString((long)Math.Round(value), 16);
                    hex = hex.PadLeft(Math.Max(digits, 1), '0');
                    return flag ? hex.ToUpperInvariant() : hex;
                default:
                    return Convert.ToString((long)Math.Round(value), 2).PadLeft(Math.Max(digits, 1), '0');
            }
        }

        /// <summary>Reads text in this mode (a decimal number in the other modes may carry an SI prefix).</summary>
        internal bool TryParse(string text, out double value)
        {
            value = 0;
            if (text == null) return false;
            string t = text.Trim();
            if (t.Length == 0) return false;
            try
            {
                if (kind == Kind.Hexadecimal)
                {
                    if (t.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) t = t.Substring(2);
                    value = Convert.ToInt64(t, 16);
                    return true;
                }
                if (kind == Kind.Binary)
                {
                    value = Convert.ToInt64(t, 2);
                    return true;
                }
            }
            catch (FormatException) { return false; }
            catch (OverflowException) { return false; }
            catch (ArgumentException) { return false; }
            return Formats.TryParseEngineering(t, out value);
        }

        public override string ToString()
        {
            switch (kind)
            {
                case Kind.Engineering: return "EngineeringMode: Format=" + format + ", SIPrefix=" + flag;
                case Kind.Generic: return "GenericMode: Format=" + format;
                case Kind.SimpleDouble: return "SimpleDoubleMode: Precision=" + digits;
                case Kind.Hexadecimal: return "HexadecimalMode: Width=" + digits + ", UpperCase=" + flag;
                default: return "BinaryMode: Width=" + digits;
            }
        }
    }

    /// <summary>How a scale labels its divisions, and how a cursor labels its position.</summary>
    public class FormatString
    {
        private readonly FormatStringMode mode;
        private readonly string format;

        public FormatString(FormatStringMode mode, string format)
        {
            this.mode = mode;
            this.format = format;
        }

        /// <summary>
        /// Engineering: "sN" as in NumericFormatMode.CreateEngineeringMode with SI prefixes; Numeric and Generic:
        /// a .NET numeric format string.
        /// </summary>
        public virtual string FormatDouble(double value)
        {
            if (double.IsNaN(value)) return "NaN";
            if (mode == FormatStringMode.Engineering)
                return Formats.Engineering(value, Formats.EngineeringDecimals(format), true);
            return value.ToString(format, CultureInfo.CurrentCulture);
        }
    }

    public enum FormatStringMode { Numeric = 0, Generic, Engineering }

    /// <summary>The engineering notation shared by the format modes and the label formats.</summary>
    internal static class Formats
    {
        private const string Prefixes = "yzafpnum kMGTPEZY";
        private const int PrefixZero = 8;

        /// <summary>The minimum decimals of an engineering format "sN" ("s" alone: none).</summary>
        internal static int EngineeringDecimals(string format)
        {
            if (string.IsNullOrEmpty(format)) return 0;
            int i = 0;
            if (format[0] == 's' || format[0] == 'S') i = 1;
            int n = 0;
            while (i < format.Length && char.IsDigit(format[i]))
            {
                n = n * 10 + (format[i] - '0');
                i++;
            }
            return n;
        }

        internal static string Engineering(double value, int minDecimals, bool siPrefix)
        {
            if (double.IsNaN(value)) return "NaN";
            if (double.IsInfinity(value)) return value > 0 ? "Inf" : "-Inf";
            int exp3 = 0;
            if (value != 0)
            {
                exp3 = (int)Math.Floor(Math.Log10(Math.Abs(value)) / 3) * 3;
                exp3 = Math.Max(-24, Math.Min(24, exp3));
            }
            double mant = value / Math.Pow(10, exp3);
            // Six significant digits in all, never fewer decimals than asked for.
            int intDigits = Math.Abs(mant) < 1 ? 1 : (int)Math.Floor(Math.Log10(Math.Abs(mant))) + 1;
            int decimals = Math.Max(minDecimals, 6 - intDigits);
            mant = Math.Round(mant, decimals);
            if (Math.Abs(mant) >= 1000 && exp3 < 24)
            {
                exp3 += 3;
                mant /= 1000;
            }
            string s = mant.ToString("F" + decimals, CultureInfo.CurrentCulture);
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int dot = s.IndexOf(sep, StringComparison.Ordinal);
            if (dot >= 0)
            {
                int keep = dot + sep.Length + minDecimals;
                int end = s.Length;
                while (end > keep && s[end - 1] == '0') end--;
                if (end == dot + sep.Length) end = dot;
                s = s.Substring(0, end);
            }
            if (exp3 == 0) return s;
            if (siPrefix) return s + Prefixes[PrefixZero + exp3 / 3];
            return s + "E" + exp3.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a number, optionally followed by an SI prefix (m = milli, M = mega, u or µ = micro).</summary>
        internal static bool TryParseEngineering(string text, out double value)
        {
            value = 0;
            string t = text.Trim();
            if (t.Length == 0) return false;
            double scale = 1;
            char last = t[t.Length - 1];
            if (last == 'µ') last = 'u';
            int p = Prefixes.IndexOf(last);
            if (p >= 0 && last != ' ')
            {
                scale = Math.Pow(10, (p - PrefixZero) * 3);
                t = t.Substring(0, t.Length - 1).Trim();
            }
            double v;
            if (!double.TryParse(t, NumberStyles.Float, CultureInfo.CurrentCulture, out v)
                && !double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                return false;
            value = v * scale;
            return true;
        }
    }
}
