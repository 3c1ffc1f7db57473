/*
 * Modal dialog that asks for a time. The caller sets Min, Max and StartValue, shows the form, and
 * on OK reads StartValue back as the chosen time. On load the numeric control gets the range and
 * the clamped start value. OK copies the control's value into StartValue, while Cancel leaves
 * StartValue as it was.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Asks the time to go to in the state listing, between Min and Max (seconds); StartValue is
    /// the value shown first and, after OK, the value chosen.
    /// </summary>
    internal partial class GotoForm : Form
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

        public GotoForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
        }

        private void GotoForm_Load(object sender, EventArgs e)
        {
            // Range is set before Value so that the clamped start value fits the new bounds. For
            // example, Min 0, Max 0.002 and StartValue 0.005 show 0.002.
            GotoValue.Range = new NationalInstruments.UI.Range(min, max);
            GotoValue.Value = Math.Min(Math.Max(startValue, min), max);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            startValue = GotoValue.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
