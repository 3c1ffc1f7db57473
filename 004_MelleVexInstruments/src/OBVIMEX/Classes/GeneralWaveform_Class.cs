/*
 * Holds general waveform settings (a minimum and maximum waveform length, a total length, a
 * samples-mode flag and a name) as a serializable data object whose properties read and write
 * their backing fields directly.
 */
using System;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable()]
    class GeneralWaveform_Class
    {
        #region Private members

        private long minWavLength;
        private long maxWavLength;

        private long totalLength;
        private Boolean samplesMode;
        
        private string name;
        #endregion

        #region Public accessors
        public long MinWavLength
        {
            get { return minWavLength; }
            set { minWavLength = value; }
        }

        public long MaxWavLength
        {
            get { return maxWavLength; }
            set { maxWavLength = value; }
        }

        public long TotalLength
        {
            get { return totalLength; }
            set { totalLength = value; }
        }

        public Boolean SamplesMode
        {
            get { return samplesMode; }
            set { samplesMode = value; }
        }
        
        /// <summary>
        /// Defaults let lengths run from 1 to 640, start the total length at 0 and switch samples
        /// mode on. The name stays null until it is set, and the setters store values without
        /// checking them against each other.
        /// </summary>
        public GeneralWaveform_Class()
        {
            minWavLength = 1;
            maxWavLength = 640;
            totalLength = 0;
            samplesMode = true;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion


        
    }
}
