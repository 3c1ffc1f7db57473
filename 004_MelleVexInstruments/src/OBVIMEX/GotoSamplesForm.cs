/*
 * The same dialog as the time version, but for a sample index in a plain NumericUpDown. Min, Max
 * and StartValue are doubles, converted to decimal for the control. On OK the chosen value comes
 * back into StartValue as a double, and Cancel leaves StartValue unchanged.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Asks the sample to go to in the state listing, between Min and Max; StartValue is
    /// the value shown first and, after OK, the value chosen.
    /// </summary>
    internal partial class GotoSamplesForm : Form
    {
        private double min;
        public double Min
        {
            get { return min; }
            set { min = value; }
        }

        private double max;
        public double Max
        {
            get { return max; }
            set { max = value; }
        }

        private double startValue;
        public double StartValue
        {
            get { return startValue; }
            set { startValue = value; }
        }

        public GotoSamplesForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
        }

        private void GotoSamplesForm_Load(object sender, EventArgs e)
        {
            // Minimum and Maximum are set before Value because NumericUpDown throws when Value
            // falls outside Minimum..Maximum. The clamp keeps the start inside them, so StartValue
            // -3 with Min 0 shows 0, and StartValue 1200 with Max 999 shows 999.
            GotoValue.Minimum = (decimal)min;
            GotoValue.Maximum = (decimal)max;
            GotoValue.Value = (decimal)Math.Min(Math.Max(startValue, min), max);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            startValue = (double)GotoValue.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
