/*
 * Maps the program's enum values to the exact display strings and back, falling back to a fixed
 * value whenever a string or value is not listed. Around those settings it offers number parsing
 * that accepts either decimal mark, editor ranges and steps for waveform parameters, and
 * single-bit set and clear on bytes and 64-bit words. Properties.Settings.Default is the shared
 * state: parameter limits, fonts and theme colors are read from it at each call, and the
 * recent-workspace list is read, rearranged and saved back to it. The two input helpers open a
 * modal dialog and copy the edited value back through a ref argument only when the dialog closes
 * with OK. ResetAllControlsBackColor walks a control tree depth-first and hands every node it
 * reaches to ApplyControlColors, which picks colors by the control's exact runtime type.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Drawing;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Static and internal, so it holds no per-instance state; the converters depend only on their
    /// argument, while the remaining members read or write the process-wide application settings.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// A public static field rather than a const or readonly one, so any code in the assembly
        /// can reassign it and every later reader sees the new text.
        /// </summary>
        public static string SERIAL_ID_NULL = "00000000";

        #region Conversion from/to string

        /// <summary>
        /// Converts a Functionality value into a string
        /// </summary>
        public static string FunctionalityValue2String(Functionality value)
        {
            // DDS and PatternGenerator are matched explicitly; every other value, including an
            // integer cast to the enum that names no member, falls through both tests and prints
            // as "Arbitrary".
            return value == Functionality.DDS ? "DDS" : (value == Functionality.PatternGenerator ? "Pattern Generator" : "Arbitrary");
        }

        /// <summary>
        /// Converts an Enable/Disable value into a string and viceversa
        /// </summary>
        public static string EnableDisableValue2String(bool value)
        {
            // Produces the two labels that EnableDisableString2Value expects, so a bool written
            // with this method reads back unchanged.
            return value ? "Enabled" : "Disabled";
        }
        public static bool EnableDisableString2Value(string value)
        {
            // The comparison is ordinal and case-sensitive: only the exact text "Enabled" gives
            // true, while "enabled", "Disabled", an empty string or null all give false, since
            // comparing null with == does not throw.
            return value == "Enabled" ? true : false;
        }

        /// <summary>
        /// Converts a Clock Source value into a string and viceversa
        /// </summary>
        public static string ClockSourceValue2String(ClockSource value)
        {
            // Only External is tested, so Internal and any unlisted value print as "Internal".
            return value == ClockSource.External ? "External" : "Internal";
        }
        public static ClockSource ClockSourceString2Value(string value)
        {
            // The fallback runs the other way from ClockSourceValue2String: only the exact text
            // "Internal" gives Internal, and any other string, including null or "internal", gives
            // External. Text written by ClockSourceValue2String still round-trips, because it only
            // ever writes one of the two matched words.
            return value == "Internal" ? ClockSource.Internal : ClockSource.External;
        }

        /// <summary>
        /// Converts an Output Impedance value into a string and viceversa
        /// </summary>
        public static string OutputImpedanceValue2String(OutputImpedance value)
        {
            // Two explicit tests, then a fallback: LowImpedance gives "Low", HighImpedance gives
            // "High", and Ohm50 or any unlisted value gives "50 Ohm".
            return value == OutputImpedance.LowImpedance ? "Low" : (value == OutputImpedance.HighImpedance ? "High" : "50 Ohm");
        }
        public static OutputImpedance OutputImpedanceString2Value(string value)
        {
            // Checks "50 Ohm" first and "Low" second; "High" is matched only by falling through,
            // so a misspelling or null also becomes HighImpedance. An unlisted enum value
            // therefore reads back as Ohm50, because it was written as "50 Ohm".
            return value == "50 Ohm" ? OutputImpedance.Ohm50 : (value == "Low" ? OutputImpedance.LowImpedance : OutputImpedance.HighImpedance);
        }




        /// <summary>
        /// Converts an Frequency Interpolation enum value into a string
        /// </summary>
        public static string FrequencyInterpolationString2Value(FrequencyInterpolation value)
        {
            // Takes the enum and returns its label. The result starts as "8X" and is replaced only
            // for the three listed members, so every other value, including one cast from an
            // integer that names no member, comes back as "8X".
            var str = "8X";
            switch (value)
            {
                case FrequencyInterpolation.Frequency1X: { str = "1X"; break; }
                case FrequencyInterpolation.Frequency2X: { str = "2X"; break; }
                case FrequencyInterpolation.Frequency4X: { str = "4X"; break; }
            }
            return str;
        }

        /// <summary>
        /// Converts a string into a SignalType value and viceversa
        /// </summary>
        public static SignalType SegmentTypeString2Value(string value)
        {
            // Labels must match exactly, including case, spaces and the three dots in "From
            // File..."; a string that matches no case, or null, leaves the starting DCLevel in
            // place.
            var newtype = SignalType.DCLevel;
            switch (value)
            {
                case "DC Level": newtype = SignalType.DCLevel; break;
                case "Sine": newtype = SignalType.Sine; break;
                case "Cosine": newtype = SignalType.Cosine; break;
                case "Triangle": newtype = SignalType.Triangle; break;
                case "Rectangle": newtype = SignalType.Rectangle; break;
                case "Sawtooth": newtype = SignalType.Sawtooth; break;
                case "Increase Ramp": newtype = SignalType.IncreaseRamp; break;
                case "Decrease Ramp": newtype = SignalType.DecreaseRamp; break;
                case "Pulse": newtype = SignalType.Pulse; break;
                case "Sinc": newtype = SignalType.Sinc; break;
                case "Exponential": newtype = SignalType.Exponential; break;
                case "Sweep": newtype = SignalType.Sweep; break;
                case "Formula": newtype = SignalType.Formula; break;
                case "From File...": newtype = SignalType.FromFile; break;
            }
            return newtype;
        }
        public static string SegmentTypeValue2String(SignalType value)
        {
            // Writes the same fourteen labels that SegmentTypeString2Value reads, so each listed
            // member round-trips; an unlisted value starts and stays at "DC Level" and so reads
            // back as DCLevel.
            var str = "DC Level";
            switch (value)
            {
                case SignalType.DCLevel: str = "DC Level"; break;
                case SignalType.Sine: str = "Sine"; break;
                case SignalType.Cosine: str = "Cosine"; break;
                case SignalType.Triangle: str = "Triangle"; break;
                case SignalType.Rectangle: str = "Rectangle"; break;
                case SignalType.Sawtooth: str = "Sawtooth"; break;
                case SignalType.IncreaseRamp: str = "Increase Ramp"; break;
                case SignalType.DecreaseRamp: str = "Decrease Ramp"; break;
                case SignalType.Pulse: str = "Pulse"; break;
                case SignalType.Sinc: str = "Sinc"; break;
                case SignalType.Exponential: str = "Exponential"; break;
                case SignalType.Sweep: str = "Sweep"; break;
                case SignalType.Formula: str = "Formula"; break;
                case SignalType.FromFile: str = "From File..."; break;
            }
            return str;
        }

        /// <summary>
        /// Converts a ParameterType value into a string and viceversa
        /// </summary>
        public static string ParameterTypeValue2String(ParameterType value)
        {
            // Unlike most Value2String methods here, the fallback is an empty string;
            // ParameterTypeString2Value does not list "", so an unlisted value written here reads
            // back as Frequency.
            var str = "";
            switch (value)
            {
                case ParameterType.Frequency: str = "Frequency"; break;
                case ParameterType.Amplitude: str = "Amplitude"; break;
                case ParameterType.Phase: str = "Phase"; break;
                case ParameterType.Offset: str = "Offset"; break;
                case ParameterType.DutyCycle: str = "Duty Cycle"; break;
                case ParameterType.Delay: str = "Delay"; break;
                case ParameterType.Width: str = "Width"; break;
                case ParameterType.PeakPosition: str = "Peak Position"; break;
                case ParameterType.LobeWidth: str = "Lobe Width"; break;
                // The label is "Vo" with a lowercase o while the member is VO, and
                // ParameterTypeString2Value matches that same "Vo" text.
                case ParameterType.VO: str = "Vo"; break;
                case ParameterType.VInf: str = "VInf"; break;
                case ParameterType.TimeConstant: str = "Time Constant"; break;
                case ParameterType.StartFrequency: str = "Start Frequency"; break;
                case ParameterType.StopFrequency: str = "Stop Frequency"; break;
                case ParameterType.Cycles: str = "Cycles"; break;
            }
            return str;
        }
        public static ParameterType ParameterTypeString2Value(string value)
        {
            // Starts at Frequency, which is also the answer for null, an empty string or any text
            // not listed below.
            var type = ParameterType.Frequency;
            switch (value)
            {
                case "Frequency": type = ParameterType.Frequency; break;
                case "Amplitude": type = ParameterType.Amplitude; break;
                case "Phase": type = ParameterType.Phase; break;
                case "Offset": type = ParameterType.Offset; break;
                case "Duty Cycle": type = ParameterType.DutyCycle; break;
                case "Delay": type = ParameterType.Delay; break;
                case "Width": type = ParameterType.Width; break;
                case "Peak Position": type = ParameterType.PeakPosition; break;
                case "Lobe Width": type = ParameterType.LobeWidth; break;
                // The match is case-sensitive, so "VO" or "vo" would not land here and would come
                // back as Frequency.
                case "Vo": type = ParameterType.VO; break;
                case "VInf": type = ParameterType.VInf; break;
                case "Time Constant": type = ParameterType.TimeConstant; break;
                case "Start Frequency": type = ParameterType.StartFrequency; break;
                case "Stop Frequency": type = ParameterType.StopFrequency; break;
                case "Cycles": type = ParameterType.Cycles; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a ComponentOperationType value into a string and viceversa
        /// </summary>
        public static ComponentOperationType ComponentOperationTypeString2Value(string value)
        {
            // Unknown text, including null or a lowercase "add", leaves the starting OperationAdd.
            ComponentOperationType type = ComponentOperationType.OperationAdd;
            switch (value)
            {
                case "Add": type = ComponentOperationType.OperationAdd; break;
                case "Sub": type = ComponentOperationType.OperationSub; break;
                case "Multiply": type = ComponentOperationType.OperationMultiply; break;
                case "Divide": type = ComponentOperationType.OperationDivide; break;
            }
            return type;
        }
        public static string ComponentOperationTypeValue2String(ComponentOperationType value)
        {
            // The label for OperationSub is "Sub", the same text
            // ComponentOperationTypeString2Value matches, so each of the four members round-trips;
            // both directions fall back to Add.
            var str = "Add";
            switch (value)
            {
                case ComponentOperationType.OperationAdd: str = "Add"; break;
                case ComponentOperationType.OperationSub: str = "Sub"; break;
                case ComponentOperationType.OperationMultiply: str = "Multiply"; break;
                case ComponentOperationType.OperationDivide: str = "Divide"; break;
            }
            return str;
        }

        /// <summary>
        /// Converts a Trigger Mode value into a string and viceversa
        /// </summary>
        public static string TriggerModeValue2String(TriggerMode value)
        {
            // Any unlisted value prints as "Single", the same fallback TriggerModeString2Value
            // uses, so the two methods agree on unknown input.
            var str = "Single";
            switch (value)
            {
                case TriggerMode.Single: str = "Single"; break;
                case TriggerMode.Continuous: str = "Continuous"; break;
                case TriggerMode.Stepped: str = "Stepped"; break;
                case TriggerMode.Burst: str = "Burst"; break;
            }
            return str;
        }
        public static TriggerMode TriggerModeString2Value(string value)
        {
            // Cases are listed in a different order from TriggerModeValue2String, which has no
            // effect since each string matches at most one case; unknown text gives Single.
            TriggerMode type = TriggerMode.Single;
            switch (value)
            {
                case "Single": type = TriggerMode.Single; break;
                case "Stepped": type = TriggerMode.Stepped; break;
                case "Continuous": type = TriggerMode.Continuous; break;
                case "Burst": type = TriggerMode.Burst; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a Modulation Type value into a string and viceversa
        /// </summary>
        public static string ModulationTypeValue2String(ModulationType value)
        {
            // Long labels for the three members; any other value prints as "Amplitude".
            var str = "Amplitude";
            switch (value)
            {
                case ModulationType.Frequency: str = "Frequency"; break;
                case ModulationType.Amplitude: str = "Amplitude"; break;
                case ModulationType.Phase: str = "Phase"; break;
            }
            return str;
        }
        public static string ModulationTypeValue2StringShort(ModulationType value)
        {
            // Short tag form: Frequency gives "FSK" and Phase gives "PSK", while Amplitude gives
            // an empty string, the same as an unlisted value, so the result cannot tell the two
            // apart. ModulationTypeString2Value does not list these tags and would turn "FSK" into
            // Amplitude.
            var str = "";
            switch (value)
            {
                case ModulationType.Frequency: str = "FSK"; break;
                case ModulationType.Amplitude: str = ""; break;
                case ModulationType.Phase: str = "PSK"; break;
            }
            return str;
        }
        public static ModulationType ModulationTypeString2Value(string value)
        {
            // Amplitude is both the starting value and the result for any unmatched text.
            var modtype = ModulationType.Amplitude;
            switch (value)
            {
                case "Frequency": modtype = ModulationType.Frequency; break;
                case "Amplitude": modtype = ModulationType.Amplitude; break;
                case "Phase": modtype = ModulationType.Phase; break;
            }
            return modtype;
        }

        /// <summary>
        /// Converts a Filter And Noise string value into an enum value
        /// </summary>
        public static FilterAndNoiseApplication FilterAndNoiseApplicationString2Value(string value)
        {
            // The text "None" has no case of its own; it reaches None the same way as any other
            // unmatched string, through the starting value.
            var type = FilterAndNoiseApplication.None;
            switch (value)
            {
                case "Filter": type = FilterAndNoiseApplication.Filter; break;
                case "Noise": type = FilterAndNoiseApplication.Noise; break;
                case "Filter and Noise": type = FilterAndNoiseApplication.FilterAndNoise; break;
                case "Noise and Filter": type = FilterAndNoiseApplication.NoiseAndFilter; break;
            }
            return type;
        }
        /// <summary>
        /// Converts a Filter and Noise App value into a string and viceversa
        /// </summary>
        public static string FilterAndNoiseApplicationValue2String(FilterAndNoiseApplication value)
        {
            // None is written as "None" through the starting value, and
            // FilterAndNoiseApplicationString2Value turns that text back into None, so None and
            // the four listed members all round-trip.
            var str = "None";
            switch (value)
            {
                case FilterAndNoiseApplication.Filter: str = "Filter"; break;
                case FilterAndNoiseApplication.Noise: str = "Noise"; break;
                case FilterAndNoiseApplication.FilterAndNoise: str = "Filter and Noise"; break;
                case FilterAndNoiseApplication.NoiseAndFilter: str = "Noise and Filter"; break;
            }
            return str;
        }

        /// <summary>
        /// Converts a noise type value into a string and viceversa
        /// </summary>
        public static string NoiseTypeValue2String(NoiseType value)
        {
            // Unlisted values print "None", which NoiseTypeString2Value does not list, so they
            // read back as NoiseUniform.
            var str = "None";
            switch (value)
            {
                case NoiseType.NoiseUniform: str = "Uniform"; break;
                case NoiseType.NoiseWhite: str = "White"; break;
                case NoiseType.NosieGaussian: str = "Gaussian"; break;
            }
            return str;
        }
        public static NoiseType NoiseTypeString2Value(string value)
        {
            // Starts at NoiseUniform, the result for any text other than the three labels.
            var type = NoiseType.NoiseUniform;
            switch (value)
            {
                case "Uniform": type = NoiseType.NoiseUniform; break;
                case "White": type = NoiseType.NoiseWhite; break;
                case "Gaussian": type = NoiseType.NosieGaussian; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a Filter Mode value into a string and viceversa
        /// </summary>
        public static string FilterModeValue2String(FilterMode value)
        {
            // Only FIR is tested; IIR and any other value print as "IIR".
            return value == FilterMode.FIR ? "FIR" : "IIR";
        }
        public static FilterMode FilterModeString2Value(string value)
        {
            // Only the exact text "FIR" gives FIR; anything else, including "fir" or null, gives
            // IIR.
            return value == "FIR" ? FilterMode.FIR : FilterMode.IIR;
        }

        /// <summary>
        /// Converts a Filter Topology value into a string and viceversa
        /// </summary>
        public static string FilterTopologyValue2String(FilterTopology value)
        {
            // An unlisted value gives an empty string, which FilterTopologyString2Value turns into
            // Bessel. "Inverse Chebyshev" is the only label here with a space in it.
            var str = "";
            switch (value)
            {
                case FilterTopology.Bessel: str = "Bessel"; break;
                case FilterTopology.Butterworth: str = "Butterworth"; break;
                case FilterTopology.Chebyshev: str = "Chebyshev"; break;
                case FilterTopology.Elliptic: str = "Elliptic"; break;
                case FilterTopology.EquiRipple: str = "EquiRipple"; break;
                case FilterTopology.InverseChebyshev: str = "Inverse Chebyshev"; break;
                case FilterTopology.Kaiser: str = "Kaiser"; break;
                case FilterTopology.Windowed: str = "Windowed"; break;
            }
            return str;
        }
        public static FilterTopology FilterTopologyString2Value(string value)
        {
            // Bessel is the fallback for null, empty or unmatched text.
            var type = FilterTopology.Bessel;
            switch (value)
            {
                case "Bessel": type = FilterTopology.Bessel; break;
                case "Butterworth": type = FilterTopology.Butterworth; break;
                case "Chebyshev": type = FilterTopology.Chebyshev; break;
                case "Elliptic": type = FilterTopology.Elliptic; break;
                case "EquiRipple": type = FilterTopology.EquiRipple; break;
                case "Inverse Chebyshev": type = FilterTopology.InverseChebyshev; break;
                case "Kaiser": type = FilterTopology.Kaiser; break;
                case "Windowed": type = FilterTopology.Windowed; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a Filter Type value into a string and viceversa
        /// </summary>
        public static string FilterTypeValue2String(FilterType value)
        {
            // Labels drop the "Filter" prefix of the member names; an unlisted value gives an
            // empty string.
            var str = "";
            switch (value)
            {
                case FilterType.FilterLowpass: str = "Lowpass"; break;
                case FilterType.FilterHighpass: str = "Highpass"; break;
                case FilterType.FilterBandpass: str = "Bandpass"; break;
                case FilterType.FilterBandstop: str = "Bandstop"; break;
                case FilterType.FilterGeneral: str = "General"; break;
            }
            return str;
        }
        public static FilterType FilterTypeString2Value(string value)
        {
            // Unmatched text, including the empty string an unlisted value was written as, gives
            // FilterLowpass.
            var type = FilterType.FilterLowpass;
            switch (value)
            {
                case "Lowpass": type = FilterType.FilterLowpass; break;
                case "Highpass": type = FilterType.FilterHighpass; break;
                case "Bandpass": type = FilterType.FilterBandpass; break;
                case "Bandstop": type = FilterType.FilterBandstop; break;
                case "General": type = FilterType.FilterGeneral; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a Filter Parameter Type value into a label string
        /// </summary>
        public static string FilterParameterTypeValue2String(FilterParameterType value)
        {
            // Produces labels that each end in a colon; spacing before the colon varies between
            // labels, so a caller that compares these strings must use them exactly as written. An
            // unlisted value gives an empty label.
            var str = "";
            switch (value)
            {
                case FilterParameterType.FilterOrder: str = "Order:"; break;
                case FilterParameterType.NumberOfCoefficients: str = "Coefficients:"; break;
                case FilterParameterType.CutoffFrequency: str = "Cut-off freq :"; break;
                case FilterParameterType.LowerCutoffFrequency: str = "Lower cut-off freq :"; break;
                case FilterParameterType.UpperCutoffFrequency: str = "Upper cut-off freq:"; break;
                case FilterParameterType.StopbandRipple: str = "Stop band ripple [dB]:"; break;
                case FilterParameterType.StopbandAttenuation: str = "Stop band attenuation:"; break;
                case FilterParameterType.LowerPassbandFrequency: str = "Lower pass band freq:"; break;
                case FilterParameterType.UpperPassbandFrequency: str = "Upper pass band freq:"; break;
                case FilterParameterType.LowerStopbandFrequency: str = "Lower stop band freq:"; break;
                case FilterParameterType.UpperStopbandFrequency: str = "Upper stop band freq:"; break;
                case FilterParameterType.LowestPassbandFrequency: str = "Lowest pass band freq:"; break;
                case FilterParameterType.HighestStopbandFrequency: str = "Highest pass band freq:"; break;
                case FilterParameterType.Beta: str = "Beta window shape:"; break;
                case FilterParameterType.Delta: str = "Delta ripple size:"; break;
                case FilterParameterType.FilterType: str = "Filter type:"; break;
                case FilterParameterType.WindowParameter: str = "Window parameter:"; break;
                case FilterParameterType.WindowType: str = "Window type:"; break;
            }
            return str;
        }

        /// <summary>
        /// Converts an Interpolation Mode value into a string and viceversa
        /// </summary>
        public static string InterpolationModeValue2String(InterpolationMode value)
        {
            // The label keeps the member's spelling "Polinomial", and
            // InterpolationModeString2Value matches that same spelling.
            var str = "";
            switch (value)
            {
                case InterpolationMode.Coerce: str = "Coerce"; break;
                case InterpolationMode.Linear: str = "Linear"; break;
                case InterpolationMode.Polinomial: str = "Polinomial"; break;
            }
            return str;
        }
        public static InterpolationMode InterpolationModeString2Value(string value)
        {
            // Linear, not the first case, is the fallback, so the empty string an unlisted value
            // is written as reads back as Linear.
            var type = InterpolationMode.Linear;
            switch (value)
            {
                case "Coerce": type = InterpolationMode.Coerce; break;
                case "Linear": type = InterpolationMode.Linear; break;
                case "Polinomial": type = InterpolationMode.Polinomial; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a File Memory Overflow Cutoff value into a string and viceversa
        /// </summary>
        public static string FileMemoryOverflowCutoffValue2String(FileMemoryOverflowCutoff value)
        {
            // An unlisted value gives an empty string.
            var str = "";
            switch (value)
            {
                case FileMemoryOverflowCutoff.CutoffHead: str = "Cut off head"; break;
                case FileMemoryOverflowCutoff.CutoffTail: str = "Cut off tail"; break;
            }
            return str;
        }
        public static FileMemoryOverflowCutoff FileMemoryOverflowCutoffString2Value(string value)
        {
            // Starts at CutoffTail, so unmatched text, including the empty string
            // FileMemoryOverflowCutoffValue2String writes for an unlisted value, gives CutoffTail.
            var type = FileMemoryOverflowCutoff.CutoffTail;
            switch (value)
            {
                case "Cut off head": type = FileMemoryOverflowCutoff.CutoffHead; break;
                case "Cut off tail": type = FileMemoryOverflowCutoff.CutoffTail; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a Decimal Separator value into a string and viceversa
        /// </summary>
        public static string DecimalSeparatorValue2String(DecimalSeparator value)
        {
            // Names the mark in words, "Comma" or "Period", rather than writing the character
            // itself; an unlisted value gives an empty string.
            var str = "";
            switch (value)
            {
                case DecimalSeparator.CommaSeparator: str = "Comma"; break;
                case DecimalSeparator.PeriodSeparator: str = "Period"; break;
            }
            return str;
        }
        public static DecimalSeparator DecimalSeparatorString2Value(string value)
        {
            // PeriodSeparator is the fallback for unmatched or empty text.
            var sep = DecimalSeparator.PeriodSeparator;
            switch (value)
            {
                case "Comma": sep = DecimalSeparator.CommaSeparator; break;
                case "Period": sep = DecimalSeparator.PeriodSeparator; break;
            }
            return sep;
        }

        /// <summary>
        /// Reads a number written in the current culture's format. A file saved under a culture
        /// with the other decimal mark, such as "0,5" read where the mark is a point, reads the same.
        /// </summary>
        public static double ParseNumber(string text)
        {
            double value;
            // Tries the current culture first with NumberStyles.Float, which allows surrounding
            // white space, a leading sign, the culture's decimal mark and an exponent, but no
            // group separators. Under a culture whose mark is a comma, "0.5" fails here because
            // the point is not its decimal mark, and the fallback reads it as 0.5.
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                return value;
            // Fallback: every comma becomes a point and the text is read with the invariant
            // culture. Under a point culture "0,5" fails the first try and becomes "0.5", giving
            // 0.5. Text with both marks, such as "1,234.5", becomes "1.234.5" and double.Parse
            // throws FormatException; null text fails TryParse and then throws at Replace.
            return double.Parse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a Twin Pair direction value into a string and viceversa
        /// </summary>
        public static string TwinChannelLinkValue2String(PairChannelDirection value)
        {
            // LinkNone is written as "None" both by its own case and by the fallback, so any
            // unlisted value prints the same as LinkNone.
            var str = "None";
            switch (value)
            {
                case PairChannelDirection.LinkNone: str = "None"; break;
                case PairChannelDirection.LinkLeft: str = "Left"; break;
                case PairChannelDirection.LinkRight: str = "Right"; break;
            }
            return str;
        }
        public static PairChannelDirection TwinChannelLinkString2Value(string value)
        {
            // Unmatched text gives LinkNone.
            var type = PairChannelDirection.LinkNone;
            switch (value)
            {
                case "None": type = PairChannelDirection.LinkNone; break;
                case "Left": type = PairChannelDirection.LinkLeft; break;
                case "Right": type = PairChannelDirection.LinkRight; break;
            }
            return type;
        }

        /// <summary>
        /// Converts a Trigger OP value into a string and viceversa
        /// </summary>
        public static string ChannelOutLogicOperationValue2String(ChannelTriggerOperation value)
        {
            // The constant operations print as "Force LOW" and "Force HIGH" rather than their
            // member names; an unlisted value gives an empty string, which
            // ChannelOutLogicOperationString2Value turns into OperationFALSE.
            var str = "";
            switch (value)
            {
                case ChannelTriggerOperation.OperationFALSE: str = "Force LOW"; break;   
                case ChannelTriggerOperation.OperationTRUE: str = "Force HIGH"; break;
                case ChannelTriggerOperation.OperationAND: str = "AND"; break;
                case ChannelTriggerOperation.OperationOR: str = "OR"; break;
                case ChannelTriggerOperation.OperationXOR: str = "XOR"; break;
                case ChannelTriggerOperation.OperationNAND: str = "NAND"; break;
                case ChannelTriggerOperation.OperationNOR: str = "NOR"; break;
                case ChannelTriggerOperation.OperationXNOR: str = "XNOR"; break;
                case ChannelTriggerOperation.OperationTriggerOut: str = "Trigger Out"; break;
            }
            return str;
        }

        /// <summary>
        /// Converts a WaveformTypeEnum value into a string 
        /// </summary>
        public static string WaveformTypeValue2String(WaveformTypeEnum waveType)
        {
            // The labels differ from the member names: WaveformComplex prints "Advanced" and
            // WaveformPredefined prints "Library"; an unlisted value gives an empty string.
            var str = "";
            switch (waveType)
            {
                case WaveformTypeEnum.WaveformComplex: str = "Advanced"; break;
                case WaveformTypeEnum.WaveformStandard: str = "Standard"; break;
                case WaveformTypeEnum.WaveformPredefined: str = "Library"; break;
            }
            return str;
        }

        /// <summary>
        /// Converts a string into an ATXSSEvent value
        /// </summary>
        public static ATXSSEvent ATXSSEventString2Value(string value)
        {
            // "Marker" and "Event" map to AWGMarker and PatEvent; any other text, including null,
            // gives None.
            var str = ATXSSEvent.None;
            switch (value)
            {
                case "None" : str = ATXSSEvent.None; break;
                case "Marker": str = ATXSSEvent.AWGMarker; break;
                case "Event": str = ATXSSEvent.PatEvent; break;
                case "Start": str = ATXSSEvent.Start; break;
                case "Stop": str = ATXSSEvent.Stop; break;
            }
            return str;
        }

        /// <summary>
        /// Converts an ATXSSEvent value into a string 
        /// </summary>
        public static string ATXSSEventValue2String(ATXSSEvent eventType)
        {
            // Writes the same five labels ATXSSEventString2Value reads, so each listed member
            // round-trips; an unlisted value gives an empty string, which reads back as None.
            var str = "";
            switch (eventType)
            {
                case ATXSSEvent.None: str = "None"; break;
                case ATXSSEvent.AWGMarker: str = "Marker"; break;
                case ATXSSEvent.PatEvent: str = "Event"; break;
                case ATXSSEvent.Start: str = "Start"; break;
                case ATXSSEvent.Stop: str = "Stop"; break;
            }
            return str;
        }


        /// <summary>
        /// Converts a string into a WaveformTypeEnum value
        /// </summary>
        public static WaveformTypeEnum WaveformTypeString2Value(string value)
        {
            // Two labels lead to WaveformPredefined: "Library", which WaveformTypeValue2String
            // writes, and "Predefined", which this method also accepts. Unmatched text, including
            // the empty string written for an unlisted value, gives WaveformComplex.
            var waveType = WaveformTypeEnum.WaveformComplex;
            switch (value)
            {
                case "Advanced": waveType = WaveformTypeEnum.WaveformComplex; break;
                case "Standard": waveType = WaveformTypeEnum.WaveformStandard; break;
                case "Predefined": waveType = WaveformTypeEnum.WaveformPredefined; break;
                case "Library": waveType = WaveformTypeEnum.WaveformPredefined; break;
            }
            return waveType;
        }

        /// <summary>
        /// Converts a Trigger OP value into a string and viceversa
        /// </summary>
        public static ChannelTriggerOperation ChannelOutLogicOperationString2Value(string value)
        {
            // Starts at OperationFALSE, the "Force LOW" operation, which is also the result for
            // unmatched text.
            var type = ChannelTriggerOperation.OperationFALSE;
            switch (value)
            {
                case "Force LOW": type = ChannelTriggerOperation.OperationFALSE; break;
                case "Force HIGH": type = ChannelTriggerOperation.OperationTRUE; break;
                case "AND": type = ChannelTriggerOperation.OperationAND; break;
                case "OR": type = ChannelTriggerOperation.OperationOR; break;
                case "XOR": type = ChannelTriggerOperation.OperationXOR; break;
                case "NAND": type = ChannelTriggerOperation.OperationNAND; break;
                case "NOR": type = ChannelTriggerOperation.OperationNOR; break;
                case "XNOR": type = ChannelTriggerOperation.OperationXNOR; break;
                case "Trigger Out": type = ChannelTriggerOperation.OperationTriggerOut; break;
            }
            return type;
        }

        #endregion


        /// <summary>
        /// Gets the attributes for each parameter
        /// </summary>
        public static void GetParameterAttributes(ParameterType param,
                                                  out string unitMeasure,
                                                  out double minRange,
                                                  out double maxRange,
                                                  out double interval)
        {
            // Every branch, including default, assigns all four out values, which the compiler
            // requires before return. The limits come from Properties.Settings.Default on each
            // call, so a changed setting applies the next time this runs. Voltage parameters span
            // twice the configured maximum amplitude either side of zero: with AWGMaxAmplitude at
            // 5, Amplitude, Offset, VO and VInf get -10 to 10 in steps of 0.000001. Percentage
            // parameters get 0 to 100 in steps of 0.01.
            switch (param)
            {
                // Frequency uses a step of 0.0001, a hundred times coarser than the 0.000001 of
                // StartFrequency and StopFrequency, though all three share the range from 0 to
                // AWGMaxFrequency.
                case ParameterType.Frequency: { unitMeasure = "[Hz]"; minRange = 0; maxRange = Properties.Settings.Default.AWGMaxFrequency; interval = 0.0001; break; }
                case ParameterType.Amplitude: { unitMeasure = "[V]"; minRange = -2 * Properties.Settings.Default.AWGMaxAmplitude; maxRange = 2 * Properties.Settings.Default.AWGMaxAmplitude; interval = 0.000001; break; }
                // Phase spans a full turn in either direction, -360 to 360 degrees, in steps of
                // 0.01.
                case ParameterType.Phase: { unitMeasure = "[Deg]"; minRange = -360; maxRange = 360; interval = 0.01; break; }
                case ParameterType.Offset: { unitMeasure = "[V]"; minRange = -2 * Properties.Settings.Default.AWGMaxAmplitude; maxRange = 2 * Properties.Settings.Default.AWGMaxAmplitude; interval = 0.000001; break; }
                case ParameterType.DutyCycle: { unitMeasure = "[%]"; minRange = 0; maxRange = 100; interval = 0.01; break; }
                case ParameterType.Delay: { unitMeasure = "[%]"; minRange = 0; maxRange = 100; interval = 0.01; break; }
                case ParameterType.Width: { unitMeasure = "[%]"; minRange = 0; maxRange = 100; interval = 0.01; break; }
                case ParameterType.PeakPosition: { unitMeasure = "[%]"; minRange = 0; maxRange = 100; interval = 0.01; break; }
                case ParameterType.LobeWidth: { unitMeasure = "[%]"; minRange = 0; maxRange = 100; interval = 0.01; break; }
                case ParameterType.VO: { unitMeasure = "[V]"; minRange = -2 * Properties.Settings.Default.AWGMaxAmplitude; maxRange = 2 * Properties.Settings.Default.AWGMaxAmplitude; interval = 0.000001; break; }
                case ParameterType.VInf: { unitMeasure = "[V]"; minRange = -2 * Properties.Settings.Default.AWGMaxAmplitude; maxRange = 2 * Properties.Settings.Default.AWGMaxAmplitude; interval = 0.000001; break; }
                case ParameterType.TimeConstant: { unitMeasure = "[%]"; minRange = 0; maxRange = 100; interval = 0.01; break; }
                case ParameterType.StartFrequency: { unitMeasure = "[Hz]"; minRange = 0; maxRange = Properties.Settings.Default.AWGMaxFrequency; interval = 0.000001; break; }
                case ParameterType.StopFrequency: { unitMeasure = "[Hz]"; minRange = 0; maxRange = Properties.Settings.Default.AWGMaxFrequency; interval = 0.000001; break; }
                // Cycles is a whole count from 1 to 1,000,000 with step 1 and no unit text.
                case ParameterType.Cycles: { unitMeasure = ""; minRange = 1; maxRange = 1000000; interval = 1; break; }
                // Any value without a case gets no unit, an unbounded range from negative to
                // positive infinity, and step 1.
                default: { unitMeasure = ""; minRange = Double.NegativeInfinity; maxRange = Double.PositiveInfinity; interval = 1; break; }
            }
        }

        /// <summary>
        /// High Bit !!
        /// </summary>
        public static byte SetHighBit(byte Data, byte i)
        {
            // The mask is built as an int, because (byte)1 << i is promoted before shifting. For i
            // from 0 to 7 the bit is set, for example Data 0x05 and i 1 give 0x07; for i from 8 to
            // 31 the bit lies above the byte and the final cast drops it, so Data comes back
            // unchanged. Bits already set stay set.
            return (byte)(Data | ((byte)1 << i));
        }
        public static byte SetLowBit(byte Data, byte i)
        {
            // The complement of the int mask has every bit above the byte set, so after the cast
            // only bit i of Data can change: Data 0x07 and i 1 give 0x05. For i from 8 to 31 the
            // low byte of the mask is all ones and Data comes back unchanged.
            return (byte)(Data & ~((byte)1 << i));
        }

        /// <summary>
        /// Works on all 64 bits: Data 0 and i 40 give 0x0000010000000000. C# uses only the low six
        /// bits of the shift count for a ulong, so i 64 acts as 0 and sets bit 0.
        /// </summary>
        public static ulong SetHighBit(ulong Data, int i)
        {
            var result = Data | ((ulong)1 << i);
            return result;
        }
        /// <summary>
        /// Clears bit i and leaves the rest: Data 0xFF and i 0 give 0xFE. As in SetHighBit, only
        /// the low six bits of i count.
        /// </summary>
        public static ulong SetLowBit(ulong Data, int i)
        {
            var result = Data & ~((ulong)1 << i);
            return result;
        }

        /// <summary>
        /// Keeps six recent-workspace slots in the application settings, newest first. If the path
        /// is already present, mode 1 moves it to the top and any other mode removes it; if it is
        /// not present it is inserted at the top whatever the mode, pushing the others down and
        /// dropping the sixth. Path.GetFullPath runs on the argument first, so a null or empty
        /// argument throws before anything is saved.
        /// </summary>
        public static bool UpdateListRecentWorkspaces(string sWorkspacepath, byte mode)
        {
            // Holds the previous top entry during the mode-1 swap.
            var temp = "";
            // Decides after the search whether the path still has to be inserted; it is set for a
            // match in either mode, so a removed path is not added back.
            var alreadyexist = false;
            // One entry per file, however its path is written ('/' or '\\', relative parts).
            sWorkspacepath = Path.GetFullPath(sWorkspacepath);
            // Null settings become empty strings, so the search can skip empty slots with != ""
            // and the shifts move plain strings; an empty slot is never passed to
            // Path.GetFullPath.
            var listrecent = new String[6] { 
                Properties.Settings.Default.RecentProject1 != null ? 
                Properties.Settings.Default.RecentProject1 : "" ,
                Properties.Settings.Default.RecentProject2 != null ? 
                Properties.Settings.Default.RecentProject2 : "" ,
                Properties.Settings.Default.RecentProject3 != null ? 
                Properties.Settings.Default.RecentProject3 : "" ,
                Properties.Settings.Default.RecentProject4 != null ? 
                Properties.Settings.Default.RecentProject4 : "" ,
                Properties.Settings.Default.RecentProject5 != null ? 
                Properties.Settings.Default.RecentProject5 : "" ,
                Properties.Settings.Default.RecentProject6 != null ? 
                Properties.Settings.Default.RecentProject6 : ""
            };
            //
            // Check if there is a recent file equals to the path passed by user
            //
            for (int i = 0; i < listrecent.Length; ++i)
            {
                // The paths are compared in full form, case-sensitively.
                if (listrecent[i] != "" && Path.GetFullPath(listrecent[i]) == sWorkspacepath)
                {
                    alreadyexist = true; // alreadyexist --> update list and delete that element

                    // Mode 1 swaps rather than shifts: the path goes to slot 0 and the old top
                    // entry takes slot i, so [A, B, C, D] with C chosen becomes [C, B, A, D], with
                    // the normalized full path on top. When the match is already in slot 0, the
                    // last assignment puts the stored text back, so the list is unchanged.
                    if (mode == 1)
                    {  // mode --> just put it on the top
                        temp = listrecent[0]; // move to top
                        listrecent[0] = sWorkspacepath;
                        listrecent[i] = temp;
                    }
                    else
                    {
                        // Any other mode removes the entry by moving each later slot up one place:
                        // removing B from [A, B, C, D, E, F] gives [A, C, D, E, F, ""].
                        listrecent[i] = ""; // mode --> delete it from the recent list
                        for (int k = i; k < listrecent.Length - 1; k++)  //move all down
                            listrecent[k] = listrecent[k + 1];
                        // The loop copies into slots i to 4 only, so without this clear the last
                        // slot would keep a duplicate of slot 4.
                        listrecent[5] = "";
                    }
                    // Stops at the first match, so if the same file was stored twice only the
                    // earlier slot is moved or removed.
                    break;
                }
            }

            //
            // If it is new and not already present I must add it in the list
            //
            if (alreadyexist == false)
            {
                // Shift elements in the list
                for (int i = 5; i > 0; i--)
                    listrecent[i] = listrecent[i - 1];
                // Store at the top of the list
                listrecent[0] = sWorkspacepath;
            }

            // All six slots are written back, including empty ones, so a removal also clears the
            // old last setting.
            Properties.Settings.Default.RecentProject1 = listrecent[0];
            Properties.Settings.Default.RecentProject2 = listrecent[1];
            Properties.Settings.Default.RecentProject3 = listrecent[2];
            Properties.Settings.Default.RecentProject4 = listrecent[3];
            Properties.Settings.Default.RecentProject5 = listrecent[4];
            Properties.Settings.Default.RecentProject6 = listrecent[5];
            // Save persists the user settings; before it, the new order exists only in memory for
            // this process.
            Properties.Settings.Default.Save();

            // No path returns false; failures reach the caller as exceptions instead.
            return true;
        }

        /// <summary>
        /// Opens the repetitions dialog modally, seeded with the current count, the reciprocal of
        /// samplerate and the waveform length. It writes the count back into repetitions only when
        /// the dialog closes with OK; Cancel or closing the window leaves it as it was and returns
        /// false.
        /// </summary>
        public static bool InputRepetitions(ref UInt64 repetitions, double samplerate, UInt64 wavelength)
        {
            var newReps = new InputRepetitions();
            newReps.FormCaption = "Input Waveform Repetitions";
            newReps.Repetitions = repetitions;
            // Double division: samplerate 1,000,000 gives 0.000001, and a samplerate of 0 gives
            // positive infinity rather than throwing.
            newReps.Timeunit = 1 / samplerate;
            newReps.Wavelength = wavelength;
            // ShowDialog blocks until the dialog closes, so DialogResult is final when read on the
            // next line.
            newReps.ShowDialog();
            // Only OK counts; every other result returns false.
            var ret = newReps.DialogResult == DialogResult.OK;
            if (ret)
                repetitions = newReps.Repetitions;
            return ret;
        }

        /// <summary>
        /// Same pattern as InputRepetitions for a single integer: Width is replaced only when the
        /// dialog closes with OK, and the return value tells the caller whether it was written.
        /// </summary>
        public static bool InputWidth(ref int Width)
        {
            var newWidth = new InputWidth();
            newWidth.FormCaption = "Input Waveforms Width";
            newWidth.SlotWidth = Width;
            newWidth.ShowDialog();
            // Any result other than OK leaves Width untouched.
            var ret = newWidth.DialogResult == DialogResult.OK;
            if (ret)
                Width = newWidth.SlotWidth;
            return ret;
        }

        #region Colors

        /// <summary>
        /// Styles one control without touching its children. Font and ForeColor are set on every
        /// control first, then at most one type block below applies, because each test compares
        /// GetType() for equality: a subclass that is not named, such as a control derived from
        /// Panel, gets only the font and text color.
        /// </summary>
        private static void ApplyControlColors(System.Windows.Forms.Control control)
        {
            var controlType = control.GetType();

            // These two run for every control, including types with no block below; a later block
            // may replace ForeColor again.
            control.Font = Properties.Settings.Default.FontApp;
            control.ForeColor = Properties.Settings.Default.ColorForeText;

            if (controlType == typeof(System.Windows.Forms.DataGridView))
            {
                ((System.Windows.Forms.DataGridView)control).DefaultCellStyle.BackColor = Properties.Settings.Default.ColorTableCellBack;
                ((System.Windows.Forms.DataGridView)control).DefaultCellStyle.ForeColor = Properties.Settings.Default.ColorTableFore;
                ((System.Windows.Forms.DataGridView)control).BackgroundColor = Properties.Settings.Default.ColorTableBack;
                ((System.Windows.Forms.DataGridView)control).ColumnHeadersDefaultCellStyle.BackColor = Properties.Settings.Default.ColorTableHeader;
                ((System.Windows.Forms.DataGridView)control).ColumnHeadersDefaultCellStyle.ForeColor = Properties.Settings.Default.ColorTableHeaderFore;
                ((System.Windows.Forms.DataGridView)control).ForeColor = Properties.Settings.Default.ColorTableFore;
                ((System.Windows.Forms.DataGridView)control).CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
                ((System.Windows.Forms.DataGridView)control).ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
                ((System.Windows.Forms.DataGridView)control).RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            }

            // MyNumericControl is cast to NumericEdit in this block, so it has to derive from
            // NumericEdit or the cast throws InvalidCastException.
            if (controlType == typeof(NationalInstruments.UI.WindowsForms.NumericEdit) || controlType == typeof(MyNumericControl))
            {
                // A nonzero InteractionMode gets the edit colors; a zero mode gets the indicator
                // colors and is disabled, so the user cannot change it.
                if (((NationalInstruments.UI.WindowsForms.NumericEdit)control).InteractionMode != 0)
                {
                    ((NationalInstruments.UI.WindowsForms.NumericEdit)control).BackColor = Properties.Settings.Default.ColorNumEditBack;
                    ((NationalInstruments.UI.WindowsForms.NumericEdit)control).ForeColor = Properties.Settings.Default.ColorNumEditFore;
                }
                else
                {
                    ((NationalInstruments.UI.WindowsForms.NumericEdit)control).BackColor = Properties.Settings.Default.ColorIndicatorBack;
                    ((NationalInstruments.UI.WindowsForms.NumericEdit)control).ForeColor = Properties.Settings.Default.ColorForeText;
                    ((NationalInstruments.UI.WindowsForms.NumericEdit)control).Enabled = false;
                }
            }

            // The KeyPress handler below is added on every pass, so running
            // ResetAllControlsBackColor again over the same form adds another handler to each
            // up-down field; every one sets the same flag, so the field behaves the same.
            if (controlType == typeof(System.Windows.Forms.NumericUpDown))
            {
                ((System.Windows.Forms.NumericUpDown)control).BackColor = Properties.Settings.Default.ColorNumEditBack;
                ((System.Windows.Forms.NumericUpDown)control).ForeColor = Properties.Settings.Default.ColorNumEditFore;
                // Mono does not count as typed the first edit after the value was set to the text
                // the field already showed, so Value would keep the old number: a key typed in the
                // field marks its text as typed, and Value takes it as it does on Windows.
                control.KeyPress += delegate { typeof(System.Windows.Forms.UpDownBase).GetProperty("UserEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(control, true, null); };
            }

            // MyTextBoxControl is handled through a TextBox cast, so it must derive from TextBox.
            if (controlType == typeof(System.Windows.Forms.TextBox) || controlType == typeof(MyTextBoxControl))
            {
                ((System.Windows.Forms.TextBox)control).BackColor = Properties.Settings.Default.ColorNumEditBack;
                ((System.Windows.Forms.TextBox)control).ForeColor = Properties.Settings.Default.ColorNumEditFore;
            }

            // CheckBox backgrounds are set transparent so the color of the container behind them
            // shows through.
            if (controlType == typeof(System.Windows.Forms.CheckBox))
            {
                ((System.Windows.Forms.CheckBox)control).BackColor = System.Drawing.Color.Transparent;
                ((System.Windows.Forms.CheckBox)control).ForeColor = Properties.Settings.Default.ColorForeText;
            }

            // Combo boxes share the edit-field colors of text boxes and numeric fields.
            if (controlType == typeof(System.Windows.Forms.ComboBox))
            {
                ((System.Windows.Forms.ComboBox)control).BackColor = Properties.Settings.Default.ColorNumEditBack;
                ((System.Windows.Forms.ComboBox)control).ForeColor = Properties.Settings.Default.ColorNumEditFore;
            }

            // Group boxes take their own caption color, ColorGroupBoxFore, instead of the general
            // text color, and a transparent background.
            if (controlType == typeof(System.Windows.Forms.GroupBox))
            {
                ((System.Windows.Forms.GroupBox)control).ForeColor = Properties.Settings.Default.ColorGroupBoxFore;
                ((System.Windows.Forms.GroupBox)control).BackColor = System.Drawing.Color.Transparent;
            }

            // TreeView gets no ForeColor beyond the general one applied above; its connecting
            // lines use the table text color.
            if (controlType == typeof(System.Windows.Forms.TreeView))
            {
                ((System.Windows.Forms.TreeView)control).BackColor = Properties.Settings.Default.ColorTableBack;
                ((System.Windows.Forms.TreeView)control).LineColor = Properties.Settings.Default.ColorTableFore;
            }

            // Colored like TreeView's background, but with the table text color as ForeColor.
            if (controlType == typeof(System.Windows.Forms.TreeListView))
            {
                ((System.Windows.Forms.TreeListView)control).BackColor = Properties.Settings.Default.ColorTableBack;
                ((System.Windows.Forms.TreeListView)control).ForeColor = Properties.Settings.Default.ColorTableFore;
            }

            if (controlType == typeof(System.Windows.Forms.Panel))
            {
                // Panels under 3 pixels in width or height are painted in the text color: a 200 by
                // 2 panel becomes a line in ColorForeText, while a 200 by 3 panel gets the
                // application background.
                if (((System.Windows.Forms.Panel)control).Width < 3 || ((System.Windows.Forms.Panel)control).Height < 3)
                {
                    ((System.Windows.Forms.Panel)control).BackColor = Properties.Settings.Default.ColorForeText;
                    ((System.Windows.Forms.Panel)control).ForeColor = Properties.Settings.Default.ColorForeText;
                }
                else
                {
                    ((System.Windows.Forms.Panel)control).BackColor = Properties.Settings.Default.ColorBackAppl;
                    ((System.Windows.Forms.Panel)control).ForeColor = Properties.Settings.Default.ColorForeText;
                }
            }

            // Both tool-strip containers get the plain application background.
            if (controlType == typeof(System.Windows.Forms.ToolStripContentPanel))
                ((System.Windows.Forms.ToolStripContentPanel)control).BackColor = Properties.Settings.Default.ColorBackAppl;

            if (controlType == typeof(System.Windows.Forms.ToolStripPanel))
                ((System.Windows.Forms.ToolStripPanel)control).BackColor = Properties.Settings.Default.ColorBackAppl;

            // The status strip takes the application background and text color.
            if (controlType == typeof(System.Windows.Forms.StatusStrip))
            {
                ((System.Windows.Forms.StatusStrip)control).BackColor = Properties.Settings.Default.ColorBackAppl;
                ((System.Windows.Forms.StatusStrip)control).ForeColor = Properties.Settings.Default.ColorForeText; ;
            }

            // The split container's border is removed; its two SplitterPanel children get the same
            // colors in their own block below when the tree walk reaches them.
            if (controlType == typeof(System.Windows.Forms.SplitContainer))
            {
                ((System.Windows.Forms.SplitContainer)control).BackColor = Properties.Settings.Default.ColorBackAppl;
                ((System.Windows.Forms.SplitContainer)control).ForeColor = Properties.Settings.Default.ColorForeText;
                ((System.Windows.Forms.SplitContainer)control).BorderStyle = System.Windows.Forms.BorderStyle.None;
            }

            // Each half of a split container arrives here as its own SplitterPanel during the tree
            // walk.
            if (controlType == typeof(System.Windows.Forms.SplitterPanel))
            {
                ((System.Windows.Forms.SplitterPanel)control).BackColor = Properties.Settings.Default.ColorBackAppl;
                ((System.Windows.Forms.SplitterPanel)control).ForeColor = Properties.Settings.Default.ColorForeText;
            }

            // List views use the table cell color, not the table background, for their back color.
            if (controlType == typeof(System.Windows.Forms.ListView))
            {
                ((System.Windows.Forms.ListView)control).BackColor = Properties.Settings.Default.ColorTableCellBack;
                ((System.Windows.Forms.ListView)control).ForeColor = Properties.Settings.Default.ColorTableFore;
            }

            // The graph must have at least one X and one Y axis, since XAxes[0] and YAxes[0] are
            // indexed directly; any further axes keep their own colors.
            if (controlType == typeof(NationalInstruments.UI.WindowsForms.WaveformGraph))
            {
                ((NationalInstruments.UI.WindowsForms.WaveformGraph)control).PlotAreaColor = Properties.Settings.Default.ColorGraphBack;
                ((NationalInstruments.UI.WindowsForms.WaveformGraph)control).BackColor = Properties.Settings.Default.ColorGraphBack;
                ((NationalInstruments.UI.WindowsForms.WaveformGraph)control).XAxes[0].CaptionForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.WaveformGraph)control).XAxes[0].MajorDivisions.LabelForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.WaveformGraph)control).YAxes[0].CaptionForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.WaveformGraph)control).YAxes[0].MajorDivisions.LabelForeColor = Properties.Settings.Default.ColorForeText;
            }

            // Same colors as the waveform graph, with the same need for a first X and a first Y
            // axis.
            if (controlType == typeof(NationalInstruments.UI.WindowsForms.ScatterGraph))
            {
                ((NationalInstruments.UI.WindowsForms.ScatterGraph)control).PlotAreaColor = Properties.Settings.Default.ColorGraphBack;
                ((NationalInstruments.UI.WindowsForms.ScatterGraph)control).BackColor = Properties.Settings.Default.ColorGraphBack;
                ((NationalInstruments.UI.WindowsForms.ScatterGraph)control).XAxes[0].CaptionForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.ScatterGraph)control).XAxes[0].MajorDivisions.LabelForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.ScatterGraph)control).YAxes[0].CaptionForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.ScatterGraph)control).YAxes[0].MajorDivisions.LabelForeColor = Properties.Settings.Default.ColorForeText;
            }

            // Matched apart from DataGridView because the test is by exact type; unlike that
            // block, it also colors the row headers.
            if (controlType == typeof(OBVIMEX.Classes.MyDataGridView))
            {
                ((OBVIMEX.Classes.MyDataGridView)control).DefaultCellStyle.BackColor = Properties.Settings.Default.ColorTableCellBack;
                ((OBVIMEX.Classes.MyDataGridView)control).DefaultCellStyle.ForeColor = Properties.Settings.Default.ColorTableFore;
                ((OBVIMEX.Classes.MyDataGridView)control).BackgroundColor = Properties.Settings.Default.ColorTableBack;
                ((OBVIMEX.Classes.MyDataGridView)control).ColumnHeadersDefaultCellStyle.BackColor = Properties.Settings.Default.ColorTableHeader;
                ((OBVIMEX.Classes.MyDataGridView)control).ColumnHeadersDefaultCellStyle.ForeColor = Properties.Settings.Default.ColorTableHeaderFore;
                ((OBVIMEX.Classes.MyDataGridView)control).RowHeadersDefaultCellStyle.BackColor = Properties.Settings.Default.ColorTableHeader;
                ((OBVIMEX.Classes.MyDataGridView)control).RowHeadersDefaultCellStyle.ForeColor = Properties.Settings.Default.ColorTableHeaderFore;
                ((OBVIMEX.Classes.MyDataGridView)control).ForeColor = Properties.Settings.Default.ColorTableFore;
                ((OBVIMEX.Classes.MyDataGridView)control).CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
                ((OBVIMEX.Classes.MyDataGridView)control).ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
                ((OBVIMEX.Classes.MyDataGridView)control).RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            }

            // The knob's caption gets the application font and text color, and its dial the
            // application background.
            if (controlType == typeof(NationalInstruments.UI.WindowsForms.Knob))
            {
                ((NationalInstruments.UI.WindowsForms.Knob)control).CaptionFont = Properties.Settings.Default.FontApp;
                ((NationalInstruments.UI.WindowsForms.Knob)control).CaptionForeColor = Properties.Settings.Default.ColorForeText;
                ((NationalInstruments.UI.WindowsForms.Knob)control).DialColor = Properties.Settings.Default.ColorBackAppl;
                ((NationalInstruments.UI.WindowsForms.Knob)control).BackColor = System.Drawing.Color.Transparent;

            }

            if (controlType == typeof(System.Windows.Forms.TabPage))
            {
                ((System.Windows.Forms.TabPage)control).BackColor = Properties.Settings.Default.ColorBackAppl;
                ((System.Windows.Forms.TabPage)control).ForeColor = Properties.Settings.Default.ColorForeText;
            }

            // FlatTabControl exposes its own color properties for the body, the inactive and
            // selected tabs, and their text.
            if (controlType == typeof(FlatTabControl.FlatTabControl))
            {
                ((FlatTabControl.FlatTabControl)control).myBackColor = Properties.Settings.Default.ColorBackAppl;
                ((FlatTabControl.FlatTabControl)control).myTabColor = Properties.Settings.Default.ColorTabInactive;
                ((FlatTabControl.FlatTabControl)control).myTabSelectedColor = Properties.Settings.Default.ColorTabActive;
                ((FlatTabControl.FlatTabControl)control).myTabForeColor = Properties.Settings.Default.ColorInactiveTabText;
                ((FlatTabControl.FlatTabControl)control).myTabSelectedForeColor = Properties.Settings.Default.ColorActiveTabText;
            }

            if (controlType == typeof(ImageComboBox.ImageComboBox))
            {
                ((ImageComboBox.ImageComboBox)control).BackColor = Properties.Settings.Default.ColorNumEditBack;
                ((ImageComboBox.ImageComboBox)control).ForeColor = Properties.Settings.Default.ColorNumEditFore;
            }

            // The hot state swaps the two splitter colors, both for the background gradient and
            // for the grip.
            if (controlType == typeof(DevComponents.DotNetBar.ExpandableSplitter))
            {
                ((DevComponents.DotNetBar.ExpandableSplitter)control).BackColor = Properties.Settings.Default.ColorSplitter1;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).BackColor2 = Properties.Settings.Default.ColorSplitter2;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).HotBackColor = Properties.Settings.Default.ColorSplitter2;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).HotBackColor2 = Properties.Settings.Default.ColorSplitter1;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).GripDarkColor = Properties.Settings.Default.ColorSplitter1;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).GripLightColor = Properties.Settings.Default.ColorSplitter2;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).ExpandFillColor = Properties.Settings.Default.ColorTableFore;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).HotExpandFillColor = Properties.Settings.Default.ColorTableFore;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).HotGripDarkColor = Properties.Settings.Default.ColorSplitter2;
                ((DevComponents.DotNetBar.ExpandableSplitter)control).HotGripLightColor = Properties.Settings.Default.ColorSplitter1;
            }

            // Both gradient stops get the same color, so the panel is filled flat; the border is
            // removed.
            if (controlType == typeof(DevComponents.DotNetBar.PanelEx))
            {
                ((DevComponents.DotNetBar.PanelEx)control).Style.BackColor1.Color = Properties.Settings.Default.ColorBackAppl;
                ((DevComponents.DotNetBar.PanelEx)control).Style.BackColor2.Color = Properties.Settings.Default.ColorBackAppl;
                ((DevComponents.DotNetBar.PanelEx)control).Style.ForeColor.Color = Properties.Settings.Default.ColorForeText;
                ((DevComponents.DotNetBar.PanelEx)control).Style.Border = DevComponents.DotNetBar.eBorderType.None;
            }

            // The tree's own styles use the table colors, with column headers in the header
            // colors.
            if (controlType == typeof(DevComponents.AdvTree.AdvTree))
            {
                ((DevComponents.AdvTree.AdvTree)control).BackgroundStyle.BackColor = Properties.Settings.Default.ColorTableBack;
                ((DevComponents.AdvTree.AdvTree)control).BackgroundStyle.BackColor2 = Properties.Settings.Default.ColorTableBack;
                ((DevComponents.AdvTree.AdvTree)control).NodeStyle.TextColor = Properties.Settings.Default.ColorTableFore;
                ((DevComponents.AdvTree.AdvTree)control).NodesConnector.LineColor = Properties.Settings.Default.ColorTableFore;
                ((DevComponents.AdvTree.AdvTree)control).BackgroundStyle.BorderColor = Properties.Settings.Default.ColorTabBorderActive;
                ((DevComponents.AdvTree.AdvTree)control).ColumnsBackgroundStyle.BackColor = Properties.Settings.Default.ColorTableHeader;
                ((DevComponents.AdvTree.AdvTree)control).ColumnsBackgroundStyle.BackColor2 = Properties.Settings.Default.ColorTableHeader;
                ((DevComponents.AdvTree.AdvTree)control).ColumnsBackgroundStyle.BorderColor = Properties.Settings.Default.ColorTableBack;
                ((DevComponents.AdvTree.AdvTree)control).ColumnStyleNormal.TextColor = Properties.Settings.Default.ColorTableHeaderFore;

                // The selection colors live in the global renderer's color table, so the lines
                // below change selection drawing for every AdvTree in the program, not only this
                // one, and are applied again with the same values for each tree met. The cast
                // requires the global renderer to be an Office2007Renderer; otherwise it throws
                // InvalidCastException.
                var colorTable = ((DevComponents.DotNetBar.Rendering.Office2007Renderer)DevComponents.DotNetBar.Rendering.GlobalManager.Renderer).ColorTable;
                // The selection border is a one-pixel gray line in both focus states.
                colorTable.AdvTree.Selection.FullRowSelect.Border = new DevComponents.WinForms.Drawing.SolidBorder(Color.Gray, 1);
                // Both gradient stops are the system highlight color, so the selected row is
                // filled solidly.
                colorTable.AdvTree.Selection.FullRowSelect.Fill = new DevComponents.WinForms.Drawing.GradientFill(System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.Highlight, 90);

                // Inactive selection is drawn exactly like active selection, so a selected row
                // looks the same after the tree loses focus.
                colorTable.AdvTree.Selection.FullRowSelectInactive.Border = new DevComponents.WinForms.Drawing.SolidBorder(Color.Gray, 1);
                colorTable.AdvTree.Selection.FullRowSelectInactive.Fill = new DevComponents.WinForms.Drawing.GradientFill(System.Drawing.SystemColors.Highlight, System.Drawing.SystemColors.Highlight, 90);
            }
        }

        /// <summary>
        /// Colors are applied to the parent before its children, walking the whole Controls tree
        /// depth-first. Every descendant therefore gets its own type-specific colors instead of
        /// relying on whatever it inherits from the parent, except the text box and buttons inside
        /// an up-down field, which keep the field's edit colors.
        /// </summary>
        public static void ResetAllControlsBackColor(System.Windows.Forms.Control control)
        {
            // Can be called on a form, which is itself a Control: the form's derived type matches
            // no block, so it gets the font and text color, and its child controls get their type
            // colors as the walk reaches them.
            ApplyControlColors(control);
            // HasChildren is checked first so leaf controls do not enumerate an empty collection.
            // Controls added after this call are not styled until it is run again. An up-down
            // field's own parts are not walked: Mono leaves its text box white, where the general
            // text color would not read.
            if (control.HasChildren && !(control is System.Windows.Forms.UpDownBase))
            {
                // Each child is passed back through this method, so a control nested inside
                // panels, tab pages or split containers is styled when the walk reaches its own
                // container.
                foreach (System.Windows.Forms.Control childControl in control.Controls)
                    ResetAllControlsBackColor(childControl);
            }
        }


        #endregion 
    }
}
