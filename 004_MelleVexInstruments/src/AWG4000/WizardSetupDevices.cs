/*
 * A step-by-step setup dialog that configures each device of DeviceList in turn. For each device
 * the user picks an operating mode (waveform, pattern or mixed) and, unless pattern mode is
 * chosen, an arbitrary or DDS functionality per analog channel. The Shown handler starts on the
 * mode page and loads the device at curDevice. btnNext then moves through mode, channel and finish
 * pages, while btnBack walks the same path in reverse. On the finish page, Next calls
 * SaveCurrentDevice to turn the radio buttons into pair configs and channels written back into the
 * list, then moves to the next device or closes with OK. DeviceList must be assigned before the
 * form is shown, because the Shown handler indexes it straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WizardSetupDevices : Form
    {
        #region Private vars and objects

        /// <summary>
        /// Static, so shared by every instance. The constructor recomputes both values from the
        /// laid-out controls, so these initial numbers are only a placeholder until then.
        /// </summary>
        private static Point panelPointStart = new Point(12, 60);
        private static Size panelPointSize = new Size(584, 323);

        private Classes.DeviceCollection deviceList;
        private Classes.Device device;

        private Classes.ChannelCollection channelList;

        /// <summary>
        /// The numeric order matters: btnNext and btnBack compare steps with &lt; and &gt; and move
        /// with ++ and --, so the pages must stay numbered in the order they are shown.
        /// </summary>
        enum WizardStep
        {
            stepMode = 0,
            stepChannel = 1,
            stepFinish = 2,
        }

        /// <summary>
        /// Zero-based index into deviceList of the device being configured. The label shows it
        /// one-based.
        /// </summary>
        private int curDevice;
        private WizardStep stepConfig;
        /// <summary>
        /// The page on which Back is hidden and below which Back cannot go. The Shown handler
        /// resets it for every device.
        /// </summary>
        private WizardStep firstStep;
        private bool demoMode;

        private Control.ATTracer mytracer = new Control.ATTracer();

        #endregion Private vars and objects

        #region Constructor

        public WizardSetupDevices()
        {
            String test;
            test = Classes.Utils.TwinChannelLinkValue2String(Classes.PairChannelDirection.LinkNone);
            test = Classes.Utils.TwinChannelLinkValue2String(Classes.PairChannelDirection.LinkLeft);
            test = Classes.Utils.TwinChannelLinkValue2String(Classes.PairChannelDirection.LinkRight);

            InitializeComponent();

            // The application settings are applied after InitializeComponent, so they override the
            // designer font and colour. Each top-level control is then passed to
            // ResetAllControlsBackColor.
            Font = Properties.Settings.Default.FontApp;
            BackColor = Properties.Settings.Default.ColorBackAppl;

            foreach (System.Windows.Forms.Control myControl in Controls)
            {
                Classes.Utils.ResetAllControlsBackColor(myControl);
            }
            curDevice = 0;

            // The three page panels are stacked in the same rectangle between the device label and
            // the button bar. With the designer sizes (label Top 33, Height 23, button bar Top
            // 365), y = 33 + 23 + 5 = 61 and height = 365 − 33 − 23 − 12 = 297.
            panelPointStart = new Point(12, labelConfigDevice.Top + labelConfigDevice.Height + 5);
            panelPointSize = new Size(Width - 30, pnlButtons.Top - labelConfigDevice.Top - labelConfigDevice.Height - 12);

            panelFunctionality.Location = panelPointStart;
            panelFunctionality.Size = panelPointSize;
            panelFinish.Location = panelPointStart;
            panelFinish.Size = panelPointSize;
            panelMode.Location = panelPointStart;
            panelMode.Size = panelPointSize;
            return;
        }

        #endregion Constructor

        #region Form handlers

        /// <summary>
        /// Called by the form on first display and again by btnNext with null arguments for each
        /// following device. Each call restarts at the mode page before the device data is loaded.
        /// </summary>
        private void WizardSetupDevices_Shown(object sender, EventArgs e)
        {
            firstStep = WizardStep.stepMode;

            stepConfig = firstStep;

            SetVisibleControls(stepConfig);

            SetConfiguringDevice();
        }

        private void SetConfiguringDevice()
        {
            // Throws if deviceList is unset or curDevice is out of range. For curDevice 0 of 3
            // devices the label reads "Configure device 1/3 (description)".
            device = deviceList[curDevice];
            labelConfigDevice.Text = "Configure device " + (curDevice + 1).ToString() + "/" + deviceList.Count.ToString() +" ("+ device.Description +")";
            if (device.ControlDevice!=null)
            {
                // Models AWG2006 and AWG2008HD hide and disable the mixed-mode option and force
                // waveform mode, so a mixed selection left over from an earlier device cannot be
                // saved for them.
                if ((device.ControlDevice.AWGModelType == Control.InstrumentType.AWG2006) ||
                    (device.ControlDevice.AWGModelType == Control.InstrumentType.AWG2008HD))
                {
                    labelModeAWG.Text = "Enable all the analog channels in DDS or Arbitrary mode";
                    labelModeMixed.Text = "Not available on AWG 2000";
                    labelModePattern.Text = "Enable the Pod A as digital pattern";
                    rbMixedMode.Enabled = false;
                    rbMixedMode.Visible = false;
                    labelModeMixed.Visible = false;
                    rbWaveformMode.Checked = true;
                    if (device.ControlDevice.AWGModelType == Control.InstrumentType.AWG2008HD)
                    {
                        firstStep = WizardStep.stepMode;

                        stepConfig = firstStep;

                        SetVisibleControls(stepConfig);
                    }
                }
                else
                {
                    // Re-enables mixed mode and the channel 2/3 controls. The channel page
                    // disables them while a device is in mixed mode, and this undoes that for the
                    // next device.
                    labelModeAWG.Text = "Enable all the analog channels in DDS or Arbitrary mode";
                    labelModeMixed.Text = "Enable the analog channels Ch1 and Ch2 in DDS or Arbitrary mode and the Pod B as digital pattern";
                    labelModePattern.Text = "Enable the Pod A and Pod B as digital patterns";
                    rbMixedMode.Enabled = true;
                    rbMixedMode.Visible = true;
                    labelModeMixed.Visible = true;
                    // Each device starts with waveform mode selected whatever the previous device
                    // used.
                    rbWaveformMode.Checked = true;
                    groupBoxFunctionalityBnc1.Enabled = true;
                    panelFunctionalityChannel2.Enabled = true;
                    panelFunctionalityChannel3.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Exactly one of the three page panels is visible after this call. The page's state setter
        /// runs before its panel is shown, so the button text and layout are already right when it
        /// appears.
        /// </summary>
        private void SetVisibleControls(WizardStep step)
        {
            switch (step)
            {
                case WizardStep.stepMode:
                    {
                        panelFunctionality.Visible = false;
                        panelFinish.Visible = false;
                        SetStateFieldsModePage();
                        panelMode.Visible = true;
                        if (step == firstStep)
                        {
                            btnBack.Visible = false;
                        }
                        else
                        {
                            btnBack.Visible = true;
                        }
                        break;
                    }
                case WizardStep.stepChannel:
                    {
                        panelFinish.Visible = false;
                        panelMode.Visible = false;
                        SetStateFieldsFunctionalityConfigPage();
                        panelFunctionality.Visible = true;
                        btnBack.Enabled = true;
                        if (step == firstStep)
                        {
                            btnBack.Visible = false;
                        }
                        else
                        {
                            btnBack.Visible = true;
                        }

                        break;
                    }
                case WizardStep.stepFinish:
                    {
                        panelFunctionality.Visible = false;
                        panelMode.Visible = false;
                        SetStateFieldsFinishPage();
                        panelFinish.Visible = true;
                        // The finish page always keeps Back, since it is never the first step.
                        btnBack.Visible = true;
                        break;
                    }
            }
        }

        private void SetStateFieldsModePage()
        {
            btnNext.Text = "Next >";
        }

        private void SetStateFieldsFinishPage()
        {
            // On the last device the Next button becomes Finish. Otherwise the text invites the
            // user to continue with the next device.
            if (curDevice == deviceList.Count -1)
            {
                labelFinish.Text = "The initial device configuration has completed successfully.\n" +
                             "Press Finish button to continue";
                btnNext.Text = "Finish";
            }
            else
            {
                // The serial id is prefixed only when the device has a ControlDevice.
                labelFinish.Text = "The device " + (deviceList[curDevice].ControlDevice != null ? deviceList[curDevice].ControlDevice.SerialId + " " : "") + deviceList[curDevice].Description + " configuration has completed successfully.\n" +
                             "Press Next button to configure next device or Skip button to configure later";
                btnNext.Text = "Next >";
            }

        }

        private void SetStateFieldsFunctionalityConfigPage()
        {
            device = deviceList[curDevice];

            // Mixed mode keeps only channels 0 and 1 as analog and shows the Pod B group in the
            // place of the second BNC group, hiding and disabling the channel 2/3 controls.
            if (rbMixedMode.Checked == true)
            {
                groupBoxFunctionalityBnc1.Visible = false;
                groupBoxFunctionalityPatternB.Location = groupBoxFunctionalityBnc1.Location;
                groupBoxFunctionalityPatternB.Visible = true;
                groupBoxFunctionalityBnc1.Enabled = false;
                panelFunctionalityChannel2.Visible = false;
                panelFunctionalityChannel3.Visible = false;

            }
            else
            {
                groupBoxFunctionalityBnc1.Visible = true;
                groupBoxFunctionalityPatternB.Location = groupBoxFunctionalityBnc1.Location;
                groupBoxFunctionalityPatternB.Visible = false;

                // Only the four-channel model shows four analog channels.
                if (device.ControlDevice != null && device.ControlDevice.AWGModelType == Control.InstrumentType.FourChannels)
                {
                    groupBoxFunctionalityBnc1.Enabled = true;
                    panelFunctionalityChannel2.Visible = true;
                    panelFunctionalityChannel3.Visible = true;
                }
                else
                {
                    // Two-channel layout: the remaining group and channel panels are centred on
                    // the form width. For example, on a form 600 wide the group Left becomes (600
                    // − 220) / 2 = 190, and the channel 1 panel sits at 190 + 107 + 5 = 302.
                    groupBoxFunctionalityBnc1.Visible = false;
                    panelFunctionalityChannel2.Visible = false;
                    panelFunctionalityChannel3.Visible = false;
                    groupBoxFunctionalityBnc0.Left = (Width - groupBoxFunctionalityBnc0.Width) / 2;
                    panelFunctionalityChannel0.Left = groupBoxFunctionalityBnc0.Left;
                    panelFunctionalityChannel1.Left = groupBoxFunctionalityBnc0.Left + panelFunctionalityChannel0.Width + 5;
                    label4.Left = groupBoxFunctionalityBnc0.Left;
                }
            }
            btnNext.Text = "Next >";
        }

        /// <summary>
        /// Pattern mode jumps from the mode page straight to finish, because every channel then
        /// becomes a pattern channel and the functionality page has nothing to choose. On the
        /// finish page, Next saves the current device instead of moving a page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (stepConfig < WizardStep.stepFinish)
            {
                if (rbPatternMode.Checked == true)
                { 
                    stepConfig = WizardStep.stepFinish;
                }
                else
                {
                    stepConfig++;
                }

                SetVisibleControls(stepConfig);

            }
            else
            {
                // A failed save shows the message and stays on this device's finish page.
                if (!SaveCurrentDevice())
                {
                    MessageBox.Show("An error occured during save device configuration. Please retry or contact technical support", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (curDevice < deviceList.Count -1)
                {
                    // Moving to the next device resets the step and then re-runs the Shown logic,
                    // so the labels, mode options and firstStep are rebuilt for that device.
                    curDevice++;
                    stepConfig = firstStep;

                    SetVisibleControls(stepConfig);
                    WizardSetupDevices_Shown(this,null);
                }
                else
                {
                    // Setting DialogResult to OK marks a completed run for the caller. Closing
                    // through the Skip button instead yields the Abort result set on that button
                    // in the designer.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Mirrors btnNext: in pattern mode the channel page was skipped, so Back returns
            // straight to firstStep. In other modes it steps back one page, for example from
            // finish (2) to channel (1).
            if (stepConfig > firstStep)
            {
                if (rbPatternMode.Checked == true)
                {
                    stepConfig = firstStep;
                }
                else
                {
                     stepConfig--;
                }
                SetVisibleControls(stepConfig);
            }
        }

        #endregion Form handlers

        #region Private methods

        private bool SaveCurrentDevice()
        {
            Classes.TwinChannelConfig channelPairConfig;


            // One TwinChannelConfig per channel pair: pair 0/1 always, pair 2/3 only on the
            // four-channel model. The list replaces the device's previous AdiacentChannelConfig.
            List<Classes.TwinChannelConfig> pairChannelConfingurationCollection = new List<Classes.TwinChannelConfig>();

            try
            {
                channelPairConfig = new Classes.TwinChannelConfig();
                channelPairConfig.ChannelLink = Classes.PairChannelDirection.LinkNone;
                channelPairConfig.ChannelId0 = 0;
                channelPairConfig.ChannelId1 = 1;
                
                // A pattern pair runs at half the AWGMaxFrequency setting with digital pattern at
                // 3.3 V. An analog pair gets the full setting, so a setting of 200 gives 100 for
                // pattern pairs and 200 for analog pairs.
                if (rbPatternMode.Checked == true)
                {
                    channelPairConfig.BaseFrequency = Properties.Settings.Default.AWGMaxFrequency / 2;
                    channelPairConfig.DigitalPatternEnabled = true;
                    channelPairConfig.DigitalPatternVoltage = 3.3f;
                }
                else
                {
                    channelPairConfig.BaseFrequency = Properties.Settings.Default.AWGMaxFrequency;
                }
                pairChannelConfingurationCollection.Add(channelPairConfig);

                // Only the four-channel model has the second pair 2/3. Other models store a single pair.
                if (device.ControlDevice != null && device.ControlDevice.AWGModelType == Control.InstrumentType.FourChannels)
                {
                    channelPairConfig = new Classes.TwinChannelConfig();
                    channelPairConfig.ChannelLink = Classes.PairChannelDirection.LinkNone;
                    channelPairConfig.ChannelId0 = 2;
                    channelPairConfig.ChannelId1 = 3;
                
                    // Pair 2/3 also becomes a pattern pair in mixed mode, which is how mixed mode
                    // keeps 0/1 analog while 2/3 carry the digital pattern.
                    if (rbPatternMode.Checked == true || rbMixedMode.Checked == true)
                    {
                        channelPairConfig.BaseFrequency = Properties.Settings.Default.AWGMaxFrequency / 2;
                        channelPairConfig.DigitalPatternEnabled = true;
                        channelPairConfig.DigitalPatternVoltage = 3.3f;
                    }
                    else
                    {
                        channelPairConfig.BaseFrequency = Properties.Settings.Default.AWGMaxFrequency;
                    }
                    
                    pairChannelConfingurationCollection.Add(channelPairConfig);
                }
                

                device.AdiacentChannelConfig = pairChannelConfingurationCollection;

                // A fresh collection per save, so channels from an earlier device or an earlier
                // failed attempt are not carried into this one.
                channelList = new Classes.ChannelCollection();
                if (!AddChannel(0, rbPatternMode.Checked, rb0Arbitrary, rb0DDS))
                {
                    // Trace messages number channels from 1, while the ids passed to AddChannel
                    // start at 0.
                    mytracer.traceError("WizardSetupDevices", "Error in add channel 1");
                    return false;
                }
                if (!AddChannel(1, rbPatternMode.Checked, rb1Arbitrary, rb1DDS))
                {
                    mytracer.traceError("WizardSetupDevices", "Error in add channel 2");
                    return false;
                }
                if (device.ControlDevice != null && device.ControlDevice.AWGModelType == Control.InstrumentType.FourChannels)
                {
                    // Channels 2 and 3 follow the same rule as pair 2/3: pattern in either pattern
                    // or mixed mode, otherwise the channel's own radio buttons decide.
                    if (!AddChannel(2, (rbPatternMode.Checked == true) || (rbMixedMode.Checked == true), rb2Arbitrary, rb2DDS))
                    {
                        mytracer.traceError("WizardSetupDevices", "Error in add channel 3");
                        return false;
                    }
                    if (!AddChannel(3, (rbPatternMode.Checked == true) || (rbMixedMode.Checked == true), rb3Arbitrary, rb3DDS))
                    {
                        mytracer.traceError("WizardSetupDevices", "Error in add channel 4");
                        return false;
                    }
                }

                device.Channels = channelList;

                
                // Writes the updated device back into the shared list at the same index the wizard
                // read it from.
                deviceList[curDevice] = device;

            }
            catch (ApplicationException ex)
            {

                // Only ApplicationException is caught and traced here. Any other exception type
                // propagates to the Next click handler.
                mytracer.traceException("WizardSetupDevices", ex.Message, ex);
            }

            return true;
        }

        /// <summary>
        /// Every channel is enabled. The pattern flag takes precedence over the radio buttons. If
        /// neither rbArb nor rbDDS is checked, WaveFunctionality keeps whatever default Channel
        /// gives it. Success means the collection's Add returned an error with ErrorSource 0.
        /// </summary>
        private bool AddChannel(byte id, bool patternMode, RadioButton rbArb, RadioButton rbDDS)
        {
            Classes.Channel channel = new Classes.Channel();

            channel.ChannelConfiguration.Id = id;

            if (patternMode == true)
            {
                channel.ChannelConfiguration.Enabled = true;
                channel.ChannelConfiguration.WaveFunctionality = Classes.Functionality.PatternGenerator;
            }
            else
            { 
                channel.ChannelConfiguration.Enabled = true;
                if (rbArb.Checked == true)
                {
                    channel.ChannelConfiguration.WaveFunctionality = Classes.Functionality.Arbitrary;
                }
                else if (rbDDS.Checked == true)
                {
                    channel.ChannelConfiguration.WaveFunctionality = Classes.Functionality.DDS;
                }
            }

            Control.ATError ret = channelList.Add(channel);

            if (ret.ErrorSource == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps "Left" and "Right" to their link directions. Any other text, including null, gives
        /// LinkNone.
        /// </summary>
        private Classes.PairChannelDirection ComboLinkText2Value(string text)
        {
            switch (text)
            {
                case "Left": return Classes.PairChannelDirection.LinkLeft;
                case "Right": return Classes.PairChannelDirection.LinkRight;
            }

            return Classes.PairChannelDirection.LinkNone;
        }

        /// <summary>
        /// Leaves the remaining devices unconfigured. The form's result comes from the button's
        /// Abort DialogResult rather than OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Private methods

        #region Public props

        /// <summary>
        /// Must be set by the caller before the form is shown. The wizard replaces entries of this
        /// collection in place as each device is saved.
        /// </summary>
        internal Classes.DeviceCollection DeviceList
        {
            get { return deviceList; }
            set { deviceList = value; }
        }

        public bool DemoMode
        {
            get { return demoMode; }
            set { demoMode = value; }
        }

        #endregion Public props

        /// <summary>
        /// Shared by every mode and channel radio button. The checked button gets light yellow text
        /// and the others black, matching the LightYellow ForeColor that the designer gives the
        /// initially checked buttons.
        /// </summary>
        private void rbPatternMode_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                ((RadioButton)sender).ForeColor = Color.LightYellow;
            }
            else
            {
                ((RadioButton)sender).ForeColor = Color.Black;
            }
        }
    }
}
