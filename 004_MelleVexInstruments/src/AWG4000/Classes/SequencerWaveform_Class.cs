/*
 * Holds one sequencer waveform entry: its sample array, slot start, amplitude, repetition count,
 * display color, name and length text, all exposed as plain fields or properties. The constructor
 * fills in defaults and reads the amplitude from the application settings, so new entries pick up
 * the stored amplitude value.
 */
using System.Drawing;

namespace MelleVex.Instruments.AWG4000.Classes
{
    public class SequencerWaveform_Class
    {
        public double[] waveformData;

        private double startXSlot;
        private double slotAmplitude;
        private int repetitions;
        private int samplesNumber;
        private Color wavColor;
        private string name;
        private string length;

        #region properties
        public Color WavColor
        {
            get { return wavColor; }
            set { wavColor = value; }
        }
        public double StartXSlot
        {
            get{return startXSlot;}
            set{startXSlot=value;}
        }

        public double SlotAmplitude
        {
            get { return slotAmplitude;}
            set { slotAmplitude= value;}
        }

        public int Repetitions
        {
            get { return repetitions; }
            set { repetitions = value; }
        }

        public int SamplesNumber
        {
            get { return samplesNumber; }
            set { samplesNumber = value; }
        }

        public string Length
        {
            get { return length;}
            set{ length = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        #endregion

        public SequencerWaveform_Class()
        {
            // Starts as an empty array rather than null, so reading its Length gives zero.
            waveformData = new double[0];

            slotAmplitude = Properties.Settings.Default.SeqWavAmplitude;
            repetitions = 10;
            samplesNumber = 0;
            wavColor = Color.White;

            // Length is kept as text and starts at "0" to match the empty sample array.
            length = "0";
        }
    }
}
