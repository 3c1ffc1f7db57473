/*
 * A small dialog for editing one unsigned value that must fit in a given number of bits. The
 * caller sets LocalValueClass and NumberOfBit, then calls Init before showing the form, because
 * Init sizes the spinner from those two. OK writes the spinner value back into the same
 * EditingValue_Class object the caller passed in. Cancel leaves that object untouched.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// The value written on the selected signals, one bit per signal.
    /// </summary>
    internal partial class EditingValueSettingsForm : Form
    {
        private EditingValue_Class localValueClass;
        public EditingValue_Class LocalValueClass
        {
            get { return localValueClass; }
            set { localValueClass = value; }
        }

        private int numberOfBit;
        public int NumberOfBit
        {
            get { return numberOfBit; }
            set { numberOfBit = value; }
        }

        public EditingValueSettingsForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
        }

        public void Init()
        {
            // A count of 8 gives (1 << 8) - 1 = 255. At 64 or more the shift would wrap, since C#
            // masks a ulong shift count to 6 bits, so the full ulong range is used instead.
            decimal maxValue = numberOfBit >= 64 ? ulong.MaxValue : (decimal)((1UL << numberOfBit) - 1);
            ValueBox.Minimum = 0;
            ValueBox.Maximum = maxValue;
            // Clamping to the new Maximum keeps NumericUpDown from throwing when the stored value
            // has more bits than allowed, so Maximum must be set before Value.
            ValueBox.Value = Math.Min((decimal)localValueClass.Value, maxValue);
            BitsLabel.Text = numberOfBit.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The cast cannot overflow, because Maximum never goes above ulong.MaxValue.
            localValueClass.Value = (ulong)ValueBox.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
