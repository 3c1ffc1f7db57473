/*
 * Runs a sample array through a digital filter picked by three settings (mode, topology, type) and
 * keeps the filtered result plus an ordered list of filter parameters. Any change to a setting
 * through its property rebuilds that list from an 18-character on/off pattern, one character per
 * parameter position. Each '1' becomes one list entry, in position order. The Create*Filter
 * methods read the entries back by list index, so the pattern for a topology and type must match
 * the index order its filter constructor uses. GenerateWaveformFilter removes the first sample's
 * offset, sends the samples to the method for the current topology, and adds the offset back;
 * every failure is recorded in the shared errorResult rather than thrown.
 */
using System;
using System.Collections.Generic;


using NationalInstruments.Analysis.Dsp.Filters;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Class that represents a waveform filter
    /// </summary>
    class WaveformFilter : ATAWGBase
    {
        /// <summary>
        /// Read only by CreatelistParameter to choose the IIR or FIR branch; GenerateWaveformFilter
        /// ignores it and dispatches on topology alone.
        /// </summary>
        private FilterMode waveDigitalFilterMode;
        /// <summary>
        /// Chooses both the parameter pattern in CreatelistParameter and the Create*Filter method
        /// in GenerateWaveformFilter.
        /// </summary>
        private FilterTopology waveFilterTopology;
        private FilterType waveFilterType;
        /// <summary>
        /// One entry per '1' in the current pattern, in ascending position order; list index n is
        /// the n-th enabled position, not position n.
        /// </summary>
        private List<WaveformFilterParameter> listParameter;
        private List<WaveformMarker> rangeMarkerList;
        /// <summary>
        /// Stays null until GenerateWaveformFilter or the FilteredWaveformValues setter assigns it,
        /// because the constructor does not set it.
        /// </summary>
        private double[] waveformValues;
        /// <summary>
        /// Written by GenerateWaveformFilter just before dispatch; the Create*Filter methods read
        /// it instead of taking the rate as an argument.
        /// </summary>
        private double waveSampleRate;

        /// <summary>
        /// constructor for the WaveformFilter class
        /// </summary>
        public WaveformFilter()
        {
            this.waveDigitalFilterMode = FilterMode.IIR;
            this.waveFilterTopology = FilterTopology.Butterworth;
            this.waveFilterType = FilterType.FilterLowpass;
            this.listParameter = new List<WaveformFilterParameter>();

            this.rangeMarkerList = new List<WaveformMarker>();

            // Must run after the three settings above, since it reads them. With the defaults
            // (IIR, Butterworth, lowpass) the pattern is "100010000000000000", giving two entries:
            // list[0] for position 0 and list[1] for position 4.
            this.CreatelistParameter();
        }

        /// <summary>
        /// Returns errorResult, which may have been set inside a Create*Filter method; on any
        /// failure FilteredWaveformValues is left as an empty array. ListParameter values must be
        /// filled in before the call, because the filter methods read them by index.
        /// </summary>
        public ATError GenerateWaveformFilter(double sampleRate,double[] samples)
        {
            // Reset first so that a failure anywhere below leaves an empty result, not the
            // previous call's output.
            this.waveformValues = new double[0];

            // Cleared so the returned error reflects only this call; the Create*Filter methods set
            // errors on the same object without throwing.
            errorResult.ClearError();

            try
            {
                // remove any offset so that the filter will start from 0
                double offset = samples[0];
                // An empty array makes samples[0] throw, which the catch below reports as
                // ApplicationError. The subtraction is done in place, so the caller's array keeps
                // the shifted values after the call. Example: {2.0, 2.5, 3.0} becomes {0.0, 0.5,
                // 1.0}.
                for (int cnt = 0; cnt < samples.Length; cnt++)
                {
                    samples[cnt] -= offset;
                }

                // Must come before the switch, because every Create*Filter method reads
                // waveSampleRate.
                this.waveSampleRate = sampleRate;

                // Only the topology is checked here. A topology not listed leaves waveformValues
                // empty with no error set, and so does a filter type that the chosen method's
                // switch does not handle.
                switch (waveFilterTopology)
                {
                    case FilterTopology.Bessel:
                        this.waveformValues = this.CreateBesselFilter(samples);
                        break;
                    case FilterTopology.Butterworth:
                        this.waveformValues = this.CreateButterworthFilter(samples);
                        break;
                    case FilterTopology.Chebyshev:
                        this.waveformValues = this.CreateChebyshevFilter(samples);
                        break;
                    case FilterTopology.Elliptic:
                        this.waveformValues = this.CreateEllipticFilter(samples);
                        break;
                    case FilterTopology.InverseChebyshev:
                        this.waveformValues = this.CreateInverseChebyshevFilter(samples);
                        break;
                    case FilterTopology.EquiRipple:
                        this.waveformValues = this.CreateEquirippleFilter(samples);
                        break;
                    case FilterTopology.Kaiser:
                        this.waveformValues = this.CreateKaiserFilter(samples);
                        break;
                    case FilterTopology.Windowed:
                        this.waveformValues = this.CreateWindowedFilter(samples);
                        break;
                }

                // add the offset back to the data.
                for (int cnt = 0; cnt < this.waveformValues.Length; cnt++)
                {
                    // Continuing the example: filtered output {0.0, 0.4, 0.9} becomes {2.0, 2.4,
                    // 2.9}. When the filter step failed, the array is empty and this loop does
                    // nothing.
                    this.waveformValues[cnt] += offset;
                }
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "GenerateWaveformFilter", ex);
                // Reached only for exceptions raised in this method itself, such as the samples[0]
                // access; the Create*Filter methods catch their own exceptions.
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            // A caller must check this value; an empty FilteredWaveformValues alone does not mean
            // an error was recorded.
            return (errorResult);
        }

        /// <summary>
        /// Outputs the list of parameters to determine which ones will be displayed in the UI
        /// </summary>
        protected bool CreatelistParameter()
        {
            string buildSequence = new string('0', 18);  // (Default) Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc.
            // If mode and topology disagree (for example IIR with Kaiser), no case matches and the
            // all-zero default yields an empty list. A later filter call then fails on
            // listParameter[0] or [1], and the resulting ArgumentOutOfRangeException is reported
            // as E_PARAMETER_NOT_VALID.
            if (this.waveDigitalFilterMode == FilterMode.IIR)
            {
                switch (this.waveFilterTopology)
                {
                    case FilterTopology.Bessel:
                        buildSequence = this.CreatelistParameterBessel();
                        break;

                    case FilterTopology.Butterworth:
                        buildSequence = this.CreatelistParameterButterworth();
                        break;

                    case FilterTopology.Chebyshev:
                    // Inverse Chebyshev shares the Chebyshev pattern, and
                    // CreateInverseChebyshevFilter reads the same list indices as
                    // CreateChebyshevFilter.
                    case FilterTopology.InverseChebyshev:
                        buildSequence = this.CreatelistParameterChebyshev();
                        break;

                    case FilterTopology.Elliptic:
                        buildSequence = this.CreatelistParameterElliptic();
                        break;

                    default:
                        break;
                }
            }
            else if(this.waveDigitalFilterMode == FilterMode.FIR)
            {
                switch (this.waveFilterTopology)
                {
                    case FilterTopology.EquiRipple:
                        buildSequence = this.CreatelistParameterEquiRipple();
                        break;

                    case FilterTopology.Kaiser:
                        buildSequence = this.CreatelistParameterKaiser();
                        break;

                    case FilterTopology.Windowed:
                        buildSequence = this.CreatelistParameterWindowed();
                        break;

                    default:
                        break;
                }
            }
    
            // The result is always true, because BuildlistParameterameter never returns anything
            // else.
            return (this.BuildlistParameterameter(buildSequence));
        }

        /// <summary>
        /// Function that translates the build sequence into which will actually sent to the UI to 
        /// display the parameter fields.
        /// </summary>
        /// <param name="buildSequence"> The Sequence of characters that tell which parameters will be display</param>
        protected bool BuildlistParameterameter(string buildSequence)
        {
            // The list is rebuilt from scratch, so values entered in the old entries are
            // discarded. Example: "100011000000000000" has '1' at positions 0, 4 and 5, giving
            // list[0], list[1] and list[2] with Parameter set to those three positions.
            bool results = true;
            WaveformFilterParameter newFilterParam = new WaveformFilterParameter();
            // A new list object replaces the old one, so a caller holding the previous
            // ListParameter reference does not see the rebuilt entries.
            this.listParameter = new List<WaveformFilterParameter>();

            // object that does the translation to build parameters list
            // loop thru the sequence and build the parameters            
            for (int cnt = 0; cnt < buildSequence.Length; cnt++)
            {
                if (buildSequence[cnt] == '1') // check to see if parameter should hold a value
                {
                    newFilterParam = new WaveformFilterParameter();
                    // The parameter kind is the enum value equal to the character position, so the
                    // pattern order must follow the FilterParameterType numbering.
                    newFilterParam.Parameter = (FilterParameterType)cnt;
                    this.listParameter.Add(newFilterParam);
                }
            }
            return (results);
        }

        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterBessel()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc

            // Filter types without a case here, such as FilterGeneral, keep the all-zero pattern
            // and produce an empty list.
            switch (this.waveFilterType)
            {
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Positions 0, 2 and 3 become list[0], list[1] and list[2], the three values
                    // the Bessel bandpass and bandstop constructors read.
                    buildSequence = "101100000000000000";
                    break;
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    // Positions 0 and 4 become list[0] (order) and list[1], the two values the
                    // lowpass and highpass constructors read.
                    buildSequence = "100010000000000000";
                    break;
            }

            return buildSequence;
        }
        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterButterworth()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc
            switch (this.waveFilterType)
            {
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Same layout as Bessel; CreateButterworthFilter reads list[0] to list[2] for
                    // band filters and list[0] to list[1] otherwise.
                    buildSequence = "101100000000000000";
                    break;
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    buildSequence = "100010000000000000";
                    break;
            }

            return buildSequence;
        }
        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterChebyshev()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc
            switch (this.waveFilterType)
            {
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Positions 0, 2, 3 and 5 give list[0] to list[3], matching the four values
                    // the Chebyshev band constructors read.
                    buildSequence = "101101000000000000";
                    break;
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    // Positions 0, 4 and 5 give list[0] to list[2] for the lowpass and highpass
                    // constructors.
                    buildSequence = "100011000000000000";
                    break;
            }

            return buildSequence;
        }
        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterElliptic()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc
            switch (this.waveFilterType)
            {
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Positions 0, 2, 3, 5 and 6 give list[0] to list[4], the five values the
                    // elliptic band constructors read.
                    buildSequence = "101101100000000000";
                    break;
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    // Positions 0, 4, 5 and 6 give list[0] to list[3] for the elliptic lowpass and
                    // highpass constructors.
                    buildSequence = "100011100000000000";
                    break;
            }

            return buildSequence;
        }

        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterEquiRipple()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc
            switch (this.waveFilterType)
            {
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Positions 1, 7, 8, 9 and 10 give list[0] to list[4]; CreateEquirippleFilter
                    // passes them to the constructor in the order 3, 1, 2, 4, then 0 as the
                    // integer argument.
                    buildSequence = "010000011110000000";
                    break;
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    // Positions 1, 11 and 12 give list[0] to list[2]; the lowpass and highpass
                    // constructors receive them in the order 2, 1, 0.
                    buildSequence = "010000000001100000";
                    break;
                case FilterType.FilterGeneral:
                    // FilterGeneral is listed here, but CreateEquirippleFilter has no design for
                    // it, so filtering returns an empty array with E_PARAMETER_NOT_VALID set.
                    buildSequence = "010000000000001100";
                    break;
            }

            return buildSequence;
        }
        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterKaiser()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc
            switch (this.waveFilterType)
            {
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Positions 1, 2, 3 and 13 give list[0] to list[3]; the Kaiser band
                    // constructors take list[1], list[2], list[0] as the integer, then list[3].
                    buildSequence = "011100000000010000";
                    break;
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    // Positions 1, 4 and 13 give list[0] to list[2]; the constructors take
                    // list[1], list[0] as the integer, then list[2].
                    buildSequence = "010010000000010000";
                    break;
            }

            return buildSequence;
        }

        /// <summary>
        /// Creates the char list of the enabled parameter positions for the filter type chosen.
        /// </summary>
        private string CreatelistParameterWindowed()
        {
            String buildSequence = new string('0', 18);  // Each position tells whether a parameter is on/off. Position 0: Filter Order, Position1: Low Cutoff , Position 2: High cutoff , etc
            switch (this.waveFilterType)
            {
                case FilterType.FilterLowpass:
                case FilterType.FilterHighpass:
                    // Enables positions 1, 2, 16 and 17, for list[0] to list[3] in the Windowed
                    // low/high constructors (coefficients, cutoff, window type, window parameter).
                    buildSequence = "011000000000000011";
                    break;
                case FilterType.FilterBandpass:
                case FilterType.FilterBandstop:
                    // Positions 1, 2, 3, 16 and 17 give list[0] to list[4]; list[3] is the one
                    // converted to a window type.
                    buildSequence = "011100000000000011";
                    break;
            }

            return buildSequence;
        }


        #region "Properties"

        internal FilterMode WaveformDigitalFilterMode
        {
            get
            {
                return (this.waveDigitalFilterMode);
            }
            set
            {
                // Assigning the current value does nothing, so values already entered in
                // ListParameter survive; only a real change rebuilds the list.
                if (value != this.waveDigitalFilterMode)
                {
                    this.waveDigitalFilterMode = value;
                    // Changing the mode before the topology can briefly give an empty list (for
                    // example FIR with Butterworth); setting the topology afterwards rebuilds it,
                    // so the final list depends only on the last combination.
                    this.CreatelistParameter();
                }
            }
        }
        /// <summary>
        /// property that gets and sets the digital filter topology
        /// </summary>
        internal FilterTopology WaveformFilterTopology
        {
            get
            {
                return (this.waveFilterTopology);
            }
            set
            {
                if (value != this.waveFilterTopology)
                {
                    this.waveFilterTopology = value;
                    // Each change rebuilds and clears the parameter list, so parameter values must
                    // be entered after all three settings are final.
                    this.CreatelistParameter();
                }
            }
        }

        internal FilterType WaveformFilterType
        {
            get
            {
                return (this.waveFilterType);
            }
            set
            {
                if (value != this.waveFilterType)
                {
                    this.waveFilterType = value;
                    // Changing only between lowpass and highpass still rebuilds the list, even
                    // though every topology uses the same pattern for both.
                    this.CreatelistParameter();
                }
            }
        }
        
        internal List<WaveformFilterParameter> ListParameter
        {
            get
            {
                return (this.listParameter);
            }
            set
            {
                // Unlike the setting properties, this setter does not rebuild anything; a list
                // assigned here must follow the index layout the current topology's Create*Filter
                // method reads.
                this.listParameter = value;
            }
        }

        /// <summary>
        /// List of Data Seg Range Markers used to determine where to outsert the filtered waveform if desired.
        /// </summary>
        internal List<WaveformMarker> RangeMarkers
        {
            // Nothing in this class reads the markers; they are only stored and returned.
            get
            {
                return (this.rangeMarkerList);
            }
            set
            {

                this.rangeMarkerList = value;
            }
        }

        /// <summary>
        /// Holds the last GenerateWaveformFilter result: null before any call, and an empty array
        /// after a failed one.
        /// </summary>
        public double[] FilteredWaveformValues
        {
            get
            {
                return (this.waveformValues);
            }
            set
            {
                this.waveformValues = value;
            }
        }
        #endregion

        #region "IIR Filters"

        /// <summary>
        /// Function that calls the Bessel Filter 
        /// </summary>
        private double[] CreateBesselFilter(double[] samples)
        {
            // The empty initial value is returned when the constructor or FilterData throws, and
            // when the filter type has no case below, such as FilterGeneral; in that last case no
            // error is set.
            double[] filteredData = new double[0];

            try
            {
                IirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // The order is truncated by the int cast, so 4.9 becomes 4; the sample
                        // rate comes from the field set in GenerateWaveformFilter.
                        filter = new BesselLowpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new BesselHighpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        // Band filters read list[1] and list[2] as the two frequencies after the
                        // order in list[0]; with a lowpass layout list[2] does not exist and the
                        // indexer throws.
                        filter = new BesselBandpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new BesselBandstopFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateBesselFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateBesselFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            // Errors are not rethrown, so GenerateWaveformFilter gets an empty array here and
            // learns of the failure only through errorResult.
            return (filteredData);
        }
        /// <summary>
        /// Function that calls the Butterworth Filter 
        /// </summary>
        private double[] CreateButterworthFilter(double[] samples)
        {
            double[] filteredData = new double[0];

            try
            {
                IirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        filter = new ButterworthLowpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new ButterworthHighpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        filter = new ButterworthBandpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new ButterworthBandstopFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateButterworthFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateButterworthFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }
        /// <summary>
        /// Function that calls the Chebyshev Filter 
        /// </summary>
        private double[] CreateChebyshevFilter(double[] samples)
        {
            double[] filteredData = new double[0];


            try
            {
                IirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // Chebyshev lowpass and highpass need three list entries (order plus two
                        // values), one more than Butterworth.
                        filter = new ChebyshevLowpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new ChebyshevHighpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        // Band variants read four entries, list[0] to list[3], matching the
                        // pattern "101101000000000000".
                        filter = new ChebyshevBandpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new ChebyshevBandstopFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateChebyshevFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateChebyshevFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }
        /// <summary>
        /// Function that calls the Inverse Chebyshev Filter 
        /// </summary>
        private double[] CreateInverseChebyshevFilter(double[] samples)
        {
            double[] filteredData = new double[0];


            try
            {
                IirFilterBase filter;

                switch (this.waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // Reads the same indices as the Chebyshev methods, because both topologies
                        // share one parameter pattern.
                        filter = new InverseChebyshevLowpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new InverseChebyshevHighpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        filter = new InverseChebyshevBandpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new InverseChebyshevBandstopFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateInverseChebyshevFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateInverseChebyshevFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }
        /// <summary>
        /// Function that calls the Elliptic Filter 
        /// </summary>
        private double[] CreateEllipticFilter(double[] samples)
        {
            double[] filteredData = new double[0];


            try
            {
                IirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // Elliptic lowpass and highpass read four entries, list[0] to list[3],
                        // matching "100011100000000000".
                        filter = new EllipticLowpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new EllipticHighpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        // Band variants read five entries, list[0] to list[4], the most of any IIR
                        // topology here.
                        filter = new EllipticBandpassFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue, this.listParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new EllipticBandstopFilter((int)this.listParameter[0].ParameterValue, this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue, this.listParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateEllipticFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateEllipticFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }

        #endregion

        #region "FIR Filters"
        /// <summary>
        /// Function that calls the EquiRipple Filter 
        /// </summary>
        private double[] CreateEquirippleFilter(double[] samples)
        {
            double[] filteredData = new double[0];

            try
            {
                FirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // The arguments run in reverse list order: list[2], list[1], then list[0]
                        // truncated to int. Swapping entries in the pattern would silently change
                        // which value lands in which argument.
                        filter = new EquiRippleLowpassFilter(this.waveSampleRate, this.listParameter[2].ParameterValue, this.listParameter[1].ParameterValue, (int)this.listParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new EquiRippleHighpassFilter(this.waveSampleRate, this.listParameter[2].ParameterValue, this.listParameter[1].ParameterValue, (int)this.listParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        // The argument order here is list[3], list[1], list[2], list[4], then
                        // list[0] as the integer; it relies on the five-position band pattern.
                        filter = new EquiRippleBandpassFilter(this.waveSampleRate, this.listParameter[3].ParameterValue, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[4].ParameterValue, (int)this.listParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new EquiRippleBandstopFilter(this.waveSampleRate, this.listParameter[3].ParameterValue, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, this.listParameter[4].ParameterValue, (int)this.listParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    default:
                        // FilterGeneral reaches this case, so the error is recorded and the empty
                        // initial array is returned.
                        errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, "Filter type not supported by the EquiRipple topology");
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateEquirippleFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateEquirippleFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }
        /// <summary>
        /// Function that calls the Kaiser Filter 
        /// </summary>
        private double[] CreateKaiserFilter(double[] samples)
        {
            double[] filteredData = new double[0];

            try
            {
                FirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // The position-1 value (list[0]) is truncated to int and passed third,
                        // after the sample rate and list[1].
                        filter = new KaiserWindowFirLowpassFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, (int)this.listParameter[0].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new KaiserWindowFirHighpassFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, (int)this.listParameter[0].ParameterValue, this.listParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        // Band variants pass list[1] and list[2] before the integer list[0], then
                        // list[3], the position-13 value.
                        filter = new KaiserWindowFirBandpassFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, (int)this.listParameter[0].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new KaiserWindowFirBandstopFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, (int)this.listParameter[0].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                tracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }
        /// <summary>
        /// Function that calls the Windowed Filter 
        /// </summary>
        private double[] CreateWindowedFilter(double[] samples)
        {
            double[] filteredData = new double[0];

            try
            {
                FirFilterBase filter;
                switch (waveFilterType)
                {
                    case FilterType.FilterLowpass:
                        // list[2] is converted double to float to FirWindowType, which truncates
                        // any fraction: 2.7 selects the window type with value 2. list[3] is then
                        // passed as the window's extra argument.
                        filter = new WindowedFirLowpassFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, (int)this.listParameter[0].ParameterValue, (FirWindowType)(float)this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new WindowedFirHighpassFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, (int)this.listParameter[0].ParameterValue, (FirWindowType)(float)this.listParameter[2].ParameterValue, this.listParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        // For band filters the window type moves to list[3] and its extra argument
                        // to list[4], because position 3 adds an entry before them.
                        filter = new WindowedFirBandpassFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, (int)this.listParameter[0].ParameterValue, (FirWindowType)(float)this.listParameter[3].ParameterValue, this.listParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new WindowedFirBandstopFilter(this.waveSampleRate, this.listParameter[1].ParameterValue, this.listParameter[2].ParameterValue, (int)this.listParameter[0].ParameterValue, (FirWindowType)(float)this.listParameter[3].ParameterValue, this.listParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (System.ArgumentException ex)
            {
                // Argument errors, including short-list index errors, become
                // E_PARAMETER_NOT_VALID; the trace entry carries the method name given in the
                // string.
                tracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, ErrorCodes.E_PARAMETER_NOT_VALID, ex.Message);
            }
            catch (Exception ex)
            {
                tracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return (filteredData);
        }

        #endregion
    }
}
