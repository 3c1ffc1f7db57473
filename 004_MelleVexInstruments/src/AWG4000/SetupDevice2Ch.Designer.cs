using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
namespace MelleVex.Instruments.AWG4000
{
    partial class SetupDevice2Ch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FlatTabControl.FlatTabControl tabStrobe;
        private System.Windows.Forms.TabPage tabPageAnalogOutMath;
        private System.Windows.Forms.TabPage tabPageTriggerOutMath;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbOperCh01;
        private ColorButton btnCancel;
        private ColorButton btnOk;
        private System.Windows.Forms.TabPage tabPageDigitalTrigger;
        private System.Windows.Forms.GroupBox groupBoxDigitalPattern1;
        private System.Windows.Forms.CheckBox checkBoxDigitalPattern0;
        private NationalInstruments.UI.WindowsForms.Knob knobDigitalPatternVoltage0;
        private MyNumericControl numericEditPatternDigital1;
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
        private System.Windows.Forms.Label lbTriggOutMathAWG1;
        private System.Windows.Forms.Label lbTriggOutMathAWG0;
        private System.Windows.Forms.TabPage tabPageTiming;
        private System.Windows.Forms.Panel panelLinkFrequency0;
        private System.Windows.Forms.RadioButton rb0FreqInterpolation1X;
        private System.Windows.Forms.RadioButton rb0FreqInterpolation2X;
        private System.Windows.Forms.GroupBox groupBoxInterpolation1;
        private System.Windows.Forms.GroupBox groupBoxTiming1;
        private System.Windows.Forms.Label labelSamplingRate1;
        private System.Windows.Forms.GroupBox groupBoxClockSource;
        private System.Windows.Forms.RadioButton rbClockSourceInternal;
        private System.Windows.Forms.RadioButton rbClockSourceExternal;
        private MyNumericControl tbSamplingRate1;
        private MyNumericControl tbInterpolatedFreq1;
        private System.Windows.Forms.Label labelInterpolatedFreq1;
        private System.Windows.Forms.TabPage tabPageStrobe;
        private System.Windows.Forms.PictureBox pctTriggOutMathPat0;
        private System.Windows.Forms.Label lbTriggOutMathPat0;
        private System.Windows.Forms.GroupBox panelStrobeAWG;
        private System.Windows.Forms.GroupBox groupBoxStrobeCh0;
        private NationalInstruments.UI.WindowsForms.Knob knobCh0;
        private MyNumericControl numericEditCh0;
        private System.Windows.Forms.GroupBox groupBoxStrobeCh1;
        private NationalInstruments.UI.WindowsForms.Knob knobCh1;
        private MyNumericControl numericEditCh1;
        private System.Windows.Forms.GroupBox panelStrobePattern1;
        private System.Windows.Forms.GroupBox groupBox6;
        private Classes.ColorButton btnSetHiZ1;
        private System.Windows.Forms.GroupBox groupBox5;
        private Classes.MyTextBoxControl PodStatusRead1;
        private Classes.ColorButton PodstatusButton1;
        private System.Windows.Forms.GroupBox GBThresholdSettings;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton WriteRAMEnable0;
        private System.Windows.Forms.RadioButton WriteRAMDisable0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton ExtendedTrigEnable0;
        private System.Windows.Forms.RadioButton ExtendedTrigDisable0;
        private Classes.ColorButton StrobeButton1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chEnableDigConnPodA;
        private System.Windows.Forms.ImageList imageListOperExit;
        private Classes.ColorButton btnApplyAWGSetVoltage;
        private MyNumericControl tbExtClockFrequency;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbMathOperEnabled1;
        private System.Windows.Forms.RadioButton rbMathOperDisabled1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOperDir1;
        private System.Windows.Forms.GroupBox groupBoxAnalogMath1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MyNumericControl VectorsTextBox1;
        private System.Windows.Forms.GroupBox gb_DigitalVoltageLevel0;
        private System.Windows.Forms.RadioButton rb0FreqInterpolation4X;
        private GroupBox groupBoxTO;
        private PictureBox pictureBoxPatt;
        private PictureBox knobDigitalCover0;
        private PictureBox pictureBoxAWG;
        private GroupBox groupBox3;
        private Label label6;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDevice2Ch));
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill3 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill4 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill5 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill6 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill7 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill8 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill9 = new NationalInstruments.UI.ScaleRangeFill();
            tabStrobe = new FlatTabControl.FlatTabControl();
            tabPageTiming = new System.Windows.Forms.TabPage();
            groupBoxTiming1 = new System.Windows.Forms.GroupBox();
            tbSamplingRate1 = new Classes.MyNumericControl();
            labelSamplingRate1 = new System.Windows.Forms.Label();
            groupBoxInterpolation1 = new System.Windows.Forms.GroupBox();
            tbInterpolatedFreq1 = new Classes.MyNumericControl();
            labelInterpolatedFreq1 = new System.Windows.Forms.Label();
            panelLinkFrequency0 = new System.Windows.Forms.Panel();
            rb0FreqInterpolation4X = new System.Windows.Forms.RadioButton();
            rb0FreqInterpolation1X = new System.Windows.Forms.RadioButton();
            rb0FreqInterpolation2X = new System.Windows.Forms.RadioButton();
            groupBoxClockSource = new System.Windows.Forms.GroupBox();
            rbClockSourceInternal = new System.Windows.Forms.RadioButton();
            tbExtClockFrequency = new Classes.MyNumericControl();
            rbClockSourceExternal = new System.Windows.Forms.RadioButton();
            label18 = new System.Windows.Forms.Label();
            tabPageAnalogOutMath = new System.Windows.Forms.TabPage();
            groupBoxAnalogMath1 = new System.Windows.Forms.GroupBox();
            rbMathOperDisabled1 = new System.Windows.Forms.RadioButton();
            rbMathOperEnabled1 = new System.Windows.Forms.RadioButton();
            groupBoxOper1 = new System.Windows.Forms.GroupBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            cbOperDir1 = new System.Windows.Forms.ComboBox();
            labelOUT1 = new System.Windows.Forms.Label();
            labelIN1 = new System.Windows.Forms.Label();
            panelMult0 = new System.Windows.Forms.Panel();
            btnAddSubOper0 = new Classes.ColorButton();
            imageList1 = new System.Windows.Forms.ImageList(components);
            groupBoxMulti0 = new System.Windows.Forms.GroupBox();
            rbKMultyOper0 = new System.Windows.Forms.RadioButton();
            rbTXMultyOper0 = new System.Windows.Forms.RadioButton();
            tbMultiplyConst1 = new Classes.MyNumericControl();
            groupBoxAdd0 = new System.Windows.Forms.GroupBox();
            tbAddConst1 = new Classes.MyNumericControl();
            rbKAddOper0 = new System.Windows.Forms.RadioButton();
            rbTXAddOper0 = new System.Windows.Forms.RadioButton();
            tabPageTriggerOutMath = new System.Windows.Forms.TabPage();
            label2 = new System.Windows.Forms.Label();
            groupBoxTO = new System.Windows.Forms.GroupBox();
            pctTriggOutMathPat0 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            chEnableDigConnPodA = new System.Windows.Forms.CheckBox();
            lbTriggOutMathAWG1 = new System.Windows.Forms.Label();
            lbTriggOutMathAWG0 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cbOperCh01 = new System.Windows.Forms.ComboBox();
            lbTriggOutMathPat0 = new System.Windows.Forms.Label();
            tabPageDigitalTrigger = new System.Windows.Forms.TabPage();
            groupBoxDigitalPattern1 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            pictureBoxAWG = new System.Windows.Forms.PictureBox();
            pictureBoxPatt = new System.Windows.Forms.PictureBox();
            checkBoxDigitalPattern0 = new System.Windows.Forms.CheckBox();
            gb_DigitalVoltageLevel0 = new System.Windows.Forms.GroupBox();
            knobDigitalCover0 = new System.Windows.Forms.PictureBox();
            numericEditPatternDigital1 = new Classes.MyNumericControl();
            knobDigitalPatternVoltage0 = new NationalInstruments.UI.WindowsForms.Knob();
            tabPageStrobe = new System.Windows.Forms.TabPage();
            panelStrobePattern1 = new System.Windows.Forms.GroupBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            btnSetHiZ1 = new Classes.ColorButton();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label6 = new System.Windows.Forms.Label();
            PodStatusRead1 = new Classes.MyTextBoxControl();
            PodstatusButton1 = new Classes.ColorButton();
            GBThresholdSettings = new System.Windows.Forms.GroupBox();
            VectorsTextBox1 = new Classes.MyNumericControl();
            groupBox2 = new System.Windows.Forms.GroupBox();
            WriteRAMEnable0 = new System.Windows.Forms.RadioButton();
            WriteRAMDisable0 = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ExtendedTrigEnable0 = new System.Windows.Forms.RadioButton();
            ExtendedTrigDisable0 = new System.Windows.Forms.RadioButton();
            StrobeButton1 = new Classes.ColorButton();
            label16 = new System.Windows.Forms.Label();
            panelStrobeAWG = new System.Windows.Forms.GroupBox();
            btnApplyAWGSetVoltage = new Classes.ColorButton();
            groupBoxStrobeCh0 = new System.Windows.Forms.GroupBox();
            knobCh0 = new NationalInstruments.UI.WindowsForms.Knob();
            numericEditCh0 = new Classes.MyNumericControl();
            groupBoxStrobeCh1 = new System.Windows.Forms.GroupBox();
            knobCh1 = new NationalInstruments.UI.WindowsForms.Knob();
            numericEditCh1 = new Classes.MyNumericControl();
            imageListOperExit = new System.Windows.Forms.ImageList(components);
            btnCancel = new Classes.ColorButton();
            btnOk = new Classes.ColorButton();
            tabStrobe.SuspendLayout();
            tabPageTiming.SuspendLayout();
            groupBoxTiming1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbSamplingRate1)).BeginInit();
            groupBoxInterpolation1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbInterpolatedFreq1)).BeginInit();
            panelLinkFrequency0.SuspendLayout();
            groupBoxClockSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbExtClockFrequency)).BeginInit();
            tabPageAnalogOutMath.SuspendLayout();
            groupBoxAnalogMath1.SuspendLayout();
            groupBoxOper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            groupBoxMulti0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbMultiplyConst1)).BeginInit();
            groupBoxAdd0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbAddConst1)).BeginInit();
            tabPageTriggerOutMath.SuspendLayout();
            groupBoxTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pctTriggOutMathPat0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            tabPageDigitalTrigger.SuspendLayout();
            groupBoxDigitalPattern1.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAWG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxPatt)).BeginInit();
            gb_DigitalVoltageLevel0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(knobDigitalCover0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericEditPatternDigital1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(knobDigitalPatternVoltage0)).BeginInit();
            tabPageStrobe.SuspendLayout();
            panelStrobePattern1.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            GBThresholdSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(VectorsTextBox1)).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            panelStrobeAWG.SuspendLayout();
            groupBoxStrobeCh0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(knobCh0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericEditCh0)).BeginInit();
            groupBoxStrobeCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(knobCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numericEditCh1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabStrobe
            // 
            tabStrobe.Controls.Add(this.tabPageTiming);
            tabStrobe.Controls.Add(this.tabPageAnalogOutMath);
            tabStrobe.Controls.Add(tabPageTriggerOutMath);
            tabStrobe.Controls.Add(tabPageDigitalTrigger);
            tabStrobe.Controls.Add(tabPageStrobe);
            tabStrobe.Location = new System.Drawing.Point(3, 12);
            tabStrobe.myBackColor = System.Drawing.SystemColors.Control;
            tabStrobe.myTabColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabStrobe.myTabForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            tabStrobe.myTabSelectedColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabStrobe.myTabSelectedForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            tabStrobe.Name = "tabStrobe";
            tabStrobe.SelectedIndex = 0;
            tabStrobe.Size = new System.Drawing.Size(452, 486);
            tabStrobe.TabIndex = 0;
            // 
            // tabPageTiming
            //
            tabPageTiming.BackColor = System.Drawing.Color.Black;
            tabPageTiming.Controls.Add(groupBoxTiming1);
            tabPageTiming.Controls.Add(groupBoxClockSource);
            tabPageTiming.Location = new System.Drawing.Point(4,25);
            tabPageTiming.Name = "tabPageTiming";
            tabPageTiming.Size = new System.Drawing.Size(444, 457);
            tabPageTiming.TabIndex = 5;
            tabPageTiming.Text = "Timing";
            tabPageTiming.Padding = new System.Windows.Forms.Padding(3);

            // 
            // groupBoxTiming1
            //
            groupBoxTiming1.BackColor = System.Drawing.Color.Transparent;
            groupBoxTiming1.Controls.Add(this.tbSamplingRate1);
            groupBoxTiming1.Controls.Add(labelSamplingRate1);
            groupBoxTiming1.Controls.Add(groupBoxInterpolation1);
            groupBoxTiming1.ForeColor = System.Drawing.Color.Yellow;
            groupBoxTiming1.Location = new System.Drawing.Point(31, 17);
            groupBoxTiming1.Name = "groupBoxTiming1";
            groupBoxTiming1.Size = new System.Drawing.Size(377, 253);
            groupBoxTiming1.TabIndex = 29;
            groupBoxTiming1.TabStop = false;
            groupBoxTiming1.Text = "Channel 1 - 2 Timing";

            // 
            // tbSamplingRate1
            // 
            this.tbSamplingRate1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbSamplingRate1.Location = new System.Drawing.Point(197, 39);
            this.tbSamplingRate1.Name = "tbSamplingRate1";
            this.tbSamplingRate1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbSamplingRate1.Size = new System.Drawing.Size(115, 20);
            this.tbSamplingRate1.TabIndex = 33;
            this.tbSamplingRate1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbSamplingRate0_AfterChangeValue);
            // 
            // labelSamplingRate1
            // 
            labelSamplingRate1.AutoSize = true;
            labelSamplingRate1.ForeColor = System.Drawing.Color.LemonChiffon;
            labelSamplingRate1.Location = new System.Drawing.Point(58, 39);
            labelSamplingRate1.Name = "labelSamplingRate1";
            labelSamplingRate1.Size = new System.Drawing.Size(130, 13);
            labelSamplingRate1.TabIndex = 29;
            labelSamplingRate1.Text = "Sample Rate [Samples/s]:";

            // 
            // groupBoxInterpolation1
            // 
            groupBoxInterpolation1.BackColor = System.Drawing.Color.Transparent;
            groupBoxInterpolation1.Controls.Add(this.tbInterpolatedFreq1);
            groupBoxInterpolation1.Controls.Add(labelInterpolatedFreq1);
            groupBoxInterpolation1.Controls.Add(panelLinkFrequency0);
            groupBoxInterpolation1.ForeColor = System.Drawing.Color.Yellow;
            groupBoxInterpolation1.Location = new System.Drawing.Point(46, 91);
            groupBoxInterpolation1.Name = "groupBoxInterpolation1";
            groupBoxInterpolation1.Size = new System.Drawing.Size(293, 127);
            groupBoxInterpolation1.TabIndex = 27;
            groupBoxInterpolation1.TabStop = false;
            groupBoxInterpolation1.Text = "Interpolation Factor";
            // 
            // tbInterpolatedFreq1
            // 
            this.tbInterpolatedFreq1.BackColor = System.Drawing.SystemColors.Control;
            this.tbInterpolatedFreq1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbInterpolatedFreq1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.tbInterpolatedFreq1.Location = new System.Drawing.Point(151, 75);
            this.tbInterpolatedFreq1.Name = "tbInterpolatedFreq1";
            this.tbInterpolatedFreq1.Size = new System.Drawing.Size(115, 20);
            this.tbInterpolatedFreq1.TabIndex = 36;
            // 
            // labelInterpolatedFreq1
            // 
            labelInterpolatedFreq1.ForeColor = System.Drawing.Color.LemonChiffon;
            labelInterpolatedFreq1.Location = new System.Drawing.Point(16, 75);
            labelInterpolatedFreq1.Name = "labelInterpolatedFreq1";
            labelInterpolatedFreq1.Size = new System.Drawing.Size(115, 32);
            labelInterpolatedFreq1.TabIndex = 35;
            labelInterpolatedFreq1.Text = "Interpolated Sample Rate [Samples/s]:";
            // 
            // panelLinkFrequency0
            // 
            panelLinkFrequency0.Controls.Add(rb0FreqInterpolation4X);
            panelLinkFrequency0.Controls.Add(rb0FreqInterpolation1X);
            panelLinkFrequency0.Controls.Add(rb0FreqInterpolation2X);
            panelLinkFrequency0.Location = new System.Drawing.Point(15, 28);
            panelLinkFrequency0.Name = "panelLinkFrequency0";
            panelLinkFrequency0.Size = new System.Drawing.Size(251, 30);
            panelLinkFrequency0.TabIndex = 23;
            // 
            // rb0FreqInterpolation4X
            // 
            rb0FreqInterpolation4X.AutoSize = true;
            rb0FreqInterpolation4X.BackColor = System.Drawing.Color.Transparent;
            rb0FreqInterpolation4X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rb0FreqInterpolation4X.ForeColor = System.Drawing.Color.LemonChiffon;
            rb0FreqInterpolation4X.Location = new System.Drawing.Point(209, 3);
            rb0FreqInterpolation4X.Name = "rb0FreqInterpolation4X";
            rb0FreqInterpolation4X.Size = new System.Drawing.Size(38, 17);
            rb0FreqInterpolation4X.TabIndex = 3;
            rb0FreqInterpolation4X.Text = "4X";
            rb0FreqInterpolation4X.UseVisualStyleBackColor = false;
            // 
            // rb0FreqInterpolation1X
            // 
            rb0FreqInterpolation1X.AutoSize = true;
            rb0FreqInterpolation1X.BackColor = System.Drawing.Color.Transparent;
            rb0FreqInterpolation1X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rb0FreqInterpolation1X.Checked = true;
            rb0FreqInterpolation1X.ForeColor = System.Drawing.Color.LemonChiffon;
            rb0FreqInterpolation1X.Location = new System.Drawing.Point(3, 3);
            rb0FreqInterpolation1X.Name = "rb0FreqInterpolation1X";
            rb0FreqInterpolation1X.Size = new System.Drawing.Size(38, 17);
            rb0FreqInterpolation1X.TabIndex = 2;
            rb0FreqInterpolation1X.TabStop = true;
            rb0FreqInterpolation1X.Text = "1X";
            rb0FreqInterpolation1X.UseVisualStyleBackColor = false;
            rb0FreqInterpolation1X.CheckedChanged += new System.EventHandler(this.rbFreqInterpolation_CheckedChanged);
            // 
            // rb0FreqInterpolation2X
            // 
            rb0FreqInterpolation2X.AutoSize = true;
            rb0FreqInterpolation2X.BackColor = System.Drawing.Color.Transparent;
            rb0FreqInterpolation2X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rb0FreqInterpolation2X.ForeColor = System.Drawing.Color.LemonChiffon;
            rb0FreqInterpolation2X.Location = new System.Drawing.Point(106, 3);
            rb0FreqInterpolation2X.Name = "rb0FreqInterpolation2X";
            rb0FreqInterpolation2X.Size = new System.Drawing.Size(38, 17);
            rb0FreqInterpolation2X.TabIndex = 0;
            rb0FreqInterpolation2X.Text = "2X";
            rb0FreqInterpolation2X.UseVisualStyleBackColor = false;
            rb0FreqInterpolation2X.CheckedChanged += new System.EventHandler(this.rbFreqInterpolation_CheckedChanged);
            // 
            // groupBoxClockSource
            // 
            groupBoxClockSource.BackColor = System.Drawing.Color.Transparent;
            groupBoxClockSource.Controls.Add(rbClockSourceInternal);
            groupBoxClockSource.Controls.Add(this.tbExtClockFrequency);
            groupBoxClockSource.Controls.Add(rbClockSourceExternal);
            groupBoxClockSource.Controls.Add(label18);
            groupBoxClockSource.ForeColor = System.Drawing.Color.Yellow;
            groupBoxClockSource.Location = new System.Drawing.Point(31, 291);
            groupBoxClockSource.Name = "groupBoxClockSource";
            groupBoxClockSource.Size = new System.Drawing.Size(377, 122);
            groupBoxClockSource.TabIndex = 30;
            groupBoxClockSource.TabStop = false;
            groupBoxClockSource.Text = "Clock Source";
            // 
            // rbClockSourceInternal
            // 
            rbClockSourceInternal.AutoSize = true;
            rbClockSourceInternal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rbClockSourceInternal.Checked = true;
            rbClockSourceInternal.ForeColor = System.Drawing.Color.LemonChiffon;
            rbClockSourceInternal.Location = new System.Drawing.Point(46, 37);
            rbClockSourceInternal.Name = "rbClockSourceInternal";
            rbClockSourceInternal.Size = new System.Drawing.Size(60, 17);
            rbClockSourceInternal.TabIndex = 2;
            rbClockSourceInternal.TabStop = true;
            rbClockSourceInternal.Text = "Internal";
            rbClockSourceInternal.UseVisualStyleBackColor = true;
            rbClockSourceInternal.CheckedChanged += new System.EventHandler(this.rbClockSourceInternal_CheckedChanged);
            // 
            // tbExtClockFrequency
            // 
            this.tbExtClockFrequency.Enabled = false;
            this.tbExtClockFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbExtClockFrequency.Location = new System.Drawing.Point(219, 78);
            this.tbExtClockFrequency.Name = "tbExtClockFrequency";
            this.tbExtClockFrequency.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbExtClockFrequency.Size = new System.Drawing.Size(120, 20);
            this.tbExtClockFrequency.TabIndex = 35;
            this.tbExtClockFrequency.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbExtClockFrequency_AfterChangeValue);
            // 
            // rbClockSourceExternal
            // 
            rbClockSourceExternal.AutoSize = true;
            rbClockSourceExternal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rbClockSourceExternal.ForeColor = System.Drawing.Color.LemonChiffon;
            rbClockSourceExternal.Location = new System.Drawing.Point(148, 37);
            rbClockSourceExternal.Name = "rbClockSourceExternal";
            rbClockSourceExternal.Size = new System.Drawing.Size(63, 17);
            rbClockSourceExternal.TabIndex = 0;
            rbClockSourceExternal.Text = "External";
            rbClockSourceExternal.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = System.Drawing.Color.LemonChiffon;
            label18.Location = new System.Drawing.Point(48, 80);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(153, 13);
            label18.TabIndex = 34;
            label18.Text = "External Clock Frequency [Hz]:";

            // 
            // tabPageAnalogOutMath
            // 
            this.tabPageAnalogOutMath.BackColor = System.Drawing.Color.Black;
            this.tabPageAnalogOutMath.Controls.Add(this.groupBoxAnalogMath1);
            this.tabPageAnalogOutMath.Location = new System.Drawing.Point(4, 25);
            this.tabPageAnalogOutMath.Name = "tabPageAnalogOutMath";
            this.tabPageAnalogOutMath.Size = new System.Drawing.Size(444, 457);
            this.tabPageAnalogOutMath.TabIndex = 0;
            this.tabPageAnalogOutMath.Text = "Channel OUT Math";
            this.tabPageAnalogOutMath.Padding = new System.Windows.Forms.Padding(3);

            // 
            // groupBoxAnalogMath1
            //
            this.groupBoxAnalogMath1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxAnalogMath1.Controls.Add(this.rbMathOperDisabled1);
            this.groupBoxAnalogMath1.Controls.Add(this.rbMathOperEnabled1);
            this.groupBoxAnalogMath1.Controls.Add(this.groupBoxOper1);
            this.groupBoxAnalogMath1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxAnalogMath1.Location = new System.Drawing.Point(31, 17);
            this.groupBoxAnalogMath1.Name = "groupBoxAnalogMath1";
            this.groupBoxAnalogMath1.Size = new System.Drawing.Size(377, 396);
            this.groupBoxAnalogMath1.TabIndex = 27;
            this.groupBoxAnalogMath1.TabStop = false;
            this.groupBoxAnalogMath1.Text = "Channel 1 - 2 Output Operation";

            // 
            // rbMathOperDisabled1
            // 
            this.rbMathOperDisabled1.AutoSize = true;
            this.rbMathOperDisabled1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbMathOperDisabled1.Location = new System.Drawing.Point(98, 44);
            this.rbMathOperDisabled1.Name = "rbMathOperDisabled1";
            this.rbMathOperDisabled1.Size = new System.Drawing.Size(66, 17);
            this.rbMathOperDisabled1.TabIndex = 22;
            this.rbMathOperDisabled1.Text = "Disabled";
            this.rbMathOperDisabled1.UseVisualStyleBackColor = true;
            this.rbMathOperDisabled1.CheckedChanged += new System.EventHandler(this.rbMathOperDisabled1_CheckedChanged);
            // 
            // rbMathOperEnabled1
            // 
            this.rbMathOperEnabled1.AutoSize = true;
            this.rbMathOperEnabled1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbMathOperEnabled1.Location = new System.Drawing.Point(21, 44);
            this.rbMathOperEnabled1.Name = "rbMathOperEnabled1";
            this.rbMathOperEnabled1.Size = new System.Drawing.Size(64, 17);
            this.rbMathOperEnabled1.TabIndex = 23;
            this.rbMathOperEnabled1.Text = "Enabled";
            this.rbMathOperEnabled1.UseVisualStyleBackColor = true;
            // 
            // groupBoxOper1
            // 
            this.groupBoxOper1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxOper1.BackgroundImage")));
            this.groupBoxOper1.Controls.Add(pictureBox1);
            this.groupBoxOper1.Controls.Add(label3);
            this.groupBoxOper1.Controls.Add(cbOperDir1);
            this.groupBoxOper1.Controls.Add(this.labelOUT1);
            this.groupBoxOper1.Controls.Add(this.labelIN1);
            this.groupBoxOper1.Controls.Add(this.panelMult0);
            this.groupBoxOper1.Controls.Add(this.btnAddSubOper0);
            this.groupBoxOper1.Controls.Add(this.groupBoxMulti0);
            this.groupBoxOper1.Controls.Add(this.groupBoxAdd0);
            this.groupBoxOper1.Enabled = false;
            this.groupBoxOper1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxOper1.Location = new System.Drawing.Point(13, 102);
            this.groupBoxOper1.Name = "groupBoxOper1";
            this.groupBoxOper1.Size = new System.Drawing.Size(351, 269);
            this.groupBoxOper1.TabIndex = 20;
            this.groupBoxOper1.TabStop = false;
            this.groupBoxOper1.Text = "Operation";
            this.groupBoxOper1.UseCompatibleTextRendering = true;
            //
            // pictureBox1
            //
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new System.Drawing.Point(259, 68);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 35);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 70;
            pictureBox1.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.ForeColor = System.Drawing.Color.LemonChiffon;
            label3.Location = new System.Drawing.Point(65, 34);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(57, 13);
            label3.TabIndex = 69;
            label3.Text = "Result On:";
            // 
            // cbOperDir1
            // 
            cbOperDir1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOperDir1.FormattingEnabled = true;
            cbOperDir1.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2"});
            cbOperDir1.Location = new System.Drawing.Point(128, 31);
            cbOperDir1.Name = "cbOperDir1";
            cbOperDir1.Size = new System.Drawing.Size(93, 21);
            cbOperDir1.TabIndex = 68;
            cbOperDir1.SelectedIndexChanged += new System.EventHandler(this.cbOperDir1_SelectedIndexChanged);
            // 
            // labelOUT1
            // 
            this.labelOUT1.BackColor = System.Drawing.Color.Transparent;
            this.labelOUT1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOUT1.ForeColor = System.Drawing.Color.Yellow;
            this.labelOUT1.Location = new System.Drawing.Point(300, 77);
            this.labelOUT1.Name = "labelOUT1";
            this.labelOUT1.Size = new System.Drawing.Size(33, 16);
            this.labelOUT1.TabIndex = 67;
            this.labelOUT1.Text = "OUT";
            this.labelOUT1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIN1
            // 
            this.labelIN1.AutoSize = true;
            this.labelIN1.BackColor = System.Drawing.Color.Transparent;
            this.labelIN1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIN1.ForeColor = System.Drawing.Color.Yellow;
            this.labelIN1.Location = new System.Drawing.Point(7, 76);
            this.labelIN1.Name = "labelIN1";
            this.labelIN1.Size = new System.Drawing.Size(20, 17);
            this.labelIN1.TabIndex = 66;
            this.labelIN1.Text = "RX";
            // 
            // panelMult0
            // 
            this.panelMult0.BackColor = System.Drawing.Color.Transparent;
            this.panelMult0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelMult0.Location = new System.Drawing.Point(71, 73);
            this.panelMult0.Name = "panelMult0";
            this.panelMult0.Size = new System.Drawing.Size(23, 20);
            this.panelMult0.TabIndex = 65;
            // 
            // btnAddSubOper0
            // 
            this.btnAddSubOper0.Active = true;
            this.btnAddSubOper0.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnAddSubOper0.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnAddSubOper0.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnAddSubOper0.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnAddSubOper0.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnAddSubOper0.HoverColorB = System.Drawing.Color.White;
            this.btnAddSubOper0.ImageIndex = 3;
            this.btnAddSubOper0.ImageList = this.imageList1;
            this.btnAddSubOper0.Location = new System.Drawing.Point(189, 69);
            this.btnAddSubOper0.Name = "btnAddSubOper0";
            this.btnAddSubOper0.NormalBorderColor = System.Drawing.Color.Green;
            this.btnAddSubOper0.NormalColorA = System.Drawing.Color.Green;
            this.btnAddSubOper0.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnAddSubOper0.Size = new System.Drawing.Size(32, 27);
            this.btnAddSubOper0.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnAddSubOper0.TabIndex = 64;
            this.btnAddSubOper0.UseVisualStyleBackColor = true;
            this.btnAddSubOper0.Click += new System.EventHandler(this.btnAddSubOper0_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Cross");
            this.imageList1.Images.SetKeyName(1, "Left");
            this.imageList1.Images.SetKeyName(2, "Right");
            this.imageList1.Images.SetKeyName(3, "Add.png");
            this.imageList1.Images.SetKeyName(4, "Remove.png");
            this.imageList1.Images.SetKeyName(5, "mult.png");
            this.imageList1.Images.SetKeyName(6, "mult_disabled.png");
            // 
            // groupBoxMulti0
            // 
            this.groupBoxMulti0.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMulti0.Controls.Add(this.rbKMultyOper0);
            this.groupBoxMulti0.Controls.Add(this.rbTXMultyOper0);
            this.groupBoxMulti0.Controls.Add(this.tbMultiplyConst1);
            this.groupBoxMulti0.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxMulti0.Location = new System.Drawing.Point(11, 156);
            this.groupBoxMulti0.Name = "groupBoxMulti0";
            this.groupBoxMulti0.Size = new System.Drawing.Size(156, 82);
            this.groupBoxMulti0.TabIndex = 63;
            this.groupBoxMulti0.TabStop = false;
            this.groupBoxMulti0.Text = "Multiplier";
            // 
            // rbKMultyOper0
            // 
            this.rbKMultyOper0.AutoSize = true;
            this.rbKMultyOper0.BackColor = System.Drawing.Color.Transparent;
            this.rbKMultyOper0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbKMultyOper0.Location = new System.Drawing.Point(6, 50);
            this.rbKMultyOper0.Name = "rbKMultyOper0";
            this.rbKMultyOper0.Size = new System.Drawing.Size(68, 17);
            this.rbKMultyOper0.TabIndex = 26;
            this.rbKMultyOper0.TabStop = true;
            this.rbKMultyOper0.Text = "Value [V]";
            this.rbKMultyOper0.UseVisualStyleBackColor = false;
            this.rbKMultyOper0.CheckedChanged += new System.EventHandler(this.rbOper_CheckedChanged);
            // 
            // rbTXMultyOper0
            // 
            this.rbTXMultyOper0.AutoSize = true;
            this.rbTXMultyOper0.BackColor = System.Drawing.Color.Transparent;
            this.rbTXMultyOper0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbTXMultyOper0.Location = new System.Drawing.Point(6, 21);
            this.rbTXMultyOper0.Name = "rbTXMultyOper0";
            this.rbTXMultyOper0.Size = new System.Drawing.Size(39, 17);
            this.rbTXMultyOper0.TabIndex = 25;
            this.rbTXMultyOper0.TabStop = true;
            this.rbTXMultyOper0.Text = "TX";
            this.rbTXMultyOper0.UseVisualStyleBackColor = false;
            this.rbTXMultyOper0.CheckedChanged += new System.EventHandler(this.rbTXMultyOper0_CheckedChanged);
            // 
            // tbMultiplyConst1
            // 
            this.tbMultiplyConst1.CoercionInterval = 0.1D;
            this.tbMultiplyConst1.Location = new System.Drawing.Point(77, 50);
            this.tbMultiplyConst1.Name = "tbMultiplyConst1";
            this.tbMultiplyConst1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbMultiplyConst1.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.tbMultiplyConst1.Size = new System.Drawing.Size(73, 20);
            this.tbMultiplyConst1.TabIndex = 24;
            this.tbMultiplyConst1.Value = 1;
            // 
            // groupBoxAdd0
            // 
            this.groupBoxAdd0.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxAdd0.Controls.Add(this.tbAddConst1);
            this.groupBoxAdd0.Controls.Add(this.rbKAddOper0);
            this.groupBoxAdd0.Controls.Add(this.rbTXAddOper0);
            this.groupBoxAdd0.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxAdd0.Location = new System.Drawing.Point(183, 157);
            this.groupBoxAdd0.Name = "groupBoxAdd0";
            this.groupBoxAdd0.Size = new System.Drawing.Size(158, 82);
            this.groupBoxAdd0.TabIndex = 62;
            this.groupBoxAdd0.TabStop = false;
            this.groupBoxAdd0.Text = "Addend";
            // 
            // tbAddConst1
            // 
            this.tbAddConst1.CoercionInterval = 0.1D;
            this.tbAddConst1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.tbAddConst1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.tbAddConst1.Location = new System.Drawing.Point(79, 50);
            this.tbAddConst1.Name = "tbAddConst1";
            this.tbAddConst1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbAddConst1.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbAddConst1.Size = new System.Drawing.Size(73, 20);
            this.tbAddConst1.TabIndex = 27;
            // 
            // rbKAddOper0
            // 
            this.rbKAddOper0.AutoSize = true;
            this.rbKAddOper0.BackColor = System.Drawing.Color.Transparent;
            this.rbKAddOper0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbKAddOper0.Location = new System.Drawing.Point(6, 50);
            this.rbKAddOper0.Name = "rbKAddOper0";
            this.rbKAddOper0.Size = new System.Drawing.Size(68, 17);
            this.rbKAddOper0.TabIndex = 29;
            this.rbKAddOper0.TabStop = true;
            this.rbKAddOper0.Text = "Value [V]";
            this.rbKAddOper0.UseVisualStyleBackColor = false;
            this.rbKAddOper0.CheckedChanged += new System.EventHandler(this.rbOper_CheckedChanged);
            // 
            // rbTXAddOper0
            // 
            this.rbTXAddOper0.AutoSize = true;
            this.rbTXAddOper0.BackColor = System.Drawing.Color.Transparent;
            this.rbTXAddOper0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbTXAddOper0.Location = new System.Drawing.Point(6, 21);
            this.rbTXAddOper0.Name = "rbTXAddOper0";
            this.rbTXAddOper0.Size = new System.Drawing.Size(39, 17);
            this.rbTXAddOper0.TabIndex = 28;
            this.rbTXAddOper0.TabStop = true;
            this.rbTXAddOper0.Text = "TX";
            this.rbTXAddOper0.UseVisualStyleBackColor = false;
            this.rbTXAddOper0.CheckedChanged += new System.EventHandler(this.rbTXAddOper0_CheckedChanged);
            // 
            // tabPageTriggerOutMath
            // 
            this.tabPageTriggerOutMath.BackColor = System.Drawing.Color.Black;
            this.tabPageTriggerOutMath.Controls.Add(this.label2);
            this.tabPageTriggerOutMath.Controls.Add(this.groupBoxTO);
            this.tabPageTriggerOutMath.Location = new System.Drawing.Point(4, 25);
            this.tabPageTriggerOutMath.Name = "tabPageTriggerOutMath";
            this.tabPageTriggerOutMath.Size = new System.Drawing.Size(444, 457);
            this.tabPageTriggerOutMath.TabIndex = 1;
            this.tabPageTriggerOutMath.Text = "Trigger OUT Math";
            this.tabPageTriggerOutMath.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageChOperation_Paint);
            this.tabPageTriggerOutMath.Padding = new System.Windows.Forms.Padding(3);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label2.Location = new System.Drawing.Point(22, 420);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(397, 14);
            label2.TabIndex = 20;
            label2.Text = "Trigger Out is forced to LOW if the Channel/Pod Trigger Out source is unselected";
            // 
            // groupBoxTO
            // 
            groupBoxTO.Controls.Add(this.pctTriggOutMathPat0);
            groupBoxTO.Controls.Add(pictureBox4);
            groupBoxTO.Controls.Add(chEnableDigConnPodA);
            groupBoxTO.Controls.Add(lbTriggOutMathAWG1);
            groupBoxTO.Controls.Add(lbTriggOutMathAWG0);
            groupBoxTO.Controls.Add(label1);
            groupBoxTO.Controls.Add(cbOperCh01);
            groupBoxTO.Controls.Add(lbTriggOutMathPat0);
            groupBoxTO.Location = new System.Drawing.Point(31, 17);
            groupBoxTO.Name = "groupBoxTO";
            groupBoxTO.Size = new System.Drawing.Size(377, 396);
            groupBoxTO.TabIndex = 97;
            groupBoxTO.TabStop = false;
            groupBoxTO.Text = "Channel 1 - 2 Trigger Out Operation";
            //
            // pctTriggOutMathPat0
            //
            pctTriggOutMathPat0.Image = ((System.Drawing.Image)(resources.GetObject("pctTriggOutMathPat0.Image")));
            pctTriggOutMathPat0.Location = new System.Drawing.Point(113, 307);
            pctTriggOutMathPat0.Name = "pctTriggOutMathPat0";
            pctTriggOutMathPat0.Size = new System.Drawing.Size(150, 26);
            pctTriggOutMathPat0.TabIndex = 89;
            pctTriggOutMathPat0.TabStop = false;

            //
            // pictureBox4
            //
            pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            pictureBox4.Location = new System.Drawing.Point(166, 205);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(45, 45);
            pictureBox4.TabIndex = 96;
            pictureBox4.TabStop = false;
            // 
            // chEnableDigConnPodA
            // 
            chEnableDigConnPodA.ForeColor = System.Drawing.Color.LemonChiffon;
            chEnableDigConnPodA.Location = new System.Drawing.Point(113, 339);
            chEnableDigConnPodA.Name = "chEnableDigConnPodA";
            chEnableDigConnPodA.Size = new System.Drawing.Size(177, 20);
            chEnableDigConnPodA.TabIndex = 91;
            chEnableDigConnPodA.Text = "Enable Trigger Out on Pod A";
            chEnableDigConnPodA.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            chEnableDigConnPodA.UseVisualStyleBackColor = true;
            chEnableDigConnPodA.CheckedChanged += new System.EventHandler(this.chEnableDigConn_CheckedChanged);
            // 
            // lbTriggOutMathAWG1
            // 
            lbTriggOutMathAWG1.AutoSize = true;
            lbTriggOutMathAWG1.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTriggOutMathAWG1.ForeColor = System.Drawing.Color.Yellow;
            lbTriggOutMathAWG1.Location = new System.Drawing.Point(240, 44);
            lbTriggOutMathAWG1.Name = "lbTriggOutMathAWG1";
            lbTriggOutMathAWG1.Size = new System.Drawing.Size(81, 16);
            lbTriggOutMathAWG1.TabIndex = 82;
            lbTriggOutMathAWG1.Text = "Ch2 TriggerOut";
            // 
            // lbTriggOutMathAWG0
            // 
            lbTriggOutMathAWG0.AutoSize = true;
            lbTriggOutMathAWG0.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTriggOutMathAWG0.ForeColor = System.Drawing.Color.Yellow;
            lbTriggOutMathAWG0.Location = new System.Drawing.Point(55, 44);
            lbTriggOutMathAWG0.Name = "lbTriggOutMathAWG0";
            lbTriggOutMathAWG0.Size = new System.Drawing.Size(80, 16);
            lbTriggOutMathAWG0.TabIndex = 80;
            lbTriggOutMathAWG0.Text = "Ch1 TriggerOut";
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.LemonChiffon;
            label1.Location = new System.Drawing.Point(217, 216);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(138, 23);
            label1.TabIndex = 32;
            label1.Text = "BNC TriggerOut";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOperCh01
            // 
            cbOperCh01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOperCh01.FormattingEnabled = true;
            cbOperCh01.Location = new System.Drawing.Point(142, 127);
            cbOperCh01.Name = "cbOperCh01";
            cbOperCh01.Size = new System.Drawing.Size(93, 21);
            cbOperCh01.TabIndex = 25;
            cbOperCh01.SelectedIndexChanged += new System.EventHandler(this.cbOper_SelectedIndexChanged);
            // 
            // lbTriggOutMathPat0
            // 
            lbTriggOutMathPat0.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbTriggOutMathPat0.ForeColor = System.Drawing.Color.Yellow;
            lbTriggOutMathPat0.Location = new System.Drawing.Point(113, 46);
            lbTriggOutMathPat0.Name = "lbTriggOutMathPat0";
            lbTriggOutMathPat0.Size = new System.Drawing.Size(150, 14);
            lbTriggOutMathPat0.TabIndex = 90;
            lbTriggOutMathPat0.Text = "Pod A Trigger Out";
            lbTriggOutMathPat0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbTriggOutMathPat0.Visible = false;

            // 
            // tabPageDigitalTrigger
            //
            this.tabPageDigitalTrigger.BackColor = System.Drawing.Color.Black;
            this.tabPageDigitalTrigger.Controls.Add(this.groupBoxDigitalPattern1);
            this.tabPageDigitalTrigger.Location = new System.Drawing.Point(4, 25);
            this.tabPageDigitalTrigger.Name = "tabPageDigitalTrigger";
            this.tabPageDigitalTrigger.Size = new System.Drawing.Size(192, 71);
            this.tabPageDigitalTrigger.TabIndex = 3;
            this.tabPageDigitalTrigger.Text = "Digital I/O";
            this.tabPageDigitalTrigger.Padding = new System.Windows.Forms.Padding(3);
            // 
            // groupBoxDigitalPattern1
            //
            this.groupBoxDigitalPattern1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDigitalPattern1.Controls.Add(groupBox3);
            this.groupBoxDigitalPattern1.Controls.Add(gb_DigitalVoltageLevel0);
            this.groupBoxDigitalPattern1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxDigitalPattern1.Location = new System.Drawing.Point(32, 17);
            this.groupBoxDigitalPattern1.Name = "groupBoxDigitalPattern1";
            this.groupBoxDigitalPattern1.Size = new System.Drawing.Size(377, 396);
            this.groupBoxDigitalPattern1.TabIndex = 23;
            this.groupBoxDigitalPattern1.TabStop = false;
            this.groupBoxDigitalPattern1.Text = "Channel 1 Digital Pattern on Pod A";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(pictureBoxAWG);
            groupBox3.Controls.Add(pictureBoxPatt);
            groupBox3.Controls.Add(checkBoxDigitalPattern0);
            groupBox3.Location = new System.Drawing.Point(43, 33);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(292, 102);
            groupBox3.TabIndex = 91;
            groupBox3.TabStop = false;
            groupBox3.Text = "Bit assignment to Pod channels";
            // 
            // pictureBoxAWG
            // 
            pictureBoxAWG.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAWG.Image")));
            pictureBoxAWG.Location = new System.Drawing.Point(7, 31);
            pictureBoxAWG.Name = "pictureBoxAWG";
            pictureBoxAWG.Size = new System.Drawing.Size(278, 41);
            pictureBoxAWG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxAWG.TabIndex = 90;
            pictureBoxAWG.TabStop = false;
            // 
            // pictureBoxPatt
            // 
            pictureBoxPatt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPatt.Image")));
            pictureBoxPatt.Location = new System.Drawing.Point(7, 30);
            pictureBoxPatt.Name = "pictureBoxPatt";
            pictureBoxPatt.Size = new System.Drawing.Size(278, 41);
            pictureBoxPatt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBoxPatt.TabIndex = 90;
            pictureBoxPatt.TabStop = false;
            // 
            // checkBoxDigitalPattern0
            // 
            this.checkBoxDigitalPattern0.AutoSize = true;
            this.checkBoxDigitalPattern0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.checkBoxDigitalPattern0.Location = new System.Drawing.Point(72, 80);
            this.checkBoxDigitalPattern0.Name = "checkBoxDigitalPattern0";
            this.checkBoxDigitalPattern0.Size = new System.Drawing.Size(153, 17);
            this.checkBoxDigitalPattern0.TabIndex = 22;
            this.checkBoxDigitalPattern0.Text = "Enable Ch1 ADC on Pod A";
            this.checkBoxDigitalPattern0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxDigitalPattern0.UseVisualStyleBackColor = true;
            this.checkBoxDigitalPattern0.CheckedChanged += new System.EventHandler(this.checkBoxDigitalPattern0_CheckedChanged);
            // 
            // gb_DigitalVoltageLevel0
            // 
            gb_DigitalVoltageLevel0.Controls.Add(knobDigitalCover0);
            gb_DigitalVoltageLevel0.Controls.Add(this.numericEditPatternDigital1);
            gb_DigitalVoltageLevel0.Controls.Add(this.knobDigitalPatternVoltage0);
            gb_DigitalVoltageLevel0.Location = new System.Drawing.Point(78, 151);
            gb_DigitalVoltageLevel0.Name = "gb_DigitalVoltageLevel0";
            gb_DigitalVoltageLevel0.Size = new System.Drawing.Size(221, 224);
            gb_DigitalVoltageLevel0.TabIndex = 25;
            gb_DigitalVoltageLevel0.TabStop = false;
            gb_DigitalVoltageLevel0.Text = "Digital Voltage Level";
            // 
            // knobDigitalCover0
            // 
            knobDigitalCover0.Image = ((System.Drawing.Image)(resources.GetObject("knobDigitalCover0.Image")));
            knobDigitalCover0.Location = new System.Drawing.Point(10, 19);
            knobDigitalCover0.Name = "knobDigitalCover0";
            knobDigitalCover0.Size = new System.Drawing.Size(200, 149);
            knobDigitalCover0.TabIndex = 26;
            knobDigitalCover0.TabStop = false;
            knobDigitalCover0.Visible = false;
            // 
            // numericEditPatternDigital1
            // 
            this.numericEditPatternDigital1.CoercionInterval = 0.001D;
            this.numericEditPatternDigital1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.numericEditPatternDigital1.Location = new System.Drawing.Point(71, 179);
            this.numericEditPatternDigital1.Name = "numericEditPatternDigital1";
            this.numericEditPatternDigital1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEditPatternDigital1.Size = new System.Drawing.Size(71, 20);
            this.numericEditPatternDigital1.Source = this.knobDigitalPatternVoltage0;
            this.numericEditPatternDigital1.TabIndex = 24;
            // 
            // knobDigitalPatternVoltage0
            // 
            this.knobDigitalPatternVoltage0.Caption = "[V]";
            this.knobDigitalPatternVoltage0.CaptionBackColor = System.Drawing.Color.Transparent;
            this.knobDigitalPatternVoltage0.CaptionFont = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knobDigitalPatternVoltage0.CaptionForeColor = System.Drawing.Color.Lime;
            this.knobDigitalPatternVoltage0.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.knobDigitalPatternVoltage0.CoercionInterval = 0.001D;
            this.knobDigitalPatternVoltage0.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.knobDigitalPatternVoltage0.DialColor = System.Drawing.Color.Transparent;
            this.knobDigitalPatternVoltage0.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.knobDigitalPatternVoltage0.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knobDigitalPatternVoltage0.ForeColor = System.Drawing.Color.Gold;
            this.knobDigitalPatternVoltage0.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knobDigitalPatternVoltage0.Location = new System.Drawing.Point(15, 18);
            this.knobDigitalPatternVoltage0.Name = "knobDigitalPatternVoltage0";
            this.knobDigitalPatternVoltage0.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.knobDigitalPatternVoltage0.PointerColor = System.Drawing.Color.White;
            this.knobDigitalPatternVoltage0.Range = new NationalInstruments.UI.Range(1.2D, 3.6D);
            scaleRangeFill1.Range = new NationalInstruments.UI.Range(1.2D, 3.6D);
            scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Lime, System.Drawing.Color.Red, 0.49999999999999994D);
            this.knobDigitalPatternVoltage0.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill1});
            this.knobDigitalPatternVoltage0.ScaleBaseLineColor = System.Drawing.Color.FloralWhite;
            this.knobDigitalPatternVoltage0.Size = new System.Drawing.Size(190, 150);
            this.knobDigitalPatternVoltage0.TabIndex = 23;
            this.knobDigitalPatternVoltage0.Value = 1.2D;
            this.knobDigitalPatternVoltage0.ValueChanged += new System.EventHandler(this.knobDigitalPatternVoltage_ValueChanged);
            // 
            // tabPageStrobe
            // 
            tabPageStrobe.BackColor = System.Drawing.Color.Black;
            tabPageStrobe.Controls.Add(panelStrobePattern1);
            tabPageStrobe.Controls.Add(panelStrobeAWG);
            tabPageStrobe.Location = new System.Drawing.Point(4, 25);
            tabPageStrobe.Name = "tabPageStrobe";
            tabPageStrobe.Size = new System.Drawing.Size(192, 71);
            tabPageStrobe.TabIndex = 6;
            tabPageStrobe.Text = "Strobe";
            tabPageStrobe.Padding = new System.Windows.Forms.Padding(3);
            // 
            // panelStrobePattern1
            // 
            panelStrobePattern1.BackColor = System.Drawing.Color.Transparent;
            panelStrobePattern1.Controls.Add(groupBox6);
            panelStrobePattern1.Controls.Add(groupBox5);
            panelStrobePattern1.Controls.Add(GBThresholdSettings);
            panelStrobePattern1.ForeColor = System.Drawing.Color.Yellow;
            panelStrobePattern1.Location = new System.Drawing.Point(32, 299);
            panelStrobePattern1.Name = "panelStrobePattern1";
            panelStrobePattern1.Size = new System.Drawing.Size(377, 155);
            panelStrobePattern1.TabIndex = 12;
            panelStrobePattern1.TabStop = false;
            panelStrobePattern1.Text = "Pod A";
            panelStrobePattern1.Visible = false;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = System.Drawing.Color.Transparent;
            groupBox6.Controls.Add(this.btnSetHiZ1);
            groupBox6.ForeColor = System.Drawing.Color.Yellow;
            groupBox6.Location = new System.Drawing.Point(42, 354);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(293, 67);
            groupBox6.TabIndex = 30;
            groupBox6.TabStop = false;
            groupBox6.Text = "HiZ Strobe";
            // 
            // btnSetHiZ1
            // 
            this.btnSetHiZ1.Active = true;
            this.btnSetHiZ1.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnSetHiZ1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnSetHiZ1.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnSetHiZ1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnSetHiZ1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnSetHiZ1.HoverColorB = System.Drawing.Color.White;
            this.btnSetHiZ1.Location = new System.Drawing.Point(93, 28);
            this.btnSetHiZ1.Name = "btnSetHiZ1";
            this.btnSetHiZ1.NormalBorderColor = System.Drawing.Color.Green;
            this.btnSetHiZ1.NormalColorA = System.Drawing.Color.Green;
            this.btnSetHiZ1.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnSetHiZ1.Size = new System.Drawing.Size(111, 23);
            this.btnSetHiZ1.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnSetHiZ1.TabIndex = 23;
            this.btnSetHiZ1.Text = "Strobe HiZ";
            this.btnSetHiZ1.UseVisualStyleBackColor = true;
            this.btnSetHiZ1.Click += new System.EventHandler(this.btnSetHiZ1_Click);
            // 
            // groupBox5
            // 
            groupBox5.BackColor = System.Drawing.Color.Transparent;
            groupBox5.Controls.Add(label6);
            groupBox5.Controls.Add(this.PodStatusRead1);
            groupBox5.Controls.Add(this.PodstatusButton1);
            groupBox5.ForeColor = System.Drawing.Color.Yellow;
            groupBox5.Location = new System.Drawing.Point(42, 251);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(293, 90);
            groupBox5.TabIndex = 29;
            groupBox5.TabStop = false;
            groupBox5.Text = "Pods status";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 26);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(65, 13);
            label6.TabIndex = 28;
            label6.Text = "Value (HEX)";
            // 
            // PodStatusRead1
            // 
            this.PodStatusRead1.Location = new System.Drawing.Point(77, 23);
            this.PodStatusRead1.Name = "PodStatusRead1";
            this.PodStatusRead1.ReadOnly = true;
            this.PodStatusRead1.Size = new System.Drawing.Size(142, 20);
            this.PodStatusRead1.TabIndex = 26;
            // 
            // PodstatusButton1
            // 
            this.PodstatusButton1.Active = true;
            this.PodstatusButton1.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.PodstatusButton1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.PodstatusButton1.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.PodstatusButton1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.PodstatusButton1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.PodstatusButton1.HoverColorB = System.Drawing.Color.White;
            this.PodstatusButton1.Location = new System.Drawing.Point(77, 54);
            this.PodstatusButton1.Name = "PodstatusButton1";
            this.PodstatusButton1.NormalBorderColor = System.Drawing.Color.Green;
            this.PodstatusButton1.NormalColorA = System.Drawing.Color.Green;
            this.PodstatusButton1.NormalColorB = System.Drawing.Color.Honeydew;
            this.PodstatusButton1.Size = new System.Drawing.Size(142, 23);
            this.PodstatusButton1.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.PodstatusButton1.TabIndex = 23;
            this.PodstatusButton1.Text = "Read Pods Status";
            this.PodstatusButton1.UseVisualStyleBackColor = true;
            this.PodstatusButton1.Click += new System.EventHandler(this.PodstatusButton1_Click);
            // 
            // GBThresholdSettings
            // 
            GBThresholdSettings.BackColor = System.Drawing.Color.Transparent;
            GBThresholdSettings.Controls.Add(this.VectorsTextBox1);
            GBThresholdSettings.Controls.Add(groupBox2);
            GBThresholdSettings.Controls.Add(groupBox1);
            GBThresholdSettings.Controls.Add(this.StrobeButton1);
            GBThresholdSettings.Controls.Add(label16);
            GBThresholdSettings.ForeColor = System.Drawing.Color.Yellow;
            GBThresholdSettings.Location = new System.Drawing.Point(42, 19);
            GBThresholdSettings.Name = "GBThresholdSettings";
            GBThresholdSettings.Size = new System.Drawing.Size(293, 219);
            GBThresholdSettings.TabIndex = 28;
            GBThresholdSettings.TabStop = false;
            GBThresholdSettings.Text = "Strobe vectors";
            // 
            // VectorsTextBox1
            // 
            this.VectorsTextBox1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(4, true);
            this.VectorsTextBox1.Location = new System.Drawing.Point(155, 19);
            this.VectorsTextBox1.Name = "VectorsTextBox1";
            this.VectorsTextBox1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.VectorsTextBox1.Range = new NationalInstruments.UI.Range(0D, 65535D);
            this.VectorsTextBox1.Size = new System.Drawing.Size(120, 20);
            this.VectorsTextBox1.TabIndex = 27;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(WriteRAMEnable0);
            groupBox2.Controls.Add(WriteRAMDisable0);
            groupBox2.ForeColor = System.Drawing.Color.Yellow;
            groupBox2.Location = new System.Drawing.Point(16, 124);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(267, 54);
            groupBox2.TabIndex = 25;
            groupBox2.TabStop = false;
            groupBox2.Text = "Write RAM";
            // 
            // WriteRAMEnable0
            // 
            WriteRAMEnable0.AutoSize = true;
            WriteRAMEnable0.ForeColor = System.Drawing.Color.LemonChiffon;
            WriteRAMEnable0.Location = new System.Drawing.Point(30, 23);
            WriteRAMEnable0.Name = "WriteRAMEnable0";
            WriteRAMEnable0.Size = new System.Drawing.Size(58, 17);
            WriteRAMEnable0.TabIndex = 27;
            WriteRAMEnable0.TabStop = true;
            WriteRAMEnable0.Text = "Enable";
            WriteRAMEnable0.UseVisualStyleBackColor = true;
            // 
            // WriteRAMDisable0
            // 
            WriteRAMDisable0.AutoSize = true;
            WriteRAMDisable0.Checked = true;
            WriteRAMDisable0.ForeColor = System.Drawing.Color.LemonChiffon;
            WriteRAMDisable0.Location = new System.Drawing.Point(151, 23);
            WriteRAMDisable0.Name = "WriteRAMDisable0";
            WriteRAMDisable0.Size = new System.Drawing.Size(60, 17);
            WriteRAMDisable0.TabIndex = 27;
            WriteRAMDisable0.TabStop = true;
            WriteRAMDisable0.Text = "Disable";
            WriteRAMDisable0.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(ExtendedTrigEnable0);
            groupBox1.Controls.Add(ExtendedTrigDisable0);
            groupBox1.ForeColor = System.Drawing.Color.Yellow;
            groupBox1.Location = new System.Drawing.Point(16, 52);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(267, 54);
            groupBox1.TabIndex = 25;
            groupBox1.TabStop = false;
            groupBox1.Text = "Extended Trigger IN";
            // 
            // ExtendedTrigEnable0
            // 
            ExtendedTrigEnable0.AutoSize = true;
            ExtendedTrigEnable0.ForeColor = System.Drawing.Color.LemonChiffon;
            ExtendedTrigEnable0.Location = new System.Drawing.Point(30, 23);
            ExtendedTrigEnable0.Name = "ExtendedTrigEnable0";
            ExtendedTrigEnable0.Size = new System.Drawing.Size(58, 17);
            ExtendedTrigEnable0.TabIndex = 27;
            ExtendedTrigEnable0.TabStop = true;
            ExtendedTrigEnable0.Text = "Enable";
            ExtendedTrigEnable0.UseVisualStyleBackColor = true;
            // 
            // ExtendedTrigDisable0
            // 
            ExtendedTrigDisable0.AutoSize = true;
            ExtendedTrigDisable0.Checked = true;
            ExtendedTrigDisable0.ForeColor = System.Drawing.Color.LemonChiffon;
            ExtendedTrigDisable0.Location = new System.Drawing.Point(151, 23);
            ExtendedTrigDisable0.Name = "ExtendedTrigDisable0";
            ExtendedTrigDisable0.Size = new System.Drawing.Size(60, 17);
            ExtendedTrigDisable0.TabIndex = 27;
            ExtendedTrigDisable0.TabStop = true;
            ExtendedTrigDisable0.Text = "Disable";
            ExtendedTrigDisable0.UseVisualStyleBackColor = true;
            // 
            // StrobeButton1
            // 
            this.StrobeButton1.Active = true;
            this.StrobeButton1.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.StrobeButton1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.StrobeButton1.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.StrobeButton1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.StrobeButton1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.StrobeButton1.HoverColorB = System.Drawing.Color.White;
            this.StrobeButton1.Location = new System.Drawing.Point(87, 187);
            this.StrobeButton1.Name = "StrobeButton1";
            this.StrobeButton1.NormalBorderColor = System.Drawing.Color.Green;
            this.StrobeButton1.NormalColorA = System.Drawing.Color.Green;
            this.StrobeButton1.NormalColorB = System.Drawing.Color.Honeydew;
            this.StrobeButton1.Size = new System.Drawing.Size(111, 23);
            this.StrobeButton1.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.StrobeButton1.TabIndex = 21;
            this.StrobeButton1.Text = "Strobe";
            this.StrobeButton1.UseVisualStyleBackColor = true;
            this.StrobeButton1.Click += new System.EventHandler(this.StrobeButton1_Click);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.Color.LemonChiffon;
            label16.Location = new System.Drawing.Point(15, 22);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(134, 13);
            label16.TabIndex = 20;
            label16.Text = "Vectors[15..0] Value (HEX)";

            // 
            // panelStrobeAWG
            //
            panelStrobeAWG.BackColor = System.Drawing.Color.Transparent;
            panelStrobeAWG.Controls.Add(btnApplyAWGSetVoltage);
            panelStrobeAWG.Controls.Add(groupBoxStrobeCh0);
            panelStrobeAWG.Controls.Add(groupBoxStrobeCh1);
            panelStrobeAWG.ForeColor = System.Drawing.Color.Yellow;
            panelStrobeAWG.Location = new System.Drawing.Point(32, 17);
            panelStrobeAWG.Name = "panelStrobeAWG";
            panelStrobeAWG.Size = new System.Drawing.Size(377, 276);
            panelStrobeAWG.TabIndex = 12;
            panelStrobeAWG.TabStop = false;
            panelStrobeAWG.Text = "Channels Output Voltage";
            // 
            // btnApplyAWGSetVoltage
            // 
            this.btnApplyAWGSetVoltage.Active = true;
            this.btnApplyAWGSetVoltage.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnApplyAWGSetVoltage.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnApplyAWGSetVoltage.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnApplyAWGSetVoltage.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnApplyAWGSetVoltage.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnApplyAWGSetVoltage.HoverColorB = System.Drawing.Color.White;
            this.btnApplyAWGSetVoltage.Location = new System.Drawing.Point(133, 235);
            this.btnApplyAWGSetVoltage.Name = "btnApplyAWGSetVoltage";
            this.btnApplyAWGSetVoltage.NormalBorderColor = System.Drawing.Color.Green;
            this.btnApplyAWGSetVoltage.NormalColorA = System.Drawing.Color.Green;
            this.btnApplyAWGSetVoltage.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnApplyAWGSetVoltage.Size = new System.Drawing.Size(111, 23);
            this.btnApplyAWGSetVoltage.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnApplyAWGSetVoltage.TabIndex = 13;
            this.btnApplyAWGSetVoltage.Text = "Strobe";
            this.btnApplyAWGSetVoltage.UseVisualStyleBackColor = true;
            this.btnApplyAWGSetVoltage.Click += new System.EventHandler(this.btnApplyAWGSetVoltage_Click);
            // 
            // groupBoxStrobeCh0
            // 
            groupBoxStrobeCh0.Controls.Add(this.knobCh0);
            groupBoxStrobeCh0.Controls.Add(this.numericEditCh0);
            groupBoxStrobeCh0.ForeColor = System.Drawing.Color.Yellow;
            groupBoxStrobeCh0.Location = new System.Drawing.Point(16, 23);
            groupBoxStrobeCh0.Name = "groupBoxStrobeCh0";
            groupBoxStrobeCh0.Size = new System.Drawing.Size(150, 188);
            groupBoxStrobeCh0.TabIndex = 9;
            groupBoxStrobeCh0.TabStop = false;
            groupBoxStrobeCh0.Text = "Channel 1";
            // 
            // knobCh0
            // 
            this.knobCh0.Caption = "[V]";
            this.knobCh0.CaptionBackColor = System.Drawing.Color.Transparent;
            this.knobCh0.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.knobCh0.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.knobCh0.CoercionInterval = 0.001D;
            this.knobCh0.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.knobCh0.DialColor = System.Drawing.Color.Black;
            this.knobCh0.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.knobCh0.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knobCh0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.knobCh0.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knobCh0.Location = new System.Drawing.Point(-11, 5);
            this.knobCh0.Name = "knobCh0";
            this.knobCh0.PointerColor = System.Drawing.Color.White;
            this.knobCh0.Range = new NationalInstruments.UI.Range(-6D, 6D);
            scaleRangeFill2.Range = new NationalInstruments.UI.Range(-6D, -3D);
            scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill3.Range = new NationalInstruments.UI.Range(-3D, 0D);
            scaleRangeFill3.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.49999999999999994D);
            scaleRangeFill4.Range = new NationalInstruments.UI.Range(0D, 3D);
            scaleRangeFill4.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill5.Range = new NationalInstruments.UI.Range(3D, 6D);
            scaleRangeFill5.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
            this.knobCh0.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill2,
            scaleRangeFill3,
            scaleRangeFill4,
            scaleRangeFill5});
            this.knobCh0.Size = new System.Drawing.Size(181, 151);
            this.knobCh0.TabIndex = 0;
            // 
            // numericEditCh0
            // 
            this.numericEditCh0.CoercionInterval = 0.1D;
            this.numericEditCh0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
            this.numericEditCh0.Location = new System.Drawing.Point(45, 158);
            this.numericEditCh0.Name = "numericEditCh0";
            this.numericEditCh0.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEditCh0.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.numericEditCh0.Size = new System.Drawing.Size(71, 20);
            this.numericEditCh0.Source = this.knobCh0;
            this.numericEditCh0.TabIndex = 1;
            // 
            // groupBoxStrobeCh1
            // 
            groupBoxStrobeCh1.Controls.Add(knobCh1);
            groupBoxStrobeCh1.Controls.Add(numericEditCh1);
            groupBoxStrobeCh1.ForeColor = System.Drawing.Color.Yellow;
            groupBoxStrobeCh1.Location = new System.Drawing.Point(212, 23);
            groupBoxStrobeCh1.Name = "groupBoxStrobeCh1";
            groupBoxStrobeCh1.Size = new System.Drawing.Size(150, 188);
            groupBoxStrobeCh1.TabIndex = 10;
            groupBoxStrobeCh1.TabStop = false;
            groupBoxStrobeCh1.Text = "Channel 2";
            // 
            // knobCh1
            // 
            this.knobCh1.Caption = "[V]";
            this.knobCh1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.knobCh1.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.knobCh1.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
            this.knobCh1.CoercionInterval = 0.001D;
            this.knobCh1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.knobCh1.DialColor = System.Drawing.Color.Black;
            this.knobCh1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.knobCh1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knobCh1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.knobCh1.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knobCh1.Location = new System.Drawing.Point(-3, 5);
            this.knobCh1.Name = "knobCh1";
            this.knobCh1.PointerColor = System.Drawing.Color.White;
            this.knobCh1.Range = new NationalInstruments.UI.Range(-6D, 6D);
            scaleRangeFill6.Range = new NationalInstruments.UI.Range(-6D, -3D);
            scaleRangeFill6.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill7.Range = new NationalInstruments.UI.Range(-3D, 0D);
            scaleRangeFill7.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.5D);
            scaleRangeFill8.Range = new NationalInstruments.UI.Range(0D, 3D);
            scaleRangeFill8.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill9.Range = new NationalInstruments.UI.Range(3D, 6D);
            scaleRangeFill9.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
            this.knobCh1.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill6,
            scaleRangeFill7,
            scaleRangeFill8,
            scaleRangeFill9});
            this.knobCh1.Size = new System.Drawing.Size(181, 151);
            this.knobCh1.TabIndex = 0;
            // 
            // numericEditCh1
            // 
            this.numericEditCh1.CoercionInterval = 0.1D;
            this.numericEditCh1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
            this.numericEditCh1.Location = new System.Drawing.Point(44, 158);
            this.numericEditCh1.Name = "numericEditCh1";
            this.numericEditCh1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEditCh1.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.numericEditCh1.Size = new System.Drawing.Size(71, 20);
            this.numericEditCh1.Source = this.knobCh1;
            this.numericEditCh1.TabIndex = 1;
            // 
            // imageListOperExit
            // 
            this.imageListOperExit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOperExit.ImageStream")));
            this.imageListOperExit.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListOperExit.Images.SetKeyName(0, "BoxLeft.png");
            this.imageListOperExit.Images.SetKeyName(1, "BoxRight.png");
            // 
            // btnCancel
            //
            this.btnCancel.Active = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(380, 504);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Active = true;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOk.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOk.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOk.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOk.HoverColorB = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(299, 504);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOk.NormalColorA = System.Drawing.Color.Green;
            this.btnOk.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SetupDevice2Ch
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(458, 539);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(tabStrobe);
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)((System.Windows.Forms.FormBorderStyle.FixedDialog)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SetupDevice2Ch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Device Channels";
            this.Shown += new System.EventHandler(this.SetupDevice_Shown);
            tabStrobe.ResumeLayout(false);
            tabPageTiming.ResumeLayout(false);
            groupBoxTiming1.ResumeLayout(false);
            groupBoxTiming1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSamplingRate1)).EndInit();
            groupBoxInterpolation1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbInterpolatedFreq1)).EndInit();
            panelLinkFrequency0.ResumeLayout(false);
            panelLinkFrequency0.PerformLayout();
            groupBoxClockSource.ResumeLayout(false);
            groupBoxClockSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbExtClockFrequency)).EndInit();
            tabPageAnalogOutMath.ResumeLayout(false);
            groupBoxAnalogMath1.ResumeLayout(false);
            groupBoxAnalogMath1.PerformLayout();
            groupBoxOper1.ResumeLayout(false);
            groupBoxOper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            groupBoxMulti0.ResumeLayout(false);
            groupBoxMulti0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMultiplyConst1)).EndInit();
            groupBoxAdd0.ResumeLayout(false);
            groupBoxAdd0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddConst1)).EndInit();
            tabPageTriggerOutMath.ResumeLayout(false);
            tabPageTriggerOutMath.PerformLayout();
            groupBoxTO.ResumeLayout(false);
            groupBoxTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pctTriggOutMathPat0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            tabPageDigitalTrigger.ResumeLayout(false);
            groupBoxDigitalPattern1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxAWG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxPatt)).EndInit();
            gb_DigitalVoltageLevel0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(knobDigitalCover0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditPatternDigital1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobDigitalPatternVoltage0)).EndInit();
            tabPageStrobe.ResumeLayout(false);
            panelStrobePattern1.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            GBThresholdSettings.ResumeLayout(false);
            GBThresholdSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VectorsTextBox1)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panelStrobeAWG.ResumeLayout(false);
            groupBoxStrobeCh0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knobCh0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditCh0)).EndInit();
            groupBoxStrobeCh1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knobCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditCh1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal Classes.Device DeviceSetup
        {
            get { return deviceSetup; }
            set { deviceSetup = value; }
        }

        private bool demoMode = false;

        public bool DemoMode
        {
            get { return demoMode; }
            set { demoMode = value; }
        }

    }
}
