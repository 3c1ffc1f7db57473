/*
 * Dialog for one random-editing setting: how many samples each random value lasts. The caller sets
 * DeltaT, calls Init to reset the count to 1 and fill the period label, and shows the form. On OK
 * the caller reads GenRate, which comes straight from the control.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Random editing parameter: how many samples each random value lasts.
    /// </summary>
    internal partial class RandomSettingsForm : Form
    {
        private double deltaT;
        public double DeltaT
        {
            get { return deltaT; }
            set { deltaT = value; }
        }

        public int GenRate
        {
            get { return (int)GenRateValue.Value; }
        }

        public RandomSettingsForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
            GenRateValue.ValueChanged += new EventHandler(GenRateValue_ValueChanged);
        }

        public void Init()
        {
            // Minimum is set first so that Value 1 is in range. The handler is then called
            // directly so that the label is filled even when the value was already 1 and no event
            // fired.
            GenRateValue.Minimum = 1;
            GenRateValue.Value = 1;
            GenRateValue_ValueChanged(this, EventArgs.Empty);
        }

        private void GenRateValue_ValueChanged(object sender, EventArgs e)
        {
            // For example, 10 samples at DeltaT 0.001 show 0.01 s.
            GenRateTime.Text = ((double)GenRateValue.Value * deltaT).ToString("G6") + " s";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
