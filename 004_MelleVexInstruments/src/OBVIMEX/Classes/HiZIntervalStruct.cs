namespace MelleVex.Instruments.OBVIMEX.Classes
{
    //used to insert Sal_W file easyer
    public struct HiZIntervalStruct
    {
        /// <summary>
        /// Samples from samplesStart to samplesEnd in the given signal are set to high impedance.
        /// </summary>
        public int signalIndex;
        public int samplesStart;
        public int samplesEnd;
    }

}
