using Common = MelleVex.Instruments.AWG4000.Classes;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support: builds the window from its pieces, in order.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        /// <summary>
        /// Creates every control, suspends layout, and lays out the window's own controls (tabs,
        /// channel check boxes, START/STOP, Settings, status and Exit) and channel 1's tab.
        /// </summary>
        private void InitializeComponentPart1()
        {
            this.demoMode = new bool();
            this.PWMTab = new FlatTabControl.FlatTabControl();
            this.btnSettings = new Common.ColorButton();
            this.numericEdit1 = new Common.MyNumericControl();
            this.knob1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.numericEdit2 = new Common.MyNumericControl();
            this.knob2 = new NationalInstruments.UI.WindowsForms.Knob();
            this.numericEdit3 = new Common.MyNumericControl();
            this.knob3 = new NationalInstruments.UI.WindowsForms.Knob();
            this.numericEdit4 = new Common.MyNumericControl();
            this.knob4 = new NationalInstruments.UI.WindowsForms.Knob();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton1 = new Common.radioColorButton();
            this.radioButton2 = new Common.radioColorButton();
            this.radioButton3 = new Common.radioColorButton();
            this.button1 = new Common.ColorButton();
            this.waveformGraph1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.panelLCH4 = new System.Windows.Forms.Panel();
            this.chCH4StartStop = new System.Windows.Forms.CheckBox();
            this.panelLCH3 = new System.Windows.Forms.Panel();
            this.chCH3StartStop = new System.Windows.Forms.CheckBox();
            this.panelLCH2 = new System.Windows.Forms.Panel();
            this.chCH2StartStop = new System.Windows.Forms.CheckBox();
            this.panelLCH1 = new System.Windows.Forms.Panel();
            this.chCH1StartStop = new System.Windows.Forms.CheckBox();
            this.btnStartStop = new Common.ColorButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.Exit = new Common.ColorButton();
            this.FormatToEng = new Common.MyNumericControl();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.PWMCh1 = new System.Windows.Forms.TabPage();
            this.PWMCh2 = new System.Windows.Forms.TabPage();
            this.PWMCh3 = new System.Windows.Forms.TabPage();
            this.PWMCh4 = new System.Windows.Forms.TabPage();
            this.PulseGraphCh1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.PulsePlot1Ch1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis3 = new NationalInstruments.UI.XAxis();
            this.yAxis3 = new NationalInstruments.UI.YAxis();
            this.ModGraphCh1 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.ModPlotCh1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis4 = new NationalInstruments.UI.XAxis();
            this.yAxis4 = new NationalInstruments.UI.YAxis();
            this.PulseFreqKnobCH1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.PulsePhaseCh1 = new Common.MyNumericControl();
            this.ModAmplitudeCh1 = new Common.MyNumericControl();
            this.PulseOffsetCh1 = new Common.MyNumericControl();
            this.PulseFallTimeCh1 = new Common.MyNumericControl();
            this.PulseRiseTimeCh1 = new Common.MyNumericControl();
            this.PulseAmplitudeCh1 = new Common.MyNumericControl();
            this.PulseFreqDesCh1 = new Common.MyNumericControl();
            this.PulseFreqBoxCh1 = new System.Windows.Forms.GroupBox();
            this.PulseGroupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.ModGroupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.ModFreqBoxCh1 = new System.Windows.Forms.GroupBox();
            this.ModFreqDesCh1 = new Common.MyNumericControl();
            this.ModFreqKnobCh1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.ModPhaseCh1 = new Common.MyNumericControl();
            this.PulsePhaseLabelCh1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PulseAmplLabelCh1 = new System.Windows.Forms.Label();
            this.btn_FreqPer_Ch1 = new Common.ColorCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btn_FreqPerModCh1 = new Common.ColorCheckBox();
            this.ModShapeCh1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PulseF5Ch1 = new System.Windows.Forms.Label();
            this.PulseF4Ch1 = new System.Windows.Forms.Label();
            this.PulseF3Ch1 = new System.Windows.Forms.Label();
            this.PulseF2Ch1 = new System.Windows.Forms.Label();
            this.PulseF1Ch1 = new System.Windows.Forms.Label();
            this.ModF5Ch1 = new System.Windows.Forms.Label();
            this.ModF4Ch1 = new System.Windows.Forms.Label();
            this.ModF3Ch1 = new System.Windows.Forms.Label();
            this.ModF2Ch1 = new System.Windows.Forms.Label();
            this.ModF1Ch1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.ModOffsetCh1 = new Common.MyNumericControl();
            this.PulsePlot2Ch1 = new NationalInstruments.UI.WaveformPlot();
            this.PulsePlot3Ch1 = new NationalInstruments.UI.WaveformPlot();
            this.ModKnobDutyCycleCh1 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ModDutyCycleGroupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.ModDutyCycleValueCh1 = new Common.MyNumericControl();
            this.ModGroupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.ModDutyCycleGroupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.myNumericControl1 = new Common.MyNumericControl();
            this.ModKnobDutyCycleCh2 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.ModFreqBoxCh2 = new System.Windows.Forms.GroupBox();
            this.ModF5Ch2 = new System.Windows.Forms.Label();
            this.ModF4Ch2 = new System.Windows.Forms.Label();
            this.ModF3Ch2 = new System.Windows.Forms.Label();
            this.ModF2Ch2 = new System.Windows.Forms.Label();
            this.ModF1Ch2 = new System.Windows.Forms.Label();
            this.btn_FreqPerModCh2 = new Common.ColorCheckBox();
            this.ModFreqDesCh2 = new Common.MyNumericControl();
            this.ModFreqKnobCh2 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.ModShapeCh2 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.ModPhaseCh2 = new Common.MyNumericControl();
            this.ModGraphCh2 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.ModPlotCh2 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis5 = new NationalInstruments.UI.XAxis();
            this.yAxis5 = new NationalInstruments.UI.YAxis();
            this.ModOffsetCh2 = new Common.MyNumericControl();
            this.ModAmplitudeCh2 = new Common.MyNumericControl();
            this.PulseGroupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.PulseGraphCh2 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.PulsePlot1Ch2 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis7 = new NationalInstruments.UI.XAxis();
            this.yAxis7 = new NationalInstruments.UI.YAxis();
            this.PulsePlot2Ch2 = new NationalInstruments.UI.WaveformPlot();
            this.PulsePlot3Ch2 = new NationalInstruments.UI.WaveformPlot();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.PulseFreqBoxCh2 = new System.Windows.Forms.GroupBox();
            this.PulseF5Ch2 = new System.Windows.Forms.Label();
            this.PulseF4Ch2 = new System.Windows.Forms.Label();
            this.PulseF3Ch2 = new System.Windows.Forms.Label();
            this.PulseF2Ch2 = new System.Windows.Forms.Label();
            this.PulseF1Ch2 = new System.Windows.Forms.Label();
            this.btn_FreqPer_Ch2 = new Common.ColorCheckBox();
            this.PulseFreqDesCh2 = new Common.MyNumericControl();
            this.PulseFreqKnobCH2 = new NationalInstruments.UI.WindowsForms.Knob();
            this.PulsePhaseCh2 = new Common.MyNumericControl();
            this.PulseOffsetCh2 = new Common.MyNumericControl();
            this.PulseFallTimeCh2 = new Common.MyNumericControl();
            this.PulseRiseTimeCh2 = new Common.MyNumericControl();
            this.PulseAmplitudeCh2 = new Common.MyNumericControl();
            this.ModGroupBoxCh3 = new System.Windows.Forms.GroupBox();
            this.ModDutyCycleGroupBoxCh3 = new System.Windows.Forms.GroupBox();
            this.myNumericControl12 = new Common.MyNumericControl();
            this.ModKnobDutyCycleCh3 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.ModFreqBoxCh3 = new System.Windows.Forms.GroupBox();
            this.ModF5Ch3 = new System.Windows.Forms.Label();
            this.ModF4Ch3 = new System.Windows.Forms.Label();
            this.ModF3Ch3 = new System.Windows.Forms.Label();
            this.ModF2Ch3 = new System.Windows.Forms.Label();
            this.ModF1Ch3 = new System.Windows.Forms.Label();
            this.btn_FreqPerModCh3 = new Common.ColorCheckBox();
            this.ModFreqDesCh3 = new Common.MyNumericControl();
            this.ModFreqKnobCh3 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.ModShapeCh3 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.ModPhaseCh3 = new Common.MyNumericControl();
            this.ModGraphCh3 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.ModPlotCh3 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis8 = new NationalInstruments.UI.XAxis();
            this.yAxis8 = new NationalInstruments.UI.YAxis();
            this.ModOffsetCh3 = new Common.MyNumericControl();
            this.ModAmplitudeCh3 = new Common.MyNumericControl();
            this.PulseGroupBoxCh3 = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.PulseGraphCh3 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.PulsePlot1Ch3 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis9 = new NationalInstruments.UI.XAxis();
            this.yAxis9 = new NationalInstruments.UI.YAxis();
            this.PulsePlot2Ch3 = new NationalInstruments.UI.WaveformPlot();
            this.PulsePlot3Ch3 = new NationalInstruments.UI.WaveformPlot();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.PulseFreqBoxCh3 = new System.Windows.Forms.GroupBox();
            this.PulseF5Ch3 = new System.Windows.Forms.Label();
            this.PulseF4Ch3 = new System.Windows.Forms.Label();
            this.PulseF3Ch3 = new System.Windows.Forms.Label();
            this.PulseF2Ch3 = new System.Windows.Forms.Label();
            this.PulseF1Ch3 = new System.Windows.Forms.Label();
            this.btn_FreqPer_Ch3 = new Common.ColorCheckBox();
            this.PulseFreqDesCh3 = new Common.MyNumericControl();
            this.PulseFreqKnobCH3 = new NationalInstruments.UI.WindowsForms.Knob();
            this.PulsePhaseCh3 = new Common.MyNumericControl();
            this.PulseOffsetCh3 = new Common.MyNumericControl();
            this.PulseFallTimeCh3 = new Common.MyNumericControl();
            this.PulseRiseTimeCh3 = new Common.MyNumericControl();
            this.PulseAmplitudeCh3 = new Common.MyNumericControl();
            this.ModGroupBoxCh4 = new System.Windows.Forms.GroupBox();
            this.ModDutyCycleGroupBoxCh4 = new System.Windows.Forms.GroupBox();
            this.myNumericControl23 = new Common.MyNumericControl();
            this.ModKnobDutyCycleCh4 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.ModFreqBoxCh4 = new System.Windows.Forms.GroupBox();
            this.ModF5Ch4 = new System.Windows.Forms.Label();
            this.ModF4Ch4 = new System.Windows.Forms.Label();
            this.ModF3Ch4 = new System.Windows.Forms.Label();
            this.ModF2Ch4 = new System.Windows.Forms.Label();
            this.ModF1Ch4 = new System.Windows.Forms.Label();
            this.btn_FreqPerModCh4 = new Common.ColorCheckBox();
            this.ModFreqDesCh4 = new Common.MyNumericControl();
            this.ModFreqKnobCh4 = new NationalInstruments.UI.WindowsForms.Knob();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.ModShapeCh4 = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.ModPhaseCh4 = new Common.MyNumericControl();
            this.ModGraphCh4 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.ModPlotCh4 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis10 = new NationalInstruments.UI.XAxis();
            this.yAxis10 = new NationalInstruments.UI.YAxis();
            this.ModOffsetCh4 = new Common.MyNumericControl();
            this.ModAmplitudeCh4 = new Common.MyNumericControl();
            this.PulseGroupBoxCh4 = new System.Windows.Forms.GroupBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.PulseGraphCh4 = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.PulsePlot1Ch4 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis11 = new NationalInstruments.UI.XAxis();
            this.yAxis11 = new NationalInstruments.UI.YAxis();
            this.PulsePlot2Ch4 = new NationalInstruments.UI.WaveformPlot();
            this.PulsePlot3Ch4 = new NationalInstruments.UI.WaveformPlot();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.PulseFreqBoxCh4 = new System.Windows.Forms.GroupBox();
            this.PulseF5Ch4 = new System.Windows.Forms.Label();
            this.PulseF4Ch4 = new System.Windows.Forms.Label();
            this.PulseF3Ch4 = new System.Windows.Forms.Label();
            this.PulseF2Ch4 = new System.Windows.Forms.Label();
            this.PulseF1Ch4 = new System.Windows.Forms.Label();
            this.btn_FreqPer_Ch4 = new Common.ColorCheckBox();
            this.PulseFreqDesCh4 = new Common.MyNumericControl();
            this.PulseFreqKnobCH4 = new NationalInstruments.UI.WindowsForms.Knob();
            this.PulsePhaseCh4 = new Common.MyNumericControl();
            this.PulseOffsetCh4 = new Common.MyNumericControl();
            this.PulseFallTimeCh4 = new Common.MyNumericControl();
            this.PulseRiseTimeCh4 = new Common.MyNumericControl();
            this.PulseAmplitudeCh4 = new Common.MyNumericControl();
            this.PulseCoverCh1 = new System.Windows.Forms.PictureBox();
            this.PulseCoverCh2 = new System.Windows.Forms.PictureBox();
            this.PulseCoverCh3 = new System.Windows.Forms.PictureBox();
            this.PulseCoverCh4 = new System.Windows.Forms.PictureBox();
            this.ModCoverCh1 = new System.Windows.Forms.PictureBox();
            this.ModCoverCh3 = new System.Windows.Forms.PictureBox();
            this.ModCoverCh4 = new System.Windows.Forms.PictureBox();
            this.MessageLabel1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.MessageLabel2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PWMDesValueLabelCh4 = new System.Windows.Forms.Label();
            this.PWMResValueLabelCh4 = new System.Windows.Forms.Label();
            this.PulseFreqRealCh4 = new Common.MyNumericControl();
            this.ModResValueLabelCh4 = new System.Windows.Forms.Label();
            this.ModFreqRealCh4 = new Common.MyNumericControl();
            this.ModDesValueLabelCh4 = new System.Windows.Forms.Label();
            this.ModResValueLabelCh3 = new System.Windows.Forms.Label();
            this.ModDesValueLabelCh3 = new System.Windows.Forms.Label();
            this.ModFreqRealCh3 = new Common.MyNumericControl();
            this.PWMResValueLabelCh3 = new System.Windows.Forms.Label();
            this.PWMDesValueLabelCh3 = new System.Windows.Forms.Label();
            this.PulseFreqRealCh3 = new Common.MyNumericControl();
            this.ModResValueLabelCh1 = new System.Windows.Forms.Label();
            this.ModDesValueLabelCh1 = new System.Windows.Forms.Label();
            this.ModFreqRealCh1 = new Common.MyNumericControl();
            this.PWMResValueLabelCh1 = new System.Windows.Forms.Label();
            this.PWMDesValueLabelCh1 = new System.Windows.Forms.Label();
            this.PulseFreqRealCh1 = new Common.MyNumericControl();
            this.ModResValueLabelCh2 = new System.Windows.Forms.Label();
            this.ModDesValueLabelCh2 = new System.Windows.Forms.Label();
            this.ModFreqRealCh2 = new Common.MyNumericControl();
            this.PWMResValueLabelCh2 = new System.Windows.Forms.Label();
            this.PWMDesValueLabelCh2 = new System.Windows.Forms.Label();
            this.PulseFreqRealCh2 = new Common.MyNumericControl();
            this.ModCoverCh2 = new System.Windows.Forms.PictureBox();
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
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormatToEng)).BeginInit();
            this.PWMTab.SuspendLayout();
            this.PWMCh1.SuspendLayout();
            this.ModGroupBoxCh1.SuspendLayout();
            this.ModDutyCycleGroupBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModDutyCycleValueCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh1)).BeginInit();
            this.ModFreqBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh1)).BeginInit();
            this.PulseGroupBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh1)).BeginInit();
            this.PulseFreqBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh1)).BeginInit();
            this.PWMCh2.SuspendLayout();
            this.ModGroupBoxCh2.SuspendLayout();
            this.ModDutyCycleGroupBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh2)).BeginInit();
            this.ModFreqBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh2)).BeginInit();
            this.PulseGroupBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh2)).BeginInit();
            this.PulseFreqBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh2)).BeginInit();
            this.PWMCh3.SuspendLayout();
            this.ModGroupBoxCh3.SuspendLayout();
            this.ModDutyCycleGroupBoxCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh3)).BeginInit();
            this.ModFreqBoxCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh3)).BeginInit();
            this.PulseGroupBoxCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh3)).BeginInit();
            this.PulseFreqBoxCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh3)).BeginInit();
            this.PWMCh4.SuspendLayout();
            this.ModGroupBoxCh4.SuspendLayout();
            this.ModDutyCycleGroupBoxCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericControl23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModKnobDutyCycleCh4)).BeginInit();
            this.ModFreqBoxCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModCoverCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqRealCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqDesCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModFreqKnobCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModPhaseCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModGraphCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModOffsetCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModAmplitudeCh4)).BeginInit();
            this.PulseGroupBoxCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseGraphCh4)).BeginInit();
            this.PulseFreqBoxCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PulseCoverCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqRealCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqDesCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFreqKnobCH4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulsePhaseCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseOffsetCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseFallTimeCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseRiseTimeCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseAmplitudeCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).BeginInit();
            this.SuspendLayout();
            //
            // PWMTab
            //
            this.PWMTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PWMTab.Controls.Add(this.PWMCh1);
            this.PWMTab.Controls.Add(this.PWMCh2);
            this.PWMTab.Controls.Add(this.PWMCh3);
            this.PWMTab.Controls.Add(this.PWMCh4);
            this.PWMTab.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PWMTab.Location = new System.Drawing.Point(2, 4);
            this.PWMTab.Name = "PWMTab";
            this.PWMTab.SelectedIndex = 0;
            this.PWMTab.Size = new System.Drawing.Size(649, 535);
            this.PWMTab.TabIndex = 0;
            this.PWMTab.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // panelLCH1
            //
            this.panelLCH1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH1.BackColor = System.Drawing.Color.Gold;
            this.panelLCH1.Controls.Add(this.panel20);
            this.panelLCH1.Location = new System.Drawing.Point(656, 26);
            this.panelLCH1.Name = "panelLCH1";
            this.panelLCH1.Size = new System.Drawing.Size(132, 30);
            this.panelLCH1.TabIndex = 1;
            //
            // panel20
            //
            this.panel20.BackColor = System.Drawing.Color.Black;
            this.panel20.Controls.Add(this.chCH1StartStop);
            this.panel20.Location = new System.Drawing.Point(3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(126, 24);
            this.panel20.TabIndex = 0;
            //
            // chCH1StartStop
            //
            this.chCH1StartStop.AutoSize = true;
            this.chCH1StartStop.Checked = true;
            this.chCH1StartStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCH1StartStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCH1StartStop.ForeColor = System.Drawing.Color.White;
            this.chCH1StartStop.Location = new System.Drawing.Point(6, 4);
            this.chCH1StartStop.Name = "chCH1StartStop";
            this.chCH1StartStop.Size = new System.Drawing.Size(100, 18);
            this.chCH1StartStop.TabIndex = 0;
            this.chCH1StartStop.Text = "CH1";
            this.chCH1StartStop.UseVisualStyleBackColor = false;
            //
            // panelLCH2
            //
            this.panelLCH2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH2.BackColor = System.Drawing.Color.Red;
            this.panelLCH2.Controls.Add(this.panel21);
            this.panelLCH2.Location = new System.Drawing.Point(656, 60);
            this.panelLCH2.Name = "panelLCH2";
            this.panelLCH2.Size = new System.Drawing.Size(132, 30);
            this.panelLCH2.TabIndex = 2;
            //
            // panel21
            //
            this.panel21.BackColor = System.Drawing.Color.Black;
            this.panel21.Controls.Add(this.chCH2StartStop);
            this.panel21.Location = new System.Drawing.Point(3, 3);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(126, 24);
            this.panel21.TabIndex = 0;
            //
            // chCH2StartStop
            //
            this.chCH2StartStop.AutoSize = true;
            this.chCH2StartStop.Checked = false;
            this.chCH2StartStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCH2StartStop.ForeColor = System.Drawing.Color.White;
            this.chCH2StartStop.Location = new System.Drawing.Point(6, 4);
            this.chCH2StartStop.Name = "chCH2StartStop";
            this.chCH2StartStop.Size = new System.Drawing.Size(100, 18);
            this.chCH2StartStop.TabIndex = 0;
            this.chCH2StartStop.Text = "CH2";
            this.chCH2StartStop.UseVisualStyleBackColor = false;
            //
            // panelLCH3
            //
            this.panelLCH3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH3.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panelLCH3.Controls.Add(this.panel22);
            this.panelLCH3.Location = new System.Drawing.Point(656, 94);
            this.panelLCH3.Name = "panelLCH3";
            this.panelLCH3.Size = new System.Drawing.Size(132, 30);
            this.panelLCH3.TabIndex = 3;
            //
            // panel22
            //
            this.panel22.BackColor = System.Drawing.Color.Black;
            this.panel22.Controls.Add(this.chCH3StartStop);
            this.panel22.Location = new System.Drawing.Point(3, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(126, 24);
            this.panel22.TabIndex = 0;
            //
            // chCH3StartStop
            //
            this.chCH3StartStop.AutoSize = true;
            this.chCH3StartStop.Checked = false;
            this.chCH3StartStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCH3StartStop.ForeColor = System.Drawing.Color.White;
            this.chCH3StartStop.Location = new System.Drawing.Point(6, 4);
            this.chCH3StartStop.Name = "chCH3StartStop";
            this.chCH3StartStop.Size = new System.Drawing.Size(100, 18);
            this.chCH3StartStop.TabIndex = 0;
            this.chCH3StartStop.Text = "CH3";
            this.chCH3StartStop.UseVisualStyleBackColor = false;
            //
            // panelLCH4
            //
            this.panelLCH4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLCH4.BackColor = System.Drawing.Color.LimeGreen;
            this.panelLCH4.Controls.Add(this.panel23);
            this.panelLCH4.Location = new System.Drawing.Point(656, 128);
            this.panelLCH4.Name = "panelLCH4";
            this.panelLCH4.Size = new System.Drawing.Size(132, 30);
            this.panelLCH4.TabIndex = 4;
            //
            // panel23
            //
            this.panel23.BackColor = System.Drawing.Color.Black;
            this.panel23.Controls.Add(this.chCH4StartStop);
            this.panel23.Location = new System.Drawing.Point(3, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(126, 24);
            this.panel23.TabIndex = 0;
            //
            // chCH4StartStop
            //
            this.chCH4StartStop.AutoSize = true;
            this.chCH4StartStop.Checked = false;
            this.chCH4StartStop.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chCH4StartStop.ForeColor = System.Drawing.Color.White;
            this.chCH4StartStop.Location = new System.Drawing.Point(6, 4);
            this.chCH4StartStop.Name = "chCH4StartStop";
            this.chCH4StartStop.Size = new System.Drawing.Size(100, 18);
            this.chCH4StartStop.TabIndex = 0;
            this.chCH4StartStop.Text = "CH4";
            this.chCH4StartStop.UseVisualStyleBackColor = false;
            //
            // panel24
            //
            this.panel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel24.BackColor = System.Drawing.Color.White;
            this.panel24.Location = new System.Drawing.Point(656, 168);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(132, 2);
            this.panel24.TabIndex = 5;
            //
            // btnStartStop
            //
            this.btnStartStop.Active = true;
            this.btnStartStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartStop.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartStop.ForeColor = System.Drawing.Color.Green;
            this.btnStartStop.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnStartStop.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnStartStop.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnStartStop.HoverColorB = System.Drawing.Color.White;
            this.btnStartStop.Location = new System.Drawing.Point(656, 180);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.NormalBorderColor = System.Drawing.Color.Green;
            this.btnStartStop.NormalColorA = System.Drawing.Color.Green;
            this.btnStartStop.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnStartStop.Size = new System.Drawing.Size(132, 84);
            this.btnStartStop.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnStartStop.TabIndex = 6;
            this.btnStartStop.Text = "START";
            this.btnStartStop.UseVisualStyleBackColor = false;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            //
            // btnSettings
            //
            this.btnSettings.Active = true;
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnSettings.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettings.ForeColor = System.Drawing.Color.White;
            this.btnSettings.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnSettings.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnSettings.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnSettings.HoverColorB = System.Drawing.Color.White;
            this.btnSettings.Location = new System.Drawing.Point(656, 276);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.NormalBorderColor = System.Drawing.Color.Green;
            this.btnSettings.NormalColorA = System.Drawing.Color.Green;
            this.btnSettings.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnSettings.Size = new System.Drawing.Size(132, 36);
            this.btnSettings.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnSettings.TabIndex = 7;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            //
            // panel25
            //
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.Location = new System.Drawing.Point(656, 324);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(132, 2);
            this.panel25.TabIndex = 8;
            //
            // groupBox3
            //
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.MessageLabel1);
            this.groupBox3.Controls.Add(this.MessageLabel2);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox3.Location = new System.Drawing.Point(656, 334);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(132, 74);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Status";
            //
            // MessageLabel1
            //
            this.MessageLabel1.AutoSize = true;
            this.MessageLabel1.BackColor = System.Drawing.Color.Transparent;
            this.MessageLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel1.ForeColor = System.Drawing.Color.White;
            this.MessageLabel1.Location = new System.Drawing.Point(8, 24);
            this.MessageLabel1.Name = "MessageLabel1";
            this.MessageLabel1.Size = new System.Drawing.Size(0, 14);
            this.MessageLabel1.TabIndex = 0;
            this.MessageLabel1.Text = "";
            //
            // MessageLabel2
            //
            this.MessageLabel2.AutoSize = true;
            this.MessageLabel2.BackColor = System.Drawing.Color.Transparent;
            this.MessageLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel2.ForeColor = System.Drawing.Color.White;
            this.MessageLabel2.Location = new System.Drawing.Point(8, 46);
            this.MessageLabel2.Name = "MessageLabel2";
            this.MessageLabel2.Size = new System.Drawing.Size(0, 14);
            this.MessageLabel2.TabIndex = 1;
            this.MessageLabel2.Text = "";
            //
            // FormatToEng
            //
            this.FormatToEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FormatToEng.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.FormatToEng.Location = new System.Drawing.Point(656, 420);
            this.FormatToEng.Name = "FormatToEng";
            this.FormatToEng.Size = new System.Drawing.Size(132, 20);
            this.FormatToEng.TabIndex = 10;
            this.FormatToEng.Visible = false;
            //
            // panel1
            //
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(656, 486);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 2);
            this.panel1.TabIndex = 11;
            //
            // Exit
            //
            this.Exit.Active = true;
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.Exit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exit.ForeColor = System.Drawing.Color.White;
            this.Exit.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.Exit.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Exit.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Exit.HoverColorB = System.Drawing.Color.White;
            this.Exit.Location = new System.Drawing.Point(656, 496);
            this.Exit.Name = "Exit";
            this.Exit.NormalBorderColor = System.Drawing.Color.Green;
            this.Exit.NormalColorA = System.Drawing.Color.Green;
            this.Exit.NormalColorB = System.Drawing.Color.Honeydew;
            this.Exit.Size = new System.Drawing.Size(132, 40);
            this.Exit.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.Exit.TabIndex = 12;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = false;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            //
            // PWMCh1
            //
            this.PWMCh1.BackColor = System.Drawing.Color.Black;
            this.PWMCh1.Controls.Add(this.ModGroupBoxCh1);
            this.PWMCh1.Controls.Add(this.PulseGroupBoxCh1);
            this.PWMCh1.Location = new System.Drawing.Point(4, 25);
            this.PWMCh1.Name = "PWMCh1";
            this.PWMCh1.Padding = new System.Windows.Forms.Padding(3);
            this.PWMCh1.Size = new System.Drawing.Size(641, 506);
            this.PWMCh1.TabIndex = 6;
            this.PWMCh1.Text = "Channel 1";
            //
            // ModGroupBoxCh1
            //
            this.ModGroupBoxCh1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ModGroupBoxCh1.Controls.Add(this.ModDutyCycleGroupBoxCh1);
            this.ModGroupBoxCh1.Controls.Add(this.ModFreqBoxCh1);
            this.ModGroupBoxCh1.Controls.Add(this.label17);
            this.ModGroupBoxCh1.Controls.Add(this.label14);
            this.ModGroupBoxCh1.Controls.Add(this.label15);
            this.ModGroupBoxCh1.Controls.Add(this.ModShapeCh1);
            this.ModGroupBoxCh1.Controls.Add(this.label16);
            this.ModGroupBoxCh1.Controls.Add(this.ModPhaseCh1);
            this.ModGroupBoxCh1.Controls.Add(this.ModGraphCh1);
            this.ModGroupBoxCh1.Controls.Add(this.ModOffsetCh1);
            this.ModGroupBoxCh1.Controls.Add(this.ModAmplitudeCh1);
            this.ModGroupBoxCh1.ForeColor = System.Drawing.Color.Yellow;
            this.ModGroupBoxCh1.Location = new System.Drawing.Point(323, 7);
            this.ModGroupBoxCh1.Name = "ModGroupBoxCh1";
            this.ModGroupBoxCh1.Size = new System.Drawing.Size(306, 488);
            this.ModGroupBoxCh1.TabIndex = 55;
            this.ModGroupBoxCh1.TabStop = false;
            this.ModGroupBoxCh1.Text = "Duty Cycle Modulation";
            //
            // ModDutyCycleGroupBoxCh1
            //
            this.ModDutyCycleGroupBoxCh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModDutyCycleGroupBoxCh1.Controls.Add(this.ModDutyCycleValueCh1);
            this.ModDutyCycleGroupBoxCh1.Controls.Add(this.label18);
            this.ModDutyCycleGroupBoxCh1.Controls.Add(this.label23);
            this.ModDutyCycleGroupBoxCh1.Controls.Add(this.label22);
            this.ModDutyCycleGroupBoxCh1.Controls.Add(this.label19);
        }
    }
}
