/*
 * Dialog that copies a Device's configuration into its controls for timing, clock source,
 * channel-pair math, trigger-out logic, digital patterns and multi-device de-skew. The constructor
 * fills the three logic-operation combo boxes, and the Shown handler then sets defaults, computes
 * the sampling-rate ranges and overwrites the defaults with the device's stored values.
 * DeviceSetup must be assigned before the form is shown, because the Shown handler reads
 * deviceSetup without a null check. fillMode stays true from construction until the controls are
 * filled near the end of the Shown handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
	public partial class SetupDevice : System.Windows.Forms.Form
	{
		# region "Define Constants"
		private const int sizePat = 120;
		# endregion
		# region "Local Variables Declarations"
		/// <summary>
		/// The device whose settings are loaded into the form. The Shown handler reads its
		/// channels, its pair configurations and its control device, so it must be set through
		/// DeviceSetup before the form is displayed.
		/// </summary>
		private Device deviceSetup;
		internal Device DeviceSetup
		{
			get
			{
				return this.deviceSetup;
			}
			set
			{
				this.deviceSetup = value;
			}
		}

		private bool demoMode = false;
		public bool DemoMode
		{
			get
			{
				return this.demoMode;
			}
			set
			{
				this.demoMode = value;
			}
		}

		/// <summary>
		/// True from the constructor until near the end of SetupDevice_Shown, spanning the whole
		/// period in which controls are created and then loaded from the device.
		/// </summary>
		private bool fillMode;

		private bool leftFrequencyChanged = false;
		public bool LeftFrequencyChanged
		{
			get
			{
				return this.leftFrequencyChanged;
			}
			set
			{
				this.leftFrequencyChanged = value;
			}
		}

		private bool rightFrequencyChanged = false;
		public bool RightFrequencyChanged
		{
			get
			{
				return this.rightFrequencyChanged;
			}
			set
			{
				this.rightFrequencyChanged = value;
			}
		}

		/// <summary>
		/// Sampling rates of the two channel pairs as they stood once loading finished, read back
		/// from tbSamplingRate1 and tbSamplingRate2.
		/// </summary>
		private double leftFrequency;
		private double rightFrequency;

		/// <summary>
		/// Used only in the de-skew step of the Shown handler. When false, the de-skew group is
		/// always disabled.
		/// </summary>
		private bool multiDevice = false;
		public bool MultiDevice
		{
			get
			{
				return this.multiDevice;
			}
			set
			{
				this.multiDevice = value;
			}
		}
		# endregion

		# region "Controls"
		private FlatTabControl.FlatTabControl tabStrobe;
		private System.Windows.Forms.TabPage tabPageAnalogOutMath;
		private System.Windows.Forms.TabPage tabPageTriggerOutMath;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbOperCh01;
		private System.Windows.Forms.ComboBox cbOperCh23;
		private System.Windows.Forms.ComboBox cbOperExit;
		private ColorButton btnCancel;
		private ColorButton btnOk;
		private System.Windows.Forms.TabPage tabPageDigitalTrigger;
		private System.Windows.Forms.GroupBox groupBoxDigitalPattern1;
		private System.Windows.Forms.CheckBox checkBoxDigitalPattern0;
		private NationalInstruments.UI.WindowsForms.Knob knobDigitalPatternVoltage0;
		private MyNumericControl numericEditPatternDigital1;
		private System.Windows.Forms.GroupBox groupBoxDigitalPattern2;
		private MyNumericControl numericEditPatternDigital2;
		private NationalInstruments.UI.WindowsForms.Knob knobDigitalPatternVoltage1;
		private System.Windows.Forms.CheckBox checkBoxDigitalPattern1;
		private System.Windows.Forms.GroupBox groupBoxOper1;
		private System.Windows.Forms.Panel panelMult0;
		private ColorButton btnAddSubOper0;
		private System.Windows.Forms.GroupBox groupBoxMulti0;
		private System.Windows.Forms.RadioButton rbKMultyOper0;
		private System.Windows.Forms.RadioButton rbTXMultyOper0;
		private MyNumericControl tbMultiplyConst1;
		private System.Windows.Forms.GroupBox groupBoxAdd0;
		private MyNumericControl tbAddConst1;
		private System.Windows.Forms.RadioButton rbKAddOper0;
		private System.Windows.Forms.RadioButton rbTXAddOper0;
		private System.Windows.Forms.Label labelOUT1;
		private System.Windows.Forms.Label labelIN1;
		private System.Windows.Forms.GroupBox groupBoxOper2;
		private System.Windows.Forms.Panel panelMult1;
		private ColorButton btnAddSubOper1;
		private System.Windows.Forms.Label labelOUT2;
		private System.Windows.Forms.Label labelIN2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton rbTXAddOper1;
		private MyNumericControl tbAddConst2;
		private System.Windows.Forms.RadioButton rbKAddOper1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbTXMultyOper1;
		private MyNumericControl tbMultiplyConst2;
		private System.Windows.Forms.RadioButton rbKMultyOper1;
		private System.Windows.Forms.Label lbTriggOutMathAWG3;
		private System.Windows.Forms.Label lbTriggOutMathAWG2;
		private System.Windows.Forms.Label lbTriggOutMathAWG1;
		private System.Windows.Forms.Label lbTriggOutMathAWG0;
		private System.Windows.Forms.TabPage tabPageTiming;
		private System.Windows.Forms.Panel panelLinkFrequency0;
		private System.Windows.Forms.RadioButton rb0FreqInterpolation4X;
		private System.Windows.Forms.RadioButton rb0FreqInterpolation1X;
		private System.Windows.Forms.RadioButton rb0FreqInterpolation2X;
		private System.Windows.Forms.GroupBox groupBoxInterpolation1;
		private System.Windows.Forms.GroupBox groupBoxTiming1;
		private System.Windows.Forms.Label labelSamplingRate1;
		private System.Windows.Forms.GroupBox groupBoxClockSource;
		private System.Windows.Forms.RadioButton rbClockSourceInternal;
		private System.Windows.Forms.RadioButton rbClockSourceExternal;
		private System.Windows.Forms.GroupBox groupBoxTiming2;
		private System.Windows.Forms.Label labelSamplingRate2;
		private System.Windows.Forms.GroupBox groupBoxInterpolation2;
		private System.Windows.Forms.Panel panelLinkFrequency1;
		private System.Windows.Forms.RadioButton rb1FreqInterpolation4X;
		private System.Windows.Forms.RadioButton rb1FreqInterpolation1X;
		private System.Windows.Forms.RadioButton rb1FreqInterpolation2X;
		private MyNumericControl tbSamplingRate2;
		private MyNumericControl tbSamplingRate1;
		private MyNumericControl tbInterpolatedFreq1;
		private System.Windows.Forms.Label labelInterpolatedFreq1;
		private MyNumericControl tbInterpolatedFreq2;
		private System.Windows.Forms.Label labelInterpolatedFreq2;
		private System.Windows.Forms.TabPage tabPageStrobe;
		private System.Windows.Forms.PictureBox pctTriggOutMathPat1;
		private System.Windows.Forms.Label lbTriggOutMathPat0;
		private System.Windows.Forms.PictureBox pctTriggOutMathPat0;
		private System.Windows.Forms.Label lbTriggOutMathPat1;
		private System.Windows.Forms.GroupBox panelStrobeAWG;
		private System.Windows.Forms.GroupBox groupBoxStrobeCh0;
		private NationalInstruments.UI.WindowsForms.Knob knobCh0;
		private MyNumericControl numericEditCh0;
		private System.Windows.Forms.GroupBox groupBoxStrobeCh3;
		private NationalInstruments.UI.WindowsForms.Knob knobCh3;
		private MyNumericControl numericEditCh3;
		private System.Windows.Forms.GroupBox groupBoxStrobeCh1;
		private NationalInstruments.UI.WindowsForms.Knob knobCh1;
		private MyNumericControl numericEditCh1;
		private System.Windows.Forms.GroupBox groupBoxStrobeCh2;
		private NationalInstruments.UI.WindowsForms.Knob knobCh2;
		private MyNumericControl numericEditCh2;
		private System.Windows.Forms.GroupBox panelStrobePattern1;
		private System.Windows.Forms.GroupBox groupBox6;
		private ColorButton btnSetHiZ1;
		private System.Windows.Forms.GroupBox groupBox5;
		private MyTextBoxControl PodStatusRead1;
		private ColorButton PodstatusButton1;
		private System.Windows.Forms.GroupBox GBThresholdSettings;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton WriteRAMEnable0;
		private System.Windows.Forms.RadioButton WriteRAMDisable0;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton ExtendedTrigEnable0;
		private System.Windows.Forms.RadioButton ExtendedTrigDisable0;
		private ColorButton StrobeButton1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.GroupBox panelStrobePattern2;
		private System.Windows.Forms.GroupBox groupBox7;
		private ColorButton btnSetHiZ2;
		private System.Windows.Forms.GroupBox groupBox8;
		private MyTextBoxControl PodStatusRead2;
		private ColorButton PodstatusButton2;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RadioButton WriteRAMEnable1;
		private System.Windows.Forms.RadioButton WriteRAMDisable1;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.RadioButton ExtendedTrigEnable1;
		private System.Windows.Forms.RadioButton ExtendedTrigDisable1;
		private ColorButton StrobeButton2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox chEnableDigConnPodA;
		private System.Windows.Forms.CheckBox chEnableDigConnPodB;
		private System.Windows.Forms.ImageList imageListOperExit;
		private ColorButton btnApplyAWGSetVoltage;
		private MyNumericControl tbExtClockFrequency;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rbMathOperEnabled1;
		private System.Windows.Forms.RadioButton rbMathOperDisabled1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbOperDir1;
		private System.Windows.Forms.RadioButton rbMathOperDisabled2;
		private System.Windows.Forms.RadioButton rbMathOperEnabled2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbOperDir2;
		private System.Windows.Forms.GroupBox groupBoxAnalogMath1;
		private System.Windows.Forms.GroupBox groupBoxAnalogMath2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private NationalInstruments.UI.WindowsForms.NumericEdit VectorsTextBox2;
		private NationalInstruments.UI.WindowsForms.NumericEdit VectorsTextBox1;
		private System.Windows.Forms.GroupBox gb_DigitalVoltageLevel1;
		private System.Windows.Forms.GroupBox gb_DigitalVoltageLevel0;
		private ColorButton panelOperExit;
		private System.Windows.Forms.PictureBox pictureBoxB_Patt;
		private System.Windows.Forms.PictureBox pictureBoxA_Patt;
		private System.Windows.Forms.PictureBox knobDigitalCover0;
		private System.Windows.Forms.PictureBox knobDigitalCover1;
		private System.Windows.Forms.PictureBox pictureBoxA_AWG;
		private System.Windows.Forms.PictureBox pictureBoxB_AWG;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBoxDeSkew;
		private MyNumericControl tbMultiDevDeSkewDelay;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		# endregion

		/// <summary>
		/// Builds the controls, applies the application colours and font, and fills the three
		/// logic-operation combo boxes. Device values are not read here; that happens in
		/// SetupDevice_Shown.
		/// </summary>
		public SetupDevice()
		{
			//
			// Required for Windows Form Designer support
			//
			this.fillMode = true;

			// fillMode is raised before the designer code runs, so it is already true while the
			// controls are created and given their initial values.
			InitializeComponent();

			// Back colours are reset on each top-level control, after which the form takes its own
			// back colour and font from the application settings.
			foreach (System.Windows.Forms.Control c in this.Controls)
				Utils.ResetAllControlsBackColor(c);
			this.BackColor = global::MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorBackAppl;
			this.Font = global::MelleVex.Instruments.AWG4000.Properties.Settings.Default.FontApp;

			string[] list;
			// The eight operation names are added in a fixed order: FALSE, TRUE, AND, OR, XOR,
			// NAND, NOR, XNOR. A combo index therefore maps to an operation by position, so index
			// 0 is FALSE and index 2 is AND.
			try
			{
				list = new string[] { 
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationFALSE),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationTRUE),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationAND),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationOR),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationXOR),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationNAND),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationNOR),
	                                  Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationXNOR)
	                                };
				// The same list goes into all three combos, so a given index means the same
				// operation in each of them.
				for (int i = 0; i < list.Length; i++)
                {
					cbOperCh01.Items.Add(list[i]);
					cbOperCh23.Items.Add(list[i]);
					cbOperExit.Items.Add(list[i]);
				}
				// Both multiplier panels show image 6 of imageList1. Any exception in this block
				// is only written to the console, and construction continues with whatever items
				// were added before it.
				panelMult0.BackgroundImage = imageList1.Images[6];
				panelMult1.BackgroundImage = imageList1.Images[6];
			}
			catch (Exception exception)
			{
				Console.WriteLine(exception.Message);
			}
		}

		/// <summary>
		/// Runs when the form is first shown. Defaults are set first and then overwritten with the
		/// device's values, so any setting the device does not specify keeps its default.
		/// </summary>
		private void SetupDevice_Shown(object sender, EventArgs e)
		{
			this.rbMathOperDisabled1.Checked = true;
			this.cbOperDir1.SelectedIndex = 0;
			this.rbMathOperDisabled2.Checked = true;
			this.cbOperDir2.SelectedIndex = 0;
			
			cbOperCh01.SelectedIndex = 0;
			cbOperCh23.SelectedIndex = 0;
			cbOperExit.SelectedIndex = 0;
			rbClockSourceInternal.Checked = true;
			rbKMultyOper0.Checked = true;
			rbKAddOper0.Checked = true;
			rbKMultyOper1.Checked = true;
			rbKAddOper1.Checked = true;

			// Pair-one range: if channel 0 or channel 1 uses DDS, the lower bound is half of
			// AWGMaxFrequency, otherwise it is 4. For example, with a setting of 200,000,000, a
			// DDS pair is limited to 100,000,000–200,000,000 and a non-DDS pair to 4–200,000,000.
			Range timingRange;

			if (deviceSetup.Channels[0].ChannelConfiguration.WaveFunctionality == Functionality.DDS
				|| deviceSetup.Channels[1].ChannelConfiguration.WaveFunctionality == Functionality.DDS)
				timingRange = new Range(MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency / 2, MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency);
			else
				timingRange = new Range(4, MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency);

			// The range is assigned before the device's BaseFrequency is written into the control
			// further down.
			tbSamplingRate1.Range = timingRange;

			// Pair two gets the wide 4–max range only when the device has exactly four channels
			// and neither channel 2 nor channel 3 uses DDS. Every other case, including devices
			// with fewer channels, gets the half-to-max range.
			if (deviceSetup.Channels.Count == 4 
				&& deviceSetup.Channels[2].ChannelConfiguration.WaveFunctionality != Functionality.DDS
				&& deviceSetup.Channels[3].ChannelConfiguration.WaveFunctionality != Functionality.DDS)
				timingRange = new Range(4, MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency);
			else
				timingRange = new Range(MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency / 2, MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency);

			tbSamplingRate2.Range = timingRange;

			// The external clock frequency is limited to 5,000,000–125,000,000.
			timingRange = new Range(5000000, 125000000);
			tbExtClockFrequency.Range = timingRange;
	        
			// Shows the names of the device's stored operations for channels 0–1 and for the final
			// output. The channels 2–3 combo is handled later and depends on the model.
			cbOperCh01.Text = Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel01);
			cbOperExit.Text = Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationFinalOut);
			if (deviceSetup.ClockSourceMode == ClockSource.Internal)
			{
				this.rbClockSourceInternal.Checked = true;
			}
			else
			{
				this.rbClockSourceExternal.Checked = true;
			}
			this.tbExtClockFrequency.Value = deviceSetup.ExternalClockFrequency;

			// Link mapping for pair one: LinkNone disables the math. LinkLeft enables it with
			// direction index 0, and any other link value enables it with index 1.
			if (deviceSetup.AdiacentChannelConfig[0].ChannelLink == PairChannelDirection.LinkNone)
			{
				this.rbMathOperDisabled1.Checked = true;
			}
			else
			{
				this.rbMathOperEnabled1.Checked = true;
				if (deviceSetup.AdiacentChannelConfig[0].ChannelLink == PairChannelDirection.LinkLeft)
					this.cbOperDir1.SelectedIndex = 0;
				else
					this.cbOperDir1.SelectedIndex = 1;
			}
			// Each radio button is switched to the channel operand only when the value is
			// WithChannel. Otherwise the constant (K) default chosen above stays selected.
			if (deviceSetup.AdiacentChannelConfig[0] != null)
			{
				if (deviceSetup.AdiacentChannelConfig[0].MathOperationMultiply == PairChannelMathOperation.WithChannel)
				{
					this.rbTXMultyOper0.Checked = true;
				}
				if (deviceSetup.AdiacentChannelConfig[0].MathOperationAdd == PairChannelMathOperation.WithChannel)
				{
					this.rbTXAddOper0.Checked = true;
				}
				// Image 4 marks subtraction. For addition the button keeps the image set by the
				// designer.
				if (deviceSetup.AdiacentChannelConfig[0].MathAddOrSubOperation == PairChannelAddSubsOperation.OperationSubs)
				{
					this.btnAddSubOper0.ImageIndex = 4;
				}
				this.tbMultiplyConst1.Value = deviceSetup.AdiacentChannelConfig[0].MathOperationMultiplyConstant;
				this.tbAddConst1.Value = deviceSetup.AdiacentChannelConfig[0].MathOperationAddConstant;
				// If the stored interpolation is none of 1X, 2X or 4X, no interpolation radio
				// button is changed here.
				if (deviceSetup.AdiacentChannelConfig[0].Frequency == FrequencyInterpolation.Frequency1X)
				{
					this.rb0FreqInterpolation1X.Checked = true;
				}
				else if (deviceSetup.AdiacentChannelConfig[0].Frequency == FrequencyInterpolation.Frequency2X)
				{
					this.rb0FreqInterpolation2X.Checked = true;
				}
				else if (deviceSetup.AdiacentChannelConfig[0].Frequency == FrequencyInterpolation.Frequency4X)
				{
					this.rb0FreqInterpolation4X.Checked = true;
				}
				this.chEnableDigConnPodA.Checked = deviceSetup.AdiacentChannelConfig[0].TriggerOutOnPodEnabled;
				this.tbSamplingRate1.Value = deviceSetup.AdiacentChannelConfig[0].BaseFrequency;
			}
			
			// The pattern checkbox, the pattern/AWG pictures, which are shown in opposite states,
			// and the voltage group all follow DigitalPatternEnabled. The CheckedChanged handler
			// is then called directly, because setting Checked to the value it already holds
			// raises no event.
			checkBoxDigitalPattern0.Checked = deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled;
			pictureBoxA_Patt.Visible = deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled;
			pictureBoxA_AWG.Visible = !deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled;
			gb_DigitalVoltageLevel0.Enabled = checkBoxDigitalPattern0.Checked;
			checkBoxDigitalPattern0_CheckedChanged(sender, e);
			// The stored pattern voltage is loaded into the knob only when the pattern is enabled.
			// Otherwise the knob keeps its current value.
			if (deviceSetup.AdiacentChannelConfig[0].DigitalPatternEnabled)
				knobDigitalPatternVoltage0.Value = deviceSetup.AdiacentChannelConfig[0].DigitalPatternVoltage;

			// The second pair is loaded only for the four-channel model.
			// Every other model disables that pair's controls.
			if (deviceSetup.ControlDevice.AWGModelType == global::MelleVex.Instruments.AWG4000.Control.InstrumentType.FourChannels	/* new models */
				|| (deviceSetup.ControlDevice.AWGModelType == global::MelleVex.Instruments.AWG4000.Control.InstrumentType.FourChannels && deviceSetup.Channels.Count == 4))
			{
				// Same link mapping as for pair one, applied to the second pair configuration and
				// its own radio buttons and direction combo.
				if (deviceSetup.AdiacentChannelConfig[1].ChannelLink == PairChannelDirection.LinkNone)
				{
					this.rbMathOperDisabled2.Checked = true;
				}
				else
				{
					this.rbMathOperEnabled2.Checked = true;
					if (deviceSetup.AdiacentChannelConfig[1].ChannelLink == PairChannelDirection.LinkLeft)
						this.cbOperDir2.SelectedIndex = 0;
					else
						this.cbOperDir2.SelectedIndex = 1;
				}
				// Only this branch shows the device's stored channels 2–3 operation. The other
				// branch fixes it to TRUE.
				this.cbOperCh23.Text = Utils.ChannelOutLogicOperationValue2String(deviceSetup.OperationChannel23);

				if (deviceSetup.AdiacentChannelConfig[1] != null)
				{
					if (deviceSetup.AdiacentChannelConfig[1].MathOperationMultiply == PairChannelMathOperation.WithChannel)
					{
						this.rbTXMultyOper1.Checked = true;
					}
					if (deviceSetup.AdiacentChannelConfig[1].MathOperationAdd == PairChannelMathOperation.WithChannel)
					{
						this.rbTXAddOper1.Checked = true;
					}
					if (deviceSetup.AdiacentChannelConfig[1].MathAddOrSubOperation == PairChannelAddSubsOperation.OperationSubs)
					{
						this.btnAddSubOper1.ImageIndex = 4;
					}
					this.tbMultiplyConst2.Value = deviceSetup.AdiacentChannelConfig[1].MathOperationMultiplyConstant;
					this.tbAddConst2.Value = deviceSetup.AdiacentChannelConfig[1].MathOperationAddConstant;
					if (deviceSetup.AdiacentChannelConfig[1].Frequency == FrequencyInterpolation.Frequency1X)
					{
						this.rb1FreqInterpolation1X.Checked = true;
					}
					else if (deviceSetup.AdiacentChannelConfig[1].Frequency == FrequencyInterpolation.Frequency2X)
					{
						this.rb1FreqInterpolation2X.Checked = true;
					}
					else if (deviceSetup.AdiacentChannelConfig[1].Frequency == FrequencyInterpolation.Frequency4X)
					{
						this.rb1FreqInterpolation4X.Checked = true;
					}
					this.chEnableDigConnPodB.Checked = deviceSetup.AdiacentChannelConfig[1].TriggerOutOnPodEnabled;
					this.tbSamplingRate2.Value = deviceSetup.AdiacentChannelConfig[1].BaseFrequency;
				}

				// Enabled here explicitly because the other branch disables this checkbox.
				checkBoxDigitalPattern1.Enabled = true;
				checkBoxDigitalPattern1.Checked = deviceSetup.AdiacentChannelConfig[1].DigitalPatternEnabled;
				pictureBoxB_Patt.Visible = deviceSetup.AdiacentChannelConfig[1].DigitalPatternEnabled;
				pictureBoxB_AWG.Visible = !deviceSetup.AdiacentChannelConfig[1].DigitalPatternEnabled;
				gb_DigitalVoltageLevel1.Enabled = checkBoxDigitalPattern1.Checked;
				// Called for the same reason as for pattern 0: Checked may not have changed, so no
				// event would fire.
				checkBoxDigitalPattern1_CheckedChanged(sender, e);
				if (deviceSetup.AdiacentChannelConfig[1].DigitalPatternEnabled)
					knobDigitalPatternVoltage1.Value = deviceSetup.AdiacentChannelConfig[1].DigitalPatternVoltage;
			}
			else /* old models */
			{
				// Channels 2–3 are shown as TRUE and the final output is forced to index 2, which
				// is AND in the constructor's order. Both combos are then locked.
				cbOperCh23.Text = Utils.ChannelOutLogicOperationValue2String(ChannelTriggerOperation.OperationTRUE);
				this.cbOperCh23.Enabled = false;
				this.cbOperExit.SelectedIndex = 2;
				this.cbOperExit.Enabled = false;

				// The pair-two timing, interpolation, pod B trigger-out and strobe channel 2 and 3
				// controls are disabled, so none of them can be edited on these models.
				checkBoxDigitalPattern1.Enabled = false;

				groupBoxInterpolation2.Enabled = false;

				groupBoxTiming2.Enabled = false;

				chEnableDigConnPodB.Enabled = false;

				groupBoxStrobeCh2.Enabled = false;
				groupBoxStrobeCh3.Enabled = false;
			}

			// Both calls run after every control holds its device value and before fillMode is
			// cleared.
			UpdateFrequencyIndicator();
			DisablePatternChannels();

			// From this point the form is no longer in its loading phase.
			fillMode = false;
		
			// The snapshots are taken after loading, so they hold the device's base frequencies
			// (or the defaults, if none were loaded) and not the designer's initial values.
			leftFrequency = tbSamplingRate1.Value;
			rightFrequency = tbSamplingRate2.Value;

			// In multi-device mode, a GetChannelMasterIndex result of -1 shows the stored de-skew
			// delay and makes it editable. Any other result shows 0 and locks it. When MultiDevice
			// is false the group is disabled and its value is left unchanged.
			if (MultiDevice == true)
			{
				if (deviceSetup.GetChannelMasterIndex() == -1)
				{
					tbMultiDevDeSkewDelay.Value = deviceSetup.MultiDeviceDeSkewDelay;
					groupBoxDeSkew.Enabled = true;
				}
				else
				{
					tbMultiDevDeSkewDelay.Value = 0;
					groupBoxDeSkew.Enabled = false;
				}
			}
			else
			{
				groupBoxDeSkew.Enabled = false;
			}
		}
	}
}
