/*
 * Sets up the main window: on first display it opens the first instrument found, fits the channel
 * tabs and hardware functions to the model, and falls back to demo mode with the start button
 * disabled when no instrument is found or setup fails. Every path through startup ends in Init,
 * which builds the pulse and modulation scales of all four channels. Pulse limits come from
 * PulseFMin and PulseFMax, inverted into periods when a channel's toggle is unchecked. Each
 * modulation range is derived from the pulse value currently set on the same channel, so the pulse
 * scale must be updated first. Resize keeps a width baseline so each channel's pulse and
 * modulation group boxes share any change in tab width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;
using Utils = MelleVex.Instruments.AWG4000.Classes.Utils;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : Form
    {
        /// <summary>
        /// Starts true and is cleared at the top of MainPanel_Shown, just before the first forced
        /// repaint, so it stays false from then on.
        /// </summary>
        private bool noDraw = true;
        /// <summary>
        /// Supplies MaxModulationPrescaler, the limit used to compute the lowest modulation
        /// frequency in the UpdateModFrequency methods.
        /// </summary>
        PWMLib Pwm = new PWMLib();

        // Frequency related variables
        double MaxCh1 = 6;
        double MaxCh2 = 6;
        double MaxCh3 = 6;
        double MaxCh4 = 6;
        bool UpdateValueChangeCh1 = true;
        bool UpdateValueChangeCh2 = true;
        bool UpdateValueChangeCh3 = true;
        bool UpdateValueChangeCh4 = true;

        public MainPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, after MainPanel_Load, when the form is first displayed. It clears noDraw and
        /// repaints so the window and its status labels are painted before the device search and
        /// initialization run on the same UI thread.
        /// </summary>
        private void MainPanel_Shown(object sender, EventArgs e)
        {
            ATError SuccesOrError;
            noDraw = false;
            this.Refresh();

            conndevices = new DeviceSet();

            // With no instrument found, the box only informs the user, since it has just an OK
            // button. The program then continues in demo mode, and the start button is disabled
            // further down.
            if (conndevices.DeviceList.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Unable to find any ArbStudio instrument connected. Do you want to run in DEMO MODE?", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                demoMode = true;
            }
            else
            {
                // open the first device
                MessageLabel1.Text = "Initilizing";
                MessageLabel2.Text = "device...";
                this.Refresh();
                // Only the first device in the list is used; any others are ignored.
                device = conndevices.DeviceList[0];
                Functionality[] functionArray;
                // A two-channel model gets a two-entry function array, one per channel, and loses
                // its CH3 and CH4 tabs, start/stop controls and side panels.
                if (device.AWGModelType == InstrumentType.TwoChannels)
                {
                    functionArray = new Functionality[2];                    
                    // Both calls use index 2. Once the CH3 page at index 2 is gone, the CH4 page
                    // shifts down from 3 to 2, so the second RemoveAt(2) takes it. This relies on
                    // the tabs being in channel order.
                    PWMTab.TabPages.RemoveAt(2);       // remove CH3
                    PWMTab.TabPages.RemoveAt(2);       // remove CH4
                    chCH3StartStop.Enabled = false;
                    chCH4StartStop.Enabled = false;
                    panelLCH3.Visible = false;
                    panelLCH4.Visible = false;
                }
                else
                {                    
                    // Four-channel models keep every tab and enable the CH3 and CH4 start/stop
                    // controls explicitly.
                    functionArray = new Functionality[4];
                    chCH3StartStop.Enabled = true;
                    chCH4StartStop.Enabled = true;
                }
                // set up array
                for (int i = 0; i < functionArray.Length; i++)
                {
                    // Every channel is set to the ARB function before Initialize is called.
                    functionArray[i] = Functionality.ARB;
                }
                SuccesOrError = device.Initialize(functionArray);
                // Any status whose ErrorSource differs from ErrorSourceNone counts as failure, and
                // the library's ErrorDescription is shown to the user.
                if (SuccesOrError.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    System.Windows.Forms.MessageBox.Show("Unable to initialize device: " + SuccesOrError.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    demoMode = true;
                    btnStartStop.Enabled = false;
                    // The program goes on in demo mode, so ranges and scales are built as without
                    // a device before this early return. The one below does the same.
                    Init();
                    MessageLabel1.Text = "Ready";
                    MessageLabel2.Text = "";
                    return;
                }
                // Interpolation is set to 1X on the left pair, which both models have. A failure
                // here is handled exactly like an initialization failure.
                SuccesOrError = device.PairLeft.SetFrequencyInterpolation(FrequencyInterpolation.Frequency1X);
                if (SuccesOrError.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    System.Windows.Forms.MessageBox.Show("Unable to set frequency interpolation: " + SuccesOrError.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    demoMode = true;
                    btnStartStop.Enabled = false;
                    Init();
                    MessageLabel1.Text = "Ready";
                    MessageLabel2.Text = "";
                    return;
                }
                // The right pair is configured only on four-channel models.
                if (device.AWGModelType == InstrumentType.FourChannels)
                {
                    device.PairRight.SetFrequencyInterpolation(FrequencyInterpolation.Frequency1X);
                }
            }
            // This is reached on the no-device path and on full success. Only the no-device path
            // has demoMode set here. The failure paths above disabled the button themselves before
            // returning.
            if (demoMode)
            {
                btnStartStop.Enabled = false;
            }
            Init();
            MessageLabel1.Text = "Ready";
            MessageLabel2.Text = "";
            this.Refresh();
        }
        /// <summary>
        /// Runs before Shown. It applies the saved font and background colour and resets each
        /// top-level control's back colour through Utils. It then sets the channel colours, anchors
        /// the graphs to stretch in both directions, and records the tab width as the baseline
        /// MainPanel_Resize measures from.
        /// </summary>
        private void MainPanel_Load(object sender, EventArgs e)
        {

            this.Font = Properties.Settings.Default.FontApp;
            this.BackColor = Properties.Settings.Default.ColorBackAppl;
            // Only the form's direct children are passed; whether nested controls are reached is
            // up to Utils.ResetAllControlsBackColor.
            foreach (Control ctl in this.Controls)
                Utils.ResetAllControlsBackColor(ctl);
            UpdateChannelsColors();
            UpdateAnchor(true);

            // *** Storing the original width of the tab panel
            StoredWidth = PWMTab.Size.Width;
        }

        /// <summary>
        /// Splits each change in tab width equally between the two group boxes of every channel.
        /// The pulse box grows by half; the modulation box moves right by the same half and also
        /// grows by it, so the pair's right edge moves by the full change. Example: a tab growing
        /// from 800 to 851 pixels gives increasedWidth 25. Each box grows 25, the modulation box
        /// moves 25 right, and StoredWidth becomes 850.
        /// </summary>
        private void MainPanel_Resize(object sender, EventArgs e)
        {

            int increasedWidth = 0;

            // A zero width is skipped, leaving the boxes and the baseline untouched. C# integer
            // division truncates toward zero: a one-pixel shrink gives 0 and changes nothing,
            // while a five-pixel shrink gives -2 and moves the baseline by -4.
            if (PWMTab.Size.Width > 0)
            {
                // Integer division leaves an odd pixel over; the baseline below keeps it for the
                // next resize.
                increasedWidth = (PWMTab.Size.Width - StoredWidth) / 2;
                // All four channels are adjusted, including CH3 and CH4 on two-channel models
                // whose tabs were removed.
                PulseGroupBoxCh1.Size = new Size(PulseGroupBoxCh1.Size.Width + increasedWidth, PulseGroupBoxCh1.Size.Height);
                ModGroupBoxCh1.Location = new Point(ModGroupBoxCh1.Location.X + increasedWidth, ModGroupBoxCh1.Location.Y);
                ModGroupBoxCh1.Size = new Size(ModGroupBoxCh1.Size.Width + increasedWidth, ModGroupBoxCh1.Size.Height);


                PulseGroupBoxCh2.Size = new Size(PulseGroupBoxCh2.Size.Width + increasedWidth, PulseGroupBoxCh2.Size.Height);
                ModGroupBoxCh2.Location = new Point(ModGroupBoxCh2.Location.X + increasedWidth, ModGroupBoxCh2.Location.Y);
                ModGroupBoxCh2.Size = new Size(ModGroupBoxCh2.Size.Width + increasedWidth, ModGroupBoxCh2.Size.Height);

                PulseGroupBoxCh3.Size = new Size(PulseGroupBoxCh3.Size.Width + increasedWidth, PulseGroupBoxCh3.Size.Height);
                ModGroupBoxCh3.Location = new Point(ModGroupBoxCh3.Location.X + increasedWidth, ModGroupBoxCh3.Location.Y);
                ModGroupBoxCh3.Size = new Size(ModGroupBoxCh3.Size.Width + increasedWidth, ModGroupBoxCh3.Size.Height);

                PulseGroupBoxCh4.Size = new Size(PulseGroupBoxCh4.Size.Width + increasedWidth, PulseGroupBoxCh4.Size.Height);
                ModGroupBoxCh4.Location = new Point(ModGroupBoxCh4.Location.X + increasedWidth, ModGroupBoxCh4.Location.Y);
                ModGroupBoxCh4.Size = new Size(ModGroupBoxCh4.Size.Width + increasedWidth, ModGroupBoxCh4.Size.Height);

                // The baseline moves forward by the width applied, so the next resize applies its
                // own change plus any pixel left over from this one.
                StoredWidth += 2 * increasedWidth;

            }

        }


        /// <summary>
        /// Rebuilds every channel's scales. Each pulse update comes before the matching modulation
        /// update because the modulation range is derived from that channel's PulseFreqDes value.
        /// All four channels are processed even on a two-channel model; the removed pages were only
        /// taken out of the tab control, so their controls still exist. The shapes are reset to the
        /// first entry before the modulation ranges and the impedance check run.
        /// </summary>
        private void Init()
        {
            UpdatePulseFrequencyCh1();
            UpdateModFrequencyCh1();
            UpdatePulseFrequencyCh2();
            UpdateModFrequencyCh2();
            UpdatePulseFrequencyCh3();
            UpdateModFrequencyCh3();
            UpdatePulseFrequencyCh4();
            UpdateModFrequencyCh4();
            UpdateShape();
            UpdateModRange(1);
            UpdateModRange(2);
            UpdateModRange(3);
            UpdateModRange(4);
            CheckImpedance();
        }
        /// <summary>
        /// True anchors all eight graphs to all four sides, so they stretch in width and height
        /// with their containers. False drops the bottom anchor, so they stretch only in width and
        /// keep their height. MainPanel_Load passes true.
        /// </summary>
        private void UpdateAnchor(bool Apply)
        {
            if (Apply)
            {
                PulseGraphCh1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                ModGraphCh1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                PulseGraphCh2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                ModGraphCh2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                PulseGraphCh3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                ModGraphCh3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                PulseGraphCh4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
                ModGraphCh4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            }
            else
            {
                PulseGraphCh1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                ModGraphCh1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                PulseGraphCh2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                ModGraphCh2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                PulseGraphCh3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                ModGraphCh3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                PulseGraphCh4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                ModGraphCh4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            }

        }
        /// <summary>
        /// Selects the first entry of each channel's modulation shape list; every list needs at
        /// least one item for index 0 to exist.
        /// </summary>
        private void UpdateShape()
        {
            ModShapeCh1.SelectedIndex = 0;
            ModShapeCh2.SelectedIndex = 0;
            ModShapeCh3.SelectedIndex = 0;
            ModShapeCh4.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the CH1 pulse scale: the knob and the numeric control get the same range, five
        /// labels show values along it, and the knob gets five white ticks. In period mode the
        /// limits are inverted and swapped, because the highest frequency gives the shortest
        /// period; limits of 1 and 1000 become 0.001 to 1. PulseFMin must be nonzero there, or Max
        /// becomes infinity.
        /// </summary>
        private void UpdatePulseFrequencyCh1()
        {
            // Updating the pulse frequency (or period according to the option that is selected)
            double Max, Min;
            if (btn_FreqPer_Ch1.Checked)
            {
                Min = PulseFMin;
                Max = PulseFMax;
            }
            else
            {
                Min = 1 / (PulseFMax);
                Max = 1 / (PulseFMin);
            }

            // FormatToEng is one shared formatter, so each Value must be set immediately before
            // its FormattedValue is read. These set/read pairs cannot be interleaved.
            FormatToEng.Value = Min;
            PulseF1Ch1.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max;
            PulseF5Ch1.Text = FormatToEng.FormattedValue;
            // The middle label is half the span, while the quarter labels are fractions of Max
            // alone. For a range of 100 to 1000, the five labels read 100, 250, 450, 750 and 1000.
            FormatToEng.Value = (Max - Min) / 2.0;
            PulseF3Ch1.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max / 4.0;
            PulseF2Ch1.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = 3 * (Max / 4.0);
            PulseF4Ch1.Text = FormatToEng.FormattedValue;
            PulseFreqKnobCH1.Range = new NationalInstruments.UI.Range(Min, Max);
            PulseFreqDesCh1.Range = new NationalInstruments.UI.Range(Min, Max);

            // Ticks at min, quarters and max of the knob range
            NationalInstruments.UI.ScaleCustomDivision division;
            NationalInstruments.UI.Range knobRange = PulseFreqKnobCH1.Range;
            // Clearing first means a second call on the same knob leaves five ticks, not ten.
            PulseFreqKnobCH1.CustomDivisions.Clear();
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Minimum;
            division.TickColor = Color.White;
            PulseFreqKnobCH1.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            // Like the quarter labels, these ticks are fractions of Max measured from zero; with
            // Min 100 and Max 1000 they fall at 250, 500 and 750.
            division.Value = knobRange.Maximum / 4.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH1.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 2.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH1.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = 3 * (knobRange.Maximum / 4.0);
            division.TickColor = Color.White;
            PulseFreqKnobCH1.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum;
            division.TickColor = Color.White;
            PulseFreqKnobCH1.CustomDivisions.Add(division);
        }
        /// <summary>
        /// CH2 copy of the CH1 pulse scale, driven by btn_FreqPer_Ch2 and writing the CH2 labels,
        /// knob and numeric control. The same nonzero PulseFMin rule applies.
        /// </summary>
        private void UpdatePulseFrequencyCh2()
        {
            // Updating the pulse frequency (or period according to the option that is selected)
            double Max, Min;
            if (btn_FreqPer_Ch2.Checked)
            {
                Min = PulseFMin;
                Max = PulseFMax;
            }
            else
            {
                Min = 1 / (PulseFMax);
                Max = 1 / (PulseFMin);
            }

            FormatToEng.Value = Min;
            PulseF1Ch2.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max;
            PulseF5Ch2.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = (Max - Min) / 2.0;
            PulseF3Ch2.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max / 4.0;
            PulseF2Ch2.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = 3 * (Max / 4.0);
            PulseF4Ch2.Text = FormatToEng.FormattedValue;
            PulseFreqKnobCH2.Range = new NationalInstruments.UI.Range(Min, Max);
            PulseFreqDesCh2.Range = new NationalInstruments.UI.Range(Min, Max);

            // Ticks at min, quarters and max of the knob range
            NationalInstruments.UI.ScaleCustomDivision division;
            NationalInstruments.UI.Range knobRange = PulseFreqKnobCH2.Range;
            // Cleared before adding, so repeated calls keep exactly five ticks on this knob.
            PulseFreqKnobCH2.CustomDivisions.Clear();
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Minimum;
            division.TickColor = Color.White;
            PulseFreqKnobCH2.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 4.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH2.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 2.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH2.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = 3 * (knobRange.Maximum / 4.0);
            division.TickColor = Color.White;
            PulseFreqKnobCH2.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum;
            division.TickColor = Color.White;
            PulseFreqKnobCH2.CustomDivisions.Add(division);
        }
        /// <summary>
        /// CH3 copy of the pulse scale. It also runs on two-channel models, where it updates the
        /// controls of the removed CH3 tab.
        /// </summary>
        private void UpdatePulseFrequencyCh3()
        {
            // Updating the pulse frequency (or period according to the option that is selected)
            double Max, Min;
            if (btn_FreqPer_Ch3.Checked)
            {
                Min = PulseFMin;
                Max = PulseFMax;
            }
            else
            {
                Min = 1 / (PulseFMax);
                Max = 1 / (PulseFMin);
            }

            FormatToEng.Value = Min;
            PulseF1Ch3.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max;
            PulseF5Ch3.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = (Max - Min) / 2.0;
            PulseF3Ch3.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max / 4.0;
            PulseF2Ch3.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = 3 * (Max / 4.0);
            PulseF4Ch3.Text = FormatToEng.FormattedValue;
            PulseFreqKnobCH3.Range = new NationalInstruments.UI.Range(Min, Max);
            PulseFreqDesCh3.Range = new NationalInstruments.UI.Range(Min, Max);

            // Ticks at min, quarters and max of the knob range
            NationalInstruments.UI.ScaleCustomDivision division;
            NationalInstruments.UI.Range knobRange = PulseFreqKnobCH3.Range;
            PulseFreqKnobCH3.CustomDivisions.Clear();
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Minimum;
            division.TickColor = Color.White;
            PulseFreqKnobCH3.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 4.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH3.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 2.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH3.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = 3 * (knobRange.Maximum / 4.0);
            division.TickColor = Color.White;
            PulseFreqKnobCH3.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum;
            division.TickColor = Color.White;
            PulseFreqKnobCH3.CustomDivisions.Add(division);
        }
        /// <summary>
        /// CH4 copy of the pulse scale, following the same label and tick layout and the same
        /// inversion in period mode.
        /// </summary>
        private void UpdatePulseFrequencyCh4()
        {
            // Updating the pulse frequency (or period according to the option that is selected)
            double Max, Min;
            if (btn_FreqPer_Ch4.Checked)
            {
                Min = PulseFMin;
                Max = PulseFMax;
            }
            else
            {
                Min = 1 / (PulseFMax);
                Max = 1 / (PulseFMin);
            }

            FormatToEng.Value = Min;
            PulseF1Ch4.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max;
            PulseF5Ch4.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = (Max - Min) / 2.0;
            PulseF3Ch4.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = Max / 4.0;
            PulseF2Ch4.Text = FormatToEng.FormattedValue;
            FormatToEng.Value = 3 * (Max / 4.0);
            PulseF4Ch4.Text = FormatToEng.FormattedValue;
            PulseFreqKnobCH4.Range = new NationalInstruments.UI.Range(Min, Max);
            PulseFreqDesCh4.Range = new NationalInstruments.UI.Range(Min, Max);

            // Ticks at min, quarters and max of the knob range
            NationalInstruments.UI.ScaleCustomDivision division;
            NationalInstruments.UI.Range knobRange = PulseFreqKnobCH4.Range;
            PulseFreqKnobCH4.CustomDivisions.Clear();
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Minimum;
            division.TickColor = Color.White;
            PulseFreqKnobCH4.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 4.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH4.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum / 2.0;
            division.TickColor = Color.White;
            PulseFreqKnobCH4.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = 3 * (knobRange.Maximum / 4.0);
            division.TickColor = Color.White;
            PulseFreqKnobCH4.CustomDivisions.Add(division);
            division = new NationalInstruments.UI.ScaleCustomDivision();
            division.Value = knobRange.Maximum;
            division.TickColor = Color.White;
            PulseFreqKnobCH4.CustomDivisions.Add(division);
        }
        /// <summary>
        /// Builds the CH1 modulation scale from the CH1 pulse value. The highest modulation
        /// frequency is a third of the pulse frequency. The lowest is the pulse frequency divided
        /// by 511 times Pwm.MaxModulationPrescaler, raised to ModFInf if smaller. Example: a 51.1
        /// kHz pulse with a prescaler limit of 100 gives 51100 / 51100 = 1 Hz as the minimum.
        /// </summary>
        private void UpdateModFrequencyCh1()
        {
            // Updating the modulation frequency (or period according to the option that is selected)

            double pulseFreq;
            // pulseFreq holds a frequency in both branches: it is used directly in frequency mode
            // and inverted from a period in period mode.
            if (btn_FreqPer_Ch1.Checked)
            {
                pulseFreq = PulseFreqDesCh1.Value;
            }
            else
            {
                pulseFreq = 1 / PulseFreqDesCh1.Value;
            }

            // In period mode 1/0 has already been computed above, which in double arithmetic
            // yields infinity rather than an exception. A zero value then skips this whole block
            // and leaves the previous modulation scale, labels and ticks in place.
            if (PulseFreqDesCh1.Value != 0)
            {
                double Max, Min;

                double ModFMinT = pulseFreq / (511UL * Pwm.MaxModulationPrescaler);
                // ModFInf acts only as a floor: the computed minimum is raised to it, never
                // lowered.
                if (ModFMinT < ModFInf) ModFMinT = ModFInf;

                // For a 3 kHz pulse this upper limit is 1 kHz.
                double ModFMaxT = pulseFreq / 3;


                // btn_FreqPerModCh1 chooses frequency or period for modulation independently of
                // the pulse toggle. A channel can therefore show the pulse as a period and the
                // modulation as a frequency, or the reverse.
                if (btn_FreqPerModCh1.Checked)
                {
                    Min = ModFMinT;
                    Max = ModFMaxT;
                }
                else
                {
                    // The inversion swaps the ends: a 1 kHz maximum frequency becomes a 1 ms
                    // shortest period.
                    Min = 1 / ModFMaxT;
                    Max = 1 / ModFMinT;
                }
                ModFreqKnobCh1.Range = new NationalInstruments.UI.Range(Min, Max);
                ModFreqDesCh1.Range = new NationalInstruments.UI.Range(Min, Max);


                // The labels use the same layout as the pulse scale: minimum, maximum, half the
                // span, and quarters of Max.
                FormatToEng.Value = Min;
                ModF1Ch1.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = Max;
                ModF5Ch1.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = (Max - Min) / 2.0;
                ModF3Ch1.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = Max / 4.0;
                ModF2Ch1.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = 3 * (Max / 4.0);
                ModF4Ch1.Text = FormatToEng.FormattedValue;

                // Ticks at min, quarters and max of the knob range
                NationalInstruments.UI.ScaleCustomDivision division;
                NationalInstruments.UI.Range knobRange = ModFreqKnobCh1.Range;
                // Cleared before the five ticks are added, as on the pulse knob, so recomputing
                // never stacks extra ticks.
                ModFreqKnobCh1.CustomDivisions.Clear();
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Minimum;
                division.TickColor = Color.White;
                ModFreqKnobCh1.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Maximum / 4.0;
                division.TickColor = Color.White;
                ModFreqKnobCh1.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Maximum / 2.0;
                division.TickColor = Color.White;
                ModFreqKnobCh1.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = 3 * (knobRange.Maximum / 4.0);
                division.TickColor = Color.White;
                ModFreqKnobCh1.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Maximum;
                division.TickColor = Color.White;
                ModFreqKnobCh1.CustomDivisions.Add(division);
            }
        }
        /// <summary>
        /// CH2 counterpart of the CH1 modulation scale. It reads PulseFreqDesCh2 and
        /// btn_FreqPer_Ch2 for the pulse frequency and btn_FreqPerModCh2 for the display mode.
        /// </summary>
        private void UpdateModFrequencyCh2()
        {
            // Updating the modulation frequency (or period according to the option that is selected)

            double pulseFreq;
            if (btn_FreqPer_Ch2.Checked)
            {
                pulseFreq = PulseFreqDesCh2.Value;
            }
            else
            {
                // A 0.5 ms period here becomes a pulse frequency of 2000 Hz.
                pulseFreq = 1 / PulseFreqDesCh2.Value;
            }

            if (PulseFreqDesCh2.Value != 0)
            {
                double Max, Min;

                // With a slow pulse this quotient can drop low: a 511 Hz pulse with a prescaler
                // limit of 100 gives 0.01 Hz, which is raised to ModFInf if that is larger.
                double ModFMinT = pulseFreq / (511UL * Pwm.MaxModulationPrescaler);
                if (ModFMinT < ModFInf) ModFMinT = ModFInf;

                // pulseFreq is a double, so this is floating-point division: a 2000 Hz pulse gives
                // about 666.7 Hz.
                double ModFMaxT = pulseFreq / 3;


                if (btn_FreqPerModCh2.Checked)
                {
                    Min = ModFMinT;
                    Max = ModFMaxT;
                }
                else
                {
                    // As for CH1, the shortest period comes from the highest frequency: 666.7 Hz
                    // gives 1.5 ms.
                    Min = 1 / ModFMaxT;
                    Max = 1 / ModFMinT;
                }
                ModFreqKnobCh2.Range = new NationalInstruments.UI.Range(Min, Max);
                ModFreqDesCh2.Range = new NationalInstruments.UI.Range(Min, Max);


                FormatToEng.Value = Min;
                ModF1Ch2.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = Max;
                ModF5Ch2.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = (Max - Min) / 2.0;
                ModF3Ch2.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = Max / 4.0;
                ModF2Ch2.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = 3 * (Max / 4.0);
                ModF4Ch2.Text = FormatToEng.FormattedValue;

                // Ticks at min, quarters and max of the knob range
                NationalInstruments.UI.ScaleCustomDivision division;
                NationalInstruments.UI.Range knobRange = ModFreqKnobCh2.Range;
                // Cleared first so repeated calls keep exactly five ticks on the CH2 modulation
                // knob.
                ModFreqKnobCh2.CustomDivisions.Clear();
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Minimum;
                division.TickColor = Color.White;
                ModFreqKnobCh2.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Maximum / 4.0;
                division.TickColor = Color.White;
                ModFreqKnobCh2.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Maximum / 2.0;
                division.TickColor = Color.White;
                ModFreqKnobCh2.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = 3 * (knobRange.Maximum / 4.0);
                division.TickColor = Color.White;
                ModFreqKnobCh2.CustomDivisions.Add(division);
                division = new NationalInstruments.UI.ScaleCustomDivision();
                division.Value = knobRange.Maximum;
                division.TickColor = Color.White;
                ModFreqKnobCh2.CustomDivisions.Add(division);
            }
        }
    }
}
