/*
 * Holds the settings of one waveform graph marker: its index, x and y position, whether it is the
 * master, its Syncro flag, and how its x label is shown.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Class for the waveformMarkers
    /// </summary>
    /// 
    [Serializable]
    class WaveformMarker_Class
    {
        /// <summary>
        /// A Byte, so marker indexes range from 0 to 255.
        /// </summary>
        private Byte index;
        private double position;
        private double yPosition;
        private bool xLabelVisible;
        private bool master;
        private int xLabelPrecision;
        private bool syncro;

        public WaveformMarker_Class()
        {

        }
        /// <summary>
        /// Sets only the index, position and master flag; y position, label visibility, label
        /// precision and Syncro keep their zero or false defaults.
        /// </summary>
        public WaveformMarker_Class(Byte id, double pos, bool ismaster)
        {
            index = id;
            position = pos;
            master = ismaster;
        }

        public Byte Index
        {
            get { return index; }
            set { index = value; }
        }

        public double Position
        {
            get { return position; }
            set { position = value; }
        }

        public double YPosition
        {
            get { return yPosition; }
            set { yPosition = value; }
        }

        public bool XLabelVisible
        {
            get { return xLabelVisible; }
            set { xLabelVisible = value; }
        }

        public bool Master
        {
            get { return master; }
            set { master = value; }
        }

        public int XLabelPrecision
        {
            get { return xLabelPrecision; }
            set { xLabelPrecision = value; }
        }
	    public bool Syncro
        {
            get { return syncro; }
            set { syncro = value; }
        }

    }
}
