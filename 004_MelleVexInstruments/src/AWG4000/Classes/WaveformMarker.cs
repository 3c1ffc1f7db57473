/*
 * Holds one waveform marker as a plain record: a byte index, an x and a y position, and a master
 * flag, each readable and writable through its property.
 */
using System;

namespace MelleVex.Instruments.AWG4000.Classes
{
    class WaveformMarker
    {
        private byte index;
        private double xposition;
        private double yposition;
        private bool master;

        public WaveformMarker()
        {
        }

        /// <summary>
        /// Copies the four arguments into the fields unchanged and without range checks; the
        /// parameterless constructor leaves every field zero or false.
        /// </summary>
        public WaveformMarker(byte id, double xpos, double ypos, bool ismaster)
        {
            index = id;
            xposition = xpos;
            yposition = ypos;
            master = ismaster;
        }

        public byte Index
        {
            get { return index; }
            set { index = value; }
        }
        public double XPosition
        {
            get { return xposition; }
            set { xposition = value; }
        }

        public bool Master
        {
            get { return master; }
            set { master = value; }
        }

        public double YPosition
        {
            get { return yposition; }
            set { yposition = value; }
        }
    }
}
