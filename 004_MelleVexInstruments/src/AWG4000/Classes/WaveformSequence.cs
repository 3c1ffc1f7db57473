/*
 * Describes one sequence entry: an index, a name, a waveform kind and a repetition count. The
 * properties store values without any checks.
 */
using System;

namespace MelleVex.Instruments.AWG4000.Classes
{
    class WaveformSequence
    {
        private int index;
		private string name;
        private WaveformTypeEnum waveType;
        private ulong repetitions;
    
        /// <summary>
        /// Defaults to index 0, an empty name, a complex waveform and one repetition.
        /// </summary>
        public WaveformSequence()
        {
			index = 0;
			name = "";
            waveType = WaveformTypeEnum.WaveformComplex;
            repetitions = 1;
        }
    
        public WaveformSequence(int idx, String newname, WaveformTypeEnum waveformType, ulong rep)
        {
			index = idx;
            name = newname;
            repetitions = rep;
            waveType = waveformType;
		}

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        
        public WaveformTypeEnum WaveformType
        {
            get { return waveType; }
            set { waveType = value; }
        }
 
        public UInt64 Repetitions
        {
            get { return repetitions; }
            set { repetitions = value; }
        }
    }
}
