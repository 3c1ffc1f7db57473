/*
 * Implements the channel-pair page of the device setup dialog: event handlers keep the controls
 * consistent, and btnOk_Click copies them into deviceSetup in one pass. btnOk_Click writes the
 * first pair's entry in AdiacentChannelConfig, the second pair's entry and the clock source, and
 * the output logic or BNC trigger-out mode. DisablePatternChannels reshapes the page when channels
 * run as pattern generators, and the Paint handler draws the connector diagram from the current
 * control positions. Some control states double as stored values: add/sub ImageIndex 4 means
 * subtraction and panelOperExit.Tag 1 means pattern source. Most handlers end in ValueChanged,
 * which sets deviceSetup.Changed unless fillMode is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using PairChannelDirection = MelleVex.Instruments.AWG4000.Classes.PairChannelDirection;
using PairChannelMathOperation = MelleVex.Instruments.AWG4000.Classes.PairChannelMathOperation;
using PairChannelAddSubsOperation = MelleVex.Instruments.AWG4000.Classes.PairChannelAddSubsOperation;
using FrequencyInterpolation = MelleVex.Instruments.AWG4000.Classes.FrequencyInterpolation;
using ClockSource = MelleVex.Instruments.AWG4000.Classes.ClockSource;
using Functionality = MelleVex.Instruments.AWG4000.Classes.Functionality;

namespace MelleVex.Instruments.AWG4000
{
    public partial class SetupDevice : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Copies the dialog controls into deviceSetup when OK is pressed. The first pair of
        /// channels is always written. The second pair and the clock source are written only for the
        /// four-channel model. DialogResult is set to OK only after
        /// every field has been copied.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Holds the entry being edited, first for pair 0 and later for pair 1; fields are
            // written into it before it is stored back at its index.
            TwinChannelConfig Config;

            // A null or empty list is replaced by a new list with one default entry, so index 0
            // exists for every write below; otherwise entry 0 is edited in place.
            if (deviceSetup.AdiacentChannelConfig == null || deviceSetup.AdiacentChannelConfig.Count == 0)
            { 
                // Create a new configuration for both channel
                deviceSetup.AdiacentChannelConfig = new System.Collections.Generic.List<TwinChannelConfig>();
                Config = new TwinChannelConfig();
                deviceSetup.AdiacentChannelConfig.Add(Config);
            }
            else
            {
                Config = deviceSetup.AdiacentChannelConfig[0];
            }

            // The disabled radio wins over the direction combo. Otherwise combo index 0 gives
            // LinkLeft and every other index, including -1 when nothing is selected, gives
            // LinkRight.
            if (this.rbMathOperDisabled1.Checked)
            {
                Config.ChannelLink = PairChannelDirection.LinkNone;
            }
            else
            {
                if (cbOperDir1.SelectedIndex == 0) // 0=Ch1->Ch2, 1=Ch2->Ch1
                {
                    Config.ChannelLink = PairChannelDirection.LinkLeft;
                }
                else
                {
                    Config.ChannelLink = PairChannelDirection.LinkRight;
                }
            }

            // A checked TX radio (labelled with the paired channel) takes the operand from the paired
            // channel. Otherwise it is the constant value.
            Config.MathOperationMultiply = rbTXMultyOper0.Checked ? PairChannelMathOperation.WithChannel : PairChannelMathOperation.WithConstant;
            // The constants are copied even when the operand is the paired channel, so a constant
            // typed earlier is kept in the configuration.
            Config.MathOperationMultiplyConstant = tbMultiplyConst1.Value;
            Config.MathOperationAdd = rbTXAddOper0.Checked ? PairChannelMathOperation.WithChannel : PairChannelMathOperation.WithConstant;
            Config.MathOperationAddConstant = tbAddConst1.Value;
            // ImageIndex 4 is the subtraction image set by btnAddSubOper0_Click; index 3, or any
            // other index, is stored as addition.
            Config.MathAddOrSubOperation = this.btnAddSubOper0.ImageIndex == 4 ? PairChannelAddSubsOperation.OperationSubs : PairChannelAddSubsOperation.OperationAdd;

            Config.DigitalPatternEnabled = checkBoxDigitalPattern0.Checked;
            // With the pattern disabled, the earlier DigitalPatternVoltage stays in the
            // configuration untouched.
            if (Config.DigitalPatternEnabled)
            {
                Config.DigitalPatternVoltage = knobDigitalPatternVoltage0.Value;
            }

            // If none of the three interpolation radios is checked, Frequency keeps its previous
            // value.
            if (rb0FreqInterpolation1X.Checked)
                Config.Frequency = FrequencyInterpolation.Frequency1X;
            else
                if (rb0FreqInterpolation2X.Checked)
                    Config.Frequency = FrequencyInterpolation.Frequency2X;
                else
                    if (rb0FreqInterpolation4X.Checked)
                        Config.Frequency = FrequencyInterpolation.Frequency4X;

            Config.TriggerOutOnPodEnabled = chEnableDigConnPodA.Checked;

            // leftFrequencyChanged is only ever set to true here, when the slider differs from
            // leftFrequency; an unchanged rate leaves the flag as it was.
            deviceSetup.AdiacentChannelConfig[0].BaseFrequency = tbSamplingRate1.Value;
            if (tbSamplingRate1.Value != leftFrequency)
                leftFrequencyChanged = true; 
            deviceSetup.AdiacentChannelConfig[0] = Config;

            // Only for 4000
            if ((deviceSetup.ControlDevice.AWGModelType == InstrumentType.FourChannels) ||
                ((deviceSetup.ControlDevice.AWGModelType == InstrumentType.FourChannels) && (deviceSetup.Channels.Count == 4)))
            {
                // With exactly one entry a second default entry is appended; with two or more,
                // entry 1 is edited. The first branch above guarantees at least one entry here.
                if (deviceSetup.AdiacentChannelConfig.Count == 1)
                { 
                    // Create a new configuration for both channel
                    Config = new TwinChannelConfig();
                    deviceSetup.AdiacentChannelConfig.Add(Config);
                }
                else
                {
                    Config = deviceSetup.AdiacentChannelConfig[1];
                }

                if (this.rbMathOperDisabled2.Checked)
                {
                    Config.ChannelLink = PairChannelDirection.LinkNone;
                }
                else
                {
                    // Same mapping as the first pair: index 0 (Ch3->Ch4) gives LinkLeft, anything
                    // else LinkRight.
                    if (cbOperDir2.SelectedIndex == 0) // 0=Ch1->Ch2, 1=Ch2->Ch1
                    {
                        Config.ChannelLink = PairChannelDirection.LinkLeft;
                    }
                    else
                    {
                        Config.ChannelLink = PairChannelDirection.LinkRight;
                    }
                }

                Config.MathOperationMultiply = rbTXMultyOper1.Checked ? PairChannelMathOperation.WithChannel : PairChannelMathOperation.WithConstant;
                Config.MathOperationMultiplyConstant = tbMultiplyConst2.Value;
                Config.MathOperationAdd = rbTXAddOper1.Checked ? PairChannelMathOperation.WithChannel : PairChannelMathOperation.WithConstant;
                Config.MathOperationAddConstant = tbAddConst2.Value;
                Config.MathAddOrSubOperation = this.btnAddSubOper1.ImageIndex == 4 ? PairChannelAddSubsOperation.OperationSubs : PairChannelAddSubsOperation.OperationAdd;

                Config.DigitalPatternEnabled = checkBoxDigitalPattern1.Checked;
                if (Config.DigitalPatternEnabled)
                {
                    Config.DigitalPatternVoltage = knobDigitalPatternVoltage1.Value;
                }

                if (rb1FreqInterpolation1X.Checked)
                    Config.Frequency = FrequencyInterpolation.Frequency1X;
                else
                    if (rb1FreqInterpolation2X.Checked)
                        Config.Frequency = FrequencyInterpolation.Frequency2X;
                    else
                        if (rb1FreqInterpolation4X.Checked)
                            Config.Frequency = FrequencyInterpolation.Frequency4X;

                Config.TriggerOutOnPodEnabled = chEnableDigConnPodB.Checked;

                deviceSetup.AdiacentChannelConfig[1].BaseFrequency = tbSamplingRate2.Value;
                if (tbSamplingRate2.Value != rightFrequency)
                    rightFrequencyChanged = true;

                // The external clock frequency is copied in both branches, so its value is kept
                // even while the internal clock is selected and the field is disabled.
                if (rbClockSourceInternal.Checked)
                {
                    deviceSetup.ClockSourceMode = ClockSource.Internal;
                }
                else
                {
                    deviceSetup.ClockSourceMode = ClockSource.External;
                }

                deviceSetup.ExternalClockFrequency = tbExtClockFrequency.Value;

                deviceSetup.AdiacentChannelConfig[1] = Config;
            }

            // The combo Text is converted back to an operation value by the Utils helper; these
            // two writes run for every model type.
            deviceSetup.OperationChannel01 = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationString2Value(cbOperCh01.Text);
            deviceSetup.OperationChannel23 = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationString2Value(cbOperCh23.Text);

            // DisablePatternChannels hides cbOperExit in the mixed case (pair 0 analog, pair 1
            // pattern) and shows panelOperExit instead; then the panel's Tag picks the BNC mode: 1
            // gives pattern source, 0 or null gives AWG source.
            if (cbOperExit.Visible)
            {
                deviceSetup.OperationFinalOut = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationString2Value(cbOperExit.Text);
            }
            else
            {
                if ((panelOperExit.Tag != null) && ((int)panelOperExit.Tag == 1))
                {
                    deviceSetup.BncTriggerOutMixedModeSelection = BNCTriggerOutMixedMode.TriggerOutPatternSource;
                }
                else
                {
                    deviceSetup.BncTriggerOutMixedModeSelection = BNCTriggerOutMixedMode.TriggerOutAWGSource;
                }
            }

            // The de-skew delay is stored only while its group is enabled; the slider value is
            // cast to uint.
            if (groupBoxDeSkew.Enabled)
            {
                deviceSetup.MultiDeviceDeSkewDelay = (uint)tbMultiDevDeSkewDelay.Value;
            }

            // Setting DialogResult closes the modal dialog, so it comes after every field has been
            // written.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Draws the white connector diagram on the operation tab. Every coordinate is computed
        /// from the current bounds of the labels and combos on each paint, so the lines follow the
        /// controls if they are moved.
        /// </summary>
        private void tabPageChOperation_Paint(object sender, PaintEventArgs e)
        {
            // Paint boxes and lines around controls
            int sizech23;
            Point p1;
            Point p2;
            // First draw output channels relation with final operator
            // determine locations   
            {
                // Assuming that panelOperCh01, panelOperCh23 and panelOperExit
                // have same height and have same left distance between
                sizech23 = cbOperCh23.Left - cbOperCh01.Left;

                // Distances from panelMainOut0/1 to panelOperCh01 & panelOperCh23
                int offset01 = lbTriggOutMathAWG0.Left + lbTriggOutMathAWG0.Width / 2;
                // sizech23 is the horizontal gap between the two output-operation combos and
                // shifts the first group's drawing onto the second; e.g. Left 40 and 240 give 200.
                int offset23 = lbTriggOutMathAWG1.Left + lbTriggOutMathAWG1.Width / 2; ;
                // y1 lies one label height below the bottom of lbTriggOutMathAWG0 (Top 10, Height
                // 15 gives 40); y2 is the vertical middle of cbOperCh01.
                int y1 = lbTriggOutMathAWG0.Top + lbTriggOutMathAWG0.Height * 2;
                int y2 = cbOperCh01.Top + cbOperCh01.Height / 2;

                // Prepare pencil
                Pen pen = new Pen(Color.White, 1);

                // Draw lines between Panelout0 and panelOperCh01
                if (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                {
                    // A pattern generator on channel 0 has a single source, so only one vertical
                    // line is drawn from the pattern label's centre.
                    p1 = new Point(lbTriggOutMathPat0.Left + lbTriggOutMathPat0.Width / 2, y1);
                    p2 = new Point(lbTriggOutMathPat0.Left + lbTriggOutMathPat0.Width / 2, y2);
                    e.Graphics.DrawLine(pen, p1, p2);
                }
                else
                {
                    // Otherwise a three-segment bracket joins the two AWG labels: down from the
                    // AWG0 centre to y2, across to the AWG1 centre, and back to y1.
                    p1 = new Point(offset01, y1);
                    p2 = new Point(offset01, y2);
                    e.Graphics.DrawLine(pen, p1, p2);
                    p1 = new Point(offset01, y2);
                    p2 = new Point(offset23, y2);
                    e.Graphics.DrawLine(pen, p1, p2);
                    p1 = new Point(offset23, y2);
                    p2 = new Point(offset23, y1);
                    e.Graphics.DrawLine(pen, p1, p2);
                }

                // Draw lines between Panelout1 and panelOperCh23
                if (((deviceSetup.Channels.Count == 4) && (deviceSetup.Channels[2].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)) ||
                    ((deviceSetup.Channels.Count == 2) && (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)))
                {
                    // The second group counts as pattern when a four-channel setup has channel 2
                    // as pattern, or a two-channel setup has channel 0 as pattern.
                    p1 = new Point(lbTriggOutMathPat1.Left + lbTriggOutMathPat1.Width / 2, y1);
                    p2 = new Point(lbTriggOutMathPat1.Left + lbTriggOutMathPat1.Width / 2, y2);
                    e.Graphics.DrawLine(pen, p1, p2);
                }
                else
                {
                    // The same bracket as the first group, moved right by sizech23.
                    p1 = new Point(offset01 + sizech23, y1);
                    p2 = new Point(offset01 + sizech23, y2);
                    e.Graphics.DrawLine(pen, p1, p2);
                    p1 = new Point(offset01 + sizech23, y2);
                    p2 = new Point(offset23 + sizech23, y2);
                    e.Graphics.DrawLine(pen, p1, p2);
                    p1 = new Point(offset23 + sizech23, y2);
                    p2 = new Point(offset23 + sizech23, y1);
                    e.Graphics.DrawLine(pen, p1, p2);
                }

                // Draw a line from panelOperCh01/23 to panelExit
                int startX01 = cbOperCh01.Left + cbOperCh01.Width / 2;
                int startY01 = cbOperCh01.Top;
                // endY01 sits half a picture height above the top of pctTriggOutMathPat0; the
                // vertical lines below run between the combos and this height.
                int endY01 = pctTriggOutMathPat0.Top - pctTriggOutMathPat0.Height / 2;
                int startYExit = cbOperExit.Top + cbOperExit.Height / 2;
                int endXExit = cbOperExit.Left + cbOperExit.Width / 2;

                // Two verticals at the combo centres, a horizontal joining them at the exit
                // combo's middle height, and a vertical at the exit combo's centre.
                p1 = new Point(startX01, startY01);
                p2 = new Point(startX01, endY01);
                e.Graphics.DrawLine(pen, p1, p2);
                p1 = new Point(startX01, startYExit);
                p2 = new Point(startX01 + sizech23, startYExit);
                e.Graphics.DrawLine(pen, p1, p2);
                p1 = new Point(startX01 + sizech23, startY01);
                p2 = new Point(startX01 + sizech23, endY01);
                e.Graphics.DrawLine(pen, p1, p2);
                p1 = new Point(endXExit, startYExit);
                p2 = new Point(endXExit, endY01);
                e.Graphics.DrawLine(pen, p1, p2);

                // Draw an arrow from panelOperCh01
                int xPosTri = startX01 - 5;
                int yPosTri = endY01;
                Point[] pArrow = new Point[3];
                pArrow[0] = new Point(xPosTri, yPosTri);
                pArrow[1] = new Point(xPosTri + 10, yPosTri);
                pArrow[2] = new Point(xPosTri + 5, yPosTri + 5);
                e.Graphics.FillPolygon(Brushes.White, pArrow);
                // Draw an arrow from panelOperCh23
                xPosTri = startX01 - 5 + sizech23;
                yPosTri = endY01;
                pArrow = new Point[3];
                pArrow[0] = new Point(xPosTri, yPosTri);
                pArrow[1] = new Point(xPosTri + 10, yPosTri);
                pArrow[2] = new Point(xPosTri + 5, yPosTri + 5);
                e.Graphics.FillPolygon(Brushes.White, pArrow);
                // Draw an arrow from panelExit
                xPosTri = panelOperExit.Left + panelOperExit.Width / 2 - 5;
                pArrow = new Point[3];
                pArrow[0] = new Point(xPosTri, yPosTri);
                pArrow[1] = new Point(xPosTri + 10, yPosTri);
                pArrow[2] = new Point(xPosTri + 5, yPosTri + 5);
                e.Graphics.FillPolygon(Brushes.White, pArrow);
            }
        }

        /// <summary>
        /// Shows the voltage knob of pod 0 while its digital pattern is checked and enabled, its
        /// cover otherwise.
        /// </summary>
        private void checkBoxDigitalPattern0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDigitalPattern0.Checked && this.checkBoxDigitalPattern0.Enabled)
            {
                this.gb_DigitalVoltageLevel0.Enabled = true;

                this.knobDigitalCover0.Visible = false;
                this.knobDigitalPatternVoltage0.Visible = true;
            }
            else
            {
                // Before being shown, the cover is moved 1 pixel up and 3 left of the knob so it
                // hides the knob's place in the group.
                this.knobDigitalCover0.Top = this.knobDigitalPatternVoltage0.Top - 1;
                this.knobDigitalCover0.Left = this.knobDigitalPatternVoltage0.Left - 3;
                this.knobDigitalCover0.Visible = true;

                this.knobDigitalPatternVoltage0.Visible = false;
                this.gb_DigitalVoltageLevel0.Enabled = false;
            }

            // Changes made in code also mark the setup changed unless fillMode is true.
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Same for pod 1.
        /// </summary>
        private void checkBoxDigitalPattern1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDigitalPattern1.Checked && this.checkBoxDigitalPattern1.Enabled)
            {
                this.gb_DigitalVoltageLevel1.Enabled = true;

                this.knobDigitalCover1.Visible = false;
                this.knobDigitalPatternVoltage1.Visible = true;
            }
            else
            {
                this.knobDigitalCover1.Top = this.knobDigitalPatternVoltage1.Top - 1;
                this.knobDigitalCover1.Left = this.knobDigitalPatternVoltage1.Left - 3;
                this.knobDigitalCover1.Visible = true;

                this.knobDigitalPatternVoltage1.Visible = false;
                this.gb_DigitalVoltageLevel1.Enabled = false;
            }

            ValueChanged(sender, e);
        }

        /// <summary>
        /// Adapts the dialog to pattern generator channels. One branch covers an all-pattern setup
        /// (two channels with channel 0 as pattern, or four channels with channels 0 and 2 as
        /// pattern); the other covers four channels with pattern only on channel 2. Any other setup
        /// leaves the controls unchanged.
        /// </summary>
        private void DisablePatternChannels()
        {
            // Pattern outputs support only these three logic choices, so they replace the items of
            // the operation combos below.
            string[] sOption = new string[3];
            sOption[0] = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationFALSE);
            sOption[1] = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationTRUE);
            sOption[2] = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationTriggerOut);
            // 2 channels & 1 PAT or 4 channels and 2 PATs
            if (((deviceSetup.Channels.Count == 2) && (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)) ||
                ((deviceSetup.Channels.Count == 4) && (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator) && (deviceSetup.Channels[2].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)))
            {
                // both Pods have voltage levels
                tabStrobe.TabPages.Remove(tabPageAnalogOutMath);

                // A two-channel pattern setup has no interpolation, and the rate range becomes 4
                // up to half the maximum AWG frequency; e.g. a setting of 400 gives 4 to 200.
                if (deviceSetup.Channels.Count == 2) // no CW
                {
                    this.groupBoxInterpolation1.Enabled = false;
                    this.groupBoxTiming1.Text = "Pod A Timing";

                    this.tbSamplingRate1.Range = new NationalInstruments.UI.Range(
                            4d,
                            (double)(Settings.Default.AWGMaxFrequency / 2));
                }

                lbTriggOutMathAWG0.Visible = false;
                lbTriggOutMathAWG1.Visible = false;
                lbTriggOutMathPat0.Visible = true;
                lbTriggOutMathAWG2.Visible = false;
                lbTriggOutMathAWG3.Visible = false;
                lbTriggOutMathPat1.Visible = true;
                // Force Enable Connectors
                chEnableDigConnPodA.Checked = true;
                // Both pod connectors are forced on and locked, so btnOk_Click always stores
                // TriggerOutOnPodEnabled as true for them.
                chEnableDigConnPodA.Enabled = false;
                chEnableDigConnPodB.Checked = true;
                chEnableDigConnPodB.Enabled = false;

                cbOperCh01.Items.Clear();
                cbOperCh23.Items.Clear();

                for (int i = 0; i < sOption.Length; i++)
                {
                    cbOperCh01.Items.Add(sOption[i]);
                    cbOperCh23.Items.Add(sOption[i]);
                }

                // Shows the stored operation for the first group in the refilled combo.
                cbOperCh01.Text = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel01);

                if (deviceSetup.Channels.Count == 2)
                {
                    // Two channels have only one pod, so the second group is fixed at index 1 (the
                    // TRUE option from sOption), the exit at index 2 of its list, and both are
                    // locked.
                    cbOperCh23.SelectedIndex = 1;
                    cbOperCh23.Enabled = false;
                    cbOperExit.SelectedIndex = 2;
                    cbOperExit.Enabled = false;
                    lbTriggOutMathPat1.Enabled = false;
                }

                // The pattern flag is forced on and hidden, so btnOk_Click always stores
                // DigitalPatternEnabled as true for pair 0, together with its knob voltage.
                this.checkBoxDigitalPattern0.Checked = true;
                this.checkBoxDigitalPattern0.Visible = false;
                this.groupBoxDigitalPattern1.Text = "Pod A Voltage Level";

                panelStrobeAWG.Visible = false;

                panelStrobePattern1.Top = panelStrobeAWG.Top;
                // The pattern strobe panel takes the place of the hidden AWG panel, with the form
                // height less sizePat.
                panelStrobePattern1.Height = this.Height - sizePat;
                panelStrobePattern1.Visible = true;


                // Four channels all running as pattern: both pairs lose interpolation, both get
                // the halved rate range, and both pod strobe panels are shown at the AWG panel's
                // height.
                if (deviceSetup.Channels.Count == 4)
                {
                    this.groupBoxInterpolation1.Enabled = false;
                    this.groupBoxInterpolation2.Enabled = false;
                    this.groupBoxTiming1.Text = "Pod A Timing";
                    this.tbSamplingRate1.Range = new NationalInstruments.UI.Range(
                                                    4d,
                                                    (double)(Settings.Default.AWGMaxFrequency / 2));
                    this.groupBoxTiming2.Text = "Pod B Timing";
                    this.tbSamplingRate2.Range = new NationalInstruments.UI.Range(
                                                    4d,
                                                    (double)(Settings.Default.AWGMaxFrequency / 2));
                    cbOperCh23.Text = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel23);

                    this.checkBoxDigitalPattern1.Checked = true;
                    this.checkBoxDigitalPattern1.Visible = false;
                    this.groupBoxDigitalPattern2.Text = "Pod B Voltage Level";

                    panelStrobePattern1.Top = panelStrobeAWG.Top;
                    panelStrobePattern1.Left = panelStrobeAWG.Left;
                    panelStrobePattern1.Height = this.Height - sizePat;
                    panelStrobePattern1.Visible = true;

                    panelStrobePattern2.Top = panelStrobeAWG.Top;
                    panelStrobePattern2.Height = this.Height - sizePat;
                    panelStrobePattern2.Visible = true;
                }
            }
            else // 4 channels and Pat with CW channels 
                if ((deviceSetup.Channels.Count == 4) && (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality != Functionality.PatternGenerator) && (deviceSetup.Channels[2].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator))
                {
                    // Mixed case: pair 0 stays analog and only the second pair is set up as pod B.
                    this.groupBoxInterpolation2.Enabled = false;
                    this.groupBoxTiming2.Text = "Pod B Timing";
                    this.tbSamplingRate2.Range = new NationalInstruments.UI.Range(
                                                    4d,
                                                    (double)(Settings.Default.AWGMaxFrequency / 2));
                    this.groupBoxAnalogMath2.Visible = false;
                    this.lbTriggOutMathAWG2.Visible = false;
                    this.lbTriggOutMathAWG3.Visible = false;
                    this.pctTriggOutMathPat1.Visible = true;
                    this.lbTriggOutMathPat1.Visible = true;
                    // The exit combo is replaced by the clickable panelOperExit. Its image and Tag
                    // are preset from the stored BNC mode (AWG source gives image 0 and Tag 0,
                    // else image 1 and Tag 1), matching what btnOk_Click reads back.
                    this.cbOperExit.Visible = false;
                    this.cbOperCh23.Items.Clear();
                    for (int i = 0; i < sOption.Length; i++)
                    {
                        cbOperCh23.Items.Add(sOption[i]);
                    }
                    this.panelOperExit.Visible = true;
                    if ((int)deviceSetup.BncTriggerOutMixedModeSelection == (int)MelleVex.Instruments.AWG4000.Classes.BNCTriggerOutMixedMode.TriggerOutAWGSource)
                    {
                        this.panelOperExit.Image = this.imageListOperExit.Images[0];
                        this.panelOperExit.Tag = 0;
                    }
                    else
                    {
                        this.panelOperExit.Image = this.imageListOperExit.Images[1];
                        this.panelOperExit.Tag = 1;
                    }

                    // Pod B's connector is forced on and locked, as in the all-pattern case.
                    this.chEnableDigConnPodB.Checked = true;
                    this.chEnableDigConnPodB.Enabled = false;

                    cbOperCh23.Text = MelleVex.Instruments.AWG4000.Classes.Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel23);

                    this.checkBoxDigitalPattern1.Checked = true;
                    this.checkBoxDigitalPattern1.Visible = false;
                    this.groupBoxDigitalPattern2.Text = "Pod B Voltage Level";

                    this.groupBoxStrobeCh2.Visible = false;
                    this.groupBoxStrobeCh3.Visible = false;
                    // The AWG strobe panel shrinks to half the form width; Math.Round rounds
                    // halves to even, so 801 gives 400 and 803 gives 402.
                    this.panelStrobeAWG.Width = (int)Math.Round((double)this.Width / 2, 0);
                    // Moves the apply button to a fixed position inside the narrowed panel.
                    this.btnApplyAWGSetVoltage.Left = 103;

                    panelStrobePattern2.Top = panelStrobeAWG.Top;
                    panelStrobePattern2.Left = panelStrobePattern2.Left;
                    panelStrobePattern2.Height = this.Height - sizePat;
                    panelStrobePattern2.Visible = true;
                }
        }

        /// <summary>
        /// Shared handler for the constant-operand radios, dispatched by control name. Each
        /// constant slider is enabled only while its K radio is checked; other names change
        /// nothing, and this handler does not mark the setup changed.
        /// </summary>
        private void rbOper_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            switch (rb.Name)
            {
                case "rbKMultyOper0":
                    this.tbMultiplyConst1.Enabled = rb.Checked;
                    break;
                case "rbKAddOper0":
                    this.tbAddConst1.Enabled = rb.Checked;
                    break;
                case "rbKMultyOper1":
                    this.tbMultiplyConst2.Enabled = rb.Checked;
                    break;
                case "rbKAddOper1":
                    this.tbAddConst2.Enabled = rb.Checked;
                    break;
            }
        }

        /// <summary>
        /// Toggles the button image between 3 and 4; btnOk_Click reads 4 as subtraction. Any
        /// starting index other than 3 moves to 3.
        /// </summary>
        private void btnAddSubOper0_Click(object sender, EventArgs e)
        {
            if (btnAddSubOper0.ImageIndex == 3)
            {
                btnAddSubOper0.ImageIndex = 4;
            }
            else
            {
                btnAddSubOper0.ImageIndex = 3;
            }

            ValueChanged(sender, e);
        }

        private void btnAddSubOper1_Click(object sender, EventArgs e)
        {
            if (btnAddSubOper1.ImageIndex == 3)
            {
                btnAddSubOper1.ImageIndex = 4;
            }
            else
            {
                btnAddSubOper1.ImageIndex = 3;
            }

            ValueChanged(sender, e);
        }

        /// <summary>
        /// Shows rate times interpolation factor; e.g. 100 at 4X shows 400. The second indicator is
        /// updated only for the FourChannels model.
        /// </summary>
        private void UpdateFrequencyIndicator()
        {
            tbInterpolatedFreq1.Value = tbSamplingRate1.Value * GetInterpolationValue(0);
            if ((this.deviceSetup.ControlDevice.AWGModelType == InstrumentType.FourChannels) ||
                ((this.deviceSetup.ControlDevice.AWGModelType == InstrumentType.FourChannels) && (this.deviceSetup.Channels.Count == 4)))
            {
                tbInterpolatedFreq2.Value = tbSamplingRate2.Value * GetInterpolationValue(1);
            }
        }
        /// <summary>
        /// Both rate handlers recompute both indicators, since UpdateFrequencyIndicator does not
        /// tell the pairs apart.
        /// </summary>
        private void tbSamplingRate0_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            UpdateFrequencyIndicator();
            ValueChanged(sender, e);
        }

        private void tbSamplingRate1_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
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
        /// Returns 1, 2 or 4 from the checked radio of pair 0 or 1. It falls back to 1 when no
        /// radio is checked or the pair is neither 0 nor 1, so the indicator then equals the
        /// sampling rate.
        /// </summary>
        private double GetInterpolationValue(uint pair)
        {
            if (pair == 0)
            {
                if (rb0FreqInterpolation1X.Checked)
                    return 1;
                else
                    if (rb0FreqInterpolation2X.Checked)
                        return 2;
                    else
                        if (rb0FreqInterpolation4X.Checked)
                            return 4;
            }
            else
                if (pair == 1)
                {
                    if (rb1FreqInterpolation1X.Checked)
                        return 1;
                    else
                        if (rb1FreqInterpolation2X.Checked)
                            return 2;
                        else
                            if (rb1FreqInterpolation4X.Checked)
                                return 4;
                }

            return 1;
        }

        /// <summary>
        /// Toggles the exit mode between Tag 0 (AWG source, image 0) and Tag 1 (pattern source,
        /// image 1); btnOk_Click reads the Tag when cbOperExit is hidden.
        /// </summary>
        private void panelOperExit_Click(object sender, EventArgs e)
        {
            if ((int)panelOperExit.Tag == 0)
            {
                panelOperExit.Image = imageListOperExit.Images[1];
                panelOperExit.Tag = 1;
            }
            else
            {
                panelOperExit.Image = imageListOperExit.Images[0];
                panelOperExit.Tag = 0;
            }

            ValueChanged(sender, e);
        }

        /// <summary>
        /// The external clock frequency can be edited only while the external source is selected.
        /// </summary>
        private void rbClockSourceInternal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbClockSourceInternal.Checked)
            {
                this.tbExtClockFrequency.Enabled = false;
            }
            else
            {
                this.tbExtClockFrequency.Enabled = true;
            }

            ValueChanged(sender, e);
        }

        /// <summary>
        /// Every handler that marks the setup changed goes through here. fillMode suppresses the
        /// flag while it is true, and the flag is only ever set to true, never cleared.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            if (!fillMode)
            {
                deviceSetup.Changed = true;
            }
        }

        private void tbExtClockFrequency_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            ValueChanged(sender, e);
        }

        /// <summary>
        /// These handlers only mark the setup changed; the radio states themselves are read by
        /// btnOk_Click.
        /// </summary>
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
        /// Apply all output voltages of selected channels 
        /// </summary>
        private void btnApplyAWGSetVoltage_Click(object sender, EventArgs e)
        {
            ATError erDev = null;
            Control.Channel ch = null;
            double volt = 0;

            // Nothing is sent in demo mode or before the hardware is initialized.
            if ((!demoMode) && (deviceSetup.DeviceHardwareInitialized))
            {
                for (int i = 0; i < deviceSetup.Channels.Count; i++)
                {
                    // Only channels whose strobe group is visible get a voltage. A hidden group
                    // leaves ch null, which also leads to the warning message below for that
                    // channel.
                    switch (i)
                    {
                        case 0:
                            if (groupBoxStrobeCh0.Visible)
                            {
                                ch = deviceSetup.ControlDevice.GetChannel(i);
                                volt = knobCh0.Value;
                            }
                            else ch = null;
                            break;
                        case 1:
                            if (groupBoxStrobeCh1.Visible)
                            {
                                ch = deviceSetup.ControlDevice.GetChannel(i);
                                volt = knobCh1.Value;
                            }
                            else ch = null;
                            break;
                        case 2:
                            if (groupBoxStrobeCh2.Visible)
                            {
                                ch = deviceSetup.ControlDevice.GetChannel(i);
                                volt = knobCh2.Value;
                            }
                            else ch = null;
                            break;
                        case 3:
                            if (groupBoxStrobeCh3.Visible)
                            {
                                ch = deviceSetup.ControlDevice.GetChannel(i);
                                volt = knobCh3.Value;
                            }
                            else ch = null;
                            break;
                    }

                    if (ch != null)
                    {
                        // The knob value is narrowed to float. A device error shows a warning, and
                        // the loop goes on with the next channel.
                        erDev = ch.SetOutputVoltage((float)volt);
                        if (erDev.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                        {
                            MessageBox.Show("Error: " + erDev.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unable to load channel from device", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Relabels the pair 0 diagram for the chosen direction: index 0 makes Ch1 the input and
        /// output and names the operand radios Channel 2. These radio texts are the channel label
        /// that btnOk_Click's WithChannel choice refers to.
        /// </summary>
        private void cbOperDir1_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelIN1.Left = 2;
            panelMult0.BackgroundImage = imageList1.Images[5];
            if (cbOperDir1.SelectedIndex == 0) // 0=Ch1->Ch2, 1=Ch2->Ch1
            {
                labelIN1.Text = "Ch1";
                this.rbTXMultyOper0.Text = "Channel 2";
                this.rbTXAddOper0.Text = "Channel 2";
                labelOUT1.Text = "Ch1";
            }
            else
            {
                labelIN1.Text = "Ch2";
                this.rbTXMultyOper0.Text = "Channel 1";
                this.rbTXAddOper0.Text = "Channel 1";
                labelOUT1.Text = "Ch2";
            }
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Disabling the group keeps its values; btnOk_Click still copies them but stores LinkNone.
        /// </summary>
        private void rbMathOperDisabled1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMathOperDisabled1.Checked) this.groupBoxOper1.Enabled = false;
            else this.groupBoxOper1.Enabled = true;
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Same relabelling for pair 1: index 0 makes Ch3 the input and output and names the
        /// operand radios Channel 4.
        /// </summary>
        private void cbOperDir2_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelIN2.Left = 2;
            panelMult1.BackgroundImage = imageList1.Images[5];
            if (cbOperDir2.SelectedIndex == 0) // 0=Ch3->Ch4, 1=Ch4->Ch3
            {
                labelIN2.Text = "Ch3";
                this.rbTXMultyOper1.Text = "Channel 4";
                this.rbTXAddOper1.Text = "Channel 4";
                labelOUT2.Text = "Ch3";
            }
            else
            {
                labelIN2.Text = "Ch4";
                this.rbTXMultyOper1.Text = "Channel 3";
                this.rbTXAddOper1.Text = "Channel 3";
                labelOUT2.Text = "Ch4";
            }
            ValueChanged(sender, e);

        }

        /// <summary>
        /// As for pair 0, disabling keeps the values, and btnOk_Click stores LinkNone for the
        /// second pair.
        /// </summary>
        private void rbMathOperDisabled2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMathOperDisabled2.Checked) this.groupBoxOper2.Enabled = false;
            else this.groupBoxOper2.Enabled = true;
            ValueChanged(sender, e);

        }
    }
}
