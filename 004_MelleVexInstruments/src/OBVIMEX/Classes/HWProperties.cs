/*
 * A serializable record of hardware properties (maximum frequency, memory length, firmware version
 * text and serial ID), exposed as plain get/set properties with no checks.
 */
using System;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable]
    public class HWProperties
    {
        private UInt64 maxFrequency;
        private String fwVersion;
        private UInt64 memLength;
        private UInt32 serialID;

        public UInt64 MaxFrequency
        {
            set { this.maxFrequency = value; }
            get { return this.maxFrequency; }
        }

        public UInt64 MemLength
        {
            set { this.memLength = value; }
            get { return this.memLength; }
        }

        public String FWVersion
        {
            set { this.fwVersion = value; }
            get { return this.fwVersion; }
        }

        public UInt32 SerialId
        {
            set { this.serialID = value; }
            get { return this.serialID; }
        }

        /// <summary>
        /// The empty constructor leaves the numbers at zero and FWVersion null.
        /// </summary>
        public HWProperties()
        {
        }
    }
}
