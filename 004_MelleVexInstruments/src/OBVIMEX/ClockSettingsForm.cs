/*
 * Edits a Clock_Class object in a modal dialog. The caller assigns LocalClockClass, calls Init to
 * load its period, duty cycle and offset into the spin boxes and clamp them into range, then shows
 * the form. Only OK writes the three values back into that same object; Cancel leaves it
 * untouched.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Clock editing parameters: period, duty cycle and offset in samples of the selection.
    /// </summary>
    internal partial class ClockSettingsForm : Form
    {
        private Clock_Class localClockClass;
        public Clock_Class LocalClockClass
        {
            get { return localClockClass; }
            set { localClockClass = value; }
        }

        public ClockSettingsForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
            // Hooked after InitializeComponent, so designer defaults never trigger it. The handler
            // reads localClockClass.DeltaT, so LocalClockClass must be set before Init changes
            // Period.
            Period.ValueChanged += new EventHandler(Period_ValueChanged);
        }

        /// <summary>
        /// The period runs from 2 samples to the selection width; the offset stays inside one period.
        /// </summary>
        public void Init()
        {
            int samples = 2;
            // Selection width in samples, rounded and never below 2. For example, StartTime 0,
            // EndTime 1e-6 and DeltaT 1e-8 give 100. A DeltaT of zero or less keeps 2.
            if (localClockClass.DeltaT > 0)
                samples = Math.Max(2, (int)Math.Round((localClockClass.EndTime - localClockClass.StartTime) / localClockClass.DeltaT));
            Period.Minimum = 2;
            Period.Maximum = samples;
            // Clamped before assignment because NumericUpDown rejects values outside
            // Minimum..Maximum. A stored period of 0 becomes 2, and 500 with 100 samples becomes
            // 100.
            Period.Value = Math.Min(Math.Max(localClockClass.Period, 2), samples);
            DutyCycle.Minimum = 1;
            DutyCycle.Maximum = 99;
            DutyCycle.Value = localClockClass.DutyCycle > 0 && localClockClass.DutyCycle < 100 ? localClockClass.DutyCycle : 50;
            Offset.Minimum = 0;
            Offset.Maximum = Period.Value - 1;
            Offset.Value = Math.Min(Math.Max(localClockClass.Offset, 0), (int)Offset.Maximum);
            // Called directly because ValueChanged fires only on an actual change, and PeriodTime
            // must be filled even when Period kept its value.
            Period_ValueChanged(this, EventArgs.Empty);
        }

        private void Period_ValueChanged(object sender, EventArgs e)
        {
            Offset.Maximum = Period.Value - 1;
            PeriodTime.Text = ((double)Period.Value * localClockClass.DeltaT).ToString("G6") + " s";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            localClockClass.Period = (int)Period.Value;
            localClockClass.DutyCycle = (int)DutyCycle.Value;
            localClockClass.Offset = (int)Offset.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
