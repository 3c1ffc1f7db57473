namespace MelleVex.Instruments.AWG4000
{
    partial class WaveformStandardEditor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformStandardEditor));
            this.cbFunctionType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_Amplitude = new System.Windows.Forms.Label();
            this.lb_Offset = new System.Windows.Forms.Label();
            this.gb_Waveform = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gb_Parameters = new System.Windows.Forms.GroupBox();
            this.lb_DutyCycle = new System.Windows.Forms.Label();
            this.tbDutyCycle = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.lb_Phase = new System.Windows.Forms.Label();
            this.tbPhase = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbMaxValue = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.lb_Max = new System.Windows.Forms.Label();
            this.lb_Min = new System.Windows.Forms.Label();
            this.tbMinValue = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbAmplitude = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbOffset = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.gb_Timing = new System.Windows.Forms.GroupBox();
            this.btn_Samples_Time = new MelleVex.Instruments.AWG4000.Classes.ColorCheckBox();
            this.btn_Freq_Period = new MelleVex.Instruments.AWG4000.Classes.ColorCheckBox();
            this.btnLockLength = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.btnLockCycles = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.btnLockFrequency = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.tbWaveLength = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbCycles = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.lb_Cycles = new System.Windows.Forms.Label();
            this.tbFrequency = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.waveformGraph = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbTimeUnit = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.tbSampleRate = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbWaveformName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.gb_Waveform.SuspendLayout();
            this.gb_Parameters.SuspendLayout();
            this.gb_Timing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSampleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWaveLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDutyCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // cbFunctionType
            // 
            this.cbFunctionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunctionType.FormattingEnabled = true;
            this.cbFunctionType.Location = new System.Drawing.Point(128, 51);
            this.cbFunctionType.Name = "cbFunctionType";
            this.cbFunctionType.Size = new System.Drawing.Size(139, 21);
            this.cbFunctionType.TabIndex = 1;
            this.cbFunctionType.SelectedIndexChanged += new System.EventHandler(this.cbFunctionType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(89, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Type";
            // 
            // lb_Amplitude
            // 
            this.lb_Amplitude.AutoSize = true;
            this.lb_Amplitude.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Amplitude.Location = new System.Drawing.Point(17, 24);
            this.lb_Amplitude.Name = "lb_Amplitude";
            this.lb_Amplitude.Size = new System.Drawing.Size(69, 13);
            this.lb_Amplitude.TabIndex = 3;
            this.lb_Amplitude.Text = "Amplitude [V]";
            // 
            // lb_Offset
            // 
            this.lb_Offset.AutoSize = true;
            this.lb_Offset.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Offset.Location = new System.Drawing.Point(35, 54);
            this.lb_Offset.Name = "lb_Offset";
            this.lb_Offset.Size = new System.Drawing.Size(51, 13);
            this.lb_Offset.TabIndex = 5;
            this.lb_Offset.Text = "Offset [V]";
            // 
            // gb_Waveform
            // 
            this.gb_Waveform.Controls.Add(this.label11);
            this.gb_Waveform.Controls.Add(this.tbWaveformName);
            this.gb_Waveform.Controls.Add(this.cbFunctionType);
            this.gb_Waveform.Controls.Add(this.label1);
            this.gb_Waveform.ForeColor = System.Drawing.Color.Yellow;
            this.gb_Waveform.Location = new System.Drawing.Point(13, 14);
            this.gb_Waveform.Name = "gb_Waveform";
            this.gb_Waveform.Size = new System.Drawing.Size(339, 89);
            this.gb_Waveform.TabIndex = 6;
            this.gb_Waveform.TabStop = false;
            this.gb_Waveform.Text = "Waveform";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label11.Location = new System.Drawing.Point(85, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Name";
            // 
            // gb_Parameters
            // 
            this.gb_Parameters.Controls.Add(this.lb_DutyCycle);
            this.gb_Parameters.Controls.Add(this.tbDutyCycle);
            this.gb_Parameters.Controls.Add(this.lb_Phase);
            this.gb_Parameters.Controls.Add(this.tbPhase);
            this.gb_Parameters.Controls.Add(this.tbMaxValue);
            this.gb_Parameters.Controls.Add(this.lb_Max);
            this.gb_Parameters.Controls.Add(this.lb_Min);
            this.gb_Parameters.Controls.Add(this.tbMinValue);
            this.gb_Parameters.Controls.Add(this.tbAmplitude);
            this.gb_Parameters.Controls.Add(this.lb_Amplitude);
            this.gb_Parameters.Controls.Add(this.lb_Offset);
            this.gb_Parameters.Controls.Add(this.tbOffset);
            this.gb_Parameters.ForeColor = System.Drawing.Color.Yellow;
            this.gb_Parameters.Location = new System.Drawing.Point(380, 14);
            this.gb_Parameters.Name = "gb_Parameters";
            this.gb_Parameters.Size = new System.Drawing.Size(399, 204);
            this.gb_Parameters.TabIndex = 7;
            this.gb_Parameters.TabStop = false;
            this.gb_Parameters.Text = "Parameters";
            // 
            // lb_DutyCycle
            // 
            this.lb_DutyCycle.AutoSize = true;
            this.lb_DutyCycle.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_DutyCycle.Location = new System.Drawing.Point(17, 155);
            this.lb_DutyCycle.Name = "lb_DutyCycle";
            this.lb_DutyCycle.Size = new System.Drawing.Size(69, 13);
            this.lb_DutyCycle.TabIndex = 36;
            this.lb_DutyCycle.Text = "DutyCycle[%]";
            // 
            // tbDutyCycle
            // 
            this.tbDutyCycle.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.tbDutyCycle.Location = new System.Drawing.Point(92, 155);
            this.tbDutyCycle.Name = "tbDutyCycle";
            this.tbDutyCycle.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbDutyCycle.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.tbDutyCycle.Size = new System.Drawing.Size(111, 20);
            this.tbDutyCycle.TabIndex = 5;
            this.tbDutyCycle.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbDutyCycle_AfterChangeValue);
            // 
            // lb_Phase
            // 
            this.lb_Phase.AutoSize = true;
            this.lb_Phase.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Phase.Location = new System.Drawing.Point(20, 116);
            this.lb_Phase.Name = "lb_Phase";
            this.lb_Phase.Size = new System.Drawing.Size(66, 13);
            this.lb_Phase.TabIndex = 35;
            this.lb_Phase.Text = "Phase [Deg]";
            // 
            // tbPhase
            // 
            this.tbPhase.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.tbPhase.Location = new System.Drawing.Point(92, 116);
            this.tbPhase.Name = "tbPhase";
            this.tbPhase.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbPhase.Range = new NationalInstruments.UI.Range(0D, 360D);
            this.tbPhase.Size = new System.Drawing.Size(111, 20);
            this.tbPhase.TabIndex = 4;
            this.tbPhase.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbPhase_AfterChangeValue);
            // 
            // tbMaxValue
            // 
            this.tbMaxValue.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
            this.tbMaxValue.Location = new System.Drawing.Point(267, 24);
            this.tbMaxValue.Name = "tbMaxValue";
            this.tbMaxValue.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbMaxValue.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbMaxValue.Size = new System.Drawing.Size(111, 20);
            this.tbMaxValue.TabIndex = 3;
            this.tbMaxValue.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbMaxMinValue_AfterChangeValue);
            // 
            // lb_Max
            // 
            this.lb_Max.AutoSize = true;
            this.lb_Max.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Max.Location = new System.Drawing.Point(218, 24);
            this.lb_Max.Name = "lb_Max";
            this.lb_Max.Size = new System.Drawing.Size(43, 13);
            this.lb_Max.TabIndex = 7;
            this.lb_Max.Text = "Max [V]";
            // 
            // lb_Min
            // 
            this.lb_Min.AutoSize = true;
            this.lb_Min.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Min.Location = new System.Drawing.Point(221, 54);
            this.lb_Min.Name = "lb_Min";
            this.lb_Min.Size = new System.Drawing.Size(40, 13);
            this.lb_Min.TabIndex = 9;
            this.lb_Min.Text = "Min [V]";
            // 
            // tbMinValue
            // 
            this.tbMinValue.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
            this.tbMinValue.Location = new System.Drawing.Point(267, 54);
            this.tbMinValue.Name = "tbMinValue";
            this.tbMinValue.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbMinValue.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbMinValue.Size = new System.Drawing.Size(111, 20);
            this.tbMinValue.TabIndex = 2;
            this.tbMinValue.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbMaxMinValue_AfterChangeValue);
            // 
            // tbAmplitude
            // 
            this.tbAmplitude.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
            this.tbAmplitude.Location = new System.Drawing.Point(92, 24);
            this.tbAmplitude.Name = "tbAmplitude";
            this.tbAmplitude.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbAmplitude.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbAmplitude.Size = new System.Drawing.Size(111, 20);
            this.tbAmplitude.TabIndex = 0;
            this.tbAmplitude.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbAmplitudeOffset_AfterChangeValue);
            // 
            // tbOffset
            // 
            this.tbOffset.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s4", true);
            this.tbOffset.Location = new System.Drawing.Point(92, 54);
            this.tbOffset.Name = "tbOffset";
            this.tbOffset.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbOffset.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbOffset.Size = new System.Drawing.Size(111, 20);
            this.tbOffset.TabIndex = 1;
            this.tbOffset.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbAmplitudeOffset_AfterChangeValue);
            // 
            // gb_Timing
            // 
            this.gb_Timing.Controls.Add(this.btn_Samples_Time);
            this.gb_Timing.Controls.Add(this.btn_Freq_Period);
            this.gb_Timing.Controls.Add(this.btnLockLength);
            this.gb_Timing.Controls.Add(this.btnLockCycles);
            this.gb_Timing.Controls.Add(this.btnLockFrequency);
            this.gb_Timing.Controls.Add(this.tbWaveLength);
            this.gb_Timing.Controls.Add(this.tbCycles);
            this.gb_Timing.Controls.Add(this.lb_Cycles);
            this.gb_Timing.Controls.Add(this.tbFrequency);
            this.gb_Timing.ForeColor = System.Drawing.Color.Yellow;
            this.gb_Timing.Location = new System.Drawing.Point(13, 107);
            this.gb_Timing.Name = "gb_Timing";
            this.gb_Timing.Size = new System.Drawing.Size(339, 111);
            this.gb_Timing.TabIndex = 8;
            this.gb_Timing.TabStop = false;
            this.gb_Timing.Text = "Timing";
            // 
            // btn_Samples_Time
            // 
            this.btn_Samples_Time.Active = true;
            this.btn_Samples_Time.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_Samples_Time.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_Samples_Time.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Samples_Time.ForeColor = System.Drawing.Color.Black;
            this.btn_Samples_Time.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox.GradientStyles.Vertical;
            this.btn_Samples_Time.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_Samples_Time.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_Samples_Time.HoverColorB = System.Drawing.Color.White;
            this.btn_Samples_Time.Location = new System.Drawing.Point(10, 20);
            this.btn_Samples_Time.Name = "btn_Samples_Time";
            this.btn_Samples_Time.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_Samples_Time.NormalColorA = System.Drawing.Color.Green;
            this.btn_Samples_Time.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_Samples_Time.Size = new System.Drawing.Size(112, 23);
            this.btn_Samples_Time.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_Samples_Time.TabIndex = 3;
            this.btn_Samples_Time.Text = "Length [Samples]";
            this.btn_Samples_Time.UseVisualStyleBackColor = true;
            this.btn_Samples_Time.CheckedChanged += new System.EventHandler(this.btn_Samples_Time_CheckedChanged);
            // 
            // btn_Freq_Period
            // 
            this.btn_Freq_Period.Active = true;
            this.btn_Freq_Period.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_Freq_Period.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox.ButtonStyles.Rectangle;
            this.btn_Freq_Period.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Freq_Period.ForeColor = System.Drawing.Color.Black;
            this.btn_Freq_Period.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox.GradientStyles.Vertical;
            this.btn_Freq_Period.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_Freq_Period.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_Freq_Period.HoverColorB = System.Drawing.Color.White;
            this.btn_Freq_Period.Location = new System.Drawing.Point(10, 48);
            this.btn_Freq_Period.Name = "btn_Freq_Period";
            this.btn_Freq_Period.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_Freq_Period.NormalColorA = System.Drawing.Color.Green;
            this.btn_Freq_Period.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_Freq_Period.Size = new System.Drawing.Size(112, 23);
            this.btn_Freq_Period.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorCheckBox.SmoothingQualities.AntiAlias;
            this.btn_Freq_Period.TabIndex = 4;
            this.btn_Freq_Period.Text = "Frequency [Hz]";
            this.btn_Freq_Period.UseVisualStyleBackColor = true;
            this.btn_Freq_Period.CheckedChanged += new System.EventHandler(this.btn_Freq_Period_CheckedChanged);
            // 
            // btnLockLength
            // 
            this.btnLockLength.Active = true;
            this.btnLockLength.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnLockLength.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.btnLockLength.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnLockLength.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.btnLockLength.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnLockLength.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnLockLength.HoverColorB = System.Drawing.Color.White;
            this.btnLockLength.Image = ((System.Drawing.Image)(resources.GetObject("btnLockLength.Image")));
            this.btnLockLength.Location = new System.Drawing.Point(273, 19);
            this.btnLockLength.Name = "btnLockLength";
            this.btnLockLength.NormalBorderColor = System.Drawing.Color.Green;
            this.btnLockLength.NormalColorA = System.Drawing.Color.Green;
            this.btnLockLength.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnLockLength.Size = new System.Drawing.Size(48, 23);
            this.btnLockLength.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.btnLockLength.TabIndex = 5;
            this.btnLockLength.UseVisualStyleBackColor = true;
            this.btnLockLength.CheckedChanged += new System.EventHandler(this.ButtonLock_CheckedChanged);
            // 
            // btnLockCycles
            // 
            this.btnLockCycles.Active = true;
            this.btnLockCycles.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnLockCycles.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.btnLockCycles.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnLockCycles.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.btnLockCycles.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnLockCycles.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnLockCycles.HoverColorB = System.Drawing.Color.White;
            this.btnLockCycles.Image = ((System.Drawing.Image)(resources.GetObject("btnLockCycles.Image")));
            this.btnLockCycles.Location = new System.Drawing.Point(273, 80);
            this.btnLockCycles.Name = "btnLockCycles";
            this.btnLockCycles.NormalBorderColor = System.Drawing.Color.Green;
            this.btnLockCycles.NormalColorA = System.Drawing.Color.Green;
            this.btnLockCycles.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnLockCycles.Size = new System.Drawing.Size(48, 23);
            this.btnLockCycles.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.btnLockCycles.TabIndex = 7;
            this.btnLockCycles.UseVisualStyleBackColor = true;
            this.btnLockCycles.CheckedChanged += new System.EventHandler(this.ButtonLock_CheckedChanged);
            // 
            // btnLockFrequency
            // 
            this.btnLockFrequency.Active = true;
            this.btnLockFrequency.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnLockFrequency.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.btnLockFrequency.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnLockFrequency.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.btnLockFrequency.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnLockFrequency.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnLockFrequency.HoverColorB = System.Drawing.Color.White;
            this.btnLockFrequency.Image = ((System.Drawing.Image)(resources.GetObject("btnLockFrequency.Image")));
            this.btnLockFrequency.Location = new System.Drawing.Point(273, 50);
            this.btnLockFrequency.Name = "btnLockFrequency";
            this.btnLockFrequency.NormalBorderColor = System.Drawing.Color.Green;
            this.btnLockFrequency.NormalColorA = System.Drawing.Color.Green;
            this.btnLockFrequency.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnLockFrequency.Size = new System.Drawing.Size(48, 23);
            this.btnLockFrequency.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.btnLockFrequency.TabIndex = 6;
            this.btnLockFrequency.UseVisualStyleBackColor = true;
            this.btnLockFrequency.CheckedChanged += new System.EventHandler(this.ButtonLock_CheckedChanged);
            // 
            // tbWaveLength
            // 
            this.tbWaveLength.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.tbWaveLength.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbWaveLength.Location = new System.Drawing.Point(128, 21);
            this.tbWaveLength.Name = "tbWaveLength";
            this.tbWaveLength.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbWaveLength.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbWaveLength.Size = new System.Drawing.Size(139, 20);
            this.tbWaveLength.TabIndex = 0;
            this.tbWaveLength.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.textBox_AfterChangeValue);
            // 
            // tbCycles
            // 
            this.tbCycles.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbCycles.Location = new System.Drawing.Point(128, 81);
            this.tbCycles.Name = "tbCycles";
            this.tbCycles.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbCycles.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbCycles.Size = new System.Drawing.Size(139, 20);
            this.tbCycles.TabIndex = 2;
            this.tbCycles.Value = 1;
            this.tbCycles.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.textBox_AfterChangeValue);
            // 
            // lb_Cycles
            // 
            this.lb_Cycles.AutoSize = true;
            this.lb_Cycles.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_Cycles.Location = new System.Drawing.Point(82, 85);
            this.lb_Cycles.Name = "lb_Cycles";
            this.lb_Cycles.Size = new System.Drawing.Size(38, 13);
            this.lb_Cycles.TabIndex = 7;
            this.lb_Cycles.Text = "Cycles";
            // 
            // tbFrequency
            // 
            this.tbFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbFrequency.Location = new System.Drawing.Point(128, 51);
            this.tbFrequency.Name = "tbFrequency";
            this.tbFrequency.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbFrequency.Range = new NationalInstruments.UI.Range(0D, 250000000D);
            this.tbFrequency.Size = new System.Drawing.Size(139, 20);
            this.tbFrequency.TabIndex = 1;
            this.tbFrequency.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.textBox_AfterChangeValue);
            // 
            // waveformGraph
            // 
            this.waveformGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.waveformGraph.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.waveformGraph.Location = new System.Drawing.Point(13, 224);
            this.waveformGraph.Name = "waveformGraph";
            this.waveformGraph.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot1});
            this.waveformGraph.Size = new System.Drawing.Size(766, 249);
            this.waveformGraph.TabIndex = 28;
            this.waveformGraph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.waveformGraph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.waveformGraph.AfterDrawPlotArea += new NationalInstruments.UI.AfterDrawEventHandler(this.waveformGraph_AfterDrawPlotArea_1);
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.LineColor = System.Drawing.Color.White;
            this.waveformPlot1.LineWidth = 2F;
            this.waveformPlot1.XAxis = this.xAxis1;
            this.waveformPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Samples";
            this.xAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.xAxis1.MajorDivisions.TickColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.TickColor = System.Drawing.Color.DarkGray;
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Amplitude [V]";
            this.yAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.yAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.yAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis1.MinorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label9.Location = new System.Drawing.Point(8, 481);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "Sample Rate [Samples/s]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label10.Location = new System.Drawing.Point(250, 483);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "Time Interval [s]";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Lock-32.png");
            this.imageList1.Images.SetKeyName(1, "Unlock-32.png");
            // 
            // tbTimeUnit
            // 
            this.tbTimeUnit.BackColor = System.Drawing.SystemColors.Control;
            this.tbTimeUnit.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbTimeUnit.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.tbTimeUnit.Location = new System.Drawing.Point(338, 481);
            this.tbTimeUnit.Name = "tbTimeUnit";
            this.tbTimeUnit.Size = new System.Drawing.Size(100, 20);
            this.tbTimeUnit.TabIndex = 33;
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
            this.btnCancel.Location = new System.Drawing.Point(704, 494);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(611, 494);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbSampleRate
            // 
            this.tbSampleRate.BackColor = System.Drawing.SystemColors.Control;
            this.tbSampleRate.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbSampleRate.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.tbSampleRate.Location = new System.Drawing.Point(141, 481);
            this.tbSampleRate.Name = "tbSampleRate";
            this.tbSampleRate.Size = new System.Drawing.Size(100, 20);
            this.tbSampleRate.TabIndex = 31;
            // 
            // tbWaveformName
            // 
            this.tbWaveformName.Location = new System.Drawing.Point(128, 24);
            this.tbWaveformName.Name = "tbWaveformName";
            this.tbWaveformName.Size = new System.Drawing.Size(139, 20);
            this.tbWaveformName.TabIndex = 0;
            this.tbWaveformName.Validated += new System.EventHandler(this.tbWaveformName_Validated);
            // 
            // WaveformStandardEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(790, 529);
            this.Controls.Add(this.waveformGraph);
            this.Controls.Add(this.tbTimeUnit);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbSampleRate);
            this.Controls.Add(this.gb_Timing);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.gb_Parameters);
            this.Controls.Add(this.gb_Waveform);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "WaveformStandardEditor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waveform Standard Editor";
            this.Load += new System.EventHandler(this.WaveformStandardEditor_Load);
            this.Shown += new System.EventHandler(this.WaveformStandardEditor_Shown);
            this.gb_Waveform.ResumeLayout(false);
            this.gb_Waveform.PerformLayout();
            this.gb_Parameters.ResumeLayout(false);
            this.gb_Parameters.PerformLayout();
            this.gb_Timing.ResumeLayout(false);
            this.gb_Timing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSampleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWaveLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDutyCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.ComboBox cbFunctionType;
        private System.Windows.Forms.Label label1;
        private Classes.MyNumericControl tbAmplitude;
        private System.Windows.Forms.Label lb_Amplitude;
        private System.Windows.Forms.Label lb_Offset;
        private Classes.MyNumericControl tbOffset;
        private System.Windows.Forms.GroupBox gb_Waveform;
        private System.Windows.Forms.GroupBox gb_Parameters;
        private System.Windows.Forms.GroupBox gb_Timing;
        private Classes.MyNumericControl tbFrequency;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private Classes.ColorButton btnCancel;
        private Classes.ColorButton btnOK;
        private Classes.MyNumericControl tbCycles;
        private System.Windows.Forms.Label lb_Cycles;
        private Classes.radioColorButton btnLockFrequency;
        private Classes.MyNumericControl tbWaveLength;
        private Classes.radioColorButton btnLockLength;
        private Classes.radioColorButton btnLockCycles;
        private Classes.MyNumericControl tbMaxValue;
        private System.Windows.Forms.Label lb_Max;
        private System.Windows.Forms.Label lb_Min;
        private Classes.MyNumericControl tbMinValue;
        private Classes.MyNumericControl tbSampleRate;
        private System.Windows.Forms.Label label9;
        private Classes.MyNumericControl tbTimeUnit;
        private System.Windows.Forms.Label label10;
        private Classes.MyTextBoxControl tbWaveformName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Classes.ColorCheckBox btn_Samples_Time;
        private Classes.ColorCheckBox btn_Freq_Period;
        private Classes.MyNumericControl tbPhase;
        private System.Windows.Forms.Label lb_Phase;
        private System.Windows.Forms.Label lb_DutyCycle;
        private Classes.MyNumericControl tbDutyCycle;
        private System.Windows.Forms.ImageList imageList1;
    }
}
