/*
 * Holds one parameter of a waveform component as a kind plus two independent value slots, a number
 * and a text. Neither setter clears the other slot, so a slot that was never assigned keeps its
 * default of 0 or null.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Pairs a component parameter kind with its value: a number, or a text for the formula and
    /// file parameters.
    /// </summary>
    class WaveformComponentParameter
    {
        #region private fields

        private ParameterType parameter;
        /// <summary>
        /// FillWaveformTable reads this for the Frequency and Cycles kinds; a frequency left at 0
        /// makes it derive the frequency from the cycle count instead.
        /// </summary>
        private double parameterValue;
        private string parameterString;

        #endregion

        #region public constructor

        /// <summary>
        /// Leaves the kind at its enum default until Parameter is assigned.
        /// </summary>
        public WaveformComponentParameter()
        {
        }

        public WaveformComponentParameter(ParameterType partype)
        {
            this.parameter = partype;
        }

        #endregion

        #region public properties

        internal ParameterType Parameter
        {
            get { return this.parameter; }
            set { this.parameter = value; }
        }

        public double ParameterValue
        {
            get { return this.parameterValue; }
            set { this.parameterValue = value; }
        }

        public string ParameterString
        {
            get { return this.parameterString; }
            set { this.parameterString = value; }
        }

        #endregion
    }
}
