/*
 * Dialog that edits the shared timing, clock, output-math, trigger-out, digital-pattern and strobe
 * settings of a two-channel device. The constructor builds the controls and fills the
 * trigger-operation list. SetupDevice_Shown then copies values from the Device object into the
 * controls, removes or reshapes tabs when channel 0 is a pattern generator, and clears fillMode.
 * From then on, every control handler routes through ValueChanged to mark the device as changed.
 * btnOk_Click writes the controls back into the Device and its first TwinChannelConfig. The strobe
 * and pod-status buttons talk to the hardware at once, unless DemoMode is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;
using System.Drawing;
using NationalInstruments.UI;

namespace MelleVex.Instruments.AWG4000
{
    public partial class SetupDevice2Ch : Form
    {
        private const int sizePat = 120;
        /// <summary>
        /// Device being edited; SetupDevice_Shown, tabPageChOperation_Paint and btnOk_Click all
        /// dereference it, so it must be set through DeviceSetup before the form is shown.
        /// </summary>
        private Classes.Device deviceSetup;
        /// <summary>
        /// True while the form fills controls from the device, so that event handlers fired by that
        /// filling do not set deviceSetup.Changed; cleared at the end of SetupDevice_Shown.
        /// </summary>
        private bool fillMode;
        private bool leftFrequencyChanged;
        /// <summary>
        /// Sample rate captured right after the form is filled; btnOk_Click compares the final
        /// value with it to set leftFrequencyChanged.
        /// </summary>
        private double leftFrequency;

        /// <summary>
        /// Set to true by btnOk_Click when the sample rate differs from its value when the form was
        /// shown; never cleared here, so the caller reads and resets it.
        /// </summary>
        public bool LeftFrequencyChanged
        {
            get { return leftFrequencyChanged; }
            set { leftFrequencyChanged = value; }
        }

        /// <summary>
        /// Builds the controls, applies the application colours and font, and fills the trigger-out
        /// operation list; device values are loaded later in SetupDevice_Shown.
        /// </summary>
        public SetupDevice2Ch()
        {
            // Set before InitializeComponent so that handlers fired while designer defaults such
            // as Checked are applied do not mark the device changed.
            fillMode = true;
            InitializeComponent();

            // reset all theming
            foreach (System.Windows.Forms.Control c in Controls) Classes.Utils.ResetAllControlsBackColor(c);
            // Applied after the per-control back colours are reset, so the form takes the
            // configured application colour and font.
            BackColor = Properties.Settings.Default.ColorBackAppl;
            Font = Properties.Settings.Default.FontApp;
            


            // Trigger operations
        {
            try
            {
                    // The eight operations are added in this order, FALSE first, so index 0
                    // (chosen in SetupDevice_Shown) is FALSE until the saved text is applied.
                    String[] s = new String[] {
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationFALSE),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationTRUE),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationAND),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationOR),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationXOR),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationNAND),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationNOR),
                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationXNOR),
                    };
                    for (int i = 0; i < s.Length; i++)
                        cbOperCh01.Items.Add(s[i]);

                // Image index 6 is keyed "mult_disabled.png" in imageList1;
                // cbOperDir1_SelectedIndexChanged later switches it to index 5.
                panelMult0.BackgroundImage = imageList1.Images[6];
            }
            catch (Exception boh)
            {
                // A failure here only skips the rest of the list filling; the error message goes
                // to the console and the form still opens.
                Console.WriteLine(boh.Message);
            }
        }
        }

        /// <summary>
        /// Loads the device state into the controls. Defaults are set first, then overwritten by
        /// saved values, then the pattern-generator layout is applied, and only then is fillMode
        /// cleared so that none of this counts as a user change.
        /// </summary>
        private void SetupDevice_Shown(object sender, EventArgs e)
        { // set default
            // These defaults fire their CheckedChanged handlers, which enable or disable the
            // dependent controls even when the saved values below match them.
            rbMathOperDisabled1.Checked = true;
            cbOperDir1.SelectedIndex = 0;
            cbOperCh01.SelectedIndex = 0;

            rbClockSourceInternal.Checked = true;
            rbKMultyOper0.Checked = true;
            rbKAddOper0.Checked = true;

            Range currentRange;
            // With neither channel in DDS mode, the sample rate may go from 4 up to
            // AWGMaxFrequency; if either channel is DDS, the low end is raised to half of
            // AWGMaxFrequency.
            if (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality != Classes.Functionality.DDS &&
                deviceSetup.Channels[1].ChannelConfiguration.WaveFunctionality != Classes.Functionality.DDS)
                currentRange = new Range(4, Properties.Settings.Default.AWGMaxFrequency);
            else
                currentRange = new Range(Properties.Settings.Default.AWGMaxFrequency / 2, Properties.Settings.Default.AWGMaxFrequency);
            tbSamplingRate1.Range = currentRange;

            // External frequency clock
            currentRange = new Range(5e6, 125e6);
            // The range is set before the saved value is assigned; the control uses CoerceToRange,
            // so a stored value outside 5e6 to 125e6 is clamped.
            tbExtClockFrequency.Range = currentRange;

            // Trigger out operation
            cbOperCh01.Text = Classes.Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel01);

            // Clock source
            if (deviceSetup.ClockSourceMode == Classes.ClockSource.Internal)
                rbClockSourceInternal.Checked = true;
            else
                rbClockSourceExternal.Checked = true;
            // Set even when the internal clock is chosen; the editor stays disabled but keeps the
            // value, so btnOk_Click writes it back unchanged.
            tbExtClockFrequency.Value = deviceSetup.ExternalClockFrequency;

            // Math operation
            if (deviceSetup.AdiacentChannelConfig[0].ChannelLink == Classes.PairChannelDirection.LinkNone)
                rbMathOperDisabled1.Checked = true;
            else
            {
                rbMathOperEnabled1.Checked = true;
                if (deviceSetup.AdiacentChannelConfig[0].ChannelLink == Classes.PairChannelDirection.LinkLeft)
                    cbOperDir1.SelectedIndex = 0;
                else
                    cbOperDir1.SelectedIndex = 1;
            }
            // Index 0 is read above without a null check, so this test only guards against a null
            // entry, not an empty list.
            if (deviceSetup.AdiacentChannelConfig[0] != null)
            {
                // WithChannel is shown on the TX radio (the paired channel), not on the "Value [V]" radio.
                // btnOk writes the same mapping back, so the two places must change together.
                if (deviceSetup.AdiacentChannelConfig[0].MathOperationMultiply == Classes.PairChannelMathOperation.WithChannel)
                    rbTXMultyOper0.Checked = true;
                if (deviceSetup.AdiacentChannelConfig[0].MathOperationAdd == Classes.PairChannelMathOperation.WithChannel)
                    rbTXAddOper0.Checked = true;
                // Image index 4 ("Remove.png") is how the dialog represents subtraction;
                // btnAddSubOper0_Click toggles between 3 and 4, and btnOk_Click reads index 4 back
                // as OperationSubs.
                if (deviceSetup.AdiacentChannelConfig[0].MathAddOrSubOperation == Classes.PairChannelAddSubsOperation.OperationSubs)
                    btnAddSubOper0.ImageIndex = 4;

                // Math Constants
                tbMultiplyConst1.Value = deviceSetup.AdiacentChannelConfig[0].MathOperationMultiplyConstant;
                // If no interpolation factor matches, the designer default 1X stays checked.
                tbAddConst1.Value = deviceSetup.AdiacentChannelConfig[0].MathOperationAddConstant;
                // Interpolation Factor.
                if (deviceSetup.AdiacentChannelConfig[0].Frequency == Classes.FrequencyInterpolation.Frequency1X)
                    rb0FreqInterpolation1X.Checked = true;
                else if (deviceSetup.AdiacentChannelConfig[0].Frequency == Classes.FrequencyInterpolation.Frequency2X)
                    rb0FreqInterpolation2X.Checked = true;
                else if (deviceSetup.AdiacentChannelConfig[0].Frequency == Classes.FrequencyInterpolation.Frequency4X)
                    rb0FreqInterpolation4X.Checked = true;

                // Digital Trigger Out on pod A
                chEnableDigConnPodA.Checked = deviceSetup.AdiacentChannelConfig[0].TriggerOutOnPodEnabled;

                // Channel Sampling Rate 1
                tbSamplingRate1.Value = deviceSetup.AdiacentChannelConfig[0].BaseFrequency;

            }

            //DigitalpatternEnable
            checkBoxDigitalPattern0.Checked = deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled;
            // The two pictures sit at almost the same spot, so only one is visible at a time,
            // chosen by the saved pattern flag.
            pictureBoxPatt.Visible = deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled;
            pictureBoxAWG.Visible = !deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled;

            gb_DigitalVoltageLevel0.Enabled = checkBoxDigitalPattern0.Checked;
            // Called directly so the knob and cover are set up even when Checked did not change
            // and the event did not fire; fillMode is still true, so no change is recorded.
            checkBoxDigitalPattern0_CheckedChanged(sender, e);

            // Digital pattern voltage
            if (deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled)
                knobDigitalPatternVoltage0.Value = deviceSetup.AdiacentChannelConfig[0].DigitalPatternVoltage;


            // Must run after both the sample rate and the interpolation radio are loaded; for
            // example 100e6 at 2X shows 200e6.
            UpdateFrequencyIndicator();

            // Runs after loading so its forced values, such as the enabled pod trigger out and
            // digital pattern, override the saved ones.
            DisablePatternChannels();

            fillMode = false;

            // Read after DisablePatternChannels, which may narrow the range and so coerce the
            // value; the baseline is the rate the user actually sees.
            leftFrequency = tbSamplingRate1.Value;
        }

        /// <summary>
        /// Copies the controls back into the device. The first TwinChannelConfig is created if the
        /// list is missing or empty; all other settings are overwritten in place.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Classes.TwinChannelConfig pairChConfig;

            // A new empty list gets one default config so that index 0 exists for the writes
            // below.
            if (deviceSetup.AdiacentChannelConfig == null || deviceSetup.AdiacentChannelConfig.Count == 0)
            {
                deviceSetup.AdiacentChannelConfig = new List<Classes.TwinChannelConfig>();
                pairChConfig = new Classes.TwinChannelConfig();
                deviceSetup.AdiacentChannelConfig.Add(pairChConfig);
            }
            else
                pairChConfig = deviceSetup.AdiacentChannelConfig[0];

            // Disabled wins over the direction combo; otherwise combo index 0 means LinkLeft and
            // any other index LinkRight, matching the mapping used in SetupDevice_Shown.
            if (rbMathOperDisabled1.Checked)
                pairChConfig.ChannelLink = Classes.PairChannelDirection.LinkNone;
            else
                if (cbOperDir1.SelectedIndex == 0)
                    pairChConfig.ChannelLink = Classes.PairChannelDirection.LinkLeft;
                else
                    pairChConfig.ChannelLink = Classes.PairChannelDirection.LinkRight;

            // Mirrors SetupDevice_Shown: TX checked means WithChannel here and
            // below.
            pairChConfig.MathOperationMultiply = rbTXMultyOper0.Checked ? Classes.PairChannelMathOperation.WithChannel : Classes.PairChannelMathOperation.WithConstant;
            pairChConfig.MathOperationMultiplyConstant = tbMultiplyConst1.Value;
            pairChConfig.MathOperationAdd = rbTXAddOper0.Checked ? Classes.PairChannelMathOperation.WithChannel : Classes.PairChannelMathOperation.WithConstant;
            pairChConfig.MathOperationAddConstant = tbAddConst1.Value;
            
            // The button image is the only record of add versus subtract.
            if (btnAddSubOper0.ImageIndex == 4)
                pairChConfig.MathAddOrSubOperation = Classes.PairChannelAddSubsOperation.OperationSubs;
            else
                pairChConfig.MathAddOrSubOperation = Classes.PairChannelAddSubsOperation.OperationAdd;

            pairChConfig.DigitalPatternEnabled = checkBoxDigitalPattern0.Checked;

            // The voltage is stored only when the pattern is enabled, so a disabled pattern keeps
            // its previous voltage.
            if (pairChConfig.DigitalPatternEnabled)
                pairChConfig.DigitalPatternVoltage = knobDigitalPatternVoltage0.Value;

            if (rb0FreqInterpolation1X.Checked)
                pairChConfig.Frequency = Classes.FrequencyInterpolation.Frequency1X;
            else if (rb0FreqInterpolation2X.Checked)
                pairChConfig.Frequency = Classes.FrequencyInterpolation.Frequency2X;
            else if (rb0FreqInterpolation4X.Checked)
                pairChConfig.Frequency = Classes.FrequencyInterpolation.Frequency4X;

            pairChConfig.TriggerOutOnPodEnabled = chEnableDigConnPodA.Checked;

            // Written through the list, which holds the same object as pairChConfig.
            deviceSetup.AdiacentChannelConfig[0].BaseFrequency = tbSamplingRate1.Value;

            // Exact comparison of doubles; any edit that changes the coerced value sets the flag.
            if (tbSamplingRate1.Value != leftFrequency)
            {
                leftFrequencyChanged = true;
            }

            deviceSetup.AdiacentChannelConfig[0] = pairChConfig;

            if (rbClockSourceInternal.Checked)
                deviceSetup.ClockSourceMode = Classes.ClockSource.Internal;
            else
                deviceSetup.ClockSourceMode = Classes.ClockSource.External;

            deviceSetup.ExternalClockFrequency = tbExtClockFrequency.Value;

            // The combo text is converted back to an operation value, so the strings must match
            // those produced by ChannelOutLogicOperationValue2String.
            deviceSetup.OperationChannel01 = Classes.Utils.ChannelOutLogicOperationString2Value(cbOperCh01.Text);

            // Closes the modal dialog with OK; the designer also sets this button's DialogResult
            // to OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Draws the connecting lines on the trigger-out tab. The labels and combo are children of
        /// groupBoxTO, so groupBoxTO.Left/Top are added to convert their coordinates to the tab
        /// page's.
        /// </summary>
        private void tabPageChOperation_Paint(object sender, PaintEventArgs e)
        {
            Point p1, p2;
            // With the designer sizes, x1 = 55 + 80/2 + 31 = 126, x2 = 240 + 81/2 + 31 = 311, y1 =
            // 44 + 16 + 17 + 2 = 79 and y2 = 127 + 21/2 + 17 = 154.
            int x1 = lbTriggOutMathAWG0.Left + lbTriggOutMathAWG0.Width / 2 + groupBoxTO.Left;
            int x2 = lbTriggOutMathAWG1.Left + lbTriggOutMathAWG1.Width / 2 + groupBoxTO.Left;
            int y1 = lbTriggOutMathAWG0.Top + lbTriggOutMathAWG0.Height + groupBoxTO.Top + 2;
            int y2 = cbOperCh01.Top + cbOperCh01.Height / 2 + groupBoxTO.Top;
            Pen bluePen = new Pen(Color.White, 1);

            // In pattern-generator mode only the Pod A label is shown (DisablePatternChannels
            // hides the AWG labels), so a single vertical line runs from under it down to the
            // combo.
            if (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Classes.Functionality.PatternGenerator)
            {
                p1 = new Point(lbTriggOutMathPat0.Left + lbTriggOutMathPat0.Width / 2 + groupBoxTO.Left, y1);
                p2 = new Point(lbTriggOutMathPat0.Left + lbTriggOutMathPat0.Width / 2 + groupBoxTO.Left, y2);
                e.Graphics.DrawLine(bluePen, p1, p2);
            }
            else
            {
                // Otherwise a bracket is drawn: down from the Ch1 label, across at combo
                // mid-height, and back up to the Ch2 label.
                p1 = new Point(x1, y1);
                p2 = new Point(x1, y2);
                e.Graphics.DrawLine(bluePen, p1, p2);
                p1 = new Point(x1, y2);
                p2 = new Point(x2, y2);
                e.Graphics.DrawLine(bluePen, p1, p2);
                p1 = new Point(x2, y2);
                p2 = new Point(x2, y1);
                e.Graphics.DrawLine(bluePen, p1, p2);
            }

            // from the operation box down to the pattern picture
            int x = cbOperCh01.Left + cbOperCh01.Width / 2 + groupBoxTO.Left;
            // With the designer sizes this line runs at x = 142 + 93/2 + 31 = 219, from y = 144
            // down to y3 = 307 - 2 + 17 = 322.
            int y = cbOperCh01.Top + groupBoxTO.Top;
            int y3 = pctTriggOutMathPat0.Top - 2 + groupBoxTO.Top;
            p1 = new Point(x, y);
            p2 = new Point(x, y3);
            e.Graphics.DrawLine(bluePen, p1, p2);
        }
        
        /// <summary>
        /// Shows the voltage knob only when the pattern box is both checked and enabled; otherwise
        /// it lays the cover picture over the knob and disables the group.
        /// </summary>
        private void checkBoxDigitalPattern0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDigitalPattern0.Checked && checkBoxDigitalPattern0.Enabled)
            {
                gb_DigitalVoltageLevel0.Enabled = true;
                knobDigitalCover0.Visible = false;
                knobDigitalPatternVoltage0.Visible = true;
            }
            else
            {
                // The offsets (-1, -3) align the cover picture with the knob, which it hides while
                // the pattern is off.
                knobDigitalCover0.Top = knobDigitalPatternVoltage0.Top - 1;
                knobDigitalCover0.Left = knobDigitalPatternVoltage0.Left - 3;
                knobDigitalCover0.Visible = true;
                knobDigitalPatternVoltage0.Visible = false;
                gb_DigitalVoltageLevel0.Enabled = false;
            }

            // Also called directly from SetupDevice_Shown while fillMode is true, in which case no
            // change is recorded.
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Reshapes the dialog for pattern-generator use: with two channels when channel 0 is a
        /// pattern generator, or with four when channels 0 and 2 both are. Otherwise it leaves the
        /// dialog unchanged.
        /// </summary>
        private void DisablePatternChannels()
        {
            // In pattern mode the trigger-out choices shrink to these three operations.
            String[] s = new String[] { Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationFALSE),
                                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationTRUE),
                                        Classes.Utils.ChannelOutLogicOperationValue2String(Classes.ChannelTriggerOperation.OperationTriggerOut)};
            // pattern 1 or pattern 1 & 2
            if ((deviceSetup.Channels.Count == 2 && deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Classes.Functionality.PatternGenerator) ||
                (deviceSetup.Channels.Count == 4 && deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Classes.Functionality.PatternGenerator
                && deviceSetup.Channels[2].ChannelConfiguration.WaveFunctionality == Classes.Functionality.PatternGenerator))
            {
                // The output-math tab is removed, not hidden, so its controls keep whatever
                // SetupDevice_Shown loaded and btnOk_Click still writes them.
                tabStrobe.TabPages.Remove(tabPageAnalogOutMath);

                if (deviceSetup.Channels.Count == 2)
                {
                    groupBoxInterpolation1.Enabled = false;
                    groupBoxTiming1.Text = "Pod A Timing";
                    groupBoxTO.Text = "Pod A Trigger Out Math";

                    // Pattern mode caps the sample rate at half of AWGMaxFrequency; a larger
                    // loaded value is coerced down.
                    tbSamplingRate1.Range = new Range(4, Properties.Settings.Default.AWGMaxFrequency / 2);
                }


                lbTriggOutMathAWG0.Visible = false;
                lbTriggOutMathAWG1.Visible = false;
                lbTriggOutMathPat0.Visible = true;
                // Pod trigger out is forced on and locked; btnOk_Click therefore always saves it
                // as enabled in this mode.
                chEnableDigConnPodA.Checked = true;
                chEnableDigConnPodA.Enabled = false;

                // Clearing the items drops the current selection, so the saved operation is
                // reapplied by text; a saved operation outside the three remaining choices has no
                // item to match.
                cbOperCh01.Items.Clear();
                for (int ind = 0; ind < s.Length; ind++)
                    cbOperCh01.Items.Add(s[ind]);
                cbOperCh01.Text = Classes.Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel01);

                // Forcing Checked fires checkBoxDigitalPattern0_CheckedChanged, which shows the
                // voltage knob; the box is then hidden so the user cannot turn it off.
                checkBoxDigitalPattern0.Checked = true;
                checkBoxDigitalPattern0.Visible = false;
                groupBoxDigitalPattern1.Text = "Pod A Voltage Level";

                // The pod strobe panel replaces the AWG voltage panel at the same position and is
                // stretched to the form height minus 140 pixels.
                panelStrobeAWG.Visible = false;
                panelStrobePattern1.Top = panelStrobeAWG.Top;
                panelStrobePattern1.Left = panelStrobeAWG.Left;
                panelStrobePattern1.Height = Height - 140;
                panelStrobePattern1.Visible = true;

                if (deviceSetup.Channels.Count == 4)
                {
                    groupBoxInterpolation1.Enabled = false;
                    groupBoxTiming1.Text = "Pod A Timing";
                    groupBoxTO.Text = "Pod A Trigger Out Math";

                    tbSamplingRate1.Range = new Range(4, Properties.Settings.Default.AWGMaxFrequency / 2);

                    panelStrobePattern1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Shared by the two "Value [V]" radios: each enables its constant editor only while
        /// checked. Checking the TX radio in the same group unchecks the value radio, which fires
        /// this handler and disables the editor.
        /// </summary>
        private void rbOper_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            switch (rb.Name)
            {
                case "rbKMultyOper0":
                    tbMultiplyConst1.Enabled = rb.Checked;
                    break;
                case "rbKAddOper0":
                    tbAddConst1.Enabled = rb.Checked;
                    break;

            }
        }

        /// <summary>
        /// Toggles between image 3 (add) and image 4 (subtract); any other index also becomes 3.
        /// </summary>
        private void btnAddSubOper0_Click(object sender, EventArgs e)
        {
            if (btnAddSubOper0.ImageIndex == 3)
                btnAddSubOper0.ImageIndex = 4;
            else
                btnAddSubOper0.ImageIndex = 3;
            ValueChanged(sender, e);
        }

        /// <summary>
        /// The interpolated rate is the sample rate times the factor from GetInterpolationValue;
        /// 50e6 at 4X gives 200e6.
        /// </summary>
        private void UpdateFrequencyIndicator()
        {
            tbInterpolatedFreq1.Value = tbSamplingRate1.Value * GetInterpolationValue(0);
        }

        /// <summary>
        /// Wired to the sample-rate editor's AfterChangeValue, so the indicator follows every
        /// committed edit.
        /// </summary>
        private void tbSamplingRate0_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            UpdateFrequencyIndicator();
            ValueChanged(sender, e);
        }

        private void tbSamplingRate1_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            UpdateFrequencyIndicator();
            ValueChanged(sender, e);
        }

        private void rbFreqInterpolation_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFrequencyIndicator();
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Only pair 0 is handled; any other pair, or no interpolation radio checked, yields a
        /// factor of 1.
        /// </summary>
        private double GetInterpolationValue(uint pair)
        {
            if (pair == 0)
            {
                if (rb0FreqInterpolation1X.Checked)
                    return 1;
                else if (rb0FreqInterpolation2X.Checked)
                    return 2;
                else if (rb0FreqInterpolation4X.Checked)
                    return 4;
            }
            return 1;
        }

        /// <summary>
        /// Wired only to the Internal radio; selecting External unchecks Internal, which fires this
        /// handler too, so the external-frequency editor follows either choice.
        /// </summary>
        private void rbClockSourceInternal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbClockSourceInternal.Checked)
                tbExtClockFrequency.Enabled = false;
            else
                tbExtClockFrequency.Enabled = true;
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Single point where user edits mark the device as changed; suppressed while fillMode is
        /// true.
        /// </summary>
        private void ValueChanged(object sender, System.EventArgs e)
        {
            if (!fillMode) deviceSetup.Changed = true;
        }

        private void tbExtClockFrequency_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            ValueChanged(sender, e);
        }

        private void rbTXMultyOper0_CheckedChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }

        private void rbTXAddOper0_CheckedChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }

        private void rbTXMultyOper1_CheckedChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }

        private void rbTXAddOper1_CheckedChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }

        private void cbOper_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }

        private void chEnableDigConn_CheckedChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends each knob voltage straight to the hardware, outside OK/Cancel. It does nothing in
        /// demo mode or before the hardware is initialized.
        /// </summary>
        private void btnApplyAWGSetVoltage_Click(object sender, EventArgs e)
        {
            Channel ch = null;
            double volt = 0;

            if (!demoMode && deviceSetup.DeviceHardwareInitialized)
            {
                for (int i = 0; i < deviceSetup.Channels.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // A hidden channel group yields no channel, which shows the "Unable to
                            // load channel" warning instead of setting a voltage.
                            if (groupBoxStrobeCh0.Visible)
                            {
                                ch = deviceSetup.ControlDevice.GetChannel(i);
                                volt = knobCh0.Value;
                            }
                            else
                                ch = null;
                            break;
                        case 1:
                            if (groupBoxStrobeCh1.Visible)
                            {
                                ch = deviceSetup.ControlDevice.GetChannel(i);
                                volt = knobCh1.Value;
                            }
                            else
                                ch = null;
                            break;
                    }
                    if (ch != null)
                    {
                        // The knob value is a double narrowed to float for SetOutputVoltage; a
                        // failure is reported per channel and the loop goes on.
                        ATError error = ch.SetOutputVoltage((float)volt);
                        if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                            System.Windows.Forms.MessageBox.Show("Error: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);;
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Unable to load channel from device", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Index 0 puts the result on Ch1 with Channel 2 as the TX operand; index 1 swaps them. It
        /// also switches the multiply icon to image 5.
        /// </summary>
        private void cbOperDir1_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelIN1.Left = 2;
            panelMult0.BackgroundImage = imageList1.Images[5];

            if (cbOperDir1.SelectedIndex == 0)
            {
                labelIN1.Text = "Ch1";
                rbTXMultyOper0.Text = "Channel 2";
                rbTXAddOper0.Text = "Channel 2";
                
                labelOUT1.Text = "Ch1";
            }
            else
            {
                labelIN1.Text = "Ch2";
                rbTXMultyOper0.Text = "Channel 1";
                rbTXAddOper0.Text = "Channel 1";
                
                labelOUT1.Text = "Ch2";
            }
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Wired only to the Disabled radio; checking Enabled unchecks Disabled and fires it as
        /// well, so the operation group follows both choices.
        /// </summary>
        private void rbMathOperDisabled1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMathOperDisabled1.Checked)
                groupBoxOper1.Enabled = false;
            else
                groupBoxOper1.Enabled = true;

            ValueChanged(sender, e);
        }

        /// <summary>
        /// Sends the 16-bit vector value to pattern generator 0, with bit 17 driven by Write RAM
        /// and bit 16 by Extended Trigger IN. It does nothing in demo mode.
        /// </summary>
        private void StrobeButton1_Click(object sender, EventArgs e)
        {
            if (demoMode) return;
            ATError error;
            // The editor's range is 0 to 65535 and shown in hex, so the cast keeps bits 0–15.
            uint selction = (uint)VectorsTextBox1.Value;
            Control.PatternGenerator pg = deviceSetup.ControlDevice.GetPatternGenerator(0);
            if (pg != null)
            {
                // The result of this call is overwritten before it is checked; only the
                // StrobeVectors result below is reported.
                error = pg.SelStartHiZ(0);
                // all the channels are PicPOD (no selection)
            }
            else
                System.Windows.Forms.MessageBox.Show("Couldn't set device", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            uint[] selec = new uint[1];
            byte[] sel = new byte[1];
            {
                if (WriteRAMEnable0.Checked)
                    selction = (uint)Classes.Utils.SetHighBit(selction, 17);
                else
                    selction = (uint)Classes.Utils.SetLowBit(selction, 17);
            }
            {
                if (ExtendedTrigEnable0.Checked)
                    selction = (uint)Classes.Utils.SetHighBit(selction, 16);
                else
                    selction = (uint)Classes.Utils.SetLowBit(selction, 16);
            }
            // 0xFFFC0000 has bits 18–31 set, so it does not overlap bits 0–17 from selction. If
            // the helpers set and clear the numbered bit, vectors 0x1234 with Write RAM enabled
            // and Extended Trigger disabled give 0xFFFE1234.
            selec[0] = 0XFFFC0000 | selction;
            sel[0] = 0X0F;
            // A missing pattern generator shows the "Couldn't set device" warning twice, once
            // above and once here.
            if (pg != null)
            {
                error = pg.StrobeVectors(selec[0], sel[0]);
                if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    System.Windows.Forms.MessageBox.Show("An error occured setting strobe: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Couldn't set device", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the pod status into a 40-byte buffer and packs it into a hex string. It does
        /// nothing in demo mode, and stops with a warning if the status selection fails.
        /// </summary>
        private void PodstatusButton1_Click(object sender, EventArgs e)
        {
            if (demoMode) return;
            byte[] pos = new byte[40];
            ATError error;
            Control.PatternGenerator pg = deviceSetup.ControlDevice.GetPatternGenerator(0);
            // The selection register is set to Programmed_Status before the read; GetPodStatus
            // runs only if that returns error code 0.
            error = pg.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            if (error.ErrorCode == 0)
            {
                error = pg.GetPodStatus(pos);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("An error occured setting strobe: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only even bytes 0 to 34 are read; byte i becomes bit i/2, giving 18 bits. For
            // example, pos[0] = 1 and pos[2] = 1 with the rest 0 give 0x3, shown as "3".
            long value = 0x0000;
            for (int i = 0; i < 36; i = i + 2)
            {
                if (pos[i] == 1)
                    value = (long)Classes.Utils.SetHighBit((ulong)value, i / 2);
                else
                    value = (long)Classes.Utils.SetLowBit((ulong)value, i / 2);
            }
            // Convert.ToString with base 16 has no leading zeros, so the text width varies with
            // the value.
            PodStatusRead1.Text = (Convert.ToString(value, 16)).ToUpper();
        }

        /// <summary>
        /// Sets the pattern generator's selection register to Programmed_Status and warns on a
        /// non-zero error code. It does nothing in demo mode.
        /// </summary>
        private void btnSetHiZ1_Click(object sender, EventArgs e)
        {
            if (demoMode) return;
            ATError error;
            Control.PatternGenerator pg = deviceSetup.ControlDevice.GetPatternGenerator(0);
            error = pg.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            if (error.ErrorCode != 0)
            {
                System.Windows.Forms.MessageBox.Show("An error occured setting strobe: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only marks the device changed; the knob value is saved by btnOk_Click, and only when the
        /// digital pattern is enabled.
        /// </summary>
        private void knobDigitalPatternVoltage_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged(sender, e);
        }
    }
}
