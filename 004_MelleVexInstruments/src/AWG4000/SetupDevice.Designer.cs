namespace MelleVex.Instruments.AWG4000
{
   partial class SetupDevice
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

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


      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDevice));
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill22 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill23 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill24 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill25 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill26 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill27 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill28 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill29 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill30 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill31 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill32 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill33 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill34 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill35 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill36 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill37 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill38 = new NationalInstruments.UI.ScaleRangeFill();
         NationalInstruments.UI.ScaleRangeFill scaleRangeFill39 = new NationalInstruments.UI.ScaleRangeFill();
         this.tabStrobe = new FlatTabControl.FlatTabControl();
         this.tabPageTiming = new System.Windows.Forms.TabPage();
         this.groupBoxDeSkew = new System.Windows.Forms.GroupBox();
         this.tbMultiDevDeSkewDelay = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.label5 = new System.Windows.Forms.Label();
         this.groupBoxTiming2 = new System.Windows.Forms.GroupBox();
         this.tbSamplingRate2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.groupBoxInterpolation2 = new System.Windows.Forms.GroupBox();
         this.tbInterpolatedFreq2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.labelInterpolatedFreq2 = new System.Windows.Forms.Label();
         this.panelLinkFrequency1 = new System.Windows.Forms.Panel();
         this.rb1FreqInterpolation4X = new System.Windows.Forms.RadioButton();
         this.rb1FreqInterpolation1X = new System.Windows.Forms.RadioButton();
         this.rb1FreqInterpolation2X = new System.Windows.Forms.RadioButton();
         this.labelSamplingRate2 = new System.Windows.Forms.Label();
         this.groupBoxTiming1 = new System.Windows.Forms.GroupBox();
         this.tbSamplingRate1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.labelSamplingRate1 = new System.Windows.Forms.Label();
         this.groupBoxInterpolation1 = new System.Windows.Forms.GroupBox();
         this.tbInterpolatedFreq1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.labelInterpolatedFreq1 = new System.Windows.Forms.Label();
         this.panelLinkFrequency0 = new System.Windows.Forms.Panel();
         this.rb0FreqInterpolation4X = new System.Windows.Forms.RadioButton();
         this.rb0FreqInterpolation1X = new System.Windows.Forms.RadioButton();
         this.rb0FreqInterpolation2X = new System.Windows.Forms.RadioButton();
         this.groupBoxClockSource = new System.Windows.Forms.GroupBox();
         this.rbClockSourceInternal = new System.Windows.Forms.RadioButton();
         this.tbExtClockFrequency = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.rbClockSourceExternal = new System.Windows.Forms.RadioButton();
         this.label18 = new System.Windows.Forms.Label();
         this.tabPageAnalogOutMath = new System.Windows.Forms.TabPage();
         this.groupBoxAnalogMath2 = new System.Windows.Forms.GroupBox();
         this.rbMathOperDisabled2 = new System.Windows.Forms.RadioButton();
         this.rbMathOperEnabled2 = new System.Windows.Forms.RadioButton();
         this.groupBoxOper2 = new System.Windows.Forms.GroupBox();
         this.pictureBox2 = new System.Windows.Forms.PictureBox();
         this.label4 = new System.Windows.Forms.Label();
         this.cbOperDir2 = new System.Windows.Forms.ComboBox();
         this.panelMult1 = new System.Windows.Forms.Panel();
         this.btnAddSubOper1 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.imageList1 = new System.Windows.Forms.ImageList(this.components);
         this.labelOUT2 = new System.Windows.Forms.Label();
         this.labelIN2 = new System.Windows.Forms.Label();
         this.groupBox4 = new System.Windows.Forms.GroupBox();
         this.rbTXAddOper1 = new System.Windows.Forms.RadioButton();
         this.tbAddConst2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.rbKAddOper1 = new System.Windows.Forms.RadioButton();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.rbTXMultyOper1 = new System.Windows.Forms.RadioButton();
         this.tbMultiplyConst2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.rbKMultyOper1 = new System.Windows.Forms.RadioButton();
         this.groupBoxAnalogMath1 = new System.Windows.Forms.GroupBox();
         this.rbMathOperDisabled1 = new System.Windows.Forms.RadioButton();
         this.rbMathOperEnabled1 = new System.Windows.Forms.RadioButton();
         this.groupBoxOper1 = new System.Windows.Forms.GroupBox();
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.label3 = new System.Windows.Forms.Label();
         this.cbOperDir1 = new System.Windows.Forms.ComboBox();
         this.labelOUT1 = new System.Windows.Forms.Label();
         this.labelIN1 = new System.Windows.Forms.Label();
         this.panelMult0 = new System.Windows.Forms.Panel();
         this.btnAddSubOper0 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.groupBoxMulti0 = new System.Windows.Forms.GroupBox();
         this.rbKMultyOper0 = new System.Windows.Forms.RadioButton();
         this.rbTXMultyOper0 = new System.Windows.Forms.RadioButton();
         this.tbMultiplyConst1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.groupBoxAdd0 = new System.Windows.Forms.GroupBox();
         this.tbAddConst1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.rbKAddOper0 = new System.Windows.Forms.RadioButton();
         this.rbTXAddOper0 = new System.Windows.Forms.RadioButton();
         this.tabPageTriggerOutMath = new System.Windows.Forms.TabPage();
         this.panelOperExit = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.imageListOperExit = new System.Windows.Forms.ImageList(this.components);
         this.pictureBox4 = new System.Windows.Forms.PictureBox();
         this.chEnableDigConnPodB = new System.Windows.Forms.CheckBox();
         this.chEnableDigConnPodA = new System.Windows.Forms.CheckBox();
         this.lbTriggOutMathAWG3 = new System.Windows.Forms.Label();
         this.lbTriggOutMathAWG2 = new System.Windows.Forms.Label();
         this.lbTriggOutMathAWG1 = new System.Windows.Forms.Label();
         this.lbTriggOutMathAWG0 = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.cbOperExit = new System.Windows.Forms.ComboBox();
         this.cbOperCh23 = new System.Windows.Forms.ComboBox();
         this.cbOperCh01 = new System.Windows.Forms.ComboBox();
         this.label2 = new System.Windows.Forms.Label();
         this.pctTriggOutMathPat1 = new System.Windows.Forms.PictureBox();
         this.lbTriggOutMathPat1 = new System.Windows.Forms.Label();
         this.pctTriggOutMathPat0 = new System.Windows.Forms.PictureBox();
         this.lbTriggOutMathPat0 = new System.Windows.Forms.Label();
         this.tabPageDigitalTrigger = new System.Windows.Forms.TabPage();
         this.groupBoxDigitalPattern2 = new System.Windows.Forms.GroupBox();
         this.groupBox13 = new System.Windows.Forms.GroupBox();
         this.pictureBoxB_AWG = new System.Windows.Forms.PictureBox();
         this.checkBoxDigitalPattern1 = new System.Windows.Forms.CheckBox();
         this.pictureBoxB_Patt = new System.Windows.Forms.PictureBox();
         this.gb_DigitalVoltageLevel1 = new System.Windows.Forms.GroupBox();
         this.knobDigitalCover1 = new System.Windows.Forms.PictureBox();
         this.knobDigitalPatternVoltage1 = new NationalInstruments.UI.WindowsForms.Knob();
         this.numericEditPatternDigital2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.groupBoxDigitalPattern1 = new System.Windows.Forms.GroupBox();
         this.groupBox12 = new System.Windows.Forms.GroupBox();
         this.pictureBoxA_AWG = new System.Windows.Forms.PictureBox();
         this.pictureBoxA_Patt = new System.Windows.Forms.PictureBox();
         this.checkBoxDigitalPattern0 = new System.Windows.Forms.CheckBox();
         this.gb_DigitalVoltageLevel0 = new System.Windows.Forms.GroupBox();
         this.knobDigitalCover0 = new System.Windows.Forms.PictureBox();
         this.numericEditPatternDigital1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.knobDigitalPatternVoltage0 = new NationalInstruments.UI.WindowsForms.Knob();
         this.tabPageStrobe = new System.Windows.Forms.TabPage();
         this.panelStrobePattern2 = new System.Windows.Forms.GroupBox();
         this.groupBox7 = new System.Windows.Forms.GroupBox();
         this.btnSetHiZ2 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.groupBox8 = new System.Windows.Forms.GroupBox();
         this.label7 = new System.Windows.Forms.Label();
         this.PodStatusRead2 = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
         this.PodstatusButton2 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.groupBox9 = new System.Windows.Forms.GroupBox();
         this.VectorsTextBox2 = new NationalInstruments.UI.WindowsForms.NumericEdit();
         this.groupBox10 = new System.Windows.Forms.GroupBox();
         this.WriteRAMEnable1 = new System.Windows.Forms.RadioButton();
         this.WriteRAMDisable1 = new System.Windows.Forms.RadioButton();
         this.groupBox11 = new System.Windows.Forms.GroupBox();
         this.ExtendedTrigEnable1 = new System.Windows.Forms.RadioButton();
         this.ExtendedTrigDisable1 = new System.Windows.Forms.RadioButton();
         this.StrobeButton2 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.label17 = new System.Windows.Forms.Label();
         this.panelStrobePattern1 = new System.Windows.Forms.GroupBox();
         this.groupBox6 = new System.Windows.Forms.GroupBox();
         this.btnSetHiZ1 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.groupBox5 = new System.Windows.Forms.GroupBox();
         this.label6 = new System.Windows.Forms.Label();
         this.PodStatusRead1 = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
         this.PodstatusButton1 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.GBThresholdSettings = new System.Windows.Forms.GroupBox();
         this.VectorsTextBox1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.WriteRAMEnable0 = new System.Windows.Forms.RadioButton();
         this.WriteRAMDisable0 = new System.Windows.Forms.RadioButton();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.ExtendedTrigEnable0 = new System.Windows.Forms.RadioButton();
         this.ExtendedTrigDisable0 = new System.Windows.Forms.RadioButton();
         this.StrobeButton1 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.label16 = new System.Windows.Forms.Label();
         this.panelStrobeAWG = new System.Windows.Forms.GroupBox();
         this.btnApplyAWGSetVoltage = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.groupBoxStrobeCh0 = new System.Windows.Forms.GroupBox();
         this.knobCh0 = new NationalInstruments.UI.WindowsForms.Knob();
         this.numericEditCh0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.groupBoxStrobeCh3 = new System.Windows.Forms.GroupBox();
         this.knobCh3 = new NationalInstruments.UI.WindowsForms.Knob();
         this.numericEditCh3 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.groupBoxStrobeCh1 = new System.Windows.Forms.GroupBox();
         this.knobCh1 = new NationalInstruments.UI.WindowsForms.Knob();
         this.numericEditCh1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.groupBoxStrobeCh2 = new System.Windows.Forms.GroupBox();
         this.knobCh2 = new NationalInstruments.UI.WindowsForms.Knob();
         this.numericEditCh2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
         this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.btnOk = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
         this.tabStrobe.SuspendLayout();
         this.tabPageTiming.SuspendLayout();
         this.groupBoxDeSkew.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbMultiDevDeSkewDelay)).BeginInit();
         this.groupBoxTiming2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbSamplingRate2)).BeginInit();
         this.groupBoxInterpolation2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbInterpolatedFreq2)).BeginInit();
         this.panelLinkFrequency1.SuspendLayout();
         this.groupBoxTiming1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbSamplingRate1)).BeginInit();
         this.groupBoxInterpolation1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbInterpolatedFreq1)).BeginInit();
         this.panelLinkFrequency0.SuspendLayout();
         this.groupBoxClockSource.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbExtClockFrequency)).BeginInit();
         this.tabPageAnalogOutMath.SuspendLayout();
         this.groupBoxAnalogMath2.SuspendLayout();
         this.groupBoxOper2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
         this.groupBox4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbAddConst2)).BeginInit();
         this.groupBox3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbMultiplyConst2)).BeginInit();
         this.groupBoxAnalogMath1.SuspendLayout();
         this.groupBoxOper1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
         this.groupBoxMulti0.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbMultiplyConst1)).BeginInit();
         this.groupBoxAdd0.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbAddConst1)).BeginInit();
         this.tabPageTriggerOutMath.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pctTriggOutMathPat1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pctTriggOutMathPat0)).BeginInit();
         this.tabPageDigitalTrigger.SuspendLayout();
         this.groupBoxDigitalPattern2.SuspendLayout();
         this.groupBox13.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxB_AWG)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxB_Patt)).BeginInit();
         this.gb_DigitalVoltageLevel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalCover1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalPatternVoltage1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditPatternDigital2)).BeginInit();
         this.groupBoxDigitalPattern1.SuspendLayout();
         this.groupBox12.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxA_AWG)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxA_Patt)).BeginInit();
         this.gb_DigitalVoltageLevel0.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalCover0)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditPatternDigital1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalPatternVoltage0)).BeginInit();
         this.tabPageStrobe.SuspendLayout();
         this.panelStrobePattern2.SuspendLayout();
         this.groupBox7.SuspendLayout();
         this.groupBox8.SuspendLayout();
         this.groupBox9.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.VectorsTextBox2)).BeginInit();
         this.groupBox10.SuspendLayout();
         this.groupBox11.SuspendLayout();
         this.panelStrobePattern1.SuspendLayout();
         this.groupBox6.SuspendLayout();
         this.groupBox5.SuspendLayout();
         this.GBThresholdSettings.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.VectorsTextBox1)).BeginInit();
         this.groupBox2.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.panelStrobeAWG.SuspendLayout();
         this.groupBoxStrobeCh0.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.knobCh0)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh0)).BeginInit();
         this.groupBoxStrobeCh3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.knobCh3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh3)).BeginInit();
         this.groupBoxStrobeCh1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.knobCh1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh1)).BeginInit();
         this.groupBoxStrobeCh2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.knobCh2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh2)).BeginInit();
         this.SuspendLayout();
         // 
         // tabStrobe
         // 
         this.tabStrobe.Controls.Add(this.tabPageTiming);
         this.tabStrobe.Controls.Add(this.tabPageAnalogOutMath);
         this.tabStrobe.Controls.Add(this.tabPageTriggerOutMath);
         this.tabStrobe.Controls.Add(this.tabPageDigitalTrigger);
         this.tabStrobe.Controls.Add(this.tabPageStrobe);
         this.tabStrobe.Location = new System.Drawing.Point(3, 12);
         this.tabStrobe.myBackColor = System.Drawing.SystemColors.Control;
         this.tabStrobe.myTabColor = System.Drawing.SystemColors.GradientInactiveCaption;
         this.tabStrobe.myTabForeColor = System.Drawing.SystemColors.InactiveCaptionText;
         this.tabStrobe.myTabSelectedColor = System.Drawing.SystemColors.GradientActiveCaption;
         this.tabStrobe.myTabSelectedForeColor = System.Drawing.SystemColors.ActiveCaptionText;
         this.tabStrobe.Name = "tabStrobe";
         this.tabStrobe.SelectedIndex = 0;
         this.tabStrobe.Size = new System.Drawing.Size(694, 486);
         this.tabStrobe.TabIndex = 0;
         // 
         // tabPageTiming
         // 
         this.tabPageTiming.BackColor = System.Drawing.Color.Black;
         this.tabPageTiming.Controls.Add(this.groupBoxDeSkew);
         this.tabPageTiming.Controls.Add(this.groupBoxTiming2);
         this.tabPageTiming.Controls.Add(this.groupBoxTiming1);
         this.tabPageTiming.Controls.Add(this.groupBoxClockSource);
         this.tabPageTiming.Location = new System.Drawing.Point(4, 25);
         this.tabPageTiming.Name = "tabPageTiming";
         this.tabPageTiming.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageTiming.Size = new System.Drawing.Size(686, 457);
         this.tabPageTiming.TabIndex = 5;
         this.tabPageTiming.Text = "Timing";
         // 
         // groupBoxDeSkew
         // 
         this.groupBoxDeSkew.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxDeSkew.Controls.Add(this.tbMultiDevDeSkewDelay);
         this.groupBoxDeSkew.Controls.Add(this.label5);
         this.groupBoxDeSkew.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxDeSkew.Location = new System.Drawing.Point(31, 369);
         this.groupBoxDeSkew.Name = "groupBoxDeSkew";
         this.groupBoxDeSkew.Size = new System.Drawing.Size(301, 76);
         this.groupBoxDeSkew.TabIndex = 31;
         this.groupBoxDeSkew.TabStop = false;
         this.groupBoxDeSkew.Text = "Multi Device De-Skew Delay";
         // 
         // tbMultiDevDeSkewDelay
         // 
         this.tbMultiDevDeSkewDelay.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
         this.tbMultiDevDeSkewDelay.Location = new System.Drawing.Point(141, 30);
         this.tbMultiDevDeSkewDelay.Name = "tbMultiDevDeSkewDelay";
         this.tbMultiDevDeSkewDelay.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.tbMultiDevDeSkewDelay.Range = new NationalInstruments.UI.Range(0D, 16000D);
         this.tbMultiDevDeSkewDelay.Size = new System.Drawing.Size(69, 20);
         this.tbMultiDevDeSkewDelay.TabIndex = 35;
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label5.Location = new System.Drawing.Point(62, 30);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(57, 13);
         this.label5.TabIndex = 34;
         this.label5.Text = "Delay [ps]:";
         // 
         // groupBoxTiming2
         // 
         this.groupBoxTiming2.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxTiming2.Controls.Add(this.tbSamplingRate2);
         this.groupBoxTiming2.Controls.Add(this.groupBoxInterpolation2);
         this.groupBoxTiming2.Controls.Add(this.labelSamplingRate2);
         this.groupBoxTiming2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxTiming2.Location = new System.Drawing.Point(344, 33);
         this.groupBoxTiming2.Name = "groupBoxTiming2";
         this.groupBoxTiming2.Size = new System.Drawing.Size(301, 228);
         this.groupBoxTiming2.TabIndex = 30;
         this.groupBoxTiming2.TabStop = false;
         this.groupBoxTiming2.Text = "Channel 3 - 4 Timing";
         // 
         // tbSamplingRate2
         // 
         this.tbSamplingRate2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
         this.tbSamplingRate2.Location = new System.Drawing.Point(167, 40);
         this.tbSamplingRate2.Name = "tbSamplingRate2";
         this.tbSamplingRate2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.tbSamplingRate2.Size = new System.Drawing.Size(115, 20);
         this.tbSamplingRate2.TabIndex = 34;
         this.tbSamplingRate2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbSamplingRate1_AfterChangeValue);
         // 
         // groupBoxInterpolation2
         // 
         this.groupBoxInterpolation2.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxInterpolation2.Controls.Add(this.tbInterpolatedFreq2);
         this.groupBoxInterpolation2.Controls.Add(this.labelInterpolatedFreq2);
         this.groupBoxInterpolation2.Controls.Add(this.panelLinkFrequency1);
         this.groupBoxInterpolation2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxInterpolation2.Location = new System.Drawing.Point(6, 76);
         this.groupBoxInterpolation2.Name = "groupBoxInterpolation2";
         this.groupBoxInterpolation2.Size = new System.Drawing.Size(289, 127);
         this.groupBoxInterpolation2.TabIndex = 32;
         this.groupBoxInterpolation2.TabStop = false;
         this.groupBoxInterpolation2.Text = "Interpolation Factor";
         // 
         // tbInterpolatedFreq2
         // 
         this.tbInterpolatedFreq2.BackColor = System.Drawing.SystemColors.Control;
         this.tbInterpolatedFreq2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
         this.tbInterpolatedFreq2.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
         this.tbInterpolatedFreq2.Location = new System.Drawing.Point(161, 75);
         this.tbInterpolatedFreq2.Name = "tbInterpolatedFreq2";
         this.tbInterpolatedFreq2.Size = new System.Drawing.Size(115, 20);
         this.tbInterpolatedFreq2.TabIndex = 40;
         // 
         // labelInterpolatedFreq2
         // 
         this.labelInterpolatedFreq2.ForeColor = System.Drawing.Color.LemonChiffon;
         this.labelInterpolatedFreq2.Location = new System.Drawing.Point(24, 70);
         this.labelInterpolatedFreq2.Name = "labelInterpolatedFreq2";
         this.labelInterpolatedFreq2.Size = new System.Drawing.Size(119, 32);
         this.labelInterpolatedFreq2.TabIndex = 39;
         this.labelInterpolatedFreq2.Text = "Interpolated Sample Rate [Samples/s]:";
         // 
         // panelLinkFrequency1
         // 
         this.panelLinkFrequency1.Controls.Add(this.rb1FreqInterpolation4X);
         this.panelLinkFrequency1.Controls.Add(this.rb1FreqInterpolation1X);
         this.panelLinkFrequency1.Controls.Add(this.rb1FreqInterpolation2X);
         this.panelLinkFrequency1.Location = new System.Drawing.Point(28, 30);
         this.panelLinkFrequency1.Name = "panelLinkFrequency1";
         this.panelLinkFrequency1.Size = new System.Drawing.Size(232, 30);
         this.panelLinkFrequency1.TabIndex = 23;
         // 
         // rb1FreqInterpolation4X
         // 
         this.rb1FreqInterpolation4X.AutoSize = true;
         this.rb1FreqInterpolation4X.BackColor = System.Drawing.Color.Transparent;
         this.rb1FreqInterpolation4X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rb1FreqInterpolation4X.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rb1FreqInterpolation4X.Location = new System.Drawing.Point(184, 3);
         this.rb1FreqInterpolation4X.Name = "rb1FreqInterpolation4X";
         this.rb1FreqInterpolation4X.Size = new System.Drawing.Size(38, 17);
         this.rb1FreqInterpolation4X.TabIndex = 3;
         this.rb1FreqInterpolation4X.Text = "4X";
         this.rb1FreqInterpolation4X.UseVisualStyleBackColor = false;
         // 
         // rb1FreqInterpolation1X
         // 
         this.rb1FreqInterpolation1X.AutoSize = true;
         this.rb1FreqInterpolation1X.BackColor = System.Drawing.Color.Transparent;
         this.rb1FreqInterpolation1X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rb1FreqInterpolation1X.Checked = true;
         this.rb1FreqInterpolation1X.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rb1FreqInterpolation1X.Location = new System.Drawing.Point(3, 3);
         this.rb1FreqInterpolation1X.Name = "rb1FreqInterpolation1X";
         this.rb1FreqInterpolation1X.Size = new System.Drawing.Size(38, 17);
         this.rb1FreqInterpolation1X.TabIndex = 2;
         this.rb1FreqInterpolation1X.TabStop = true;
         this.rb1FreqInterpolation1X.Text = "1X";
         this.rb1FreqInterpolation1X.UseVisualStyleBackColor = false;
         this.rb1FreqInterpolation1X.CheckedChanged += new System.EventHandler(this.rbFreqInterpolation_CheckedChanged);
         // 
         // rb1FreqInterpolation2X
         // 
         this.rb1FreqInterpolation2X.AutoSize = true;
         this.rb1FreqInterpolation2X.BackColor = System.Drawing.Color.Transparent;
         this.rb1FreqInterpolation2X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rb1FreqInterpolation2X.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rb1FreqInterpolation2X.Location = new System.Drawing.Point(95, 3);
         this.rb1FreqInterpolation2X.Name = "rb1FreqInterpolation2X";
         this.rb1FreqInterpolation2X.Size = new System.Drawing.Size(38, 17);
         this.rb1FreqInterpolation2X.TabIndex = 0;
         this.rb1FreqInterpolation2X.Text = "2X";
         this.rb1FreqInterpolation2X.UseVisualStyleBackColor = false;
         this.rb1FreqInterpolation2X.CheckedChanged += new System.EventHandler(this.rbFreqInterpolation_CheckedChanged);
         // 
         // labelSamplingRate2
         // 
         this.labelSamplingRate2.AutoSize = true;
         this.labelSamplingRate2.ForeColor = System.Drawing.Color.LemonChiffon;
         this.labelSamplingRate2.Location = new System.Drawing.Point(14, 40);
         this.labelSamplingRate2.Name = "labelSamplingRate2";
         this.labelSamplingRate2.Size = new System.Drawing.Size(130, 13);
         this.labelSamplingRate2.TabIndex = 31;
         this.labelSamplingRate2.Text = "Sample Rate [Samples/s]:";
         // 
         // groupBoxTiming1
         // 
         this.groupBoxTiming1.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxTiming1.Controls.Add(this.tbSamplingRate1);
         this.groupBoxTiming1.Controls.Add(this.labelSamplingRate1);
         this.groupBoxTiming1.Controls.Add(this.groupBoxInterpolation1);
         this.groupBoxTiming1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxTiming1.Location = new System.Drawing.Point(31, 33);
         this.groupBoxTiming1.Name = "groupBoxTiming1";
         this.groupBoxTiming1.Size = new System.Drawing.Size(301, 228);
         this.groupBoxTiming1.TabIndex = 29;
         this.groupBoxTiming1.TabStop = false;
         this.groupBoxTiming1.Text = "Channel 1 - 2 Timing";
         // 
         // tbSamplingRate1
         // 
         this.tbSamplingRate1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
         this.tbSamplingRate1.Location = new System.Drawing.Point(167, 40);
         this.tbSamplingRate1.Name = "tbSamplingRate1";
         this.tbSamplingRate1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.tbSamplingRate1.Size = new System.Drawing.Size(115, 20);
         this.tbSamplingRate1.TabIndex = 33;
         this.tbSamplingRate1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbSamplingRate0_AfterChangeValue);
         // 
         // labelSamplingRate1
         // 
         this.labelSamplingRate1.AutoSize = true;
         this.labelSamplingRate1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.labelSamplingRate1.Location = new System.Drawing.Point(14, 40);
         this.labelSamplingRate1.Name = "labelSamplingRate1";
         this.labelSamplingRate1.Size = new System.Drawing.Size(130, 13);
         this.labelSamplingRate1.TabIndex = 29;
         this.labelSamplingRate1.Text = "Sample Rate [Samples/s]:";
         // 
         // groupBoxInterpolation1
         // 
         this.groupBoxInterpolation1.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxInterpolation1.Controls.Add(this.tbInterpolatedFreq1);
         this.groupBoxInterpolation1.Controls.Add(this.labelInterpolatedFreq1);
         this.groupBoxInterpolation1.Controls.Add(this.panelLinkFrequency0);
         this.groupBoxInterpolation1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxInterpolation1.Location = new System.Drawing.Point(6, 76);
         this.groupBoxInterpolation1.Name = "groupBoxInterpolation1";
         this.groupBoxInterpolation1.Size = new System.Drawing.Size(289, 127);
         this.groupBoxInterpolation1.TabIndex = 27;
         this.groupBoxInterpolation1.TabStop = false;
         this.groupBoxInterpolation1.Text = "Interpolation Factor";
         // 
         // tbInterpolatedFreq1
         // 
         this.tbInterpolatedFreq1.BackColor = System.Drawing.SystemColors.Control;
         this.tbInterpolatedFreq1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
         this.tbInterpolatedFreq1.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
         this.tbInterpolatedFreq1.Location = new System.Drawing.Point(161, 75);
         this.tbInterpolatedFreq1.Name = "tbInterpolatedFreq1";
         this.tbInterpolatedFreq1.Size = new System.Drawing.Size(115, 20);
         this.tbInterpolatedFreq1.TabIndex = 36;
         // 
         // labelInterpolatedFreq1
         // 
         this.labelInterpolatedFreq1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.labelInterpolatedFreq1.Location = new System.Drawing.Point(24, 70);
         this.labelInterpolatedFreq1.Name = "labelInterpolatedFreq1";
         this.labelInterpolatedFreq1.Size = new System.Drawing.Size(115, 32);
         this.labelInterpolatedFreq1.TabIndex = 35;
         this.labelInterpolatedFreq1.Text = "Interpolated Sample Rate [Samples/s]:";
         // 
         // panelLinkFrequency0
         // 
         this.panelLinkFrequency0.Controls.Add(this.rb0FreqInterpolation4X);
         this.panelLinkFrequency0.Controls.Add(this.rb0FreqInterpolation1X);
         this.panelLinkFrequency0.Controls.Add(this.rb0FreqInterpolation2X);
         this.panelLinkFrequency0.Location = new System.Drawing.Point(28, 30);
         this.panelLinkFrequency0.Name = "panelLinkFrequency0";
         this.panelLinkFrequency0.Size = new System.Drawing.Size(232, 30);
         this.panelLinkFrequency0.TabIndex = 23;
         // 
         // rb0FreqInterpolation4X
         // 
         this.rb0FreqInterpolation4X.AutoSize = true;
         this.rb0FreqInterpolation4X.BackColor = System.Drawing.Color.Transparent;
         this.rb0FreqInterpolation4X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rb0FreqInterpolation4X.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rb0FreqInterpolation4X.Location = new System.Drawing.Point(185, 3);
         this.rb0FreqInterpolation4X.Name = "rb0FreqInterpolation4X";
         this.rb0FreqInterpolation4X.Size = new System.Drawing.Size(38, 17);
         this.rb0FreqInterpolation4X.TabIndex = 3;
         this.rb0FreqInterpolation4X.Text = "4X";
         this.rb0FreqInterpolation4X.UseVisualStyleBackColor = false;
         // 
         // rb0FreqInterpolation1X
         // 
         this.rb0FreqInterpolation1X.AutoSize = true;
         this.rb0FreqInterpolation1X.BackColor = System.Drawing.Color.Transparent;
         this.rb0FreqInterpolation1X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rb0FreqInterpolation1X.Checked = true;
         this.rb0FreqInterpolation1X.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rb0FreqInterpolation1X.Location = new System.Drawing.Point(3, 3);
         this.rb0FreqInterpolation1X.Name = "rb0FreqInterpolation1X";
         this.rb0FreqInterpolation1X.Size = new System.Drawing.Size(38, 17);
         this.rb0FreqInterpolation1X.TabIndex = 2;
         this.rb0FreqInterpolation1X.TabStop = true;
         this.rb0FreqInterpolation1X.Text = "1X";
         this.rb0FreqInterpolation1X.UseVisualStyleBackColor = false;
         this.rb0FreqInterpolation1X.CheckedChanged += new System.EventHandler(this.rbFreqInterpolation_CheckedChanged);
         // 
         // rb0FreqInterpolation2X
         // 
         this.rb0FreqInterpolation2X.AutoSize = true;
         this.rb0FreqInterpolation2X.BackColor = System.Drawing.Color.Transparent;
         this.rb0FreqInterpolation2X.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rb0FreqInterpolation2X.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rb0FreqInterpolation2X.Location = new System.Drawing.Point(94, 3);
         this.rb0FreqInterpolation2X.Name = "rb0FreqInterpolation2X";
         this.rb0FreqInterpolation2X.Size = new System.Drawing.Size(38, 17);
         this.rb0FreqInterpolation2X.TabIndex = 0;
         this.rb0FreqInterpolation2X.Text = "2X";
         this.rb0FreqInterpolation2X.UseVisualStyleBackColor = false;
         this.rb0FreqInterpolation2X.CheckedChanged += new System.EventHandler(this.rbFreqInterpolation_CheckedChanged);
         // 
         // groupBoxClockSource
         // 
         this.groupBoxClockSource.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxClockSource.Controls.Add(this.rbClockSourceInternal);
         this.groupBoxClockSource.Controls.Add(this.tbExtClockFrequency);
         this.groupBoxClockSource.Controls.Add(this.rbClockSourceExternal);
         this.groupBoxClockSource.Controls.Add(this.label18);
         this.groupBoxClockSource.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxClockSource.Location = new System.Drawing.Point(31, 268);
         this.groupBoxClockSource.Name = "groupBoxClockSource";
         this.groupBoxClockSource.Size = new System.Drawing.Size(614, 89);
         this.groupBoxClockSource.TabIndex = 30;
         this.groupBoxClockSource.TabStop = false;
         this.groupBoxClockSource.Text = "Clock Source";
         // 
         // rbClockSourceInternal
         // 
         this.rbClockSourceInternal.AutoSize = true;
         this.rbClockSourceInternal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rbClockSourceInternal.Checked = true;
         this.rbClockSourceInternal.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbClockSourceInternal.Location = new System.Drawing.Point(65, 38);
         this.rbClockSourceInternal.Name = "rbClockSourceInternal";
         this.rbClockSourceInternal.Size = new System.Drawing.Size(60, 17);
         this.rbClockSourceInternal.TabIndex = 2;
         this.rbClockSourceInternal.TabStop = true;
         this.rbClockSourceInternal.Text = "Internal";
         this.rbClockSourceInternal.UseVisualStyleBackColor = true;
         this.rbClockSourceInternal.CheckedChanged += new System.EventHandler(this.rbClockSourceInternal_CheckedChanged);
         // 
         // tbExtClockFrequency
         // 
         this.tbExtClockFrequency.Enabled = false;
         this.tbExtClockFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
         this.tbExtClockFrequency.Location = new System.Drawing.Point(475, 40);
         this.tbExtClockFrequency.Name = "tbExtClockFrequency";
         this.tbExtClockFrequency.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.tbExtClockFrequency.Size = new System.Drawing.Size(sizePat, 20);
         this.tbExtClockFrequency.TabIndex = 35;
         this.tbExtClockFrequency.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbExtClockFrequency_AfterChangeValue);
         // 
         // rbClockSourceExternal
         // 
         this.rbClockSourceExternal.AutoSize = true;
         this.rbClockSourceExternal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.rbClockSourceExternal.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbClockSourceExternal.Location = new System.Drawing.Point(167, 38);
         this.rbClockSourceExternal.Name = "rbClockSourceExternal";
         this.rbClockSourceExternal.Size = new System.Drawing.Size(63, 17);
         this.rbClockSourceExternal.TabIndex = 0;
         this.rbClockSourceExternal.Text = "External";
         this.rbClockSourceExternal.UseVisualStyleBackColor = true;
         // 
         // label18
         // 
         this.label18.AutoSize = true;
         this.label18.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label18.Location = new System.Drawing.Point(304, 42);
         this.label18.Name = "label18";
         this.label18.Size = new System.Drawing.Size(153, 13);
         this.label18.TabIndex = 34;
         this.label18.Text = "External Clock Frequency [Hz]:";
         // 
         // tabPageAnalogOutMath
         // 
         this.tabPageAnalogOutMath.BackColor = System.Drawing.Color.Black;
         this.tabPageAnalogOutMath.Controls.Add(this.groupBoxAnalogMath2);
         this.tabPageAnalogOutMath.Controls.Add(this.groupBoxAnalogMath1);
         this.tabPageAnalogOutMath.Location = new System.Drawing.Point(4, 25);
         this.tabPageAnalogOutMath.Name = "tabPageAnalogOutMath";
         this.tabPageAnalogOutMath.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageAnalogOutMath.Size = new System.Drawing.Size(686, 457);
         this.tabPageAnalogOutMath.TabIndex = 0;
         this.tabPageAnalogOutMath.Text = "Channel OUT Math";
         // 
         // groupBoxAnalogMath2
         // 
         this.groupBoxAnalogMath2.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxAnalogMath2.Controls.Add(this.rbMathOperDisabled2);
         this.groupBoxAnalogMath2.Controls.Add(this.rbMathOperEnabled2);
         this.groupBoxAnalogMath2.Controls.Add(this.groupBoxOper2);
         this.groupBoxAnalogMath2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxAnalogMath2.Location = new System.Drawing.Point(344, 28);
         this.groupBoxAnalogMath2.Name = "groupBoxAnalogMath2";
         this.groupBoxAnalogMath2.Size = new System.Drawing.Size(331, 380);
         this.groupBoxAnalogMath2.TabIndex = 29;
         this.groupBoxAnalogMath2.TabStop = false;
         this.groupBoxAnalogMath2.Text = "Channel 3 - 4 Output Operation";
         // 
         // rbMathOperDisabled2
         // 
         this.rbMathOperDisabled2.AutoSize = true;
         this.rbMathOperDisabled2.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbMathOperDisabled2.Location = new System.Drawing.Point(94, 44);
         this.rbMathOperDisabled2.Name = "rbMathOperDisabled2";
         this.rbMathOperDisabled2.Size = new System.Drawing.Size(66, 17);
         this.rbMathOperDisabled2.TabIndex = 24;
         this.rbMathOperDisabled2.Text = "Disabled";
         this.rbMathOperDisabled2.UseVisualStyleBackColor = true;
         this.rbMathOperDisabled2.CheckedChanged += new System.EventHandler(this.rbMathOperDisabled2_CheckedChanged);
         // 
         // rbMathOperEnabled2
         // 
         this.rbMathOperEnabled2.AutoSize = true;
         this.rbMathOperEnabled2.Checked = true;
         this.rbMathOperEnabled2.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbMathOperEnabled2.Location = new System.Drawing.Point(17, 44);
         this.rbMathOperEnabled2.Name = "rbMathOperEnabled2";
         this.rbMathOperEnabled2.Size = new System.Drawing.Size(64, 17);
         this.rbMathOperEnabled2.TabIndex = 25;
         this.rbMathOperEnabled2.TabStop = true;
         this.rbMathOperEnabled2.Text = "Enabled";
         this.rbMathOperEnabled2.UseVisualStyleBackColor = true;
         // 
         // groupBoxOper2
         // 
         this.groupBoxOper2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxOper2.BackgroundImage")));
         this.groupBoxOper2.Controls.Add(this.pictureBox2);
         this.groupBoxOper2.Controls.Add(this.label4);
         this.groupBoxOper2.Controls.Add(this.cbOperDir2);
         this.groupBoxOper2.Controls.Add(this.panelMult1);
         this.groupBoxOper2.Controls.Add(this.btnAddSubOper1);
         this.groupBoxOper2.Controls.Add(this.labelOUT2);
         this.groupBoxOper2.Controls.Add(this.labelIN2);
         this.groupBoxOper2.Controls.Add(this.groupBox4);
         this.groupBoxOper2.Controls.Add(this.groupBox3);
         this.groupBoxOper2.Enabled = false;
         this.groupBoxOper2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxOper2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.groupBoxOper2.Location = new System.Drawing.Point(11, 102);
         this.groupBoxOper2.Name = "groupBoxOper2";
         this.groupBoxOper2.Size = new System.Drawing.Size(308, 269);
         this.groupBoxOper2.TabIndex = 21;
         this.groupBoxOper2.TabStop = false;
         this.groupBoxOper2.Text = "Operation";
         // 
         // pictureBox2
         // 
         this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
         this.pictureBox2.Location = new System.Drawing.Point(259, 68);
         this.pictureBox2.Name = "pictureBox2";
         this.pictureBox2.Size = new System.Drawing.Size(35, 35);
         this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.pictureBox2.TabIndex = 72;
         this.pictureBox2.TabStop = false;
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.BackColor = System.Drawing.Color.Transparent;
         this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label4.Location = new System.Drawing.Point(65, 34);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(57, 13);
         this.label4.TabIndex = 71;
         this.label4.Text = "Result On:";
         // 
         // cbOperDir2
         // 
         this.cbOperDir2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbOperDir2.FormattingEnabled = true;
         this.cbOperDir2.Items.AddRange(new object[] {
            "Channel 3",
            "Channel 4"});
         this.cbOperDir2.Location = new System.Drawing.Point(128, 31);
         this.cbOperDir2.Name = "cbOperDir2";
         this.cbOperDir2.Size = new System.Drawing.Size(93, 21);
         this.cbOperDir2.TabIndex = 70;
         this.cbOperDir2.SelectedIndexChanged += new System.EventHandler(this.cbOperDir2_SelectedIndexChanged);
         // 
         // panelMult1
         // 
         this.panelMult1.BackColor = System.Drawing.Color.Transparent;
         this.panelMult1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.panelMult1.Location = new System.Drawing.Point(71, 74);
         this.panelMult1.Name = "panelMult1";
         this.panelMult1.Size = new System.Drawing.Size(23, 20);
         this.panelMult1.TabIndex = 67;
         // 
         // btnAddSubOper1
         // 
         this.btnAddSubOper1.Active = true;
         this.btnAddSubOper1.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
         this.btnAddSubOper1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
         this.btnAddSubOper1.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
         this.btnAddSubOper1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
         this.btnAddSubOper1.HoverColorA = System.Drawing.Color.MediumVioletRed;
         this.btnAddSubOper1.HoverColorB = System.Drawing.Color.White;
         this.btnAddSubOper1.ImageIndex = 3;
         this.btnAddSubOper1.ImageList = this.imageList1;
         this.btnAddSubOper1.Location = new System.Drawing.Point(189, 69);
         this.btnAddSubOper1.Name = "btnAddSubOper1";
         this.btnAddSubOper1.NormalBorderColor = System.Drawing.Color.Green;
         this.btnAddSubOper1.NormalColorA = System.Drawing.Color.Green;
         this.btnAddSubOper1.NormalColorB = System.Drawing.Color.Honeydew;
         this.btnAddSubOper1.Size = new System.Drawing.Size(32, 27);
         this.btnAddSubOper1.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
         this.btnAddSubOper1.TabIndex = 66;
         this.btnAddSubOper1.UseVisualStyleBackColor = true;
         this.btnAddSubOper1.Click += new System.EventHandler(this.btnAddSubOper1_Click);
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
         // labelOUT2
         // 
         this.labelOUT2.BackColor = System.Drawing.Color.Transparent;
         this.labelOUT2.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelOUT2.ForeColor = System.Drawing.Color.Yellow;
         this.labelOUT2.Location = new System.Drawing.Point(261, 105);
         this.labelOUT2.Name = "labelOUT2";
         this.labelOUT2.Size = new System.Drawing.Size(33, 16);
         this.labelOUT2.TabIndex = 61;
         this.labelOUT2.Text = "OUT";
         this.labelOUT2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // labelIN2
         // 
         this.labelIN2.AutoSize = true;
         this.labelIN2.BackColor = System.Drawing.Color.Transparent;
         this.labelIN2.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelIN2.ForeColor = System.Drawing.Color.Yellow;
         this.labelIN2.Location = new System.Drawing.Point(3, 76);
         this.labelIN2.Name = "labelIN2";
         this.labelIN2.Size = new System.Drawing.Size(20, 17);
         this.labelIN2.TabIndex = 60;
         this.labelIN2.Text = "RX";
         // 
         // groupBox4
         // 
         this.groupBox4.BackColor = System.Drawing.Color.Transparent;
         this.groupBox4.Controls.Add(this.rbTXAddOper1);
         this.groupBox4.Controls.Add(this.tbAddConst2);
         this.groupBox4.Controls.Add(this.rbKAddOper1);
         this.groupBox4.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox4.Location = new System.Drawing.Point(158, 158);
         this.groupBox4.Name = "groupBox4";
         this.groupBox4.Size = new System.Drawing.Size(144, 81);
         this.groupBox4.TabIndex = 59;
         this.groupBox4.TabStop = false;
         this.groupBox4.Text = "Addend";
         // 
         // rbTXAddOper1
         // 
         this.rbTXAddOper1.AutoSize = true;
         this.rbTXAddOper1.BackColor = System.Drawing.Color.Transparent;
         this.rbTXAddOper1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbTXAddOper1.Location = new System.Drawing.Point(6, 21);
         this.rbTXAddOper1.Name = "rbTXAddOper1";
         this.rbTXAddOper1.Size = new System.Drawing.Size(39, 17);
         this.rbTXAddOper1.TabIndex = 30;
         this.rbTXAddOper1.TabStop = true;
         this.rbTXAddOper1.Text = "TX";
         this.rbTXAddOper1.UseVisualStyleBackColor = false;
         this.rbTXAddOper1.CheckedChanged += new System.EventHandler(this.rbTXAddOper1_CheckedChanged);
         // 
         // tbAddConst2
         // 
         this.tbAddConst2.CoercionInterval = 0.1D;
         this.tbAddConst2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
         this.tbAddConst2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
         this.tbAddConst2.Location = new System.Drawing.Point(81, 50);
         this.tbAddConst2.Name = "tbAddConst2";
         this.tbAddConst2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.tbAddConst2.Range = new NationalInstruments.UI.Range(-6D, 6D);
         this.tbAddConst2.Size = new System.Drawing.Size(52, 20);
         this.tbAddConst2.TabIndex = 27;
         // 
         // rbKAddOper1
         // 
         this.rbKAddOper1.AutoSize = true;
         this.rbKAddOper1.BackColor = System.Drawing.Color.Transparent;
         this.rbKAddOper1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbKAddOper1.Location = new System.Drawing.Point(6, 50);
         this.rbKAddOper1.Name = "rbKAddOper1";
         this.rbKAddOper1.Size = new System.Drawing.Size(68, 17);
         this.rbKAddOper1.TabIndex = 31;
         this.rbKAddOper1.TabStop = true;
         this.rbKAddOper1.Text = "Value [V]";
         this.rbKAddOper1.UseVisualStyleBackColor = false;
         this.rbKAddOper1.CheckedChanged += new System.EventHandler(this.rbOper_CheckedChanged);
         // 
         // groupBox3
         // 
         this.groupBox3.BackColor = System.Drawing.Color.Transparent;
         this.groupBox3.Controls.Add(this.rbTXMultyOper1);
         this.groupBox3.Controls.Add(this.tbMultiplyConst2);
         this.groupBox3.Controls.Add(this.rbKMultyOper1);
         this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox3.Location = new System.Drawing.Point(12, 157);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(135, 82);
         this.groupBox3.TabIndex = 58;
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = "Multiplier";
         // 
         // rbTXMultyOper1
         // 
         this.rbTXMultyOper1.AutoSize = true;
         this.rbTXMultyOper1.BackColor = System.Drawing.Color.Transparent;
         this.rbTXMultyOper1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbTXMultyOper1.Location = new System.Drawing.Point(6, 21);
         this.rbTXMultyOper1.Name = "rbTXMultyOper1";
         this.rbTXMultyOper1.Size = new System.Drawing.Size(39, 17);
         this.rbTXMultyOper1.TabIndex = 27;
         this.rbTXMultyOper1.TabStop = true;
         this.rbTXMultyOper1.Text = "TX";
         this.rbTXMultyOper1.UseVisualStyleBackColor = false;
         this.rbTXMultyOper1.CheckedChanged += new System.EventHandler(this.rbTXMultyOper1_CheckedChanged);
         // 
         // tbMultiplyConst2
         // 
         this.tbMultiplyConst2.CoercionInterval = 0.1D;
         this.tbMultiplyConst2.Location = new System.Drawing.Point(76, 50);
         this.tbMultiplyConst2.Name = "tbMultiplyConst2";
         this.tbMultiplyConst2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.tbMultiplyConst2.Range = new NationalInstruments.UI.Range(-12D, 12D);
         this.tbMultiplyConst2.Size = new System.Drawing.Size(52, 20);
         this.tbMultiplyConst2.TabIndex = 24;
         this.tbMultiplyConst2.Value = 1D;
         // 
         // rbKMultyOper1
         // 
         this.rbKMultyOper1.AutoSize = true;
         this.rbKMultyOper1.BackColor = System.Drawing.Color.Transparent;
         this.rbKMultyOper1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.rbKMultyOper1.Location = new System.Drawing.Point(6, 50);
         this.rbKMultyOper1.Name = "rbKMultyOper1";
         this.rbKMultyOper1.Size = new System.Drawing.Size(68, 17);
         this.rbKMultyOper1.TabIndex = 28;
         this.rbKMultyOper1.TabStop = true;
         this.rbKMultyOper1.Text = "Value [V]";
         this.rbKMultyOper1.UseVisualStyleBackColor = false;
         this.rbKMultyOper1.CheckedChanged += new System.EventHandler(this.rbOper_CheckedChanged);
         // 
         // groupBoxAnalogMath1
         // 
         this.groupBoxAnalogMath1.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxAnalogMath1.Controls.Add(this.rbMathOperDisabled1);
         this.groupBoxAnalogMath1.Controls.Add(this.rbMathOperEnabled1);
         this.groupBoxAnalogMath1.Controls.Add(this.groupBoxOper1);
         this.groupBoxAnalogMath1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxAnalogMath1.Location = new System.Drawing.Point(7, 28);
         this.groupBoxAnalogMath1.Name = "groupBoxAnalogMath1";
         this.groupBoxAnalogMath1.Size = new System.Drawing.Size(331, 380);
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
         this.groupBoxOper1.Controls.Add(this.pictureBox1);
         this.groupBoxOper1.Controls.Add(this.label3);
         this.groupBoxOper1.Controls.Add(this.cbOperDir1);
         this.groupBoxOper1.Controls.Add(this.labelOUT1);
         this.groupBoxOper1.Controls.Add(this.labelIN1);
         this.groupBoxOper1.Controls.Add(this.panelMult0);
         this.groupBoxOper1.Controls.Add(this.btnAddSubOper0);
         this.groupBoxOper1.Controls.Add(this.groupBoxMulti0);
         this.groupBoxOper1.Controls.Add(this.groupBoxAdd0);
         this.groupBoxOper1.Enabled = false;
         this.groupBoxOper1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxOper1.Location = new System.Drawing.Point(11, 102);
         this.groupBoxOper1.Name = "groupBoxOper1";
         this.groupBoxOper1.Size = new System.Drawing.Size(308, 269);
         this.groupBoxOper1.TabIndex = 20;
         this.groupBoxOper1.TabStop = false;
         this.groupBoxOper1.Text = "Operation";
         this.groupBoxOper1.UseCompatibleTextRendering = true;
         // 
         // pictureBox1
         // 
         this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
         this.pictureBox1.Location = new System.Drawing.Point(259, 68);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(35, 35);
         this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.pictureBox1.TabIndex = 70;
         this.pictureBox1.TabStop = false;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.BackColor = System.Drawing.Color.Transparent;
         this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label3.Location = new System.Drawing.Point(65, 34);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(57, 13);
         this.label3.TabIndex = 69;
         this.label3.Text = "Result On:";
         // 
         // cbOperDir1
         // 
         this.cbOperDir1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbOperDir1.FormattingEnabled = true;
         this.cbOperDir1.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2"});
         this.cbOperDir1.Location = new System.Drawing.Point(128, 31);
         this.cbOperDir1.Name = "cbOperDir1";
         this.cbOperDir1.Size = new System.Drawing.Size(93, 21);
         this.cbOperDir1.TabIndex = 68;
         this.cbOperDir1.SelectedIndexChanged += new System.EventHandler(this.cbOperDir1_SelectedIndexChanged);
         // 
         // labelOUT1
         // 
         this.labelOUT1.BackColor = System.Drawing.Color.Transparent;
         this.labelOUT1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelOUT1.ForeColor = System.Drawing.Color.Yellow;
         this.labelOUT1.Location = new System.Drawing.Point(261, 105);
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
         // groupBoxMulti0
         // 
         this.groupBoxMulti0.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxMulti0.Controls.Add(this.rbKMultyOper0);
         this.groupBoxMulti0.Controls.Add(this.rbTXMultyOper0);
         this.groupBoxMulti0.Controls.Add(this.tbMultiplyConst1);
         this.groupBoxMulti0.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxMulti0.Location = new System.Drawing.Point(10, 156);
         this.groupBoxMulti0.Name = "groupBoxMulti0";
         this.groupBoxMulti0.Size = new System.Drawing.Size(135, 82);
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
         this.tbMultiplyConst1.Size = new System.Drawing.Size(52, 20);
         this.tbMultiplyConst1.TabIndex = 24;
         this.tbMultiplyConst1.Value = 1D;
         // 
         // groupBoxAdd0
         // 
         this.groupBoxAdd0.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxAdd0.Controls.Add(this.tbAddConst1);
         this.groupBoxAdd0.Controls.Add(this.rbKAddOper0);
         this.groupBoxAdd0.Controls.Add(this.rbTXAddOper0);
         this.groupBoxAdd0.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxAdd0.Location = new System.Drawing.Point(158, 157);
         this.groupBoxAdd0.Name = "groupBoxAdd0";
         this.groupBoxAdd0.Size = new System.Drawing.Size(142, 82);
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
         this.tbAddConst1.Size = new System.Drawing.Size(52, 20);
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
         this.tabPageTriggerOutMath.Controls.Add(this.panelOperExit);
         this.tabPageTriggerOutMath.Controls.Add(this.pictureBox4);
         this.tabPageTriggerOutMath.Controls.Add(this.chEnableDigConnPodB);
         this.tabPageTriggerOutMath.Controls.Add(this.chEnableDigConnPodA);
         this.tabPageTriggerOutMath.Controls.Add(this.lbTriggOutMathAWG3);
         this.tabPageTriggerOutMath.Controls.Add(this.lbTriggOutMathAWG2);
         this.tabPageTriggerOutMath.Controls.Add(this.lbTriggOutMathAWG1);
         this.tabPageTriggerOutMath.Controls.Add(this.lbTriggOutMathAWG0);
         this.tabPageTriggerOutMath.Controls.Add(this.label1);
         this.tabPageTriggerOutMath.Controls.Add(this.cbOperExit);
         this.tabPageTriggerOutMath.Controls.Add(this.cbOperCh23);
         this.tabPageTriggerOutMath.Controls.Add(this.cbOperCh01);
         this.tabPageTriggerOutMath.Controls.Add(this.label2);
         this.tabPageTriggerOutMath.Controls.Add(this.pctTriggOutMathPat1);
         this.tabPageTriggerOutMath.Controls.Add(this.lbTriggOutMathPat1);
         this.tabPageTriggerOutMath.Controls.Add(this.pctTriggOutMathPat0);
         this.tabPageTriggerOutMath.Controls.Add(this.lbTriggOutMathPat0);
         this.tabPageTriggerOutMath.Location = new System.Drawing.Point(4, 25);
         this.tabPageTriggerOutMath.Name = "tabPageTriggerOutMath";
         this.tabPageTriggerOutMath.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageTriggerOutMath.Size = new System.Drawing.Size(192, 71);
         this.tabPageTriggerOutMath.TabIndex = 1;
         this.tabPageTriggerOutMath.Text = "Trigger OUT Math";
         this.tabPageTriggerOutMath.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageChOperation_Paint);
         // 
         // panelOperExit
         // 
         this.panelOperExit.Active = true;
         this.panelOperExit.BackColor = System.Drawing.Color.Transparent;
         this.panelOperExit.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
         this.panelOperExit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
         this.panelOperExit.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
         this.panelOperExit.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
         this.panelOperExit.HoverColorA = System.Drawing.Color.MediumVioletRed;
         this.panelOperExit.HoverColorB = System.Drawing.Color.White;
         this.panelOperExit.ImageIndex = 0;
         this.panelOperExit.ImageList = this.imageListOperExit;
         this.panelOperExit.Location = new System.Drawing.Point(322, 212);
         this.panelOperExit.Name = "panelOperExit";
         this.panelOperExit.NormalBorderColor = System.Drawing.Color.Green;
         this.panelOperExit.NormalColorA = System.Drawing.Color.Green;
         this.panelOperExit.NormalColorB = System.Drawing.Color.Honeydew;
         this.panelOperExit.Size = new System.Drawing.Size(40, 40);
         this.panelOperExit.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
         this.panelOperExit.TabIndex = 97;
         this.panelOperExit.UseVisualStyleBackColor = false;
         this.panelOperExit.Visible = false;
         this.panelOperExit.Click += new System.EventHandler(this.panelOperExit_Click);
         // 
         // imageListOperExit
         // 
         this.imageListOperExit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOperExit.ImageStream")));
         this.imageListOperExit.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListOperExit.Images.SetKeyName(0, "SwitchLeft.png");
         this.imageListOperExit.Images.SetKeyName(1, "SwitchRigth.png");
         // 
         // pictureBox4
         // 
         this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
         this.pictureBox4.Location = new System.Drawing.Point(319, 290);
         this.pictureBox4.Name = "pictureBox4";
         this.pictureBox4.Size = new System.Drawing.Size(45, 45);
         this.pictureBox4.TabIndex = 96;
         this.pictureBox4.TabStop = false;
         // 
         // chEnableDigConnPodB
         // 
         this.chEnableDigConnPodB.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
         this.chEnableDigConnPodB.ForeColor = System.Drawing.Color.LemonChiffon;
         this.chEnableDigConnPodB.Location = new System.Drawing.Point(435, 329);
         this.chEnableDigConnPodB.Name = "chEnableDigConnPodB";
         this.chEnableDigConnPodB.Size = new System.Drawing.Size(107, 47);
         this.chEnableDigConnPodB.TabIndex = 92;
         this.chEnableDigConnPodB.Text = "Enable Trigger Out on Pod B";
         this.chEnableDigConnPodB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.chEnableDigConnPodB.UseVisualStyleBackColor = true;
         this.chEnableDigConnPodB.CheckedChanged += new System.EventHandler(this.chEnableDigConn_CheckedChanged);
         // 
         // chEnableDigConnPodA
         // 
         this.chEnableDigConnPodA.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
         this.chEnableDigConnPodA.ForeColor = System.Drawing.Color.LemonChiffon;
         this.chEnableDigConnPodA.Location = new System.Drawing.Point(133, 329);
         this.chEnableDigConnPodA.Name = "chEnableDigConnPodA";
         this.chEnableDigConnPodA.Size = new System.Drawing.Size(107, 47);
         this.chEnableDigConnPodA.TabIndex = 91;
         this.chEnableDigConnPodA.Text = "Enable Trigger Out on Pod A";
         this.chEnableDigConnPodA.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.chEnableDigConnPodA.UseVisualStyleBackColor = true;
         this.chEnableDigConnPodA.CheckedChanged += new System.EventHandler(this.chEnableDigConn_CheckedChanged);
         // 
         // lbTriggOutMathAWG3
         // 
         this.lbTriggOutMathAWG3.AutoSize = true;
         this.lbTriggOutMathAWG3.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbTriggOutMathAWG3.ForeColor = System.Drawing.Color.Yellow;
         this.lbTriggOutMathAWG3.Location = new System.Drawing.Point(519, 58);
         this.lbTriggOutMathAWG3.Name = "lbTriggOutMathAWG3";
         this.lbTriggOutMathAWG3.Size = new System.Drawing.Size(83, 16);
         this.lbTriggOutMathAWG3.TabIndex = 86;
         this.lbTriggOutMathAWG3.Text = "Ch.4 TriggerOut";
         // 
         // lbTriggOutMathAWG2
         // 
         this.lbTriggOutMathAWG2.AutoSize = true;
         this.lbTriggOutMathAWG2.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbTriggOutMathAWG2.ForeColor = System.Drawing.Color.Yellow;
         this.lbTriggOutMathAWG2.Location = new System.Drawing.Point(377, 58);
         this.lbTriggOutMathAWG2.Name = "lbTriggOutMathAWG2";
         this.lbTriggOutMathAWG2.Size = new System.Drawing.Size(83, 16);
         this.lbTriggOutMathAWG2.TabIndex = 84;
         this.lbTriggOutMathAWG2.Text = "Ch.3 TriggerOut";
         // 
         // lbTriggOutMathAWG1
         // 
         this.lbTriggOutMathAWG1.AutoSize = true;
         this.lbTriggOutMathAWG1.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbTriggOutMathAWG1.ForeColor = System.Drawing.Color.Yellow;
         this.lbTriggOutMathAWG1.Location = new System.Drawing.Point(217, 58);
         this.lbTriggOutMathAWG1.Name = "lbTriggOutMathAWG1";
         this.lbTriggOutMathAWG1.Size = new System.Drawing.Size(83, 16);
         this.lbTriggOutMathAWG1.TabIndex = 82;
         this.lbTriggOutMathAWG1.Text = "Ch.2 TriggerOut";
         // 
         // lbTriggOutMathAWG0
         // 
         this.lbTriggOutMathAWG0.AutoSize = true;
         this.lbTriggOutMathAWG0.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbTriggOutMathAWG0.ForeColor = System.Drawing.Color.Yellow;
         this.lbTriggOutMathAWG0.Location = new System.Drawing.Point(75, 58);
         this.lbTriggOutMathAWG0.Name = "lbTriggOutMathAWG0";
         this.lbTriggOutMathAWG0.Size = new System.Drawing.Size(82, 16);
         this.lbTriggOutMathAWG0.TabIndex = 80;
         this.lbTriggOutMathAWG0.Text = "Ch.1 TriggerOut";
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label1.Location = new System.Drawing.Point(271, 347);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(138, 23);
         this.label1.TabIndex = 32;
         this.label1.Text = "BNC TriggerOut";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // cbOperExit
         // 
         this.cbOperExit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbOperExit.FormattingEnabled = true;
         this.cbOperExit.Location = new System.Drawing.Point(295, 221);
         this.cbOperExit.Name = "cbOperExit";
         this.cbOperExit.Size = new System.Drawing.Size(93, 21);
         this.cbOperExit.TabIndex = 31;
         this.cbOperExit.SelectedIndexChanged += new System.EventHandler(this.cbOper_SelectedIndexChanged);
         // 
         // cbOperCh23
         // 
         this.cbOperCh23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbOperCh23.FormattingEnabled = true;
         this.cbOperCh23.Location = new System.Drawing.Point(443, 149);
         this.cbOperCh23.Name = "cbOperCh23";
         this.cbOperCh23.Size = new System.Drawing.Size(93, 21);
         this.cbOperCh23.TabIndex = 27;
         this.cbOperCh23.SelectedIndexChanged += new System.EventHandler(this.cbOper_SelectedIndexChanged);
         // 
         // cbOperCh01
         // 
         this.cbOperCh01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cbOperCh01.FormattingEnabled = true;
         this.cbOperCh01.Location = new System.Drawing.Point(142, 149);
         this.cbOperCh01.Name = "cbOperCh01";
         this.cbOperCh01.Size = new System.Drawing.Size(93, 21);
         this.cbOperCh01.TabIndex = 25;
         this.cbOperCh01.SelectedIndexChanged += new System.EventHandler(this.cbOper_SelectedIndexChanged);
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label2.ForeColor = System.Drawing.Color.White;
         this.label2.Location = new System.Drawing.Point(15, 435);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(370, 15);
         this.label2.TabIndex = 20;
         this.label2.Text = "Trigger Out is forced to LOW if the Channel/Pod Trigger Out source is unselected" +
             "";
         // 
         // pctTriggOutMathPat1
         // 
         this.pctTriggOutMathPat1.Image = ((System.Drawing.Image)(resources.GetObject("pctTriggOutMathPat1.Image")));
         this.pctTriggOutMathPat1.Location = new System.Drawing.Point(413, 295);
         this.pctTriggOutMathPat1.Name = "pctTriggOutMathPat1";
         this.pctTriggOutMathPat1.Size = new System.Drawing.Size(150, 26);
         this.pctTriggOutMathPat1.TabIndex = 87;
         this.pctTriggOutMathPat1.TabStop = false;
         // 
         // lbTriggOutMathPat1
         // 
         this.lbTriggOutMathPat1.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbTriggOutMathPat1.ForeColor = System.Drawing.Color.Yellow;
         this.lbTriggOutMathPat1.Location = new System.Drawing.Point(414, 58);
         this.lbTriggOutMathPat1.Name = "lbTriggOutMathPat1";
         this.lbTriggOutMathPat1.Size = new System.Drawing.Size(150, 14);
         this.lbTriggOutMathPat1.TabIndex = 88;
         this.lbTriggOutMathPat1.Text = "Pod B Trigger Out";
         this.lbTriggOutMathPat1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbTriggOutMathPat1.Visible = false;
         // 
         // pctTriggOutMathPat0
         // 
         this.pctTriggOutMathPat0.Image = ((System.Drawing.Image)(resources.GetObject("pctTriggOutMathPat0.Image")));
         this.pctTriggOutMathPat0.Location = new System.Drawing.Point(110, 295);
         this.pctTriggOutMathPat0.Name = "pctTriggOutMathPat0";
         this.pctTriggOutMathPat0.Size = new System.Drawing.Size(150, 26);
         this.pctTriggOutMathPat0.TabIndex = 89;
         this.pctTriggOutMathPat0.TabStop = false;
         // 
         // lbTriggOutMathPat0
         // 
         this.lbTriggOutMathPat0.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lbTriggOutMathPat0.ForeColor = System.Drawing.Color.Yellow;
         this.lbTriggOutMathPat0.Location = new System.Drawing.Point(113, 58);
         this.lbTriggOutMathPat0.Name = "lbTriggOutMathPat0";
         this.lbTriggOutMathPat0.Size = new System.Drawing.Size(150, 14);
         this.lbTriggOutMathPat0.TabIndex = 90;
         this.lbTriggOutMathPat0.Text = "Pod A Trigger Out";
         this.lbTriggOutMathPat0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.lbTriggOutMathPat0.Visible = false;
         // 
         // tabPageDigitalTrigger
         // 
         this.tabPageDigitalTrigger.BackColor = System.Drawing.Color.Black;
         this.tabPageDigitalTrigger.Controls.Add(this.groupBoxDigitalPattern2);
         this.tabPageDigitalTrigger.Controls.Add(this.groupBoxDigitalPattern1);
         this.tabPageDigitalTrigger.Location = new System.Drawing.Point(4, 25);
         this.tabPageDigitalTrigger.Name = "tabPageDigitalTrigger";
         this.tabPageDigitalTrigger.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageDigitalTrigger.Size = new System.Drawing.Size(192, 71);
         this.tabPageDigitalTrigger.TabIndex = 3;
         this.tabPageDigitalTrigger.Text = "Digital I/O";
         // 
         // groupBoxDigitalPattern2
         // 
         this.groupBoxDigitalPattern2.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxDigitalPattern2.Controls.Add(this.groupBox13);
         this.groupBoxDigitalPattern2.Controls.Add(this.gb_DigitalVoltageLevel1);
         this.groupBoxDigitalPattern2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxDigitalPattern2.Location = new System.Drawing.Point(355, 6);
         this.groupBoxDigitalPattern2.Name = "groupBoxDigitalPattern2";
         this.groupBoxDigitalPattern2.Size = new System.Drawing.Size(308, 414);
         this.groupBoxDigitalPattern2.TabIndex = 24;
         this.groupBoxDigitalPattern2.TabStop = false;
         this.groupBoxDigitalPattern2.Text = "Channel 3 Digital Pattern on Pod B";
         // 
         // groupBox13
         // 
         this.groupBox13.Controls.Add(this.pictureBoxB_AWG);
         this.groupBox13.Controls.Add(this.checkBoxDigitalPattern1);
         this.groupBox13.Controls.Add(this.pictureBoxB_Patt);
         this.groupBox13.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox13.Location = new System.Drawing.Point(11, 40);
         this.groupBox13.Name = "groupBox13";
         this.groupBox13.Size = new System.Drawing.Size(287, 112);
         this.groupBox13.TabIndex = 92;
         this.groupBox13.TabStop = false;
         this.groupBox13.Text = "Bit assignment to Pod channels";
         // 
         // pictureBoxB_AWG
         // 
         this.pictureBoxB_AWG.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxB_AWG.Image")));
         this.pictureBoxB_AWG.Location = new System.Drawing.Point(5, 28);
         this.pictureBoxB_AWG.Name = "pictureBoxB_AWG";
         this.pictureBoxB_AWG.Size = new System.Drawing.Size(278, 41);
         this.pictureBoxB_AWG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pictureBoxB_AWG.TabIndex = 90;
         this.pictureBoxB_AWG.TabStop = false;
         // 
         // checkBoxDigitalPattern1
         // 
         this.checkBoxDigitalPattern1.AutoSize = true;
         this.checkBoxDigitalPattern1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.checkBoxDigitalPattern1.Location = new System.Drawing.Point(69, 84);
         this.checkBoxDigitalPattern1.Name = "checkBoxDigitalPattern1";
         this.checkBoxDigitalPattern1.Size = new System.Drawing.Size(153, 17);
         this.checkBoxDigitalPattern1.TabIndex = 22;
         this.checkBoxDigitalPattern1.Text = "Enable Ch3 ADC on Pod B";
         this.checkBoxDigitalPattern1.UseVisualStyleBackColor = true;
         this.checkBoxDigitalPattern1.CheckedChanged += new System.EventHandler(this.checkBoxDigitalPattern1_CheckedChanged);
         // 
         // pictureBoxB_Patt
         // 
         this.pictureBoxB_Patt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxB_Patt.Image")));
         this.pictureBoxB_Patt.Location = new System.Drawing.Point(5, 28);
         this.pictureBoxB_Patt.Name = "pictureBoxB_Patt";
         this.pictureBoxB_Patt.Size = new System.Drawing.Size(278, 41);
         this.pictureBoxB_Patt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pictureBoxB_Patt.TabIndex = 90;
         this.pictureBoxB_Patt.TabStop = false;
         // 
         // gb_DigitalVoltageLevel1
         // 
         this.gb_DigitalVoltageLevel1.Controls.Add(this.knobDigitalCover1);
         this.gb_DigitalVoltageLevel1.Controls.Add(this.knobDigitalPatternVoltage1);
         this.gb_DigitalVoltageLevel1.Controls.Add(this.numericEditPatternDigital2);
         this.gb_DigitalVoltageLevel1.Location = new System.Drawing.Point(48, 182);
         this.gb_DigitalVoltageLevel1.Name = "gb_DigitalVoltageLevel1";
         this.gb_DigitalVoltageLevel1.Size = new System.Drawing.Size(221, 206);
         this.gb_DigitalVoltageLevel1.TabIndex = 25;
         this.gb_DigitalVoltageLevel1.TabStop = false;
         this.gb_DigitalVoltageLevel1.Text = "Digital Voltage Level";
         // 
         // knobDigitalCover1
         // 
         this.knobDigitalCover1.Image = ((System.Drawing.Image)(resources.GetObject("knobDigitalCover1.Image")));
         this.knobDigitalCover1.Location = new System.Drawing.Point(14, 19);
         this.knobDigitalCover1.Name = "knobDigitalCover1";
         this.knobDigitalCover1.Size = new System.Drawing.Size(200, 153);
         this.knobDigitalCover1.TabIndex = 26;
         this.knobDigitalCover1.TabStop = false;
         this.knobDigitalCover1.Visible = false;
         // 
         // knobDigitalPatternVoltage1
         // 
         this.knobDigitalPatternVoltage1.Caption = "[V]";
         this.knobDigitalPatternVoltage1.CaptionBackColor = System.Drawing.Color.Transparent;
         this.knobDigitalPatternVoltage1.CaptionFont = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.knobDigitalPatternVoltage1.CaptionForeColor = System.Drawing.Color.LemonChiffon;
         this.knobDigitalPatternVoltage1.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
         this.knobDigitalPatternVoltage1.CoercionInterval = 0.001D;
         this.knobDigitalPatternVoltage1.DialColor = System.Drawing.Color.Transparent;
         this.knobDigitalPatternVoltage1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
         this.knobDigitalPatternVoltage1.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.knobDigitalPatternVoltage1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.knobDigitalPatternVoltage1.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
         this.knobDigitalPatternVoltage1.Location = new System.Drawing.Point(15, 19);
         this.knobDigitalPatternVoltage1.Name = "knobDigitalPatternVoltage1";
         this.knobDigitalPatternVoltage1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.knobDigitalPatternVoltage1.PointerColor = System.Drawing.Color.White;
         this.knobDigitalPatternVoltage1.Range = new NationalInstruments.UI.Range(1.2D, 3.6D);
         scaleRangeFill22.Range = new NationalInstruments.UI.Range(1.2D, 3.6D);
         scaleRangeFill22.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Lime, System.Drawing.Color.Red, 0.49999999999999994D);
         this.knobDigitalPatternVoltage1.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill22});
         this.knobDigitalPatternVoltage1.Size = new System.Drawing.Size(191, 150);
         this.knobDigitalPatternVoltage1.TabIndex = 23;
         this.knobDigitalPatternVoltage1.Value = 1.2D;
         this.knobDigitalPatternVoltage1.ValueChanged += new System.EventHandler(this.knobDigitalPatternVoltage_ValueChanged);
         // 
         // numericEditPatternDigital2
         // 
         this.numericEditPatternDigital2.CoercionInterval = 0.001D;
         this.numericEditPatternDigital2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
         this.numericEditPatternDigital2.Location = new System.Drawing.Point(74, 179);
         this.numericEditPatternDigital2.Name = "numericEditPatternDigital2";
         this.numericEditPatternDigital2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.numericEditPatternDigital2.Size = new System.Drawing.Size(71, 20);
         this.numericEditPatternDigital2.Source = this.knobDigitalPatternVoltage1;
         this.numericEditPatternDigital2.TabIndex = 24;
         // 
         // groupBoxDigitalPattern1
         // 
         this.groupBoxDigitalPattern1.BackColor = System.Drawing.Color.Transparent;
         this.groupBoxDigitalPattern1.Controls.Add(this.groupBox12);
         this.groupBoxDigitalPattern1.Controls.Add(this.gb_DigitalVoltageLevel0);
         this.groupBoxDigitalPattern1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxDigitalPattern1.Location = new System.Drawing.Point(20, 6);
         this.groupBoxDigitalPattern1.Name = "groupBoxDigitalPattern1";
         this.groupBoxDigitalPattern1.Size = new System.Drawing.Size(308, 414);
         this.groupBoxDigitalPattern1.TabIndex = 23;
         this.groupBoxDigitalPattern1.TabStop = false;
         this.groupBoxDigitalPattern1.Text = "Channel 1 Digital Pattern on Pod A";
         // 
         // groupBox12
         // 
         this.groupBox12.Controls.Add(this.pictureBoxA_AWG);
         this.groupBox12.Controls.Add(this.pictureBoxA_Patt);
         this.groupBox12.Controls.Add(this.checkBoxDigitalPattern0);
         this.groupBox12.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox12.Location = new System.Drawing.Point(10, 40);
         this.groupBox12.Name = "groupBox12";
         this.groupBox12.Size = new System.Drawing.Size(287, 112);
         this.groupBox12.TabIndex = 91;
         this.groupBox12.TabStop = false;
         this.groupBox12.Text = "Bit assignment to Pod channels";
         // 
         // pictureBoxA_AWG
         // 
         this.pictureBoxA_AWG.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxA_AWG.Image")));
         this.pictureBoxA_AWG.Location = new System.Drawing.Point(5, 29);
         this.pictureBoxA_AWG.Name = "pictureBoxA_AWG";
         this.pictureBoxA_AWG.Size = new System.Drawing.Size(278, 41);
         this.pictureBoxA_AWG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pictureBoxA_AWG.TabIndex = 90;
         this.pictureBoxA_AWG.TabStop = false;
         // 
         // pictureBoxA_Patt
         // 
         this.pictureBoxA_Patt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxA_Patt.Image")));
         this.pictureBoxA_Patt.Location = new System.Drawing.Point(5, 27);
         this.pictureBoxA_Patt.Name = "pictureBoxA_Patt";
         this.pictureBoxA_Patt.Size = new System.Drawing.Size(278, 41);
         this.pictureBoxA_Patt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
         this.pictureBoxA_Patt.TabIndex = 90;
         this.pictureBoxA_Patt.TabStop = false;
         // 
         // checkBoxDigitalPattern0
         // 
         this.checkBoxDigitalPattern0.AutoSize = true;
         this.checkBoxDigitalPattern0.ForeColor = System.Drawing.Color.LemonChiffon;
         this.checkBoxDigitalPattern0.Location = new System.Drawing.Point(71, 84);
         this.checkBoxDigitalPattern0.Name = "checkBoxDigitalPattern0";
         this.checkBoxDigitalPattern0.Size = new System.Drawing.Size(153, 17);
         this.checkBoxDigitalPattern0.TabIndex = 22;
         this.checkBoxDigitalPattern0.Text = "Enable Ch1 ADC on Pod A";
         this.checkBoxDigitalPattern0.UseVisualStyleBackColor = true;
         this.checkBoxDigitalPattern0.CheckedChanged += new System.EventHandler(this.checkBoxDigitalPattern0_CheckedChanged);
         // 
         // gb_DigitalVoltageLevel0
         // 
         this.gb_DigitalVoltageLevel0.Controls.Add(this.knobDigitalCover0);
         this.gb_DigitalVoltageLevel0.Controls.Add(this.numericEditPatternDigital1);
         this.gb_DigitalVoltageLevel0.Controls.Add(this.knobDigitalPatternVoltage0);
         this.gb_DigitalVoltageLevel0.Location = new System.Drawing.Point(41, 182);
         this.gb_DigitalVoltageLevel0.Name = "gb_DigitalVoltageLevel0";
         this.gb_DigitalVoltageLevel0.Size = new System.Drawing.Size(221, 206);
         this.gb_DigitalVoltageLevel0.TabIndex = 25;
         this.gb_DigitalVoltageLevel0.TabStop = false;
         this.gb_DigitalVoltageLevel0.Text = "Digital Voltage Level";
         // 
         // knobDigitalCover0
         // 
         this.knobDigitalCover0.Image = ((System.Drawing.Image)(resources.GetObject("knobDigitalCover0.Image")));
         this.knobDigitalCover0.Location = new System.Drawing.Point(13, 19);
         this.knobDigitalCover0.Name = "knobDigitalCover0";
         this.knobDigitalCover0.Size = new System.Drawing.Size(200, 149);
         this.knobDigitalCover0.TabIndex = 25;
         this.knobDigitalCover0.TabStop = false;
         this.knobDigitalCover0.Visible = false;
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
         scaleRangeFill23.Range = new NationalInstruments.UI.Range(1.2D, 3.6D);
         scaleRangeFill23.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Lime, System.Drawing.Color.Red, 0.49999999999999994D);
         this.knobDigitalPatternVoltage0.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill23});
         this.knobDigitalPatternVoltage0.ScaleBaseLineColor = System.Drawing.Color.FloralWhite;
         this.knobDigitalPatternVoltage0.Size = new System.Drawing.Size(190, 150);
         this.knobDigitalPatternVoltage0.TabIndex = 23;
         this.knobDigitalPatternVoltage0.Value = 1.2D;
         this.knobDigitalPatternVoltage0.ValueChanged += new System.EventHandler(this.knobDigitalPatternVoltage_ValueChanged);
         // 
         // tabPageStrobe
         // 
         this.tabPageStrobe.BackColor = System.Drawing.Color.Black;
         this.tabPageStrobe.Controls.Add(this.panelStrobePattern2);
         this.tabPageStrobe.Controls.Add(this.panelStrobePattern1);
         this.tabPageStrobe.Controls.Add(this.panelStrobeAWG);
         this.tabPageStrobe.Location = new System.Drawing.Point(4, 25);
         this.tabPageStrobe.Name = "tabPageStrobe";
         this.tabPageStrobe.Padding = new System.Windows.Forms.Padding(3);
         this.tabPageStrobe.Size = new System.Drawing.Size(192, 71);
         this.tabPageStrobe.TabIndex = 6;
         this.tabPageStrobe.Text = "Strobe";
         // 
         // panelStrobePattern2
         // 
         this.panelStrobePattern2.BackColor = System.Drawing.Color.Transparent;
         this.panelStrobePattern2.Controls.Add(this.groupBox7);
         this.panelStrobePattern2.Controls.Add(this.groupBox8);
         this.panelStrobePattern2.Controls.Add(this.groupBox9);
         this.panelStrobePattern2.ForeColor = System.Drawing.Color.Yellow;
         this.panelStrobePattern2.Location = new System.Drawing.Point(362, 302);
         this.panelStrobePattern2.Name = "panelStrobePattern2";
         this.panelStrobePattern2.Size = new System.Drawing.Size(307, 152);
         this.panelStrobePattern2.TabIndex = 13;
         this.panelStrobePattern2.TabStop = false;
         this.panelStrobePattern2.Text = "Pod B";
         this.panelStrobePattern2.Visible = false;
         // 
         // groupBox7
         // 
         this.groupBox7.BackColor = System.Drawing.Color.Transparent;
         this.groupBox7.Controls.Add(this.btnSetHiZ2);
         this.groupBox7.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox7.Location = new System.Drawing.Point(8, 372);
         this.groupBox7.Name = "groupBox7";
         this.groupBox7.Size = new System.Drawing.Size(293, 67);
         this.groupBox7.TabIndex = 30;
         this.groupBox7.TabStop = false;
         this.groupBox7.Text = "HiZ Strobe";
         // 
         // btnSetHiZ2
         // 
         this.btnSetHiZ2.Active = true;
         this.btnSetHiZ2.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
         this.btnSetHiZ2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
         this.btnSetHiZ2.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
         this.btnSetHiZ2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
         this.btnSetHiZ2.HoverColorA = System.Drawing.Color.MediumVioletRed;
         this.btnSetHiZ2.HoverColorB = System.Drawing.Color.White;
         this.btnSetHiZ2.Location = new System.Drawing.Point(99, 28);
         this.btnSetHiZ2.Name = "btnSetHiZ2";
         this.btnSetHiZ2.NormalBorderColor = System.Drawing.Color.Green;
         this.btnSetHiZ2.NormalColorA = System.Drawing.Color.Green;
         this.btnSetHiZ2.NormalColorB = System.Drawing.Color.Honeydew;
         this.btnSetHiZ2.Size = new System.Drawing.Size(111, 23);
         this.btnSetHiZ2.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
         this.btnSetHiZ2.TabIndex = 23;
         this.btnSetHiZ2.Text = "Strobe HiZ";
         this.btnSetHiZ2.UseVisualStyleBackColor = true;
         this.btnSetHiZ2.Click += new System.EventHandler(this.btnSetHiZ2_Click);
         // 
         // groupBox8
         // 
         this.groupBox8.BackColor = System.Drawing.Color.Transparent;
         this.groupBox8.Controls.Add(this.label7);
         this.groupBox8.Controls.Add(this.PodStatusRead2);
         this.groupBox8.Controls.Add(this.PodstatusButton2);
         this.groupBox8.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox8.Location = new System.Drawing.Point(8, 254);
         this.groupBox8.Name = "groupBox8";
         this.groupBox8.Size = new System.Drawing.Size(293, 101);
         this.groupBox8.TabIndex = 29;
         this.groupBox8.TabStop = false;
         this.groupBox8.Text = "Pods status";
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(13, 34);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(65, 13);
         this.label7.TabIndex = 28;
         this.label7.Text = "Value (HEX)";
         // 
         // PodStatusRead2
         // 
         this.PodStatusRead2.Location = new System.Drawing.Point(84, 31);
         this.PodStatusRead2.Name = "PodStatusRead2";
         this.PodStatusRead2.ReadOnly = true;
         this.PodStatusRead2.Size = new System.Drawing.Size(141, 20);
         this.PodStatusRead2.TabIndex = 26;
         // 
         // PodstatusButton2
         // 
         this.PodstatusButton2.Active = true;
         this.PodstatusButton2.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
         this.PodstatusButton2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
         this.PodstatusButton2.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
         this.PodstatusButton2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
         this.PodstatusButton2.HoverColorA = System.Drawing.Color.MediumVioletRed;
         this.PodstatusButton2.HoverColorB = System.Drawing.Color.White;
         this.PodstatusButton2.Location = new System.Drawing.Point(83, 59);
         this.PodstatusButton2.Name = "PodstatusButton2";
         this.PodstatusButton2.NormalBorderColor = System.Drawing.Color.Green;
         this.PodstatusButton2.NormalColorA = System.Drawing.Color.Green;
         this.PodstatusButton2.NormalColorB = System.Drawing.Color.Honeydew;
         this.PodstatusButton2.Size = new System.Drawing.Size(142, 23);
         this.PodstatusButton2.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
         this.PodstatusButton2.TabIndex = 23;
         this.PodstatusButton2.Text = "Read Pods Status";
         this.PodstatusButton2.UseVisualStyleBackColor = true;
         this.PodstatusButton2.Click += new System.EventHandler(this.PodstatusButton2_Click);
         // 
         // groupBox9
         // 
         this.groupBox9.BackColor = System.Drawing.Color.Transparent;
         this.groupBox9.Controls.Add(this.VectorsTextBox2);
         this.groupBox9.Controls.Add(this.groupBox10);
         this.groupBox9.Controls.Add(this.groupBox11);
         this.groupBox9.Controls.Add(this.StrobeButton2);
         this.groupBox9.Controls.Add(this.label17);
         this.groupBox9.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox9.Location = new System.Drawing.Point(8, 19);
         this.groupBox9.Name = "groupBox9";
         this.groupBox9.Size = new System.Drawing.Size(293, 228);
         this.groupBox9.TabIndex = 28;
         this.groupBox9.TabStop = false;
         this.groupBox9.Text = "Strobe vectors";
         // 
         // VectorsTextBox2
         // 
         this.VectorsTextBox2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(4, true);
         this.VectorsTextBox2.Location = new System.Drawing.Point(150, 18);
         this.VectorsTextBox2.Name = "VectorsTextBox2";
         this.VectorsTextBox2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.VectorsTextBox2.Range = new NationalInstruments.UI.Range(0D, 65535D);
         this.VectorsTextBox2.Size = new System.Drawing.Size(sizePat, 20);
         this.VectorsTextBox2.TabIndex = 27;
         // 
         // groupBox10
         // 
         this.groupBox10.BackColor = System.Drawing.Color.Transparent;
         this.groupBox10.Controls.Add(this.WriteRAMEnable1);
         this.groupBox10.Controls.Add(this.WriteRAMDisable1);
         this.groupBox10.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox10.Location = new System.Drawing.Point(13, 124);
         this.groupBox10.Name = "groupBox10";
         this.groupBox10.Size = new System.Drawing.Size(267, 54);
         this.groupBox10.TabIndex = 25;
         this.groupBox10.TabStop = false;
         this.groupBox10.Text = "Write RAM";
         // 
         // WriteRAMEnable1
         // 
         this.WriteRAMEnable1.AutoSize = true;
         this.WriteRAMEnable1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.WriteRAMEnable1.Location = new System.Drawing.Point(30, 23);
         this.WriteRAMEnable1.Name = "WriteRAMEnable1";
         this.WriteRAMEnable1.Size = new System.Drawing.Size(58, 17);
         this.WriteRAMEnable1.TabIndex = 27;
         this.WriteRAMEnable1.TabStop = true;
         this.WriteRAMEnable1.Text = "Enable";
         this.WriteRAMEnable1.UseVisualStyleBackColor = true;
         // 
         // WriteRAMDisable1
         // 
         this.WriteRAMDisable1.AutoSize = true;
         this.WriteRAMDisable1.Checked = true;
         this.WriteRAMDisable1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.WriteRAMDisable1.Location = new System.Drawing.Point(151, 23);
         this.WriteRAMDisable1.Name = "WriteRAMDisable1";
         this.WriteRAMDisable1.Size = new System.Drawing.Size(60, 17);
         this.WriteRAMDisable1.TabIndex = 27;
         this.WriteRAMDisable1.TabStop = true;
         this.WriteRAMDisable1.Text = "Disable";
         this.WriteRAMDisable1.UseVisualStyleBackColor = true;
         // 
         // groupBox11
         // 
         this.groupBox11.BackColor = System.Drawing.Color.Transparent;
         this.groupBox11.Controls.Add(this.ExtendedTrigEnable1);
         this.groupBox11.Controls.Add(this.ExtendedTrigDisable1);
         this.groupBox11.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox11.Location = new System.Drawing.Point(13, 52);
         this.groupBox11.Name = "groupBox11";
         this.groupBox11.Size = new System.Drawing.Size(267, 54);
         this.groupBox11.TabIndex = 25;
         this.groupBox11.TabStop = false;
         this.groupBox11.Text = "Extended Trigger IN";
         // 
         // ExtendedTrigEnable1
         // 
         this.ExtendedTrigEnable1.AutoSize = true;
         this.ExtendedTrigEnable1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.ExtendedTrigEnable1.Location = new System.Drawing.Point(30, 23);
         this.ExtendedTrigEnable1.Name = "ExtendedTrigEnable1";
         this.ExtendedTrigEnable1.Size = new System.Drawing.Size(58, 17);
         this.ExtendedTrigEnable1.TabIndex = 27;
         this.ExtendedTrigEnable1.TabStop = true;
         this.ExtendedTrigEnable1.Text = "Enable";
         this.ExtendedTrigEnable1.UseVisualStyleBackColor = true;
         // 
         // ExtendedTrigDisable1
         // 
         this.ExtendedTrigDisable1.AutoSize = true;
         this.ExtendedTrigDisable1.Checked = true;
         this.ExtendedTrigDisable1.ForeColor = System.Drawing.Color.LemonChiffon;
         this.ExtendedTrigDisable1.Location = new System.Drawing.Point(151, 23);
         this.ExtendedTrigDisable1.Name = "ExtendedTrigDisable1";
         this.ExtendedTrigDisable1.Size = new System.Drawing.Size(60, 17);
         this.ExtendedTrigDisable1.TabIndex = 27;
         this.ExtendedTrigDisable1.TabStop = true;
         this.ExtendedTrigDisable1.Text = "Disable";
         this.ExtendedTrigDisable1.UseVisualStyleBackColor = true;
         // 
         // StrobeButton2
         // 
         this.StrobeButton2.Active = true;
         this.StrobeButton2.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
         this.StrobeButton2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
         this.StrobeButton2.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
         this.StrobeButton2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
         this.StrobeButton2.HoverColorA = System.Drawing.Color.MediumVioletRed;
         this.StrobeButton2.HoverColorB = System.Drawing.Color.White;
         this.StrobeButton2.Location = new System.Drawing.Point(99, 187);
         this.StrobeButton2.Name = "StrobeButton2";
         this.StrobeButton2.NormalBorderColor = System.Drawing.Color.Green;
         this.StrobeButton2.NormalColorA = System.Drawing.Color.Green;
         this.StrobeButton2.NormalColorB = System.Drawing.Color.Honeydew;
         this.StrobeButton2.Size = new System.Drawing.Size(111, 23);
         this.StrobeButton2.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
         this.StrobeButton2.TabIndex = 21;
         this.StrobeButton2.Text = "Strobe";
         this.StrobeButton2.UseVisualStyleBackColor = true;
         this.StrobeButton2.Click += new System.EventHandler(this.StrobeButton2_Click);
         // 
         // label17
         // 
         this.label17.AutoSize = true;
         this.label17.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label17.Location = new System.Drawing.Point(10, 22);
         this.label17.Name = "label17";
         this.label17.Size = new System.Drawing.Size(134, 13);
         this.label17.TabIndex = 20;
         this.label17.Text = "Vectors[15..0] Value (HEX)";
         // 
         // panelStrobePattern1
         // 
         this.panelStrobePattern1.BackColor = System.Drawing.Color.Transparent;
         this.panelStrobePattern1.Controls.Add(this.groupBox6);
         this.panelStrobePattern1.Controls.Add(this.groupBox5);
         this.panelStrobePattern1.Controls.Add(this.GBThresholdSettings);
         this.panelStrobePattern1.ForeColor = System.Drawing.Color.Yellow;
         this.panelStrobePattern1.Location = new System.Drawing.Point(18, 302);
         this.panelStrobePattern1.Name = "panelStrobePattern1";
         this.panelStrobePattern1.Size = new System.Drawing.Size(307, 155);
         this.panelStrobePattern1.TabIndex = 12;
         this.panelStrobePattern1.TabStop = false;
         this.panelStrobePattern1.Text = "Pod A";
         this.panelStrobePattern1.Visible = false;
         // 
         // groupBox6
         // 
         this.groupBox6.BackColor = System.Drawing.Color.Transparent;
         this.groupBox6.Controls.Add(this.btnSetHiZ1);
         this.groupBox6.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox6.Location = new System.Drawing.Point(5, 372);
         this.groupBox6.Name = "groupBox6";
         this.groupBox6.Size = new System.Drawing.Size(293, 67);
         this.groupBox6.TabIndex = 30;
         this.groupBox6.TabStop = false;
         this.groupBox6.Text = "HiZ Strobe";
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
         this.btnSetHiZ1.Location = new System.Drawing.Point(90, 28);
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
         this.groupBox5.BackColor = System.Drawing.Color.Transparent;
         this.groupBox5.Controls.Add(this.label6);
         this.groupBox5.Controls.Add(this.PodStatusRead1);
         this.groupBox5.Controls.Add(this.PodstatusButton1);
         this.groupBox5.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox5.Location = new System.Drawing.Point(5, 254);
         this.groupBox5.Name = "groupBox5";
         this.groupBox5.Size = new System.Drawing.Size(293, 101);
         this.groupBox5.TabIndex = 29;
         this.groupBox5.TabStop = false;
         this.groupBox5.Text = "Pods status";
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(6, 34);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(65, 13);
         this.label6.TabIndex = 27;
         this.label6.Text = "Value (HEX)";
         // 
         // PodStatusRead1
         // 
         this.PodStatusRead1.Location = new System.Drawing.Point(74, 31);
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
         this.PodstatusButton1.Location = new System.Drawing.Point(74, 59);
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
         this.GBThresholdSettings.BackColor = System.Drawing.Color.Transparent;
         this.GBThresholdSettings.Controls.Add(this.VectorsTextBox1);
         this.GBThresholdSettings.Controls.Add(this.groupBox2);
         this.GBThresholdSettings.Controls.Add(this.groupBox1);
         this.GBThresholdSettings.Controls.Add(this.StrobeButton1);
         this.GBThresholdSettings.Controls.Add(this.label16);
         this.GBThresholdSettings.ForeColor = System.Drawing.Color.Yellow;
         this.GBThresholdSettings.Location = new System.Drawing.Point(7, 19);
         this.GBThresholdSettings.Name = "GBThresholdSettings";
         this.GBThresholdSettings.Size = new System.Drawing.Size(293, 219);
         this.GBThresholdSettings.TabIndex = 28;
         this.GBThresholdSettings.TabStop = false;
         this.GBThresholdSettings.Text = "Strobe vectors";
         // 
         // VectorsTextBox1
         // 
         this.VectorsTextBox1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(4, true);
         this.VectorsTextBox1.Location = new System.Drawing.Point(155, 19);
         this.VectorsTextBox1.Name = "VectorsTextBox1";
         this.VectorsTextBox1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.VectorsTextBox1.Range = new NationalInstruments.UI.Range(0D, 65535D);
         this.VectorsTextBox1.Size = new System.Drawing.Size(sizePat, 20);
         this.VectorsTextBox1.TabIndex = 27;
         // 
         // groupBox2
         // 
         this.groupBox2.BackColor = System.Drawing.Color.Transparent;
         this.groupBox2.Controls.Add(this.WriteRAMEnable0);
         this.groupBox2.Controls.Add(this.WriteRAMDisable0);
         this.groupBox2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox2.Location = new System.Drawing.Point(13, 124);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.Size = new System.Drawing.Size(267, 54);
         this.groupBox2.TabIndex = 25;
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = "Write RAM";
         // 
         // WriteRAMEnable0
         // 
         this.WriteRAMEnable0.AutoSize = true;
         this.WriteRAMEnable0.ForeColor = System.Drawing.Color.LemonChiffon;
         this.WriteRAMEnable0.Location = new System.Drawing.Point(30, 23);
         this.WriteRAMEnable0.Name = "WriteRAMEnable0";
         this.WriteRAMEnable0.Size = new System.Drawing.Size(58, 17);
         this.WriteRAMEnable0.TabIndex = 27;
         this.WriteRAMEnable0.TabStop = true;
         this.WriteRAMEnable0.Text = "Enable";
         this.WriteRAMEnable0.UseVisualStyleBackColor = true;
         // 
         // WriteRAMDisable0
         // 
         this.WriteRAMDisable0.AutoSize = true;
         this.WriteRAMDisable0.Checked = true;
         this.WriteRAMDisable0.ForeColor = System.Drawing.Color.LemonChiffon;
         this.WriteRAMDisable0.Location = new System.Drawing.Point(151, 23);
         this.WriteRAMDisable0.Name = "WriteRAMDisable0";
         this.WriteRAMDisable0.Size = new System.Drawing.Size(60, 17);
         this.WriteRAMDisable0.TabIndex = 27;
         this.WriteRAMDisable0.TabStop = true;
         this.WriteRAMDisable0.Text = "Disable";
         this.WriteRAMDisable0.UseVisualStyleBackColor = true;
         // 
         // groupBox1
         // 
         this.groupBox1.BackColor = System.Drawing.Color.Transparent;
         this.groupBox1.Controls.Add(this.ExtendedTrigEnable0);
         this.groupBox1.Controls.Add(this.ExtendedTrigDisable0);
         this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBox1.Location = new System.Drawing.Point(13, 52);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(267, 54);
         this.groupBox1.TabIndex = 25;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Extended Trigger IN";
         // 
         // ExtendedTrigEnable0
         // 
         this.ExtendedTrigEnable0.AutoSize = true;
         this.ExtendedTrigEnable0.ForeColor = System.Drawing.Color.LemonChiffon;
         this.ExtendedTrigEnable0.Location = new System.Drawing.Point(30, 23);
         this.ExtendedTrigEnable0.Name = "ExtendedTrigEnable0";
         this.ExtendedTrigEnable0.Size = new System.Drawing.Size(58, 17);
         this.ExtendedTrigEnable0.TabIndex = 27;
         this.ExtendedTrigEnable0.TabStop = true;
         this.ExtendedTrigEnable0.Text = "Enable";
         this.ExtendedTrigEnable0.UseVisualStyleBackColor = true;
         // 
         // ExtendedTrigDisable0
         // 
         this.ExtendedTrigDisable0.AutoSize = true;
         this.ExtendedTrigDisable0.Checked = true;
         this.ExtendedTrigDisable0.ForeColor = System.Drawing.Color.LemonChiffon;
         this.ExtendedTrigDisable0.Location = new System.Drawing.Point(151, 23);
         this.ExtendedTrigDisable0.Name = "ExtendedTrigDisable0";
         this.ExtendedTrigDisable0.Size = new System.Drawing.Size(60, 17);
         this.ExtendedTrigDisable0.TabIndex = 27;
         this.ExtendedTrigDisable0.TabStop = true;
         this.ExtendedTrigDisable0.Text = "Disable";
         this.ExtendedTrigDisable0.UseVisualStyleBackColor = true;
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
         this.StrobeButton1.Location = new System.Drawing.Point(84, 187);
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
         this.label16.AutoSize = true;
         this.label16.ForeColor = System.Drawing.Color.LemonChiffon;
         this.label16.Location = new System.Drawing.Point(15, 22);
         this.label16.Name = "label16";
         this.label16.Size = new System.Drawing.Size(134, 13);
         this.label16.TabIndex = 20;
         this.label16.Text = "Vectors[15..0] Value (HEX)";
         // 
         // panelStrobeAWG
         // 
         this.panelStrobeAWG.BackColor = System.Drawing.Color.Transparent;
         this.panelStrobeAWG.Controls.Add(this.btnApplyAWGSetVoltage);
         this.panelStrobeAWG.Controls.Add(this.groupBoxStrobeCh0);
         this.panelStrobeAWG.Controls.Add(this.groupBoxStrobeCh3);
         this.panelStrobeAWG.Controls.Add(this.groupBoxStrobeCh1);
         this.panelStrobeAWG.Controls.Add(this.groupBoxStrobeCh2);
         this.panelStrobeAWG.ForeColor = System.Drawing.Color.Yellow;
         this.panelStrobeAWG.Location = new System.Drawing.Point(6, 6);
         this.panelStrobeAWG.Name = "panelStrobeAWG";
         this.panelStrobeAWG.Size = new System.Drawing.Size(674, 274);
         this.panelStrobeAWG.TabIndex = 12;
         this.panelStrobeAWG.TabStop = false;
         this.panelStrobeAWG.Text = "Channels Output Voltage";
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
         this.btnApplyAWGSetVoltage.Location = new System.Drawing.Point(280, 235);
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
         this.groupBoxStrobeCh0.Controls.Add(this.knobCh0);
         this.groupBoxStrobeCh0.Controls.Add(this.numericEditCh0);
         this.groupBoxStrobeCh0.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxStrobeCh0.Location = new System.Drawing.Point(11, 23);
         this.groupBoxStrobeCh0.Name = "groupBoxStrobeCh0";
         this.groupBoxStrobeCh0.Size = new System.Drawing.Size(150, 188);
         this.groupBoxStrobeCh0.TabIndex = 9;
         this.groupBoxStrobeCh0.TabStop = false;
         this.groupBoxStrobeCh0.Text = "Channel 1";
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
         scaleRangeFill24.Range = new NationalInstruments.UI.Range(-6D, -3D);
         scaleRangeFill24.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill25.Range = new NationalInstruments.UI.Range(-3D, 0D);
         scaleRangeFill25.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.49999999999999994D);
         scaleRangeFill26.Range = new NationalInstruments.UI.Range(0D, 3D);
         scaleRangeFill26.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill27.Range = new NationalInstruments.UI.Range(3D, 6D);
         scaleRangeFill27.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
         this.knobCh0.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill24,
            scaleRangeFill25,
            scaleRangeFill26,
            scaleRangeFill27});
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
         // groupBoxStrobeCh3
         // 
         this.groupBoxStrobeCh3.Controls.Add(this.knobCh3);
         this.groupBoxStrobeCh3.Controls.Add(this.numericEditCh3);
         this.groupBoxStrobeCh3.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxStrobeCh3.Location = new System.Drawing.Point(515, 23);
         this.groupBoxStrobeCh3.Name = "groupBoxStrobeCh3";
         this.groupBoxStrobeCh3.Size = new System.Drawing.Size(148, 188);
         this.groupBoxStrobeCh3.TabIndex = 11;
         this.groupBoxStrobeCh3.TabStop = false;
         this.groupBoxStrobeCh3.Text = "Channel 4";
         // 
         // knobCh3
         // 
         this.knobCh3.Caption = "[V]";
         this.knobCh3.CaptionBackColor = System.Drawing.Color.Transparent;
         this.knobCh3.CaptionForeColor = System.Drawing.Color.LemonChiffon;
         this.knobCh3.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
         this.knobCh3.CoercionInterval = 0.001D;
         this.knobCh3.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
         this.knobCh3.DialColor = System.Drawing.Color.Black;
         this.knobCh3.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
         this.knobCh3.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.knobCh3.ForeColor = System.Drawing.Color.LemonChiffon;
         this.knobCh3.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
         this.knobCh3.Location = new System.Drawing.Point(-11, 5);
         this.knobCh3.Name = "knobCh3";
         this.knobCh3.PointerColor = System.Drawing.Color.White;
         this.knobCh3.Range = new NationalInstruments.UI.Range(-6D, 6D);
         scaleRangeFill28.Range = new NationalInstruments.UI.Range(-6D, -3D);
         scaleRangeFill28.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill29.Range = new NationalInstruments.UI.Range(-3D, 0D);
         scaleRangeFill29.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.5D);
         scaleRangeFill30.Range = new NationalInstruments.UI.Range(0D, 3D);
         scaleRangeFill30.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill31.Range = new NationalInstruments.UI.Range(3D, 6D);
         scaleRangeFill31.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
         this.knobCh3.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill28,
            scaleRangeFill29,
            scaleRangeFill30,
            scaleRangeFill31});
         this.knobCh3.Size = new System.Drawing.Size(181, 151);
         this.knobCh3.TabIndex = 0;
         // 
         // numericEditCh3
         // 
         this.numericEditCh3.CoercionInterval = 0.1D;
         this.numericEditCh3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
         this.numericEditCh3.Location = new System.Drawing.Point(41, 158);
         this.numericEditCh3.Name = "numericEditCh3";
         this.numericEditCh3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.numericEditCh3.Range = new NationalInstruments.UI.Range(-6D, 6D);
         this.numericEditCh3.Size = new System.Drawing.Size(71, 20);
         this.numericEditCh3.Source = this.knobCh3;
         this.numericEditCh3.TabIndex = 1;
         // 
         // groupBoxStrobeCh1
         // 
         this.groupBoxStrobeCh1.Controls.Add(this.knobCh1);
         this.groupBoxStrobeCh1.Controls.Add(this.numericEditCh1);
         this.groupBoxStrobeCh1.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxStrobeCh1.Location = new System.Drawing.Point(170, 23);
         this.groupBoxStrobeCh1.Name = "groupBoxStrobeCh1";
         this.groupBoxStrobeCh1.Size = new System.Drawing.Size(150, 188);
         this.groupBoxStrobeCh1.TabIndex = 10;
         this.groupBoxStrobeCh1.TabStop = false;
         this.groupBoxStrobeCh1.Text = "Channel 2";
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
         this.knobCh1.Location = new System.Drawing.Point(-11, 5);
         this.knobCh1.Name = "knobCh1";
         this.knobCh1.PointerColor = System.Drawing.Color.White;
         this.knobCh1.Range = new NationalInstruments.UI.Range(-6D, 6D);
         scaleRangeFill32.Range = new NationalInstruments.UI.Range(-6D, -3D);
         scaleRangeFill32.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill33.Range = new NationalInstruments.UI.Range(-3D, 0D);
         scaleRangeFill33.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.5D);
         scaleRangeFill34.Range = new NationalInstruments.UI.Range(0D, 3D);
         scaleRangeFill34.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill35.Range = new NationalInstruments.UI.Range(3D, 6D);
         scaleRangeFill35.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
         this.knobCh1.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill32,
            scaleRangeFill33,
            scaleRangeFill34,
            scaleRangeFill35});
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
         // groupBoxStrobeCh2
         // 
         this.groupBoxStrobeCh2.Controls.Add(this.knobCh2);
         this.groupBoxStrobeCh2.Controls.Add(this.numericEditCh2);
         this.groupBoxStrobeCh2.ForeColor = System.Drawing.Color.Yellow;
         this.groupBoxStrobeCh2.Location = new System.Drawing.Point(358, 23);
         this.groupBoxStrobeCh2.Name = "groupBoxStrobeCh2";
         this.groupBoxStrobeCh2.Size = new System.Drawing.Size(148, 188);
         this.groupBoxStrobeCh2.TabIndex = 12;
         this.groupBoxStrobeCh2.TabStop = false;
         this.groupBoxStrobeCh2.Text = "Channel 3";
         // 
         // knobCh2
         // 
         this.knobCh2.Caption = "[V]";
         this.knobCh2.CaptionBackColor = System.Drawing.Color.Transparent;
         this.knobCh2.CaptionForeColor = System.Drawing.Color.LemonChiffon;
         this.knobCh2.CaptionPosition = NationalInstruments.UI.CaptionPosition.Bottom;
         this.knobCh2.CoercionInterval = 0.001D;
         this.knobCh2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
         this.knobCh2.DialColor = System.Drawing.Color.Black;
         this.knobCh2.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
         this.knobCh2.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.knobCh2.ForeColor = System.Drawing.Color.LemonChiffon;
         this.knobCh2.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
         this.knobCh2.Location = new System.Drawing.Point(-11, 5);
         this.knobCh2.Name = "knobCh2";
         this.knobCh2.PointerColor = System.Drawing.Color.White;
         this.knobCh2.Range = new NationalInstruments.UI.Range(-6D, 6D);
         scaleRangeFill36.Range = new NationalInstruments.UI.Range(-6D, -3D);
         scaleRangeFill36.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Red, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill37.Range = new NationalInstruments.UI.Range(-3D, 0D);
         scaleRangeFill37.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Green, 0.5D);
         scaleRangeFill38.Range = new NationalInstruments.UI.Range(0D, 3D);
         scaleRangeFill38.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
         scaleRangeFill39.Range = new NationalInstruments.UI.Range(3D, 6D);
         scaleRangeFill39.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
         this.knobCh2.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill36,
            scaleRangeFill37,
            scaleRangeFill38,
            scaleRangeFill39});
         this.knobCh2.Size = new System.Drawing.Size(181, 151);
         this.knobCh2.TabIndex = 0;
         // 
         // numericEditCh2
         // 
         this.numericEditCh2.CoercionInterval = 0.1D;
         this.numericEditCh2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
         this.numericEditCh2.Location = new System.Drawing.Point(45, 158);
         this.numericEditCh2.Name = "numericEditCh2";
         this.numericEditCh2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
         this.numericEditCh2.Range = new NationalInstruments.UI.Range(-6D, 6D);
         this.numericEditCh2.Size = new System.Drawing.Size(71, 20);
         this.numericEditCh2.Source = this.knobCh2;
         this.numericEditCh2.TabIndex = 1;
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
         this.btnCancel.Location = new System.Drawing.Point(615, 504);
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
         this.btnOk.Location = new System.Drawing.Point(534, 504);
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
         // SetupDevice
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.Black;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(702, 539);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOk);
         this.Controls.Add(this.tabStrobe);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MaximizeBox = false;
         this.Name = "SetupDevice";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Setup Device Channels";
         this.Shown += new System.EventHandler(this.SetupDevice_Shown);
         this.tabStrobe.ResumeLayout(false);
         this.tabPageTiming.ResumeLayout(false);
         this.groupBoxDeSkew.ResumeLayout(false);
         this.groupBoxDeSkew.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbMultiDevDeSkewDelay)).EndInit();
         this.groupBoxTiming2.ResumeLayout(false);
         this.groupBoxTiming2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbSamplingRate2)).EndInit();
         this.groupBoxInterpolation2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.tbInterpolatedFreq2)).EndInit();
         this.panelLinkFrequency1.ResumeLayout(false);
         this.panelLinkFrequency1.PerformLayout();
         this.groupBoxTiming1.ResumeLayout(false);
         this.groupBoxTiming1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbSamplingRate1)).EndInit();
         this.groupBoxInterpolation1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.tbInterpolatedFreq1)).EndInit();
         this.panelLinkFrequency0.ResumeLayout(false);
         this.panelLinkFrequency0.PerformLayout();
         this.groupBoxClockSource.ResumeLayout(false);
         this.groupBoxClockSource.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbExtClockFrequency)).EndInit();
         this.tabPageAnalogOutMath.ResumeLayout(false);
         this.groupBoxAnalogMath2.ResumeLayout(false);
         this.groupBoxAnalogMath2.PerformLayout();
         this.groupBoxOper2.ResumeLayout(false);
         this.groupBoxOper2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
         this.groupBox4.ResumeLayout(false);
         this.groupBox4.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbAddConst2)).EndInit();
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbMultiplyConst2)).EndInit();
         this.groupBoxAnalogMath1.ResumeLayout(false);
         this.groupBoxAnalogMath1.PerformLayout();
         this.groupBoxOper1.ResumeLayout(false);
         this.groupBoxOper1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
         this.groupBoxMulti0.ResumeLayout(false);
         this.groupBoxMulti0.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbMultiplyConst1)).EndInit();
         this.groupBoxAdd0.ResumeLayout(false);
         this.groupBoxAdd0.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbAddConst1)).EndInit();
         this.tabPageTriggerOutMath.ResumeLayout(false);
         this.tabPageTriggerOutMath.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pctTriggOutMathPat1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pctTriggOutMathPat0)).EndInit();
         this.tabPageDigitalTrigger.ResumeLayout(false);
         this.groupBoxDigitalPattern2.ResumeLayout(false);
         this.groupBox13.ResumeLayout(false);
         this.groupBox13.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxB_AWG)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxB_Patt)).EndInit();
         this.gb_DigitalVoltageLevel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalCover1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalPatternVoltage1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditPatternDigital2)).EndInit();
         this.groupBoxDigitalPattern1.ResumeLayout(false);
         this.groupBox12.ResumeLayout(false);
         this.groupBox12.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxA_AWG)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxA_Patt)).EndInit();
         this.gb_DigitalVoltageLevel0.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalCover0)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditPatternDigital1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.knobDigitalPatternVoltage0)).EndInit();
         this.tabPageStrobe.ResumeLayout(false);
         this.panelStrobePattern2.ResumeLayout(false);
         this.groupBox7.ResumeLayout(false);
         this.groupBox8.ResumeLayout(false);
         this.groupBox8.PerformLayout();
         this.groupBox9.ResumeLayout(false);
         this.groupBox9.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.VectorsTextBox2)).EndInit();
         this.groupBox10.ResumeLayout(false);
         this.groupBox10.PerformLayout();
         this.groupBox11.ResumeLayout(false);
         this.groupBox11.PerformLayout();
         this.panelStrobePattern1.ResumeLayout(false);
         this.groupBox6.ResumeLayout(false);
         this.groupBox5.ResumeLayout(false);
         this.groupBox5.PerformLayout();
         this.GBThresholdSettings.ResumeLayout(false);
         this.GBThresholdSettings.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.VectorsTextBox1)).EndInit();
         this.groupBox2.ResumeLayout(false);
         this.groupBox2.PerformLayout();
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.panelStrobeAWG.ResumeLayout(false);
         this.groupBoxStrobeCh0.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.knobCh0)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh0)).EndInit();
         this.groupBoxStrobeCh3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.knobCh3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh3)).EndInit();
         this.groupBoxStrobeCh1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.knobCh1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh1)).EndInit();
         this.groupBoxStrobeCh2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.knobCh2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.numericEditCh2)).EndInit();
         this.ResumeLayout(false);

      }
   }
}
