/*
 * Edits a Counter_Class object in a modal dialog. The caller passes the selection bounds to the
 * constructor, sets LocalCounterClass, NumberOfSignal and NSamples, and calls Init. Init sizes
 * each spin box from those values and clamps the stored settings into range. OK copies the three
 * values back into the same object; Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Counter editing parameters: start value, increment and how many samples each count lasts,
    /// over the selection from xStart to xEnd.
    /// </summary>
    internal partial class CounterSettingsForm : Form
    {
        private double xStart;
        private double xEnd;

        private Counter_Class localCounterClass;
        public Counter_Class LocalCounterClass
        {
            get { return localCounterClass; }
            set { localCounterClass = value; }
        }

        private int numberOfSignal;
        public int NumberOfSignal
        {
            get { return numberOfSignal; }
            set { numberOfSignal = value; }
        }

        private double deltaT;
        public double DeltaT
        {
            get { return deltaT; }
            set { deltaT = value; }
        }

        private int nSamples;
        public int NSamples
        {
            get { return nSamples; }
            set { nSamples = value; }
        }

        public CounterSettingsForm(double xStart, double xEnd)
        {
            InitializeComponent();
            this.xStart = xStart;
            this.xEnd = xEnd;
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
        }

        /// <summary>
        /// The start value fits the selected signals (one bit each); a count lasts 1 to NSamples samples.
        /// </summary>
        public void Init()
        {
            // The largest value n one-bit signals can hold is 2^n - 1: 8 signals give 255, and 0
            // signals give 0. From 64 signals upward ulong.MaxValue is used, because C# masks a
            // ulong shift count to six bits, so 1UL << 64 would equal 1.
            decimal maxValue = numberOfSignal >= 64 ? ulong.MaxValue : (decimal)((1UL << numberOfSignal) - 1);
            StartValue.Minimum = 0;
            StartValue.Maximum = maxValue;
            StartValue.Value = Math.Min((decimal)localCounterClass.StartValue, maxValue);
            // The increment spans -max..+max but never narrower than -1..1, so zero signals still
            // leave a usable range. A stored increment of 0 is replaced by 1 below.
            Increment.Minimum = -(decimal)Math.Max(1, (double)maxValue);
            Increment.Maximum = Math.Max(1, maxValue);
            Increment.Value = localCounterClass.Increment == 0 ? 1 : localCounterClass.Increment;
            CountEverySamples.Minimum = 1;
            CountEverySamples.Maximum = Math.Max(1, nSamples);
            // The stored samples-per-count value is clamped into 1..NSamples; for example, 0
            // becomes 1.
            CountEverySamples.Value = Math.Min(Math.Max(localCounterClass.CountEverySamples, 1), (int)CountEverySamples.Maximum);
            // Shows the sample count and the selection duration, for example "1000 (1E-05 s)".
            SamplesLabel.Text = nSamples + " (" + (xEnd - xStart).ToString("G6") + " s)";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            localCounterClass.StartValue = (ulong)StartValue.Value;
            localCounterClass.Increment = (int)Increment.Value;
            localCounterClass.CountEverySamples = (int)CountEverySamples.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
