/*
 * Holds one filter parameter as a pair of a FilterParameterType and a double value, with the value
 * always starting at 0 and only the type settable through a constructor.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    class WaveformFilterParameter
    {
        #region private fields

        private FilterParameterType parameter;
        private double parameterValue;

        #endregion

        #region public constructor

        public WaveformFilterParameter()
        {
        }

        /// <summary>
        /// Sets only the type; ParameterValue stays 0 until it is assigned.
        /// </summary>
        public WaveformFilterParameter(FilterParameterType partype)
        {
            this.parameter = partype;
        }

        #endregion

        #region public properties

        internal FilterParameterType Parameter
        {
            get { return this.parameter; }
            set { this.parameter = value; }
        }


        public double ParameterValue
        {
            get { return this.parameterValue; }
            set { this.parameterValue = value; }
        }

        #endregion
    }
}
