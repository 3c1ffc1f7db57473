using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;
using Common = MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Threading;
using FlatTabControl;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis.Math;


namespace ArbStudioFunctGen
{
    public partial class MainPanel : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision1 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision2 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision3 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision4 = new NationalInstruments.UI.ScaleCustomDivision();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision8 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision9 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision10 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision11 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision12 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision13 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision14 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision15 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision16 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision5 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision6 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision7 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision38 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision39 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision40 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision41 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision42 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision43 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision44 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision45 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision46 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision47 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision48 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision49 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision50 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision51 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision52 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision53 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision54 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision55 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision56 = new NationalInstruments.UI.ScaleCustomDivision();
            NationalInstruments.UI.ScaleCustomDivision scaleCustomDivision57 = new NationalInstruments.UI.ScaleCustomDivision();
            this.knob1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.knob2 = new NationalInstruments.UI.WindowsForms.Knob();
            this.knob3 = new NationalInstruments.UI.WindowsForms.Knob();
            this.knob4 = new NationalInstruments.UI.WindowsForms.Knob();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton1 = new Common.radioColorButton();
            this.radioButton2 = new Common.radioColorButton();
            this.radioButton3 = new Common.radioColorButton();
            this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis2 = new NationalInstruments.UI.XAxis();
            this.yAxis2 = new NationalInstruments.UI.YAxis();
            this.panelLCH4 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.chCH4StartStop = new System.Windows.Forms.CheckBox();
            this.panelLCH3 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.chCH3StartStop = new System.Windows.Forms.CheckBox();
            this.panelLCH2 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.chCH2StartStop = new System.Windows.Forms.CheckBox();
            this.panelLCH1 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.chCH1StartStop = new System.Windows.Forms.CheckBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MessageLabel2 = new System.Windows.Forms.Label();
            this.MessageLabel1 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.FormatToEng = new Common.MyNumericControl();
            this.Exit = new Common.ColorButton();
            this.btnStartStop = new Common.ColorButton();
            this.btnSettings = new Common.ColorButton();
            this.tabControl1 = new FlatTabControl.FlatTabControl();
            this.tabPageCH1_2 = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel29 = new System.Windows.Forms.Panel();
            this.ShapeArbModCh1Toolbar = new System.Windows.Forms.ToolStrip();
            this.ShapeArbModCh1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseRampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseRampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pShapeAmpModCH1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pairLeftbtnSquare = new Common.radioColorButton();
            this.label6 = new System.Windows.Forms.Label();
            this.pairLeftbtnSine = new Common.radioColorButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pairLeftThreeQuarterLabel = new System.Windows.Forms.Label();
            this.pairLeftQuarterLabel = new System.Windows.Forms.Label();
            this.MiddleLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MaxLabel = new System.Windows.Forms.Label();
            this.MinLabel = new System.Windows.Forms.Label();
            this.pairLeftFrequency = new Common.MyNumericControl();
            this.pairLeftknobFrequency = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH2DutyCycleCover = new System.Windows.Forms.PictureBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.CH1DutyCycleCover = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chLockAxisPairLeft = new Common.ColorCheckBox();
            this.CH2Phase = new Common.MyNumericControl();
            this.CH2KnobPhase = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH2DutyCycle = new Common.MyNumericControl();
            this.CH2KnobDutyCycle = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH2Offset = new Common.MyNumericControl();
            this.CH2KnobOffset = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH2Amplitude = new Common.MyNumericControl();
            this.CH2KnobAmplitude = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH1DutyCycle = new Common.MyNumericControl();
            this.CH1KnobDutyCycle = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH1Phase = new Common.MyNumericControl();
            this.CH1KnobPhase = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH1Offset = new Common.MyNumericControl();
            this.CH1KnobOffset = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH1Amplitude = new Common.MyNumericControl();
            this.CH1KnobAmplitude = new NationalInstruments.UI.WindowsForms.Knob();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.waveformGraphLeftPair = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlotCH1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis6 = new NationalInstruments.UI.XAxis();
            this.yAxis6 = new NationalInstruments.UI.YAxis();
            this.waveformPlotCH2 = new NationalInstruments.UI.WaveformPlot();
            this.pairLeftbtnTriangle = new Common.radioColorButton();
            this.tabPageCH3_4 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pairRightbtnSquare = new Common.radioColorButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pairRightThreeQuarterLabel = new System.Windows.Forms.Label();
            this.pairRightQuarterLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pairRightMiddleLabel = new System.Windows.Forms.Label();
            this.pairRightMaxLabel = new System.Windows.Forms.Label();
            this.pairRightMinLabel = new System.Windows.Forms.Label();
            this.pairRightFrequency = new Common.MyNumericControl();
            this.pairRightknobFrequency = new NationalInstruments.UI.WindowsForms.Knob();
            this.pairRightbtnTriangle = new Common.radioColorButton();
            this.label9 = new System.Windows.Forms.Label();
            this.pairRightbtnSine = new Common.radioColorButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CH4DutyCycleCover = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.CH3DutyCycleCover = new System.Windows.Forms.PictureBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.CH4Phase = new Common.MyNumericControl();
            this.CH4KnobPhase = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH4DutyCycle = new Common.MyNumericControl();
            this.CH4KnobDutyCycle = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH4Offset = new Common.MyNumericControl();
            this.CH4KnobOffset = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH4Amplitude = new Common.MyNumericControl();
            this.CH4KnobAmplitude = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH3DutyCycle = new Common.MyNumericControl();
            this.CH3KnobDutyCycle = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH3Phase = new Common.MyNumericControl();
            this.CH3KnobPhase = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH3Offset = new Common.MyNumericControl();
            this.CH3KnobOffset = new NationalInstruments.UI.WindowsForms.Knob();
            this.CH3Amplitude = new Common.MyNumericControl();
            this.CH3KnobAmplitude = new NationalInstruments.UI.WindowsForms.Knob();
            this.chLockAxisPairRight = new Common.ColorCheckBox();
            this.waveformGraphRightPair = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlotCH3 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.waveformPlotCH4 = new NationalInstruments.UI.WaveformPlot();
            this.numericEdit1 = new Common.MyNumericControl();
            this.numericEdit2 = new Common.MyNumericControl();
            this.numericEdit3 = new Common.MyNumericControl();
            this.numericEdit4 = new Common.MyNumericControl();
            this.button1 = new Common.ColorButton();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.knob1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob4)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).BeginInit();
            this.panelLCH4.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panelLCH3.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panelLCH2.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panelLCH1.SuspendLayout();
            this.panel20.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatToEng)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageCH1_2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.ShapeArbModCh1Toolbar.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pairLeftFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairLeftknobFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2DutyCycleCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1DutyCycleCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2DutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2Offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2Amplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1DutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1Offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1Amplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraphLeftPair)).BeginInit();
            this.tabPageCH3_4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pairRightFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairRightknobFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4DutyCycleCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3DutyCycleCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4DutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4Offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4Amplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3DutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3Offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3Amplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraphRightPair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // knob1
            // 
            this.knob1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knob1.Caption = "Duty Cycle";
            this.knob1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.knob1.DialColor = System.Drawing.Color.Silver;
            this.knob1.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knob1.Location = new System.Drawing.Point(597, 295);
            this.knob1.Name = "knob1";
            this.knob1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.knob1.PointerColor = System.Drawing.Color.Black;
            this.knob1.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.knob1.Size = new System.Drawing.Size(153, 148);
            this.knob1.TabIndex = 7;
            // 
            // knob2
            // 
            this.knob2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knob2.Caption = "Offset";
            this.knob2.CoercionInterval = 0.1D;
            this.knob2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.knob2.DialColor = System.Drawing.Color.Silver;
            this.knob2.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knob2.Location = new System.Drawing.Point(435, 295);
            this.knob2.Name = "knob2";
            this.knob2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.knob2.PointerColor = System.Drawing.Color.Black;
            this.knob2.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.knob2.Size = new System.Drawing.Size(153, 148);
            this.knob2.TabIndex = 6;
            // 
            // knob3
            // 
            this.knob3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knob3.Caption = "Amplitude";
            this.knob3.CoercionInterval = 0.1D;
            this.knob3.DialColor = System.Drawing.Color.Silver;
            this.knob3.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knob3.Location = new System.Drawing.Point(195, 295);
            this.knob3.Name = "knob3";
            this.knob3.PointerColor = System.Drawing.Color.Black;
            this.knob3.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.knob3.Size = new System.Drawing.Size(183, 183);
            this.knob3.TabIndex = 3;
            this.knob3.Value = 1D;
            // 
            // knob4
            // 
            this.knob4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knob4.Caption = "Frequency";
            scaleCustomDivision1.Text = "5M";
            scaleCustomDivision1.TickColor = System.Drawing.Color.Black;
            scaleCustomDivision1.Value = 5000000D;
            scaleCustomDivision2.Text = "10M";
            scaleCustomDivision2.TickColor = System.Drawing.Color.Black;
            scaleCustomDivision2.Value = 10000000D;
            scaleCustomDivision3.Text = "15M";
            scaleCustomDivision3.TickColor = System.Drawing.Color.Black;
            scaleCustomDivision3.Value = 15000000D;
            scaleCustomDivision4.Text = "25M";
            scaleCustomDivision4.TickColor = System.Drawing.Color.Black;
            scaleCustomDivision4.Value = 25000000D;
            this.knob4.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision1,
            scaleCustomDivision2,
            scaleCustomDivision3,
            scaleCustomDivision4});
            this.knob4.DialColor = System.Drawing.Color.Silver;
            this.knob4.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.knob4.ForeColor = System.Drawing.Color.Black;
            this.knob4.InteractionMode = ((NationalInstruments.UI.RadialNumericPointerInteractionModes)(((NationalInstruments.UI.RadialNumericPointerInteractionModes.DragPointer | NationalInstruments.UI.RadialNumericPointerInteractionModes.SnapPointer) 
            | NationalInstruments.UI.RadialNumericPointerInteractionModes.EditRange)));
            this.knob4.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.knob4.Location = new System.Drawing.Point(6, 295);
            this.knob4.MajorDivisions.LabelVisible = false;
            this.knob4.MajorDivisions.TickVisible = false;
            this.knob4.MinorDivisions.TickVisible = false;
            this.knob4.Name = "knob4";
            this.knob4.PointerColor = System.Drawing.Color.Black;
            this.knob4.Range = new NationalInstruments.UI.Range(7629.8D, 62500000D);
            this.knob4.ScaleType = NationalInstruments.UI.ScaleType.Logarithmic;
            this.knob4.Size = new System.Drawing.Size(183, 183);
            this.knob4.TabIndex = 2;
            this.knob4.Value = 7629.8D;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(609, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(145, 194);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Location = new System.Drawing.Point(11, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(120, 174);
            this.panel2.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.Active = true;
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.radioButton1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.radioButton1.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.radioButton1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.radioButton1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.radioButton1.HoverColorB = System.Drawing.Color.White;
            this.radioButton1.Location = new System.Drawing.Point(10, 123);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.NormalBorderColor = System.Drawing.Color.Green;
            this.radioButton1.NormalColorA = System.Drawing.Color.Green;
            this.radioButton1.NormalColorB = System.Drawing.Color.Honeydew;
            this.radioButton1.Size = new System.Drawing.Size(104, 37);
            this.radioButton1.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "SQUARE";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Active = true;
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.radioButton2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.radioButton2.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.radioButton2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.radioButton2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.radioButton2.HoverColorB = System.Drawing.Color.White;
            this.radioButton2.Location = new System.Drawing.Point(10, 62);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.NormalBorderColor = System.Drawing.Color.Green;
            this.radioButton2.NormalColorA = System.Drawing.Color.Green;
            this.radioButton2.NormalColorB = System.Drawing.Color.Honeydew;
            this.radioButton2.Size = new System.Drawing.Size(104, 37);
            this.radioButton2.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "TRIANGLE";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Active = true;
            this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton3.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.radioButton3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.radioButton3.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.radioButton3.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.radioButton3.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.radioButton3.HoverColorB = System.Drawing.Color.White;
            this.radioButton3.Location = new System.Drawing.Point(10, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.NormalBorderColor = System.Drawing.Color.Green;
            this.radioButton3.NormalColorA = System.Drawing.Color.Green;
            this.radioButton3.NormalColorB = System.Drawing.Color.Honeydew;
            this.radioButton3.Size = new System.Drawing.Size(104, 37);
            this.radioButton3.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "SINE";
            this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // waveformGraph1
            // 
            this.waveformGraph1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.waveformGraph1.Border = NationalInstruments.UI.Border.Etched;
            this.waveformGraph1.Location = new System.Drawing.Point(6, 6);
            this.waveformGraph1.Name = "waveformGraph1";
            this.waveformGraph1.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot1});
            this.waveformGraph1.Size = new System.Drawing.Size(597, 283);
            this.waveformGraph1.TabIndex = 0;
            this.waveformGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis2});
            this.waveformGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis2});
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.LineColor = System.Drawing.Color.White;
            this.waveformPlot1.XAxis = this.xAxis2;
            this.waveformPlot1.YAxis = this.yAxis2;
            // 
            // xAxis2
            // 
            this.xAxis2.Caption = "Time";
            this.xAxis2.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.xAxis2.MajorDivisions.GridColor = System.Drawing.Color.LimeGreen;
            this.xAxis2.MajorDivisions.GridVisible = true;
            this.xAxis2.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s");
            this.xAxis2.MinorDivisions.GridColor = System.Drawing.Color.ForestGreen;
            this.xAxis2.MinorDivisions.GridVisible = true;
            this.xAxis2.Mode = NationalInstruments.UI.AxisMode.Fixed;
            // 
            // yAxis2
            // 
            this.yAxis2.Caption = "Amplitude";
            this.yAxis2.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.None;
            this.yAxis2.MajorDivisions.GridColor = System.Drawing.Color.LimeGreen;
            this.yAxis2.MajorDivisions.GridVisible = true;
            this.yAxis2.MinorDivisions.GridColor = System.Drawing.Color.ForestGreen;
            this.yAxis2.MinorDivisions.GridVisible = true;
            this.yAxis2.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxis2.Range = new NationalInstruments.UI.Range(-12D, 12D);
            // 
            // panelLCH4
            // 
            this.panelLCH4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH4.BackColor = System.Drawing.Color.LimeGreen;
            this.panelLCH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLCH4.Controls.Add(this.panel23);
            this.panelLCH4.Location = new System.Drawing.Point(681, 365);
            this.panelLCH4.Name = "panelLCH4";
            this.panelLCH4.Size = new System.Drawing.Size(105, 31);
            this.panelLCH4.TabIndex = 53;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.Black;
            this.panel23.Controls.Add(this.chCH4StartStop);
            this.panel23.Location = new System.Drawing.Point(2, 2);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(99, 25);
            this.panel23.TabIndex = 56;
            // 
            // chCH4StartStop
            // 
            this.chCH4StartStop.AutoSize = true;
            this.chCH4StartStop.BackColor = System.Drawing.Color.Transparent;
            this.chCH4StartStop.Checked = true;
            this.chCH4StartStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCH4StartStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.chCH4StartStop.Location = new System.Drawing.Point(26, 5);
            this.chCH4StartStop.Name = "chCH4StartStop";
            this.chCH4StartStop.Size = new System.Drawing.Size(50, 17);
            this.chCH4StartStop.TabIndex = 0;
            this.chCH4StartStop.Text = "CH 4";
            this.chCH4StartStop.UseVisualStyleBackColor = false;
            // 
            // panelLCH3
            // 
            this.panelLCH3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH3.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panelLCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLCH3.Controls.Add(this.panel22);
            this.panelLCH3.Location = new System.Drawing.Point(681, 315);
            this.panelLCH3.Name = "panelLCH3";
            this.panelLCH3.Size = new System.Drawing.Size(105, 31);
            this.panelLCH3.TabIndex = 52;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.Black;
            this.panel22.Controls.Add(this.chCH3StartStop);
            this.panel22.Location = new System.Drawing.Point(2, 2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(99, 25);
            this.panel22.TabIndex = 56;
            // 
            // chCH3StartStop
            // 
            this.chCH3StartStop.AutoSize = true;
            this.chCH3StartStop.BackColor = System.Drawing.Color.Transparent;
            this.chCH3StartStop.Checked = true;
            this.chCH3StartStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCH3StartStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.chCH3StartStop.Location = new System.Drawing.Point(26, 5);
            this.chCH3StartStop.Name = "chCH3StartStop";
            this.chCH3StartStop.Size = new System.Drawing.Size(50, 17);
            this.chCH3StartStop.TabIndex = 0;
            this.chCH3StartStop.Text = "CH 3";
            this.chCH3StartStop.UseVisualStyleBackColor = false;
            // 
            // panelLCH2
            // 
            this.panelLCH2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH2.BackColor = System.Drawing.Color.DarkRed;
            this.panelLCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLCH2.Controls.Add(this.panel21);
            this.panelLCH2.Location = new System.Drawing.Point(681, 265);
            this.panelLCH2.Name = "panelLCH2";
            this.panelLCH2.Size = new System.Drawing.Size(105, 31);
            this.panelLCH2.TabIndex = 51;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Black;
            this.panel21.Controls.Add(this.chCH2StartStop);
            this.panel21.Location = new System.Drawing.Point(2, 2);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(99, 25);
            this.panel21.TabIndex = 55;
            // 
            // chCH2StartStop
            // 
            this.chCH2StartStop.AutoSize = true;
            this.chCH2StartStop.BackColor = System.Drawing.Color.Transparent;
            this.chCH2StartStop.Checked = true;
            this.chCH2StartStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCH2StartStop.ForeColor = System.Drawing.Color.White;
            this.chCH2StartStop.Location = new System.Drawing.Point(26, 5);
            this.chCH2StartStop.Name = "chCH2StartStop";
            this.chCH2StartStop.Size = new System.Drawing.Size(50, 17);
            this.chCH2StartStop.TabIndex = 0;
            this.chCH2StartStop.Text = "CH 2";
            this.chCH2StartStop.UseVisualStyleBackColor = false;
            // 
            // panelLCH1
            // 
            this.panelLCH1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH1.BackColor = System.Drawing.Color.Gold;
            this.panelLCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLCH1.Controls.Add(this.panel20);
            this.panelLCH1.Location = new System.Drawing.Point(681, 215);
            this.panelLCH1.Name = "panelLCH1";
            this.panelLCH1.Size = new System.Drawing.Size(105, 31);
            this.panelLCH1.TabIndex = 50;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Black;
            this.panel20.Controls.Add(this.chCH1StartStop);
            this.panel20.Location = new System.Drawing.Point(2, 2);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(99, 25);
            this.panel20.TabIndex = 54;
            // 
            // chCH1StartStop
            // 
            this.chCH1StartStop.AutoSize = true;
            this.chCH1StartStop.BackColor = System.Drawing.Color.Transparent;
            this.chCH1StartStop.Checked = true;
            this.chCH1StartStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCH1StartStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.chCH1StartStop.Location = new System.Drawing.Point(26, 5);
            this.chCH1StartStop.Name = "chCH1StartStop";
            this.chCH1StartStop.Size = new System.Drawing.Size(50, 17);
            this.chCH1StartStop.TabIndex = 0;
            this.chCH1StartStop.Text = "CH 1";
            this.chCH1StartStop.UseVisualStyleBackColor = false;
            // 
            // panel24
            // 
            this.panel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel24.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel24.Location = new System.Drawing.Point(677, 411);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(115, 1);
            this.panel24.TabIndex = 56;
            // 
            // panel25
            // 
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel25.Location = new System.Drawing.Point(677, 63);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(115, 1);
            this.panel25.TabIndex = 57;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Lock-32.png");
            this.imageList1.Images.SetKeyName(1, "Unlock-32.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.MessageLabel2);
            this.groupBox1.Controls.Add(this.MessageLabel1);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(686, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(96, 60);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Status";
            // 
            // MessageLabel2
            // 
            this.MessageLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MessageLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel2.ForeColor = System.Drawing.Color.Red;
            this.MessageLabel2.Location = new System.Drawing.Point(24, 38);
            this.MessageLabel2.Name = "MessageLabel2";
            this.MessageLabel2.Size = new System.Drawing.Size(52, 14);
            this.MessageLabel2.TabIndex = 58;
            this.MessageLabel2.Text = "Device";
            this.MessageLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MessageLabel1
            // 
            this.MessageLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MessageLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel1.ForeColor = System.Drawing.Color.Red;
            this.MessageLabel1.Location = new System.Drawing.Point(19, 16);
            this.MessageLabel1.Name = "MessageLabel1";
            this.MessageLabel1.Size = new System.Drawing.Size(63, 14);
            this.MessageLabel1.TabIndex = 58;
            this.MessageLabel1.Text = "Initializing";
            this.MessageLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel26
            // 
            this.panel26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel26.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel26.Location = new System.Drawing.Point(678, 199);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(115, 1);
            this.panel26.TabIndex = 61;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // FormatToEng
            // 
            this.FormatToEng.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.FormatToEng.Location = new System.Drawing.Point(698, 490);
            this.FormatToEng.Name = "FormatToEng";
            this.FormatToEng.Size = new System.Drawing.Size(82, 20);
            this.FormatToEng.TabIndex = 55;
            this.FormatToEng.Visible = false;
            // 
            // Exit
            // 
            this.Exit.Active = true;
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.BackColor = System.Drawing.Color.Transparent;
            this.Exit.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.Exit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exit.ForeColor = System.Drawing.Color.Green;
            this.Exit.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.Exit.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Exit.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Exit.HoverColorB = System.Drawing.Color.White;
            this.Exit.Location = new System.Drawing.Point(682, 542);
            this.Exit.Name = "Exit";
            this.Exit.NormalBorderColor = System.Drawing.Color.Green;
            this.Exit.NormalColorA = System.Drawing.Color.Green;
            this.Exit.NormalColorB = System.Drawing.Color.Honeydew;
            this.Exit.Size = new System.Drawing.Size(105, 26);
            this.Exit.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.Exit.TabIndex = 54;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = false;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // btnStartStop
            // 
            this.btnStartStop.Active = true;
            this.btnStartStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStartStop.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartStop.ForeColor = System.Drawing.Color.Green;
            this.btnStartStop.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnStartStop.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnStartStop.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnStartStop.HoverColorB = System.Drawing.Color.White;
            this.btnStartStop.Location = new System.Drawing.Point(686, 75);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.NormalBorderColor = System.Drawing.Color.Green;
            this.btnStartStop.NormalColorA = System.Drawing.Color.Green;
            this.btnStartStop.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnStartStop.Size = new System.Drawing.Size(96, 36);
            this.btnStartStop.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnStartStop.TabIndex = 49;
            this.btnStartStop.Text = "START";
            this.btnStartStop.UseVisualStyleBackColor = false;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Active = true;
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnSettings.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnSettings.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnSettings.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnSettings.HoverColorB = System.Drawing.Color.White;
            this.btnSettings.Location = new System.Drawing.Point(686, 29);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.NormalBorderColor = System.Drawing.Color.Green;
            this.btnSettings.NormalColorA = System.Drawing.Color.Green;
            this.btnSettings.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnSettings.Size = new System.Drawing.Size(96, 24);
            this.btnSettings.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnSettings.TabIndex = 2;
            this.btnSettings.Text = "Settings";
            this.btnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageCH1_2);
            this.tabControl1.Controls.Add(this.tabPageCH3_4);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(5, 6);
            this.tabControl1.myBackColor = System.Drawing.SystemColors.Control;
            this.tabControl1.myTabColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabControl1.myTabForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tabControl1.myTabSelectedColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabControl1.myTabSelectedForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(671, 566);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageCH1_2
            // 
            this.tabPageCH1_2.BackColor = System.Drawing.Color.Black;
            this.tabPageCH1_2.Controls.Add(this.toolStrip1);
            this.tabPageCH1_2.Controls.Add(this.panel29);
            this.tabPageCH1_2.Controls.Add(this.ShapeArbModCh1Toolbar);
            this.tabPageCH1_2.Controls.Add(this.pShapeAmpModCH1);
            this.tabPageCH1_2.Controls.Add(this.panel6);
            this.tabPageCH1_2.Controls.Add(this.pairLeftbtnSquare);
            this.tabPageCH1_2.Controls.Add(this.label6);
            this.tabPageCH1_2.Controls.Add(this.pairLeftbtnSine);
            this.tabPageCH1_2.Controls.Add(this.label12);
            this.tabPageCH1_2.Controls.Add(this.label4);
            this.tabPageCH1_2.Controls.Add(this.label3);
            this.tabPageCH1_2.Controls.Add(this.label11);
            this.tabPageCH1_2.Controls.Add(this.label2);
            this.tabPageCH1_2.Controls.Add(this.groupBox3);
            this.tabPageCH1_2.Controls.Add(this.CH2DutyCycleCover);
            this.tabPageCH1_2.Controls.Add(this.panel11);
            this.tabPageCH1_2.Controls.Add(this.panel10);
            this.tabPageCH1_2.Controls.Add(this.panel28);
            this.tabPageCH1_2.Controls.Add(this.panel8);
            this.tabPageCH1_2.Controls.Add(this.panel7);
            this.tabPageCH1_2.Controls.Add(this.CH1DutyCycleCover);
            this.tabPageCH1_2.Controls.Add(this.panel5);
            this.tabPageCH1_2.Controls.Add(this.panel4);
            this.tabPageCH1_2.Controls.Add(this.chLockAxisPairLeft);
            this.tabPageCH1_2.Controls.Add(this.CH2Phase);
            this.tabPageCH1_2.Controls.Add(this.CH2DutyCycle);
            this.tabPageCH1_2.Controls.Add(this.CH2Offset);
            this.tabPageCH1_2.Controls.Add(this.CH2Amplitude);
            this.tabPageCH1_2.Controls.Add(this.CH2KnobPhase);
            this.tabPageCH1_2.Controls.Add(this.CH1DutyCycle);
            this.tabPageCH1_2.Controls.Add(this.CH1Phase);
            this.tabPageCH1_2.Controls.Add(this.CH1Offset);
            this.tabPageCH1_2.Controls.Add(this.CH1Amplitude);
            this.tabPageCH1_2.Controls.Add(this.panel3);
            this.tabPageCH1_2.Controls.Add(this.panel27);
            this.tabPageCH1_2.Controls.Add(this.panel1);
            this.tabPageCH1_2.Controls.Add(this.CH2KnobDutyCycle);
            this.tabPageCH1_2.Controls.Add(this.CH2KnobOffset);
            this.tabPageCH1_2.Controls.Add(this.CH1KnobPhase);
            this.tabPageCH1_2.Controls.Add(this.CH2KnobAmplitude);
            this.tabPageCH1_2.Controls.Add(this.CH1KnobDutyCycle);
            this.tabPageCH1_2.Controls.Add(this.CH1KnobOffset);
            this.tabPageCH1_2.Controls.Add(this.CH1KnobAmplitude);
            this.tabPageCH1_2.Controls.Add(this.waveformGraphLeftPair);
            this.tabPageCH1_2.Controls.Add(this.pairLeftbtnTriangle);
            this.tabPageCH1_2.Location = new System.Drawing.Point(4, 25);
            this.tabPageCH1_2.Name = "tabPageCH1_2";
            this.tabPageCH1_2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCH1_2.Size = new System.Drawing.Size(663, 537);
            this.tabPageCH1_2.TabIndex = 4;
            this.tabPageCH1_2.Text = "Channel 1 - 2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(12, 434);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(111, 25);
            this.toolStrip1.TabIndex = 107;
            this.toolStrip1.Tag = "";
            this.toolStrip1.Visible = false;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.toolStripSplitButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(76, 57);
            this.toolStripSplitButton1.Text = "Sine";
            this.toolStripSplitButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripSplitButton1.ToolTipText = "Shape Selection Ch1";
            this.toolStripSplitButton1.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Tag = "0";
            this.toolStripMenuItem1.Text = "None";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem2.Tag = "1";
            this.toolStripMenuItem2.Text = "Sine";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem3.Tag = "2";
            this.toolStripMenuItem3.Text = "Triangle";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem4.Tag = "3";
            this.toolStripMenuItem4.Text = "Square";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem5.Tag = "4";
            this.toolStripMenuItem5.Text = "Noise";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem6.Tag = "5";
            this.toolStripMenuItem6.Text = "Manual Tuning";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem7.Tag = "6";
            this.toolStripMenuItem7.Text = "Increase Ramp";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem8.Image")));
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem8.Tag = "7";
            this.toolStripMenuItem8.Text = "Decrease Ramp";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.Turquoise;
            this.panel29.Location = new System.Drawing.Point(-1, 425);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(102, 3);
            this.panel29.TabIndex = 108;
            this.panel29.Visible = false;
            // 
            // ShapeArbModCh1Toolbar
            // 
            this.ShapeArbModCh1Toolbar.BackColor = System.Drawing.Color.Transparent;
            this.ShapeArbModCh1Toolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.ShapeArbModCh1Toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShapeArbModCh1});
            this.ShapeArbModCh1Toolbar.Location = new System.Drawing.Point(11, 272);
            this.ShapeArbModCh1Toolbar.Name = "ShapeArbModCh1Toolbar";
            this.ShapeArbModCh1Toolbar.Size = new System.Drawing.Size(111, 25);
            this.ShapeArbModCh1Toolbar.TabIndex = 104;
            this.ShapeArbModCh1Toolbar.Tag = "";
            this.ShapeArbModCh1Toolbar.Visible = false;
            // 
            // ShapeArbModCh1
            // 
            this.ShapeArbModCh1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem34,
            this.toolStripMenuItem31,
            this.toolStripMenuItem32,
            this.toolStripMenuItem33,
            this.toolStripMenuItem35,
            this.manualToolStripMenuItem2,
            this.increaseRampToolStripMenuItem,
            this.decreaseRampToolStripMenuItem});
            this.ShapeArbModCh1.ForeColor = System.Drawing.Color.White;
            this.ShapeArbModCh1.Image = ((System.Drawing.Image)(resources.GetObject("ShapeArbModCh1.Image")));
            this.ShapeArbModCh1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShapeArbModCh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShapeArbModCh1.Name = "ShapeArbModCh1";
            this.ShapeArbModCh1.Size = new System.Drawing.Size(76, 57);
            this.ShapeArbModCh1.Text = "Sine";
            this.ShapeArbModCh1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ShapeArbModCh1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ShapeArbModCh1.ToolTipText = "Shape Selection Ch1";
            this.ShapeArbModCh1.Visible = false;
            this.ShapeArbModCh1.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ShapeArbModCh1_DropDownItemClicked);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem34.Tag = "0";
            this.toolStripMenuItem34.Text = "None";
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem31.Image")));
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem31.Tag = "1";
            this.toolStripMenuItem31.Text = "Sine";
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem32.Image")));
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem32.Tag = "2";
            this.toolStripMenuItem32.Text = "Triangle";
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem33.Image")));
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem33.Tag = "3";
            this.toolStripMenuItem33.Text = "Square";
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem35.Image")));
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem35.Tag = "4";
            this.toolStripMenuItem35.Text = "Noise";
            // 
            // manualToolStripMenuItem2
            // 
            this.manualToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("manualToolStripMenuItem2.Image")));
            this.manualToolStripMenuItem2.Name = "manualToolStripMenuItem2";
            this.manualToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.manualToolStripMenuItem2.Tag = "5";
            this.manualToolStripMenuItem2.Text = "Manual Tuning";
            // 
            // increaseRampToolStripMenuItem
            // 
            this.increaseRampToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("increaseRampToolStripMenuItem.Image")));
            this.increaseRampToolStripMenuItem.Name = "increaseRampToolStripMenuItem";
            this.increaseRampToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.increaseRampToolStripMenuItem.Tag = "6";
            this.increaseRampToolStripMenuItem.Text = "Increase Ramp";
            // 
            // decreaseRampToolStripMenuItem
            // 
            this.decreaseRampToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("decreaseRampToolStripMenuItem.Image")));
            this.decreaseRampToolStripMenuItem.Name = "decreaseRampToolStripMenuItem";
            this.decreaseRampToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.decreaseRampToolStripMenuItem.Tag = "7";
            this.decreaseRampToolStripMenuItem.Text = "Decrease Ramp";
            // 
            // pShapeAmpModCH1
            // 
            this.pShapeAmpModCH1.BackColor = System.Drawing.Color.Turquoise;
            this.pShapeAmpModCH1.Location = new System.Drawing.Point(8, 254);
            this.pShapeAmpModCH1.Name = "pShapeAmpModCH1";
            this.pShapeAmpModCH1.Size = new System.Drawing.Size(102, 3);
            this.pShapeAmpModCH1.TabIndex = 105;
            this.pShapeAmpModCH1.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Location = new System.Drawing.Point(121, 228);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 295);
            this.panel6.TabIndex = 66;
            // 
            // pairLeftbtnSquare
            // 
            this.pairLeftbtnSquare.Active = true;
            this.pairLeftbtnSquare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pairLeftbtnSquare.Appearance = System.Windows.Forms.Appearance.Button;
            this.pairLeftbtnSquare.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.pairLeftbtnSquare.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pairLeftbtnSquare.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.pairLeftbtnSquare.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.pairLeftbtnSquare.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.pairLeftbtnSquare.HoverColorB = System.Drawing.Color.White;
            this.pairLeftbtnSquare.Location = new System.Drawing.Point(18, 436);
            this.pairLeftbtnSquare.Name = "pairLeftbtnSquare";
            this.pairLeftbtnSquare.NormalBorderColor = System.Drawing.Color.Green;
            this.pairLeftbtnSquare.NormalColorA = System.Drawing.Color.Green;
            this.pairLeftbtnSquare.NormalColorB = System.Drawing.Color.Honeydew;
            this.pairLeftbtnSquare.Size = new System.Drawing.Size(86, 77);
            this.pairLeftbtnSquare.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.pairLeftbtnSquare.TabIndex = 2;
            this.pairLeftbtnSquare.TabStop = true;
            this.pairLeftbtnSquare.Text = "SQUARE";
            this.pairLeftbtnSquare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pairLeftbtnSquare.UseVisualStyleBackColor = true;
            this.pairLeftbtnSquare.CheckedChanged += new System.EventHandler(this.pairLeftbtnSquare_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label6.Location = new System.Drawing.Point(290, 377);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.TabIndex = 65;
            this.label6.Text = "Offset [V]";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pairLeftbtnSine
            // 
            this.pairLeftbtnSine.Active = true;
            this.pairLeftbtnSine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pairLeftbtnSine.Appearance = System.Windows.Forms.Appearance.Button;
            this.pairLeftbtnSine.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.pairLeftbtnSine.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pairLeftbtnSine.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.pairLeftbtnSine.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.pairLeftbtnSine.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.pairLeftbtnSine.HoverColorB = System.Drawing.Color.White;
            this.pairLeftbtnSine.Location = new System.Drawing.Point(18, 234);
            this.pairLeftbtnSine.Name = "pairLeftbtnSine";
            this.pairLeftbtnSine.NormalBorderColor = System.Drawing.Color.Green;
            this.pairLeftbtnSine.NormalColorA = System.Drawing.Color.Green;
            this.pairLeftbtnSine.NormalColorB = System.Drawing.Color.Honeydew;
            this.pairLeftbtnSine.Size = new System.Drawing.Size(86, 77);
            this.pairLeftbtnSine.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.pairLeftbtnSine.TabIndex = 0;
            this.pairLeftbtnSine.TabStop = true;
            this.pairLeftbtnSine.Text = "SINE";
            this.pairLeftbtnSine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pairLeftbtnSine.UseVisualStyleBackColor = true;
            this.pairLeftbtnSine.CheckedChanged += new System.EventHandler(this.pairLeftbtnSine_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label12.Location = new System.Drawing.Point(35, 377);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 16);
            this.label12.TabIndex = 65;
            this.label12.Text = "Shape";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label4.Location = new System.Drawing.Point(153, 377);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 16);
            this.label4.TabIndex = 65;
            this.label4.Text = "Amplitude [V]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label3.Location = new System.Drawing.Point(290, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 65;
            this.label3.Text = "Offset [V]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label11.Location = new System.Drawing.Point(40, 216);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 16);
            this.label11.TabIndex = 65;
            this.label11.Text = "Shape";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label2.Location = new System.Drawing.Point(153, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 16);
            this.label2.TabIndex = 65;
            this.label2.Text = "Amplitude [V]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.pairLeftThreeQuarterLabel);
            this.groupBox3.Controls.Add(this.pairLeftQuarterLabel);
            this.groupBox3.Controls.Add(this.MiddleLabel);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.MaxLabel);
            this.groupBox3.Controls.Add(this.MinLabel);
            this.groupBox3.Controls.Add(this.pairLeftFrequency);
            this.groupBox3.Controls.Add(this.pairLeftknobFrequency);
            this.groupBox3.Location = new System.Drawing.Point(483, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(169, 208);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            // 
            // pairLeftThreeQuarterLabel
            // 
            this.pairLeftThreeQuarterLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairLeftThreeQuarterLabel.Location = new System.Drawing.Point(120, 60);
            this.pairLeftThreeQuarterLabel.Name = "pairLeftThreeQuarterLabel";
            this.pairLeftThreeQuarterLabel.Size = new System.Drawing.Size(50, 16);
            this.pairLeftThreeQuarterLabel.TabIndex = 65;
            this.pairLeftThreeQuarterLabel.Text = "Mid";
            this.pairLeftThreeQuarterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pairLeftQuarterLabel
            // 
            this.pairLeftQuarterLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairLeftQuarterLabel.Location = new System.Drawing.Point(7, 60);
            this.pairLeftQuarterLabel.Name = "pairLeftQuarterLabel";
            this.pairLeftQuarterLabel.Size = new System.Drawing.Size(45, 16);
            this.pairLeftQuarterLabel.TabIndex = 64;
            this.pairLeftQuarterLabel.Text = "Mid";
            this.pairLeftQuarterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MiddleLabel
            // 
            this.MiddleLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.MiddleLabel.Location = new System.Drawing.Point(45, 24);
            this.MiddleLabel.Name = "MiddleLabel";
            this.MiddleLabel.Size = new System.Drawing.Size(80, 16);
            this.MiddleLabel.TabIndex = 63;
            this.MiddleLabel.Text = "Mid";
            this.MiddleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(40, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 62;
            this.label1.Text = "Frequency [Hz]";
            // 
            // MaxLabel
            // 
            this.MaxLabel.AutoSize = true;
            this.MaxLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.MaxLabel.Location = new System.Drawing.Point(101, 143);
            this.MaxLabel.Name = "MaxLabel";
            this.MaxLabel.Size = new System.Drawing.Size(32, 16);
            this.MaxLabel.TabIndex = 61;
            this.MaxLabel.Text = "max";
            // 
            // MinLabel
            // 
            this.MinLabel.AutoSize = true;
            this.MinLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.MinLabel.Location = new System.Drawing.Point(35, 143);
            this.MinLabel.Name = "MinLabel";
            this.MinLabel.Size = new System.Drawing.Size(29, 16);
            this.MinLabel.TabIndex = 60;
            this.MinLabel.Text = "min";
            // 
            // pairLeftFrequency
            // 
            this.pairLeftFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pairLeftFrequency.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.pairLeftFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.pairLeftFrequency.Location = new System.Drawing.Point(23, 168);
            this.pairLeftFrequency.Name = "pairLeftFrequency";
            this.pairLeftFrequency.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.pairLeftFrequency.Size = new System.Drawing.Size(125, 23);
            this.pairLeftFrequency.Source = this.pairLeftknobFrequency;
            this.pairLeftFrequency.TabIndex = 25;
            this.pairLeftFrequency.Tag = "1";
            this.pairLeftFrequency.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_FrequencyAfterChangeValue);
            // 
            // pairLeftknobFrequency
            // 
            this.pairLeftknobFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pairLeftknobFrequency.AutoDivisionSpacing = false;
            this.pairLeftknobFrequency.Caption = "Frequency";
            this.pairLeftknobFrequency.CaptionVisible = false;
            this.pairLeftknobFrequency.DialColor = System.Drawing.Color.Silver;
            this.pairLeftknobFrequency.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.pairLeftknobFrequency.ForeColor = System.Drawing.Color.White;
            this.pairLeftknobFrequency.InteractionMode = ((NationalInstruments.UI.RadialNumericPointerInteractionModes)(((NationalInstruments.UI.RadialNumericPointerInteractionModes.DragPointer | NationalInstruments.UI.RadialNumericPointerInteractionModes.SnapPointer) 
            | NationalInstruments.UI.RadialNumericPointerInteractionModes.EditRange)));
            this.pairLeftknobFrequency.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.pairLeftknobFrequency.Location = new System.Drawing.Point(10, 37);
            this.pairLeftknobFrequency.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s");
            this.pairLeftknobFrequency.MajorDivisions.LabelVisible = false;
            this.pairLeftknobFrequency.MajorDivisions.TickVisible = false;
            this.pairLeftknobFrequency.MinorDivisions.TickVisible = false;
            this.pairLeftknobFrequency.Name = "pairLeftknobFrequency";
            this.pairLeftknobFrequency.PointerColor = System.Drawing.Color.White;
            this.pairLeftknobFrequency.Range = new NationalInstruments.UI.Range(7629.8D, 62500000D);
            this.pairLeftknobFrequency.ScaleLogBase = 1.1D;
            this.pairLeftknobFrequency.Size = new System.Drawing.Size(144, 113);
            this.pairLeftknobFrequency.TabIndex = 3;
            this.pairLeftknobFrequency.Tag = "1";
            this.pairLeftknobFrequency.Value = 7629.8D;
            this.pairLeftknobFrequency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.pairLeftknobFrequency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_KnobFrequency_MouseUp);
            // 
            // CH2DutyCycleCover
            // 
            this.CH2DutyCycleCover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2DutyCycleCover.Image = ((System.Drawing.Image)(resources.GetObject("CH2DutyCycleCover.Image")));
            this.CH2DutyCycleCover.Location = new System.Drawing.Point(519, 376);
            this.CH2DutyCycleCover.Name = "CH2DutyCycleCover";
            this.CH2DutyCycleCover.Size = new System.Drawing.Size(110, 160);
            this.CH2DutyCycleCover.TabIndex = 55;
            this.CH2DutyCycleCover.TabStop = false;
            this.CH2DutyCycleCover.Visible = false;
            // 
            // panel11
            // 
            this.panel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel11.BackColor = System.Drawing.Color.DarkRed;
            this.panel11.Location = new System.Drawing.Point(524, 395);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(102, 6);
            this.panel11.TabIndex = 58;
            // 
            // panel10
            // 
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel10.BackColor = System.Drawing.Color.DarkRed;
            this.panel10.Location = new System.Drawing.Point(396, 396);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(102, 6);
            this.panel10.TabIndex = 58;
            // 
            // panel28
            // 
            this.panel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel28.BackColor = System.Drawing.Color.Red;
            this.panel28.Location = new System.Drawing.Point(10, 396);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(102, 6);
            this.panel28.TabIndex = 57;
            this.panel28.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel8.BackColor = System.Drawing.Color.DarkRed;
            this.panel8.Location = new System.Drawing.Point(267, 396);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(102, 6);
            this.panel8.TabIndex = 58;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel7.BackColor = System.Drawing.Color.DarkRed;
            this.panel7.Location = new System.Drawing.Point(138, 396);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(102, 6);
            this.panel7.TabIndex = 57;
            // 
            // CH1DutyCycleCover
            // 
            this.CH1DutyCycleCover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1DutyCycleCover.Image = ((System.Drawing.Image)(resources.GetObject("CH1DutyCycleCover.Image")));
            this.CH1DutyCycleCover.Location = new System.Drawing.Point(519, 214);
            this.CH1DutyCycleCover.Name = "CH1DutyCycleCover";
            this.CH1DutyCycleCover.Size = new System.Drawing.Size(108, 160);
            this.CH1DutyCycleCover.TabIndex = 54;
            this.CH1DutyCycleCover.TabStop = false;
            this.CH1DutyCycleCover.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackColor = System.Drawing.Color.Gold;
            this.panel5.Location = new System.Drawing.Point(524, 233);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(102, 6);
            this.panel5.TabIndex = 59;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BackColor = System.Drawing.Color.Gold;
            this.panel4.Location = new System.Drawing.Point(396, 233);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(102, 6);
            this.panel4.TabIndex = 58;
            // 
            // chLockAxisPairLeft
            // 
            this.chLockAxisPairLeft.Active = true;
            this.chLockAxisPairLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chLockAxisPairLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.chLockAxisPairLeft.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.chLockAxisPairLeft.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.chLockAxisPairLeft.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.chLockAxisPairLeft.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.chLockAxisPairLeft.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.chLockAxisPairLeft.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.chLockAxisPairLeft.HoverColorB = System.Drawing.Color.White;
            this.chLockAxisPairLeft.Image = ((System.Drawing.Image)(resources.GetObject("chLockAxisPairLeft.Image")));
            this.chLockAxisPairLeft.Location = new System.Drawing.Point(10, 180);
            this.chLockAxisPairLeft.Name = "chLockAxisPairLeft";
            this.chLockAxisPairLeft.NormalBorderColor = System.Drawing.Color.Green;
            this.chLockAxisPairLeft.NormalColorA = System.Drawing.Color.Green;
            this.chLockAxisPairLeft.NormalColorB = System.Drawing.Color.Honeydew;
            this.chLockAxisPairLeft.Size = new System.Drawing.Size(23, 22);
            this.chLockAxisPairLeft.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.chLockAxisPairLeft.TabIndex = 31;
            this.chLockAxisPairLeft.UseVisualStyleBackColor = false;
            this.chLockAxisPairLeft.CheckedChanged += new System.EventHandler(this.chLockAxisPairLeft_CheckedChanged);
            // 
            // CH2Phase
            // 
            this.CH2Phase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2Phase.CoercionInterval = 0.1D;
            this.CH2Phase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH2Phase.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH2Phase.Location = new System.Drawing.Point(410, 509);
            this.CH2Phase.Name = "CH2Phase";
            this.CH2Phase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2Phase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH2Phase.Size = new System.Drawing.Size(75, 23);
            this.CH2Phase.Source = this.CH2KnobPhase;
            this.CH2Phase.TabIndex = 30;
            this.CH2Phase.Tag = "2";
            this.CH2Phase.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH2KnobPhase
            // 
            this.CH2KnobPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2KnobPhase.Caption = "Phase [deg]";
            this.CH2KnobPhase.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH2KnobPhase.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH2KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            scaleCustomDivision5.Text = "0";
            scaleCustomDivision5.TickColor = System.Drawing.Color.White;
            scaleCustomDivision6.LabelVisible = false;
            scaleCustomDivision6.Text = "45";
            scaleCustomDivision6.TickColor = System.Drawing.Color.White;
            scaleCustomDivision6.Value = 45D;
            scaleCustomDivision7.Text = "90";
            scaleCustomDivision7.TickColor = System.Drawing.Color.White;
            scaleCustomDivision7.Value = 90D;
            scaleCustomDivision38.LabelVisible = false;
            scaleCustomDivision38.Text = "135";
            scaleCustomDivision38.TickColor = System.Drawing.Color.White;
            scaleCustomDivision38.Value = 135D;
            scaleCustomDivision39.Text = "180";
            scaleCustomDivision39.TickColor = System.Drawing.Color.White;
            scaleCustomDivision39.Value = 180D;
            scaleCustomDivision40.LabelVisible = false;
            scaleCustomDivision40.TickColor = System.Drawing.Color.White;
            scaleCustomDivision40.Value = 225D;
            scaleCustomDivision41.Text = "270";
            scaleCustomDivision41.TickColor = System.Drawing.Color.White;
            scaleCustomDivision41.Value = 270D;
            scaleCustomDivision42.TickColor = System.Drawing.Color.White;
            scaleCustomDivision42.Value = 315D;
            this.CH2KnobPhase.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision5,
            scaleCustomDivision6,
            scaleCustomDivision7,
            scaleCustomDivision38,
            scaleCustomDivision39,
            scaleCustomDivision40,
            scaleCustomDivision41,
            scaleCustomDivision42});
            this.CH2KnobPhase.DialColor = System.Drawing.Color.Silver;
            this.CH2KnobPhase.ForeColor = System.Drawing.Color.White;
            this.CH2KnobPhase.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH2KnobPhase.Location = new System.Drawing.Point(382, 373);
            this.CH2KnobPhase.MajorDivisions.Interval = 45D;
            this.CH2KnobPhase.MajorDivisions.LabelVisible = false;
            this.CH2KnobPhase.MajorDivisions.TickVisible = false;
            this.CH2KnobPhase.MinorDivisions.Interval = 45D;
            this.CH2KnobPhase.MinorDivisions.TickVisible = false;
            this.CH2KnobPhase.Name = "CH2KnobPhase";
            this.CH2KnobPhase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2KnobPhase.PointerColor = System.Drawing.Color.Black;
            this.CH2KnobPhase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH2KnobPhase.ScaleArc = new NationalInstruments.UI.Arc(270F, -360F);
            this.CH2KnobPhase.Size = new System.Drawing.Size(130, 143);
            this.CH2KnobPhase.TabIndex = 26;
            this.CH2KnobPhase.Tag = "2";
            this.CH2KnobPhase.Value = 90D;
            this.CH2KnobPhase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH2KnobPhase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH2DutyCycle
            // 
            this.CH2DutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2DutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH2DutyCycle.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(3);
            this.CH2DutyCycle.Location = new System.Drawing.Point(538, 509);
            this.CH2DutyCycle.Name = "CH2DutyCycle";
            this.CH2DutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2DutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH2DutyCycle.Size = new System.Drawing.Size(75, 23);
            this.CH2DutyCycle.Source = this.CH2KnobDutyCycle;
            this.CH2DutyCycle.TabIndex = 29;
            this.CH2DutyCycle.Tag = "2";
            this.CH2DutyCycle.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH2KnobDutyCycle
            // 
            this.CH2KnobDutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2KnobDutyCycle.Caption = "Duty Cycle [%]";
            this.CH2KnobDutyCycle.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH2KnobDutyCycle.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH2KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH2KnobDutyCycle.DialColor = System.Drawing.Color.Silver;
            this.CH2KnobDutyCycle.ForeColor = System.Drawing.Color.White;
            this.CH2KnobDutyCycle.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH2KnobDutyCycle.Location = new System.Drawing.Point(510, 373);
            this.CH2KnobDutyCycle.Name = "CH2KnobDutyCycle";
            this.CH2KnobDutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2KnobDutyCycle.PointerColor = System.Drawing.Color.Black;
            this.CH2KnobDutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH2KnobDutyCycle.Size = new System.Drawing.Size(130, 143);
            this.CH2KnobDutyCycle.TabIndex = 15;
            this.CH2KnobDutyCycle.Tag = "2";
            this.CH2KnobDutyCycle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH2KnobDutyCycle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH2Offset
            // 
            this.CH2Offset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2Offset.CoercionInterval = 0.1D;
            this.CH2Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH2Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH2Offset.Location = new System.Drawing.Point(281, 509);
            this.CH2Offset.Name = "CH2Offset";
            this.CH2Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2Offset.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH2Offset.Size = new System.Drawing.Size(75, 23);
            this.CH2Offset.Source = this.CH2KnobOffset;
            this.CH2Offset.TabIndex = 28;
            this.CH2Offset.Tag = "2";
            this.CH2Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH2KnobOffset
            // 
            this.CH2KnobOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2KnobOffset.Caption = "Offset";
            this.CH2KnobOffset.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH2KnobOffset.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH2KnobOffset.CaptionVisible = false;
            this.CH2KnobOffset.CoercionInterval = 0.1D;
            this.CH2KnobOffset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH2KnobOffset.DialColor = System.Drawing.Color.Silver;
            this.CH2KnobOffset.ForeColor = System.Drawing.Color.White;
            this.CH2KnobOffset.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH2KnobOffset.Location = new System.Drawing.Point(261, 399);
            this.CH2KnobOffset.Name = "CH2KnobOffset";
            this.CH2KnobOffset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2KnobOffset.PointerColor = System.Drawing.Color.Black;
            this.CH2KnobOffset.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH2KnobOffset.Size = new System.Drawing.Size(115, 115);
            this.CH2KnobOffset.TabIndex = 14;
            this.CH2KnobOffset.Tag = "2";
            this.CH2KnobOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH2KnobOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH2Amplitude
            // 
            this.CH2Amplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2Amplitude.CoercionInterval = 0.1D;
            this.CH2Amplitude.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH2Amplitude.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH2Amplitude.Location = new System.Drawing.Point(152, 509);
            this.CH2Amplitude.Name = "CH2Amplitude";
            this.CH2Amplitude.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH2Amplitude.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH2Amplitude.Size = new System.Drawing.Size(75, 23);
            this.CH2Amplitude.Source = this.CH2KnobAmplitude;
            this.CH2Amplitude.TabIndex = 27;
            this.CH2Amplitude.Tag = "2";
            this.CH2Amplitude.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH2KnobAmplitude
            // 
            this.CH2KnobAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH2KnobAmplitude.Caption = "Amplitude";
            this.CH2KnobAmplitude.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH2KnobAmplitude.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH2KnobAmplitude.CaptionVisible = false;
            this.CH2KnobAmplitude.CoercionInterval = 0.1D;
            this.CH2KnobAmplitude.DialColor = System.Drawing.Color.Silver;
            this.CH2KnobAmplitude.ForeColor = System.Drawing.Color.White;
            this.CH2KnobAmplitude.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH2KnobAmplitude.Location = new System.Drawing.Point(132, 399);
            this.CH2KnobAmplitude.Name = "CH2KnobAmplitude";
            this.CH2KnobAmplitude.PointerColor = System.Drawing.Color.Black;
            this.CH2KnobAmplitude.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH2KnobAmplitude.Size = new System.Drawing.Size(115, 115);
            this.CH2KnobAmplitude.TabIndex = 12;
            this.CH2KnobAmplitude.Tag = "2";
            this.CH2KnobAmplitude.Value = 1D;
            this.CH2KnobAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH2KnobAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH1DutyCycle
            // 
            this.CH1DutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1DutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH1DutyCycle.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(3);
            this.CH1DutyCycle.Location = new System.Drawing.Point(538, 347);
            this.CH1DutyCycle.Name = "CH1DutyCycle";
            this.CH1DutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1DutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH1DutyCycle.Size = new System.Drawing.Size(75, 23);
            this.CH1DutyCycle.Source = this.CH1KnobDutyCycle;
            this.CH1DutyCycle.TabIndex = 24;
            this.CH1DutyCycle.Tag = "1";
            this.CH1DutyCycle.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH1KnobDutyCycle
            // 
            this.CH1KnobDutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1KnobDutyCycle.BackColor = System.Drawing.Color.Black;
            this.CH1KnobDutyCycle.Caption = "Duty Cycle [%]";
            this.CH1KnobDutyCycle.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH1KnobDutyCycle.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH1KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH1KnobDutyCycle.DialColor = System.Drawing.Color.Silver;
            this.CH1KnobDutyCycle.ForeColor = System.Drawing.Color.White;
            this.CH1KnobDutyCycle.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH1KnobDutyCycle.Location = new System.Drawing.Point(510, 211);
            this.CH1KnobDutyCycle.Name = "CH1KnobDutyCycle";
            this.CH1KnobDutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1KnobDutyCycle.PointerColor = System.Drawing.Color.Black;
            this.CH1KnobDutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH1KnobDutyCycle.Size = new System.Drawing.Size(130, 143);
            this.CH1KnobDutyCycle.TabIndex = 11;
            this.CH1KnobDutyCycle.Tag = "1";
            this.CH1KnobDutyCycle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH1KnobDutyCycle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH1Phase
            // 
            this.CH1Phase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1Phase.CoercionInterval = 0.1D;
            this.CH1Phase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH1Phase.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH1Phase.Location = new System.Drawing.Point(410, 347);
            this.CH1Phase.Name = "CH1Phase";
            this.CH1Phase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1Phase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH1Phase.Size = new System.Drawing.Size(75, 23);
            this.CH1Phase.Source = this.CH1KnobPhase;
            this.CH1Phase.TabIndex = 23;
            this.CH1Phase.Tag = "1";
            this.CH1Phase.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH1KnobPhase
            // 
            this.CH1KnobPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1KnobPhase.Caption = "Phase [deg]";
            this.CH1KnobPhase.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH1KnobPhase.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH1KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            scaleCustomDivision8.Text = "0";
            scaleCustomDivision8.TickColor = System.Drawing.Color.White;
            scaleCustomDivision9.LabelVisible = false;
            scaleCustomDivision9.Text = "45";
            scaleCustomDivision9.TickColor = System.Drawing.Color.White;
            scaleCustomDivision9.Value = 45D;
            scaleCustomDivision10.Text = "90";
            scaleCustomDivision10.TickColor = System.Drawing.Color.White;
            scaleCustomDivision10.Value = 90D;
            scaleCustomDivision43.LabelVisible = false;
            scaleCustomDivision43.Text = "135";
            scaleCustomDivision43.TickColor = System.Drawing.Color.White;
            scaleCustomDivision43.Value = 135D;
            scaleCustomDivision44.Text = "180";
            scaleCustomDivision44.TickColor = System.Drawing.Color.White;
            scaleCustomDivision44.Value = 180D;
            scaleCustomDivision45.LabelVisible = false;
            scaleCustomDivision45.TickColor = System.Drawing.Color.White;
            scaleCustomDivision45.Value = 225D;
            scaleCustomDivision46.Text = "270";
            scaleCustomDivision46.TickColor = System.Drawing.Color.White;
            scaleCustomDivision46.Value = 270D;
            scaleCustomDivision47.TickColor = System.Drawing.Color.White;
            scaleCustomDivision47.Value = 315D;
            this.CH1KnobPhase.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision8,
            scaleCustomDivision9,
            scaleCustomDivision10,
            scaleCustomDivision43,
            scaleCustomDivision44,
            scaleCustomDivision45,
            scaleCustomDivision46,
            scaleCustomDivision47});
            this.CH1KnobPhase.DialColor = System.Drawing.Color.Silver;
            this.CH1KnobPhase.ForeColor = System.Drawing.Color.White;
            this.CH1KnobPhase.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH1KnobPhase.Location = new System.Drawing.Point(382, 211);
            this.CH1KnobPhase.MajorDivisions.Interval = 45D;
            this.CH1KnobPhase.MajorDivisions.LabelVisible = false;
            this.CH1KnobPhase.MajorDivisions.TickVisible = false;
            this.CH1KnobPhase.MinorDivisions.Interval = 45D;
            this.CH1KnobPhase.MinorDivisions.TickVisible = false;
            this.CH1KnobPhase.Name = "CH1KnobPhase";
            this.CH1KnobPhase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1KnobPhase.PointerColor = System.Drawing.Color.Black;
            this.CH1KnobPhase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH1KnobPhase.ScaleArc = new NationalInstruments.UI.Arc(270F, -360F);
            this.CH1KnobPhase.Size = new System.Drawing.Size(130, 143);
            this.CH1KnobPhase.TabIndex = 13;
            this.CH1KnobPhase.Tag = "1";
            this.CH1KnobPhase.Value = 90D;
            this.CH1KnobPhase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH1KnobPhase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH1Offset
            // 
            this.CH1Offset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1Offset.CoercionInterval = 0.1D;
            this.CH1Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH1Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH1Offset.Location = new System.Drawing.Point(281, 347);
            this.CH1Offset.Name = "CH1Offset";
            this.CH1Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1Offset.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH1Offset.Size = new System.Drawing.Size(75, 23);
            this.CH1Offset.Source = this.CH1KnobOffset;
            this.CH1Offset.TabIndex = 19;
            this.CH1Offset.Tag = "1";
            this.CH1Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH1KnobOffset
            // 
            this.CH1KnobOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1KnobOffset.Caption = "Offset";
            this.CH1KnobOffset.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH1KnobOffset.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH1KnobOffset.CaptionVisible = false;
            this.CH1KnobOffset.CoercionInterval = 0.1D;
            this.CH1KnobOffset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH1KnobOffset.DialColor = System.Drawing.Color.Silver;
            this.CH1KnobOffset.ForeColor = System.Drawing.Color.White;
            this.CH1KnobOffset.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH1KnobOffset.Location = new System.Drawing.Point(261, 237);
            this.CH1KnobOffset.Name = "CH1KnobOffset";
            this.CH1KnobOffset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1KnobOffset.PointerColor = System.Drawing.Color.Black;
            this.CH1KnobOffset.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH1KnobOffset.Size = new System.Drawing.Size(115, 115);
            this.CH1KnobOffset.TabIndex = 10;
            this.CH1KnobOffset.Tag = "1";
            this.CH1KnobOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH1KnobOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH1Amplitude
            // 
            this.CH1Amplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1Amplitude.CoercionInterval = 0.1D;
            this.CH1Amplitude.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH1Amplitude.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH1Amplitude.Location = new System.Drawing.Point(152, 347);
            this.CH1Amplitude.Name = "CH1Amplitude";
            this.CH1Amplitude.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH1Amplitude.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH1Amplitude.Size = new System.Drawing.Size(75, 23);
            this.CH1Amplitude.Source = this.CH1KnobAmplitude;
            this.CH1Amplitude.TabIndex = 17;
            this.CH1Amplitude.Tag = "1";
            this.CH1Amplitude.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH1KnobAmplitude
            // 
            this.CH1KnobAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH1KnobAmplitude.Caption = "Amplitude";
            this.CH1KnobAmplitude.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH1KnobAmplitude.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH1KnobAmplitude.CaptionVisible = false;
            this.CH1KnobAmplitude.CoercionInterval = 0.1D;
            this.CH1KnobAmplitude.DialColor = System.Drawing.Color.Silver;
            this.CH1KnobAmplitude.ForeColor = System.Drawing.Color.White;
            this.CH1KnobAmplitude.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH1KnobAmplitude.Location = new System.Drawing.Point(132, 237);
            this.CH1KnobAmplitude.Name = "CH1KnobAmplitude";
            this.CH1KnobAmplitude.PointerColor = System.Drawing.Color.Black;
            this.CH1KnobAmplitude.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH1KnobAmplitude.Size = new System.Drawing.Size(115, 115);
            this.CH1KnobAmplitude.TabIndex = 9;
            this.CH1KnobAmplitude.Tag = "1";
            this.CH1KnobAmplitude.Value = 1D;
            this.CH1KnobAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH1KnobAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackColor = System.Drawing.Color.Gold;
            this.panel3.Location = new System.Drawing.Point(267, 233);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(102, 6);
            this.panel3.TabIndex = 57;
            // 
            // panel27
            // 
            this.panel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel27.BackColor = System.Drawing.Color.Gold;
            this.panel27.Location = new System.Drawing.Point(10, 234);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(102, 6);
            this.panel27.TabIndex = 56;
            this.panel27.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Location = new System.Drawing.Point(138, 234);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(102, 6);
            this.panel1.TabIndex = 56;
            // 
            // waveformGraphLeftPair
            // 
            this.waveformGraphLeftPair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.waveformGraphLeftPair.Location = new System.Drawing.Point(6, 6);
            this.waveformGraphLeftPair.Name = "waveformGraphLeftPair";
            this.waveformGraphLeftPair.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlotCH1,
            this.waveformPlotCH2});
            this.waveformGraphLeftPair.Size = new System.Drawing.Size(471, 202);
            this.waveformGraphLeftPair.TabIndex = 1;
            this.waveformGraphLeftPair.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis6});
            this.waveformGraphLeftPair.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis6});
            // 
            // waveformPlotCH1
            // 
            this.waveformPlotCH1.LineColor = System.Drawing.Color.Gold;
            this.waveformPlotCH1.LineWidth = 2F;
            this.waveformPlotCH1.XAxis = this.xAxis6;
            this.waveformPlotCH1.YAxis = this.yAxis6;
            // 
            // xAxis6
            // 
            this.xAxis6.Caption = "Time [s]";
            this.xAxis6.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.xAxis6.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis6.MajorDivisions.GridVisible = true;
            this.xAxis6.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis6.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s");
            this.xAxis6.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis6.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis6.MinorDivisions.GridVisible = true;
            this.xAxis6.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis6.Mode = NationalInstruments.UI.AxisMode.Fixed;
            // 
            // yAxis6
            // 
            this.yAxis6.Caption = "Amplitude [V]";
            this.yAxis6.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.None;
            this.yAxis6.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis6.MajorDivisions.GridVisible = true;
            this.yAxis6.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxis6.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis6.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis6.MinorDivisions.GridVisible = true;
            this.yAxis6.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis6.Range = new NationalInstruments.UI.Range(-6D, 6D);
            // 
            // waveformPlotCH2
            // 
            this.waveformPlotCH2.LineColor = System.Drawing.Color.DarkRed;
            this.waveformPlotCH2.LineWidth = 2F;
            this.waveformPlotCH2.XAxis = this.xAxis6;
            this.waveformPlotCH2.YAxis = this.yAxis6;
            // 
            // pairLeftbtnTriangle
            // 
            this.pairLeftbtnTriangle.Active = true;
            this.pairLeftbtnTriangle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pairLeftbtnTriangle.Appearance = System.Windows.Forms.Appearance.Button;
            this.pairLeftbtnTriangle.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.pairLeftbtnTriangle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pairLeftbtnTriangle.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.pairLeftbtnTriangle.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.pairLeftbtnTriangle.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.pairLeftbtnTriangle.HoverColorB = System.Drawing.Color.White;
            this.pairLeftbtnTriangle.Location = new System.Drawing.Point(18, 335);
            this.pairLeftbtnTriangle.Name = "pairLeftbtnTriangle";
            this.pairLeftbtnTriangle.NormalBorderColor = System.Drawing.Color.Green;
            this.pairLeftbtnTriangle.NormalColorA = System.Drawing.Color.Green;
            this.pairLeftbtnTriangle.NormalColorB = System.Drawing.Color.Honeydew;
            this.pairLeftbtnTriangle.Size = new System.Drawing.Size(86, 77);
            this.pairLeftbtnTriangle.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.pairLeftbtnTriangle.TabIndex = 1;
            this.pairLeftbtnTriangle.TabStop = true;
            this.pairLeftbtnTriangle.Text = "TRIANGLE";
            this.pairLeftbtnTriangle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pairLeftbtnTriangle.UseVisualStyleBackColor = true;
            this.pairLeftbtnTriangle.CheckedChanged += new System.EventHandler(this.pairLeftbtnTriangle_CheckedChanged);
            // 
            // tabPageCH3_4
            // 
            this.tabPageCH3_4.BackColor = System.Drawing.Color.Black;
            this.tabPageCH3_4.Controls.Add(this.panel9);
            this.tabPageCH3_4.Controls.Add(this.pairRightbtnSquare);
            this.tabPageCH3_4.Controls.Add(this.groupBox4);
            this.tabPageCH3_4.Controls.Add(this.pairRightbtnTriangle);
            this.tabPageCH3_4.Controls.Add(this.label9);
            this.tabPageCH3_4.Controls.Add(this.pairRightbtnSine);
            this.tabPageCH3_4.Controls.Add(this.label10);
            this.tabPageCH3_4.Controls.Add(this.label8);
            this.tabPageCH3_4.Controls.Add(this.label7);
            this.tabPageCH3_4.Controls.Add(this.CH4DutyCycleCover);
            this.tabPageCH3_4.Controls.Add(this.panel13);
            this.tabPageCH3_4.Controls.Add(this.panel12);
            this.tabPageCH3_4.Controls.Add(this.panel14);
            this.tabPageCH3_4.Controls.Add(this.CH3DutyCycleCover);
            this.tabPageCH3_4.Controls.Add(this.panel15);
            this.tabPageCH3_4.Controls.Add(this.panel16);
            this.tabPageCH3_4.Controls.Add(this.panel17);
            this.tabPageCH3_4.Controls.Add(this.panel18);
            this.tabPageCH3_4.Controls.Add(this.panel19);
            this.tabPageCH3_4.Controls.Add(this.CH4Phase);
            this.tabPageCH3_4.Controls.Add(this.CH4DutyCycle);
            this.tabPageCH3_4.Controls.Add(this.CH4Offset);
            this.tabPageCH3_4.Controls.Add(this.CH4Amplitude);
            this.tabPageCH3_4.Controls.Add(this.CH4KnobPhase);
            this.tabPageCH3_4.Controls.Add(this.CH3DutyCycle);
            this.tabPageCH3_4.Controls.Add(this.CH3Phase);
            this.tabPageCH3_4.Controls.Add(this.CH3Offset);
            this.tabPageCH3_4.Controls.Add(this.CH3Amplitude);
            this.tabPageCH3_4.Controls.Add(this.CH4KnobDutyCycle);
            this.tabPageCH3_4.Controls.Add(this.CH4KnobOffset);
            this.tabPageCH3_4.Controls.Add(this.CH3KnobPhase);
            this.tabPageCH3_4.Controls.Add(this.CH4KnobAmplitude);
            this.tabPageCH3_4.Controls.Add(this.CH3KnobDutyCycle);
            this.tabPageCH3_4.Controls.Add(this.CH3KnobOffset);
            this.tabPageCH3_4.Controls.Add(this.CH3KnobAmplitude);
            this.tabPageCH3_4.Controls.Add(this.chLockAxisPairRight);
            this.tabPageCH3_4.Controls.Add(this.waveformGraphRightPair);
            this.tabPageCH3_4.Location = new System.Drawing.Point(4, 25);
            this.tabPageCH3_4.Name = "tabPageCH3_4";
            this.tabPageCH3_4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCH3_4.Size = new System.Drawing.Size(663, 537);
            this.tabPageCH3_4.TabIndex = 5;
            this.tabPageCH3_4.Text = "Channel 3 - 4";
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Location = new System.Drawing.Point(121, 228);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 295);
            this.panel9.TabIndex = 73;
            // 
            // pairRightbtnSquare
            // 
            this.pairRightbtnSquare.Active = true;
            this.pairRightbtnSquare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pairRightbtnSquare.Appearance = System.Windows.Forms.Appearance.Button;
            this.pairRightbtnSquare.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.pairRightbtnSquare.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pairRightbtnSquare.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.pairRightbtnSquare.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.pairRightbtnSquare.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.pairRightbtnSquare.HoverColorB = System.Drawing.Color.White;
            this.pairRightbtnSquare.Location = new System.Drawing.Point(18, 436);
            this.pairRightbtnSquare.Name = "pairRightbtnSquare";
            this.pairRightbtnSquare.NormalBorderColor = System.Drawing.Color.Green;
            this.pairRightbtnSquare.NormalColorA = System.Drawing.Color.Green;
            this.pairRightbtnSquare.NormalColorB = System.Drawing.Color.Honeydew;
            this.pairRightbtnSquare.Size = new System.Drawing.Size(86, 77);
            this.pairRightbtnSquare.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.pairRightbtnSquare.TabIndex = 2;
            this.pairRightbtnSquare.Text = "SQUARE";
            this.pairRightbtnSquare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pairRightbtnSquare.UseVisualStyleBackColor = true;
            this.pairRightbtnSquare.CheckedChanged += new System.EventHandler(this.pairRightbtnSquare_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.pairRightThreeQuarterLabel);
            this.groupBox4.Controls.Add(this.pairRightQuarterLabel);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.pairRightMiddleLabel);
            this.groupBox4.Controls.Add(this.pairRightMaxLabel);
            this.groupBox4.Controls.Add(this.pairRightMinLabel);
            this.groupBox4.Controls.Add(this.pairRightFrequency);
            this.groupBox4.Controls.Add(this.pairRightknobFrequency);
            this.groupBox4.Location = new System.Drawing.Point(483, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(169, 208);
            this.groupBox4.TabIndex = 72;
            this.groupBox4.TabStop = false;
            // 
            // pairRightThreeQuarterLabel
            // 
            this.pairRightThreeQuarterLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairRightThreeQuarterLabel.Location = new System.Drawing.Point(120, 60);
            this.pairRightThreeQuarterLabel.Name = "pairRightThreeQuarterLabel";
            this.pairRightThreeQuarterLabel.Size = new System.Drawing.Size(50, 16);
            this.pairRightThreeQuarterLabel.TabIndex = 73;
            this.pairRightThreeQuarterLabel.Text = "Mid";
            this.pairRightThreeQuarterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pairRightQuarterLabel
            // 
            this.pairRightQuarterLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairRightQuarterLabel.Location = new System.Drawing.Point(7, 60);
            this.pairRightQuarterLabel.Name = "pairRightQuarterLabel";
            this.pairRightQuarterLabel.Size = new System.Drawing.Size(45, 16);
            this.pairRightQuarterLabel.TabIndex = 72;
            this.pairRightQuarterLabel.Text = "Mid";
            this.pairRightQuarterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Yellow;
            this.label5.Location = new System.Drawing.Point(40, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 16);
            this.label5.TabIndex = 71;
            this.label5.Text = "Frequency [Hz]";
            // 
            // pairRightMiddleLabel
            // 
            this.pairRightMiddleLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairRightMiddleLabel.Location = new System.Drawing.Point(45, 24);
            this.pairRightMiddleLabel.Name = "pairRightMiddleLabel";
            this.pairRightMiddleLabel.Size = new System.Drawing.Size(80, 16);
            this.pairRightMiddleLabel.TabIndex = 70;
            this.pairRightMiddleLabel.Text = "Mid";
            this.pairRightMiddleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pairRightMaxLabel
            // 
            this.pairRightMaxLabel.AutoSize = true;
            this.pairRightMaxLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairRightMaxLabel.Location = new System.Drawing.Point(101, 143);
            this.pairRightMaxLabel.Name = "pairRightMaxLabel";
            this.pairRightMaxLabel.Size = new System.Drawing.Size(32, 16);
            this.pairRightMaxLabel.TabIndex = 69;
            this.pairRightMaxLabel.Text = "max";
            // 
            // pairRightMinLabel
            // 
            this.pairRightMinLabel.AutoSize = true;
            this.pairRightMinLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.pairRightMinLabel.Location = new System.Drawing.Point(35, 143);
            this.pairRightMinLabel.Name = "pairRightMinLabel";
            this.pairRightMinLabel.Size = new System.Drawing.Size(29, 16);
            this.pairRightMinLabel.TabIndex = 68;
            this.pairRightMinLabel.Text = "min";
            // 
            // pairRightFrequency
            // 
            this.pairRightFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pairRightFrequency.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.pairRightFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.pairRightFrequency.Location = new System.Drawing.Point(23, 168);
            this.pairRightFrequency.Name = "pairRightFrequency";
            this.pairRightFrequency.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.pairRightFrequency.Size = new System.Drawing.Size(125, 23);
            this.pairRightFrequency.Source = this.pairRightknobFrequency;
            this.pairRightFrequency.TabIndex = 49;
            this.pairRightFrequency.Tag = "3";
            this.pairRightFrequency.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_FrequencyAfterChangeValue);
            // 
            // pairRightknobFrequency
            // 
            this.pairRightknobFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pairRightknobFrequency.Caption = "Frequency";
            this.pairRightknobFrequency.CaptionVisible = false;
            this.pairRightknobFrequency.DialColor = System.Drawing.Color.Silver;
            this.pairRightknobFrequency.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.pairRightknobFrequency.ForeColor = System.Drawing.Color.White;
            this.pairRightknobFrequency.InteractionMode = ((NationalInstruments.UI.RadialNumericPointerInteractionModes)(((NationalInstruments.UI.RadialNumericPointerInteractionModes.DragPointer | NationalInstruments.UI.RadialNumericPointerInteractionModes.SnapPointer) 
            | NationalInstruments.UI.RadialNumericPointerInteractionModes.EditRange)));
            this.pairRightknobFrequency.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.pairRightknobFrequency.Location = new System.Drawing.Point(10, 37);
            this.pairRightknobFrequency.MajorDivisions.LabelVisible = false;
            this.pairRightknobFrequency.MajorDivisions.TickVisible = false;
            this.pairRightknobFrequency.MinorDivisions.TickVisible = false;
            this.pairRightknobFrequency.Name = "pairRightknobFrequency";
            this.pairRightknobFrequency.PointerColor = System.Drawing.Color.White;
            this.pairRightknobFrequency.Range = new NationalInstruments.UI.Range(7629.8D, 62500000D);
            this.pairRightknobFrequency.ScaleLogBase = 1.1D;
            this.pairRightknobFrequency.Size = new System.Drawing.Size(144, 113);
            this.pairRightknobFrequency.TabIndex = 33;
            this.pairRightknobFrequency.Tag = "3";
            this.pairRightknobFrequency.Value = 7629.8D;
            this.pairRightknobFrequency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.pairRightknobFrequency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_KnobFrequency_MouseUp);
            // 
            // pairRightbtnTriangle
            // 
            this.pairRightbtnTriangle.Active = true;
            this.pairRightbtnTriangle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pairRightbtnTriangle.Appearance = System.Windows.Forms.Appearance.Button;
            this.pairRightbtnTriangle.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.pairRightbtnTriangle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pairRightbtnTriangle.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.pairRightbtnTriangle.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.pairRightbtnTriangle.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.pairRightbtnTriangle.HoverColorB = System.Drawing.Color.White;
            this.pairRightbtnTriangle.Location = new System.Drawing.Point(18, 335);
            this.pairRightbtnTriangle.Name = "pairRightbtnTriangle";
            this.pairRightbtnTriangle.NormalBorderColor = System.Drawing.Color.Green;
            this.pairRightbtnTriangle.NormalColorA = System.Drawing.Color.Green;
            this.pairRightbtnTriangle.NormalColorB = System.Drawing.Color.Honeydew;
            this.pairRightbtnTriangle.Size = new System.Drawing.Size(86, 77);
            this.pairRightbtnTriangle.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.pairRightbtnTriangle.TabIndex = 1;
            this.pairRightbtnTriangle.Text = "TRIANGLE";
            this.pairRightbtnTriangle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pairRightbtnTriangle.UseVisualStyleBackColor = true;
            this.pairRightbtnTriangle.CheckedChanged += new System.EventHandler(this.pairRightbtnTriangle_CheckedChanged);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label9.Location = new System.Drawing.Point(290, 377);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 72;
            this.label9.Text = "Offset [V]";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pairRightbtnSine
            // 
            this.pairRightbtnSine.Active = true;
            this.pairRightbtnSine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pairRightbtnSine.Appearance = System.Windows.Forms.Appearance.Button;
            this.pairRightbtnSine.ButtonStyle = Common.radioColorButton.ButtonStyles.Rectangle;
            this.pairRightbtnSine.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pairRightbtnSine.GradientStyle = Common.radioColorButton.GradientStyles.Vertical;
            this.pairRightbtnSine.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.pairRightbtnSine.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.pairRightbtnSine.HoverColorB = System.Drawing.Color.White;
            this.pairRightbtnSine.Location = new System.Drawing.Point(18, 234);
            this.pairRightbtnSine.Name = "pairRightbtnSine";
            this.pairRightbtnSine.NormalBorderColor = System.Drawing.Color.Green;
            this.pairRightbtnSine.NormalColorA = System.Drawing.Color.Green;
            this.pairRightbtnSine.NormalColorB = System.Drawing.Color.Honeydew;
            this.pairRightbtnSine.Size = new System.Drawing.Size(86, 77);
            this.pairRightbtnSine.SmoothingQuality = Common.radioColorButton.SmoothingQualities.AntiAlias;
            this.pairRightbtnSine.TabIndex = 0;
            this.pairRightbtnSine.Text = "SINE";
            this.pairRightbtnSine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pairRightbtnSine.UseVisualStyleBackColor = true;
            this.pairRightbtnSine.CheckedChanged += new System.EventHandler(this.pairRightbtnSine_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label10.Location = new System.Drawing.Point(153, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 16);
            this.label10.TabIndex = 72;
            this.label10.Text = "Amplitude [V]";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label8.Location = new System.Drawing.Point(290, 216);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 72;
            this.label8.Text = "Offset [V]";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label7.Location = new System.Drawing.Point(153, 216);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 16);
            this.label7.TabIndex = 72;
            this.label7.Text = "Amplitude [V]";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CH4DutyCycleCover
            // 
            this.CH4DutyCycleCover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4DutyCycleCover.Image = ((System.Drawing.Image)(resources.GetObject("CH4DutyCycleCover.Image")));
            this.CH4DutyCycleCover.Location = new System.Drawing.Point(519, 376);
            this.CH4DutyCycleCover.Name = "CH4DutyCycleCover";
            this.CH4DutyCycleCover.Size = new System.Drawing.Size(111, 160);
            this.CH4DutyCycleCover.TabIndex = 55;
            this.CH4DutyCycleCover.TabStop = false;
            this.CH4DutyCycleCover.Visible = false;
            // 
            // panel13
            // 
            this.panel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel13.BackColor = System.Drawing.Color.Lime;
            this.panel13.Location = new System.Drawing.Point(396, 396);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(102, 6);
            this.panel13.TabIndex = 63;
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel12.BackColor = System.Drawing.Color.Lime;
            this.panel12.Location = new System.Drawing.Point(524, 395);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(102, 6);
            this.panel12.TabIndex = 64;
            // 
            // panel14
            // 
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel14.BackColor = System.Drawing.Color.Lime;
            this.panel14.Location = new System.Drawing.Point(267, 396);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(102, 6);
            this.panel14.TabIndex = 66;
            // 
            // CH3DutyCycleCover
            // 
            this.CH3DutyCycleCover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3DutyCycleCover.Image = ((System.Drawing.Image)(resources.GetObject("CH3DutyCycleCover.Image")));
            this.CH3DutyCycleCover.Location = new System.Drawing.Point(519, 214);
            this.CH3DutyCycleCover.Name = "CH3DutyCycleCover";
            this.CH3DutyCycleCover.Size = new System.Drawing.Size(110, 160);
            this.CH3DutyCycleCover.TabIndex = 55;
            this.CH3DutyCycleCover.TabStop = false;
            this.CH3DutyCycleCover.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel15.BackColor = System.Drawing.Color.Lime;
            this.panel15.Location = new System.Drawing.Point(138, 396);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(102, 6);
            this.panel15.TabIndex = 61;
            // 
            // panel16
            // 
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel16.BackColor = System.Drawing.Color.Turquoise;
            this.panel16.Location = new System.Drawing.Point(524, 233);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(102, 6);
            this.panel16.TabIndex = 67;
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel17.BackColor = System.Drawing.Color.Turquoise;
            this.panel17.Location = new System.Drawing.Point(396, 233);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(102, 6);
            this.panel17.TabIndex = 65;
            // 
            // panel18
            // 
            this.panel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel18.BackColor = System.Drawing.Color.Turquoise;
            this.panel18.Location = new System.Drawing.Point(267, 233);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(102, 6);
            this.panel18.TabIndex = 62;
            // 
            // panel19
            // 
            this.panel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel19.BackColor = System.Drawing.Color.Turquoise;
            this.panel19.Location = new System.Drawing.Point(138, 234);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(102, 6);
            this.panel19.TabIndex = 60;
            // 
            // CH4Phase
            // 
            this.CH4Phase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4Phase.CoercionInterval = 0.1D;
            this.CH4Phase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH4Phase.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH4Phase.Location = new System.Drawing.Point(410, 509);
            this.CH4Phase.Name = "CH4Phase";
            this.CH4Phase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4Phase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH4Phase.Size = new System.Drawing.Size(75, 23);
            this.CH4Phase.Source = this.CH4KnobPhase;
            this.CH4Phase.TabIndex = 54;
            this.CH4Phase.Tag = "4";
            this.CH4Phase.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH4KnobPhase
            // 
            this.CH4KnobPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4KnobPhase.Caption = "Phase [deg]";
            this.CH4KnobPhase.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH4KnobPhase.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH4KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            scaleCustomDivision11.Text = "0";
            scaleCustomDivision11.TickColor = System.Drawing.Color.White;
            scaleCustomDivision12.LabelVisible = false;
            scaleCustomDivision12.Text = "45";
            scaleCustomDivision12.TickColor = System.Drawing.Color.White;
            scaleCustomDivision12.Value = 45D;
            scaleCustomDivision13.Text = "90";
            scaleCustomDivision13.TickColor = System.Drawing.Color.White;
            scaleCustomDivision13.Value = 90D;
            scaleCustomDivision48.LabelVisible = false;
            scaleCustomDivision48.Text = "135";
            scaleCustomDivision48.TickColor = System.Drawing.Color.White;
            scaleCustomDivision48.Value = 135D;
            scaleCustomDivision49.Text = "180";
            scaleCustomDivision49.TickColor = System.Drawing.Color.White;
            scaleCustomDivision49.Value = 180D;
            scaleCustomDivision50.LabelVisible = false;
            scaleCustomDivision50.TickColor = System.Drawing.Color.White;
            scaleCustomDivision50.Value = 225D;
            scaleCustomDivision51.Text = "270";
            scaleCustomDivision51.TickColor = System.Drawing.Color.White;
            scaleCustomDivision51.Value = 270D;
            scaleCustomDivision52.TickColor = System.Drawing.Color.White;
            scaleCustomDivision52.Value = 315D;
            this.CH4KnobPhase.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision11,
            scaleCustomDivision12,
            scaleCustomDivision13,
            scaleCustomDivision48,
            scaleCustomDivision49,
            scaleCustomDivision50,
            scaleCustomDivision51,
            scaleCustomDivision52});
            this.CH4KnobPhase.DialColor = System.Drawing.Color.Silver;
            this.CH4KnobPhase.ForeColor = System.Drawing.Color.White;
            this.CH4KnobPhase.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH4KnobPhase.Location = new System.Drawing.Point(382, 373);
            this.CH4KnobPhase.MajorDivisions.Interval = 45D;
            this.CH4KnobPhase.MajorDivisions.LabelVisible = false;
            this.CH4KnobPhase.MajorDivisions.TickVisible = false;
            this.CH4KnobPhase.MinorDivisions.Interval = 45D;
            this.CH4KnobPhase.MinorDivisions.TickVisible = false;
            this.CH4KnobPhase.Name = "CH4KnobPhase";
            this.CH4KnobPhase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4KnobPhase.PointerColor = System.Drawing.Color.Black;
            this.CH4KnobPhase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH4KnobPhase.ScaleArc = new NationalInstruments.UI.Arc(270F, -360F);
            this.CH4KnobPhase.Size = new System.Drawing.Size(130, 143);
            this.CH4KnobPhase.TabIndex = 50;
            this.CH4KnobPhase.Tag = "4";
            this.CH4KnobPhase.Value = 90D;
            this.CH4KnobPhase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH4KnobPhase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH4DutyCycle
            // 
            this.CH4DutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4DutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH4DutyCycle.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(3);
            this.CH4DutyCycle.Location = new System.Drawing.Point(538, 509);
            this.CH4DutyCycle.Name = "CH4DutyCycle";
            this.CH4DutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4DutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH4DutyCycle.Size = new System.Drawing.Size(75, 23);
            this.CH4DutyCycle.Source = this.CH4KnobDutyCycle;
            this.CH4DutyCycle.TabIndex = 53;
            this.CH4DutyCycle.Tag = "4";
            this.CH4DutyCycle.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH4KnobDutyCycle
            // 
            this.CH4KnobDutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4KnobDutyCycle.Caption = "Duty Cycle [%]";
            this.CH4KnobDutyCycle.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH4KnobDutyCycle.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH4KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH4KnobDutyCycle.DialColor = System.Drawing.Color.Silver;
            this.CH4KnobDutyCycle.ForeColor = System.Drawing.Color.White;
            this.CH4KnobDutyCycle.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH4KnobDutyCycle.Location = new System.Drawing.Point(510, 373);
            this.CH4KnobDutyCycle.Name = "CH4KnobDutyCycle";
            this.CH4KnobDutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4KnobDutyCycle.PointerColor = System.Drawing.Color.Black;
            this.CH4KnobDutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH4KnobDutyCycle.Size = new System.Drawing.Size(130, 143);
            this.CH4KnobDutyCycle.TabIndex = 41;
            this.CH4KnobDutyCycle.Tag = "4";
            this.CH4KnobDutyCycle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH4KnobDutyCycle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH4Offset
            // 
            this.CH4Offset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4Offset.CoercionInterval = 0.1D;
            this.CH4Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH4Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH4Offset.Location = new System.Drawing.Point(281, 509);
            this.CH4Offset.Name = "CH4Offset";
            this.CH4Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4Offset.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH4Offset.Size = new System.Drawing.Size(75, 23);
            this.CH4Offset.Source = this.CH4KnobOffset;
            this.CH4Offset.TabIndex = 52;
            this.CH4Offset.Tag = "4";
            this.CH4Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH4KnobOffset
            // 
            this.CH4KnobOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4KnobOffset.Caption = "Offset";
            this.CH4KnobOffset.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH4KnobOffset.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH4KnobOffset.CaptionVisible = false;
            this.CH4KnobOffset.CoercionInterval = 0.1D;
            this.CH4KnobOffset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH4KnobOffset.DialColor = System.Drawing.Color.Silver;
            this.CH4KnobOffset.ForeColor = System.Drawing.Color.White;
            this.CH4KnobOffset.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH4KnobOffset.Location = new System.Drawing.Point(261, 399);
            this.CH4KnobOffset.Name = "CH4KnobOffset";
            this.CH4KnobOffset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4KnobOffset.PointerColor = System.Drawing.Color.Black;
            this.CH4KnobOffset.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH4KnobOffset.Size = new System.Drawing.Size(115, 115);
            this.CH4KnobOffset.TabIndex = 40;
            this.CH4KnobOffset.Tag = "4";
            this.CH4KnobOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH4KnobOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH4Amplitude
            // 
            this.CH4Amplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4Amplitude.CoercionInterval = 0.1D;
            this.CH4Amplitude.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH4Amplitude.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH4Amplitude.Location = new System.Drawing.Point(152, 509);
            this.CH4Amplitude.Name = "CH4Amplitude";
            this.CH4Amplitude.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH4Amplitude.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH4Amplitude.Size = new System.Drawing.Size(75, 23);
            this.CH4Amplitude.Source = this.CH4KnobAmplitude;
            this.CH4Amplitude.TabIndex = 51;
            this.CH4Amplitude.Tag = "4";
            this.CH4Amplitude.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH4KnobAmplitude
            // 
            this.CH4KnobAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH4KnobAmplitude.Caption = "Amplitude";
            this.CH4KnobAmplitude.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH4KnobAmplitude.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH4KnobAmplitude.CaptionVisible = false;
            this.CH4KnobAmplitude.CoercionInterval = 0.1D;
            this.CH4KnobAmplitude.DialColor = System.Drawing.Color.Silver;
            this.CH4KnobAmplitude.ForeColor = System.Drawing.Color.White;
            this.CH4KnobAmplitude.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH4KnobAmplitude.Location = new System.Drawing.Point(132, 399);
            this.CH4KnobAmplitude.Name = "CH4KnobAmplitude";
            this.CH4KnobAmplitude.PointerColor = System.Drawing.Color.Black;
            this.CH4KnobAmplitude.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH4KnobAmplitude.Size = new System.Drawing.Size(115, 115);
            this.CH4KnobAmplitude.TabIndex = 38;
            this.CH4KnobAmplitude.Tag = "4";
            this.CH4KnobAmplitude.Value = 1D;
            this.CH4KnobAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH4KnobAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH3DutyCycle
            // 
            this.CH3DutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3DutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH3DutyCycle.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(3);
            this.CH3DutyCycle.Location = new System.Drawing.Point(538, 347);
            this.CH3DutyCycle.Name = "CH3DutyCycle";
            this.CH3DutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3DutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH3DutyCycle.Size = new System.Drawing.Size(75, 23);
            this.CH3DutyCycle.Source = this.CH3KnobDutyCycle;
            this.CH3DutyCycle.TabIndex = 48;
            this.CH3DutyCycle.Tag = "3";
            this.CH3DutyCycle.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH3KnobDutyCycle
            // 
            this.CH3KnobDutyCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3KnobDutyCycle.Caption = "Duty Cycle [%]";
            this.CH3KnobDutyCycle.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH3KnobDutyCycle.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH3KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH3KnobDutyCycle.DialColor = System.Drawing.Color.Silver;
            this.CH3KnobDutyCycle.ForeColor = System.Drawing.Color.White;
            this.CH3KnobDutyCycle.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH3KnobDutyCycle.Location = new System.Drawing.Point(510, 211);
            this.CH3KnobDutyCycle.Name = "CH3KnobDutyCycle";
            this.CH3KnobDutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3KnobDutyCycle.PointerColor = System.Drawing.Color.Black;
            this.CH3KnobDutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.CH3KnobDutyCycle.Size = new System.Drawing.Size(130, 143);
            this.CH3KnobDutyCycle.TabIndex = 37;
            this.CH3KnobDutyCycle.Tag = "3";
            this.CH3KnobDutyCycle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH3KnobDutyCycle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH3Phase
            // 
            this.CH3Phase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3Phase.CoercionInterval = 0.1D;
            this.CH3Phase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH3Phase.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH3Phase.Location = new System.Drawing.Point(410, 347);
            this.CH3Phase.Name = "CH3Phase";
            this.CH3Phase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3Phase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH3Phase.Size = new System.Drawing.Size(75, 23);
            this.CH3Phase.Source = this.CH3KnobPhase;
            this.CH3Phase.TabIndex = 47;
            this.CH3Phase.Tag = "3";
            this.CH3Phase.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH3KnobPhase
            // 
            this.CH3KnobPhase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3KnobPhase.Caption = "Phase [deg]";
            this.CH3KnobPhase.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH3KnobPhase.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH3KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            scaleCustomDivision14.Text = "0";
            scaleCustomDivision14.TickColor = System.Drawing.Color.White;
            scaleCustomDivision15.LabelVisible = false;
            scaleCustomDivision15.Text = "45";
            scaleCustomDivision15.TickColor = System.Drawing.Color.White;
            scaleCustomDivision15.Value = 45D;
            scaleCustomDivision16.Text = "90";
            scaleCustomDivision16.TickColor = System.Drawing.Color.White;
            scaleCustomDivision16.Value = 90D;
            scaleCustomDivision53.LabelVisible = false;
            scaleCustomDivision53.Text = "135";
            scaleCustomDivision53.TickColor = System.Drawing.Color.White;
            scaleCustomDivision53.Value = 135D;
            scaleCustomDivision54.Text = "180";
            scaleCustomDivision54.TickColor = System.Drawing.Color.White;
            scaleCustomDivision54.Value = 180D;
            scaleCustomDivision55.LabelVisible = false;
            scaleCustomDivision55.TickColor = System.Drawing.Color.White;
            scaleCustomDivision55.Value = 225D;
            scaleCustomDivision56.Text = "270";
            scaleCustomDivision56.TickColor = System.Drawing.Color.White;
            scaleCustomDivision56.Value = 270D;
            scaleCustomDivision57.TickColor = System.Drawing.Color.White;
            scaleCustomDivision57.Value = 315D;
            this.CH3KnobPhase.CustomDivisions.AddRange(new NationalInstruments.UI.ScaleCustomDivision[] {
            scaleCustomDivision14,
            scaleCustomDivision15,
            scaleCustomDivision16,
            scaleCustomDivision53,
            scaleCustomDivision54,
            scaleCustomDivision55,
            scaleCustomDivision56,
            scaleCustomDivision57});
            this.CH3KnobPhase.DialColor = System.Drawing.Color.Silver;
            this.CH3KnobPhase.ForeColor = System.Drawing.Color.White;
            this.CH3KnobPhase.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH3KnobPhase.Location = new System.Drawing.Point(382, 211);
            this.CH3KnobPhase.MajorDivisions.Interval = 45D;
            this.CH3KnobPhase.MajorDivisions.LabelVisible = false;
            this.CH3KnobPhase.MajorDivisions.TickVisible = false;
            this.CH3KnobPhase.MinorDivisions.Interval = 45D;
            this.CH3KnobPhase.MinorDivisions.TickVisible = false;
            this.CH3KnobPhase.Name = "CH3KnobPhase";
            this.CH3KnobPhase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3KnobPhase.PointerColor = System.Drawing.Color.Black;
            this.CH3KnobPhase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.CH3KnobPhase.ScaleArc = new NationalInstruments.UI.Arc(270F, -360F);
            this.CH3KnobPhase.Size = new System.Drawing.Size(130, 143);
            this.CH3KnobPhase.TabIndex = 39;
            this.CH3KnobPhase.Tag = "3";
            this.CH3KnobPhase.Value = 90D;
            this.CH3KnobPhase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH3KnobPhase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH3Offset
            // 
            this.CH3Offset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3Offset.CoercionInterval = 0.1D;
            this.CH3Offset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH3Offset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH3Offset.Location = new System.Drawing.Point(281, 347);
            this.CH3Offset.Name = "CH3Offset";
            this.CH3Offset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3Offset.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH3Offset.Size = new System.Drawing.Size(75, 23);
            this.CH3Offset.Source = this.CH3KnobOffset;
            this.CH3Offset.TabIndex = 43;
            this.CH3Offset.Tag = "3";
            this.CH3Offset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH3KnobOffset
            // 
            this.CH3KnobOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3KnobOffset.Caption = "Offset";
            this.CH3KnobOffset.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH3KnobOffset.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH3KnobOffset.CaptionVisible = false;
            this.CH3KnobOffset.CoercionInterval = 0.1D;
            this.CH3KnobOffset.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH3KnobOffset.DialColor = System.Drawing.Color.Silver;
            this.CH3KnobOffset.ForeColor = System.Drawing.Color.White;
            this.CH3KnobOffset.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH3KnobOffset.Location = new System.Drawing.Point(261, 237);
            this.CH3KnobOffset.Name = "CH3KnobOffset";
            this.CH3KnobOffset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3KnobOffset.PointerColor = System.Drawing.Color.Black;
            this.CH3KnobOffset.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH3KnobOffset.Size = new System.Drawing.Size(115, 115);
            this.CH3KnobOffset.TabIndex = 36;
            this.CH3KnobOffset.Tag = "3";
            this.CH3KnobOffset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH3KnobOffset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // CH3Amplitude
            // 
            this.CH3Amplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3Amplitude.CoercionInterval = 0.1D;
            this.CH3Amplitude.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.CH3Amplitude.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.CH3Amplitude.Location = new System.Drawing.Point(152, 347);
            this.CH3Amplitude.Name = "CH3Amplitude";
            this.CH3Amplitude.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.CH3Amplitude.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.CH3Amplitude.Size = new System.Drawing.Size(75, 23);
            this.CH3Amplitude.Source = this.CH3KnobAmplitude;
            this.CH3Amplitude.TabIndex = 42;
            this.CH3Amplitude.Tag = "3";
            this.CH3Amplitude.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.CH_NumericEditAfterChangeValue);
            // 
            // CH3KnobAmplitude
            // 
            this.CH3KnobAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CH3KnobAmplitude.Caption = "Amplitude";
            this.CH3KnobAmplitude.CaptionBackColor = System.Drawing.Color.Transparent;
            this.CH3KnobAmplitude.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.CH3KnobAmplitude.CaptionVisible = false;
            this.CH3KnobAmplitude.CoercionInterval = 0.1D;
            this.CH3KnobAmplitude.DialColor = System.Drawing.Color.Silver;
            this.CH3KnobAmplitude.ForeColor = System.Drawing.Color.White;
            this.CH3KnobAmplitude.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle;
            this.CH3KnobAmplitude.Location = new System.Drawing.Point(132, 237);
            this.CH3KnobAmplitude.Name = "CH3KnobAmplitude";
            this.CH3KnobAmplitude.PointerColor = System.Drawing.Color.Black;
            this.CH3KnobAmplitude.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.CH3KnobAmplitude.Size = new System.Drawing.Size(115, 115);
            this.CH3KnobAmplitude.TabIndex = 35;
            this.CH3KnobAmplitude.Tag = "3";
            this.CH3KnobAmplitude.Value = 1D;
            this.CH3KnobAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseDown);
            this.CH3KnobAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CH_Knob_MouseUp);
            // 
            // chLockAxisPairRight
            // 
            this.chLockAxisPairRight.Active = true;
            this.chLockAxisPairRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chLockAxisPairRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.chLockAxisPairRight.ButtonStyle = Common.ColorCheckBox.ButtonStyles.Rectangle;
            this.chLockAxisPairRight.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.chLockAxisPairRight.GradientStyle = Common.ColorCheckBox.GradientStyles.Vertical;
            this.chLockAxisPairRight.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.chLockAxisPairRight.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.chLockAxisPairRight.HoverColorB = System.Drawing.Color.White;
            this.chLockAxisPairRight.Image = ((System.Drawing.Image)(resources.GetObject("chLockAxisPairRight.Image")));
            this.chLockAxisPairRight.Location = new System.Drawing.Point(10, 180);
            this.chLockAxisPairRight.Name = "chLockAxisPairRight";
            this.chLockAxisPairRight.NormalBorderColor = System.Drawing.Color.Green;
            this.chLockAxisPairRight.NormalColorA = System.Drawing.Color.Green;
            this.chLockAxisPairRight.NormalColorB = System.Drawing.Color.Honeydew;
            this.chLockAxisPairRight.Size = new System.Drawing.Size(23, 22);
            this.chLockAxisPairRight.SmoothingQuality = Common.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.chLockAxisPairRight.TabIndex = 55;
            this.chLockAxisPairRight.UseVisualStyleBackColor = true;
            this.chLockAxisPairRight.CheckedChanged += new System.EventHandler(this.chLockAxisPairRight_CheckedChanged);
            // 
            // waveformGraphRightPair
            // 
            this.waveformGraphRightPair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.waveformGraphRightPair.Location = new System.Drawing.Point(6, 6);
            this.waveformGraphRightPair.Name = "waveformGraphRightPair";
            this.waveformGraphRightPair.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlotCH3,
            this.waveformPlotCH4});
            this.waveformGraphRightPair.Size = new System.Drawing.Size(471, 202);
            this.waveformGraphRightPair.TabIndex = 32;
            this.waveformGraphRightPair.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.waveformGraphRightPair.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            // 
            // waveformPlotCH3
            // 
            this.waveformPlotCH3.LineColor = System.Drawing.Color.MediumTurquoise;
            this.waveformPlotCH3.LineWidth = 2F;
            this.waveformPlotCH3.XAxis = this.xAxis1;
            this.waveformPlotCH3.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Time [s]";
            this.xAxis1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s");
            this.xAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.Fixed;
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Amplitude [V]";
            this.yAxis1.InteractionMode = NationalInstruments.UI.ScaleInteractionMode.None;
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis1.MinorDivisions.GridColor = System.Drawing.Color.Silver;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis1.Range = new NationalInstruments.UI.Range(-6D, 6D);
            // 
            // waveformPlotCH4
            // 
            this.waveformPlotCH4.LineColor = System.Drawing.Color.LimeGreen;
            this.waveformPlotCH4.LineWidth = 2F;
            this.waveformPlotCH4.XAxis = this.xAxis1;
            this.waveformPlotCH4.YAxis = this.yAxis1;
            // 
            // numericEdit1
            // 
            this.numericEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericEdit1.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit1.Location = new System.Drawing.Point(638, 484);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit1.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.numericEdit1.Size = new System.Drawing.Size(89, 20);
            this.numericEdit1.Source = this.knob1;
            this.numericEdit1.TabIndex = 11;
            // 
            // numericEdit2
            // 
            this.numericEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericEdit2.CoercionInterval = 0.1D;
            this.numericEdit2.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit2.Location = new System.Drawing.Point(471, 484);
            this.numericEdit2.Name = "numericEdit2";
            this.numericEdit2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit2.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.numericEdit2.Size = new System.Drawing.Size(89, 20);
            this.numericEdit2.Source = this.knob2;
            this.numericEdit2.TabIndex = 10;
            // 
            // numericEdit3
            // 
            this.numericEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericEdit3.CoercionInterval = 0.1D;
            this.numericEdit3.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s1", true);
            this.numericEdit3.Location = new System.Drawing.Point(248, 484);
            this.numericEdit3.Name = "numericEdit3";
            this.numericEdit3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit3.Range = new NationalInstruments.UI.Range(-12D, 12D);
            this.numericEdit3.Size = new System.Drawing.Size(75, 20);
            this.numericEdit3.Source = this.knob3;
            this.numericEdit3.TabIndex = 9;
            // 
            // numericEdit4
            // 
            this.numericEdit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericEdit4.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.numericEdit4.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.numericEdit4.Location = new System.Drawing.Point(53, 483);
            this.numericEdit4.Name = "numericEdit4";
            this.numericEdit4.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit4.Size = new System.Drawing.Size(97, 20);
            this.numericEdit4.Source = this.knob4;
            this.numericEdit4.TabIndex = 8;
            // 
            // button1
            // 
            this.button1.Active = true;
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Green;
            this.button1.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button1.HoverColorB = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(616, 202);
            this.button1.Name = "button1";
            this.button1.NormalBorderColor = System.Drawing.Color.Green;
            this.button1.NormalColorA = System.Drawing.Color.Green;
            this.button1.NormalColorB = System.Drawing.Color.Honeydew;
            this.button1.Size = new System.Drawing.Size(130, 84);
            this.button1.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button1.TabIndex = 4;
            this.button1.Text = "START";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Empty;
            this.imageList2.Images.SetKeyName(0, "SineN1.png");
            this.imageList2.Images.SetKeyName(1, "TriangleN1.png");
            this.imageList2.Images.SetKeyName(2, "SquareN1.png");
            this.imageList2.Images.SetKeyName(3, "IncRampN1.png");
            this.imageList2.Images.SetKeyName(4, "DecRampN1.png");
            this.imageList2.Images.SetKeyName(5, "None.png");
            this.imageList2.Images.SetKeyName(6, "Noise1.png");
            this.imageList2.Images.SetKeyName(7, "Hand.png");
            // 
            // MainPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(792, 576);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel25);
            this.Controls.Add(this.panel24);
            this.Controls.Add(this.FormatToEng);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.panelLCH4);
            this.Controls.Add(this.panelLCH3);
            this.Controls.Add(this.panelLCH2);
            this.Controls.Add(this.panelLCH1);
            this.Controls.Add(this.btnStartStop);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainPanel";
            this.Text = "ArbStudio Function Generator";
            this.Load += new System.EventHandler(this.MainPanel_Load);
            this.Shown += new System.EventHandler(this.MainPanel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.knob1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knob4)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph1)).EndInit();
            this.panelLCH4.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panelLCH3.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panelLCH2.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panelLCH1.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatToEng)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageCH1_2.ResumeLayout(false);
            this.tabPageCH1_2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ShapeArbModCh1Toolbar.ResumeLayout(false);
            this.ShapeArbModCh1Toolbar.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pairLeftFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairLeftknobFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2DutyCycleCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1DutyCycleCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2DutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2Offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2Amplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH2KnobAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1DutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1Offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1Amplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH1KnobAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraphLeftPair)).EndInit();
            this.tabPageCH3_4.ResumeLayout(false);
            this.tabPageCH3_4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pairRightFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pairRightknobFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4DutyCycleCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3DutyCycleCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4DutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4Offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4Amplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH4KnobAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3DutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3Offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3Amplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CH3KnobAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraphRightPair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
