 /*
  * Builds the sample array of one segment. GeneratePointsData has GenerateSegmentData ask every
  * component for points over the segment's Duration. The first component's points are copied, and
  * each later component is folded in point by point with its own Operation. Results beyond
  * ±AWGMaxAmplitude or containing NaN are rejected. On any failure WaveSegmentValues becomes empty
  * and errorResult holds the cause; Repetitions defaults to 1 and is only stored here.
  */
 using System;
using System.Collections.Generic;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// A Waveform comprises one or more Waveform Segments.
    /// A Waveform Segment structure contains a list of Component
    /// (Waveform Components).
    /// Each Waveform Segment is repeated the number of times that its 
    /// "Repetitions" property indicates.
    /// Each Waveform Component may apply an arithmetic operation or 
    /// not to the the next Waveform Component. The arithmetic operations
    /// depends of the "Operation" property.
    /// </summary>
    internal class WaveformSegment : ATAWGBase
    {
        #region Construction

        /// <summary>
        /// Both constructors start with an empty component list and one repetition; this one leaves
        /// the name, index and duration at their defaults.
        /// </summary>
        public WaveformSegment()
        {
            this.listComponent = new List<WaveformComponent>();
            this.repetitions = 1;
        }

        public WaveformSegment(string segmentname, ushort id)
        {
            this.listComponent = new List<WaveformComponent>();
            this.name = segmentname;
            this.index = id;
            this.repetitions = 1;
        }

        #endregion Construction

        #region Finction

        /// <summary>
        /// On failure the array is replaced with an empty one, so callers never see a partial sum;
        /// the returned errorResult holds the cause.
        /// </summary>
        internal ATError GeneratePointsData(double sampleRate)
        {
            this.errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);
            this.tracer.traceInfo("WaveformSegment", "GeneratePointsData(): Entering fuction");
            if (GenerateSegmentData(sampleRate) == false)
            {
                this.waveSegmentValues = new double[0]; // in case of error the array has contains 0 values
            }
            this.tracer.traceInfo("WaveformSegment", "GeneratePointsData(): Exiting fuction");
            return this.errorResult;
        }

        private bool GenerateSegmentData(double sampleRate)
        {
            // Duration is truncated to a whole number of points, so 1000.7 gives 1000. This
            // allocation sits outside the try, so Duration must be zero or more and fit in an int.
            this.waveSegmentValues = new double[(int)this.duration];
            double[] pointValues;
            double maxval, minval;
            bool first = true;
            ATError generateResult;
            
            
            try
            {
                foreach (WaveformComponent component in this.listComponent)
                {
                    // Every component is generated over the same Duration and sample rate. Its
                    // point array must be at least as long as the segment array, or the loops
                    // below throw, and the catch turns that into error 1000.
                    generateResult = component.GeneratePointsData(this.duration, sampleRate);
                    if (generateResult.ErrorCode == (int)AWGErrorCodes.ErrorNone)
                    {
                        pointValues = component.WaveComponentValues;
                    }
                    else
                    {
                        // A component error returns at once and copies that component's error
                        // code and description into this segment's errorResult.
                        this.errorResult.SetError(2, generateResult.ErrorCode, generateResult.ErrorDescription);
                        return false;
                    }

                    // The first component's Operation is ignored; its points become the starting
                    // values, and points past its length stay 0. An Operation other than the four
                    // handled below leaves the running values unchanged.
                    if (first) // first or simple
                    {
                        Array.Copy(component.WaveComponentValues, this.waveSegmentValues, component.WaveComponentValues.Length);
                        first = false;
                    }
                    else if (component.Operation == ComponentOperationType.OperationAdd)
                    {
                        for (int i = 0; i < this.waveSegmentValues.Length; i++)
                        {
                            this.waveSegmentValues[i] += pointValues[i];
                        }
                    }
                    else if (component.Operation == ComponentOperationType.OperationSub)
                    {
                        for (int i = 0; i < this.waveSegmentValues.Length; i++)
                        {
                            this.waveSegmentValues[i] -= pointValues[i];
                        }
                    }
                    else if (component.Operation == ComponentOperationType.OperationMultiply)
                    {
                        for (int i = 0; i < this.waveSegmentValues.Length; i++)
                        {
                            this.waveSegmentValues[i] *= pointValues[i];
                        }
                    }
                    else if (component.Operation == ComponentOperationType.OperationDivide)
                    {
                        // Division by a zero point gives infinity or NaN rather than an exception;
                        // infinity or NaN is then caught by the amplitude check below.
                        for (int i = 0; i < this.waveSegmentValues.Length; i++)
                        {
                            this.waveSegmentValues[i] /= pointValues[i];
                        }
                    }
                }
                //Check max and min of Amplitude
                if (this.waveSegmentValues.Length > 0)
                {
                    // MaxMin1D gives the largest and smallest point, and the limit applies
                    // symmetrically: with a limit of 5, a point at 5.2 or -5.2 fails. NaN compares
                    // false against both bounds, hence the separate Array.Exists check; an
                    // infinity fails the bound comparisons. An empty array skips the whole check
                    // and succeeds.
                    NationalInstruments.Analysis.Math.ArrayOperation.MaxMin1D(waveSegmentValues, out maxval, out minval);
                    if (maxval > MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxAmplitude ||
                        minval < (-MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxAmplitude) ||
                        Array.Exists(this.waveSegmentValues, double.IsNaN))
                    {
                        this.tracer.traceError("WaveformSegment", "GenerateSegmentData(): value are out of max or min Amplitude maxval=" + maxval.ToString()+ " minval=" + minval.ToString());
                        this.errorResult.SetError(2, 5001, "Out of range samples values");
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                this.tracer.traceException("WaveformSegment", "GenerateSegmentData", e);
                this.errorResult.SetError(2, 1000, e.Message);
                return false;
            }

            return true;
        }
        #endregion Function


        #region Property

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public ushort Index
        {
            get { return this.index; }
            set { this.index = value; }
        }

        public uint Repetitions
        {
            get { return this.repetitions; }
            set { this.repetitions = value; }
        }

        /// <summary>
        /// Counted in points: GenerateSegmentData uses its integer part as the array length and
        /// passes it to every component.
        /// </summary>
        public double Duration
        {
            get { return this.duration; }
            set { this.duration = value; }
        }

        internal List<WaveformComponent> ComponentList
        {
            get { return this.listComponent; }
            set { this.listComponent = value; }
        }

        /// <summary>
        /// Filled by GeneratePointsData and left empty after a failed generation.
        /// </summary>
        internal double[] WaveSegmentValues
        {
            get { return this.waveSegmentValues; }
            set { this.waveSegmentValues = value; }
        }

        string name;
        ushort index;
        uint repetitions;
        double duration;
        List<WaveformComponent> listComponent;
        double[] waveSegmentValues;

        #endregion Properties

    }
}
