/*
 * Pairs a double value with an unsigned 64-bit time through plain get/set properties.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    public struct GenericModulationLawStruct
    {
        private double datavalue;
        /// <summary>
        /// A default instance holds zero for both fields.
        /// </summary>
        private ulong datatime;

        #region Properties
        public double DataValue
        {
            get { return datavalue; }
            set { datavalue = value; }
        }

        public ulong DataTime
        {
            get { return datatime; }
            set { datatime = value; }
        }
        #endregion

    }
}
