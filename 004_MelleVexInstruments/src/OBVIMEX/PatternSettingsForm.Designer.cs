namespace MelleVex.Instruments.OBVIMEX
{
    partial class PatternSettingsForm
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatternSettingsForm));
            System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ImageLevels = new System.Windows.Forms.ImageList(this.components);
            this.imagePods = new System.Windows.Forms.ImageList(this.components);
            this.imageCondition = new System.Windows.Forms.ImageList(this.components);
            this.ProbeATLAnumber = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PodB = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.PodA = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.PanelSetTH = new System.Windows.Forms.Panel();
            this.ComboSetAllThresholds = new System.Windows.Forms.ComboBox();
            this.LabelSetAllTHR = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.imagePodsNew = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.TABControl = new FlatTabControl.FlatTabControl();
            this.General = new System.Windows.Forms.TabPage();
            this.GBSamplingSettings = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbFrequencyDivisionFactor = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.textBoxWaveLenghtFDF = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label28 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxRealSampleRate = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxSampleRateFDF = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label23 = new System.Windows.Forms.Label();
            this.labelBand = new System.Windows.Forms.Label();
            this.cbFrequencyDivision = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioCyclic = new System.Windows.Forms.RadioButton();
            this.radioOneShot = new System.Windows.Forms.RadioButton();
            this.GroupVectorClock = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioClkGen = new System.Windows.Forms.RadioButton();
            this.radioVect = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioDDR_OUT = new System.Windows.Forms.RadioButton();
            this.radioDDR_IN = new System.Windows.Forms.RadioButton();
            this.radioSDR = new System.Windows.Forms.RadioButton();
            this.Triggering = new System.Windows.Forms.TabPage();
            this.MasterTriggerGroupBox = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.MasterTriggerEventDisable = new System.Windows.Forms.RadioButton();
            this.MasterTriggerEventEnable = new System.Windows.Forms.RadioButton();
            this.labelTrigAvailable = new System.Windows.Forms.Label();
            this.groupBoxTrigLevels = new System.Windows.Forms.GroupBox();
            this.labColHeader2 = new System.Windows.Forms.Label();
            this.labColHeader1 = new System.Windows.Forms.Label();
            this.LevelsTree = new System.Windows.Forms.TreeListView();
            this.Trigger_Level = new System.Windows.Forms.ColumnHeader();
            this.Action = new System.Windows.Forms.ColumnHeader();
            this.Add = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.ClearLevels = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.Remove = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBoxCondition = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BusValue = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CurrentTrigger = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.ComboLevel = new System.Windows.Forms.ComboBox();
            this.ComboAction = new System.Windows.Forms.ComboBox();
            this.ComboTriggerCond = new System.Windows.Forms.ComboBox();
            this.SetValue = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SetBothEdges = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SetFallingEdge = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SetRisingEdge = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SetHigh = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SetLow = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SetDontCare = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.ChannelTable = new System.Windows.Forms.DataGridView();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.Pod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANum = new System.Windows.Forms.DataGridViewImageColumn();
            this.Signal_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClockGenerator = new System.Windows.Forms.TabPage();
            this.groupBoxClockGen = new System.Windows.Forms.GroupBox();
            this.ClockGen_Enable = new System.Windows.Forms.RadioButton();
            this.ClockGenDisable = new System.Windows.Forms.RadioButton();
            this.gb_ClockGenSettings = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ClockGen_Delay = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.ClockGen_Freq = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.btnFrequencyPeriod = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.ClockGen_StrobeOp = new System.Windows.Forms.ComboBox();
            this.ClockGen_DC = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelFreqPeriod = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabTriggerATXSS = new System.Windows.Forms.TabPage();
            this.panelATXSSBus = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panelMasterStop = new System.Windows.Forms.Panel();
            this.rbAtXssStopTrigger = new System.Windows.Forms.RadioButton();
            this.rbAtXssStopStop = new System.Windows.Forms.RadioButton();
            this.rbAtXssStopStart = new System.Windows.Forms.RadioButton();
            this.rbAtXssStopNone = new System.Windows.Forms.RadioButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panelSlave = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelMasterStart = new System.Windows.Forms.Panel();
            this.rbAtXssStartTrigger = new System.Windows.Forms.RadioButton();
            this.rbAtXssStartStop = new System.Windows.Forms.RadioButton();
            this.rbAtXssStartStart = new System.Windows.Forms.RadioButton();
            this.rbAtXssStartNone = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.panel17 = new System.Windows.Forms.Panel();
            this.tabTrigger = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.gbTriggerINOptions = new System.Windows.Forms.GroupBox();
            this.gbTriggerINAction = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioStop = new System.Windows.Forms.RadioButton();
            this.radioStart = new System.Windows.Forms.RadioButton();
            this.gbTriggerINEdge = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioFalling = new System.Windows.Forms.RadioButton();
            this.radioRising = new System.Windows.Forms.RadioButton();
            this.gbTriggerInSource = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioDC = new System.Windows.Forms.RadioButton();
            this.radioBNC = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.trigInEnable = new System.Windows.Forms.RadioButton();
            this.trigInDisable = new System.Windows.Forms.RadioButton();
            this.tabTriggerOUT = new System.Windows.Forms.TabPage();
            this.groupBoxTriggerOUT = new System.Windows.Forms.GroupBox();
            this.gbTOPodEvents = new System.Windows.Forms.GroupBox();
            this.cbTriggerOutevent = new System.Windows.Forms.CheckBox();
            this.cbTriggerOutStop = new System.Windows.Forms.CheckBox();
            this.cbTriggerOutStart = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioNegTrgOut = new System.Windows.Forms.RadioButton();
            this.radioPosTrgOut = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioEventTrgOut = new System.Windows.Forms.RadioButton();
            this.radioStartTrgOut = new System.Windows.Forms.RadioButton();
            this.radioStopTrgOut = new System.Windows.Forms.RadioButton();
            this.ProbeBType = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.ProbeAType = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.Bank3 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.Bank2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.Bank1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.Bank0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.BankCommonThreshold = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.SetAllTo = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.TABControl.SuspendLayout();
            this.General.SuspendLayout();
            this.GBSamplingSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequencyDivisionFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWaveLenghtFDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRealSampleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSampleRateFDF)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.GroupVectorClock.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.Triggering.SuspendLayout();
            this.MasterTriggerGroupBox.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxTrigLevels.SuspendLayout();
            this.groupBoxCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BusValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelTable)).BeginInit();
            this.ClockGenerator.SuspendLayout();
            this.groupBoxClockGen.SuspendLayout();
            this.gb_ClockGenSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClockGen_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockGen_Freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockGen_DC)).BeginInit();
            this.tabTriggerATXSS.SuspendLayout();
            this.panelATXSSBus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelMasterStop.SuspendLayout();
            this.panelSlave.SuspendLayout();
            this.panelMasterStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel16.SuspendLayout();
            this.tabTrigger.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gbTriggerINOptions.SuspendLayout();
            this.gbTriggerINAction.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbTriggerINEdge.SuspendLayout();
            this.panel8.SuspendLayout();
            this.gbTriggerInSource.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabTriggerOUT.SuspendLayout();
            this.groupBoxTriggerOUT.SuspendLayout();
            this.gbTOPodEvents.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bank3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bank2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bank1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bank0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankCommonThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageLevels
            // 
            this.ImageLevels.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageLevels.ImageStream")));
            this.ImageLevels.TransparentColor = System.Drawing.Color.Black;
            this.ImageLevels.Images.SetKeyName(0, "Level.PNG");
            this.ImageLevels.Images.SetKeyName(1, "LevelA3.png");
            this.ImageLevels.Images.SetKeyName(2, "LevelB3.png");
            this.ImageLevels.Images.SetKeyName(3, "LevelA2.png");
            this.ImageLevels.Images.SetKeyName(4, "LevelB2.png");
            this.ImageLevels.Images.SetKeyName(5, "LevelA.png");
            this.ImageLevels.Images.SetKeyName(6, "LevelB.png");
            // 
            // imagePods
            // 
            this.imagePods.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagePods.ImageStream")));
            this.imagePods.TransparentColor = System.Drawing.Color.White;
            this.imagePods.Images.SetKeyName(0, "bus.PNG");
            this.imagePods.Images.SetKeyName(1, "pod0.PNG");
            this.imagePods.Images.SetKeyName(2, "pod1.PNG");
            this.imagePods.Images.SetKeyName(3, "pod2.PNG");
            this.imagePods.Images.SetKeyName(4, "pod3.PNG");
            this.imagePods.Images.SetKeyName(5, "pod4.PNG");
            this.imagePods.Images.SetKeyName(6, "pod5.PNG");
            this.imagePods.Images.SetKeyName(7, "pod6.PNG");
            this.imagePods.Images.SetKeyName(8, "pod7.PNG");
            this.imagePods.Images.SetKeyName(9, "pod8.PNG");
            this.imagePods.Images.SetKeyName(10, "Device.PNG");
            this.imagePods.Images.SetKeyName(11, "Unknown.PNG");
            // 
            // imageCondition
            // 
            this.imageCondition.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageCondition.ImageStream")));
            this.imageCondition.TransparentColor = System.Drawing.Color.Transparent;
            this.imageCondition.Images.SetKeyName(0, "TRDontCare3.png");
            this.imageCondition.Images.SetKeyName(1, "TRHigh1.png");
            this.imageCondition.Images.SetKeyName(2, "TRLow1.png");
            this.imageCondition.Images.SetKeyName(3, "TRRising.png");
            this.imageCondition.Images.SetKeyName(4, "TRFalling.PNG");
            this.imageCondition.Images.SetKeyName(5, "TRBoth.PNG");
            // 
            // ProbeATLAnumber
            // 
            this.ProbeATLAnumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProbeATLAnumber.FormattingEnabled = true;
            this.ProbeATLAnumber.Location = new System.Drawing.Point(269, 26);
            this.ProbeATLAnumber.Name = "ProbeATLAnumber";
            this.ProbeATLAnumber.Size = new System.Drawing.Size(112, 21);
            this.ProbeATLAnumber.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(182, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 18;
            // 
            // PodB
            // 
            this.PodB.Location = new System.Drawing.Point(20, 56);
            this.PodB.Name = "PodB";
            this.PodB.Size = new System.Drawing.Size(235, 129);
            this.PodB.TabIndex = 21;
            this.PodB.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 97);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 13);
            this.label14.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 13);
            this.label15.TabIndex = 23;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 13);
            this.label19.TabIndex = 24;
            // 
            // PodA
            // 
            this.PodA.Location = new System.Drawing.Point(293, 56);
            this.PodA.Name = "PodA";
            this.PodA.Size = new System.Drawing.Size(235, 129);
            this.PodA.TabIndex = 21;
            this.PodA.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(19, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 13);
            this.label16.TabIndex = 23;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 13);
            this.label17.TabIndex = 23;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 24;
            // 
            // PanelSetTH
            // 
            this.PanelSetTH.Location = new System.Drawing.Point(7, 216);
            this.PanelSetTH.Name = "PanelSetTH";
            this.PanelSetTH.Size = new System.Drawing.Size(530, 57);
            this.PanelSetTH.TabIndex = 26;
            // 
            // ComboSetAllThresholds
            // 
            this.ComboSetAllThresholds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboSetAllThresholds.FormattingEnabled = true;
            this.ComboSetAllThresholds.Items.AddRange(new object[] {
            "Value",
            "TTL : 1.5V",
            "CMOS : 2.5V",
            "ECL : -1.3V",
            "PECL : 3.7V",
            "LVPECL : 2V",
            "LVCMOS : 1.5V : 750mV",
            "LVCMOS : 1.8V : 900mV",
            "LVCMOS : 2.5V : 1.25mV",
            "LVCMOS : 3.3V : 1.65V",
            "LVDS : 100mV"});
            this.ComboSetAllThresholds.Location = new System.Drawing.Point(120, 11);
            this.ComboSetAllThresholds.Name = "ComboSetAllThresholds";
            this.ComboSetAllThresholds.Size = new System.Drawing.Size(154, 21);
            this.ComboSetAllThresholds.TabIndex = 17;
            // 
            // LabelSetAllTHR
            // 
            this.LabelSetAllTHR.AutoSize = true;
            this.LabelSetAllTHR.Location = new System.Drawing.Point(10, 14);
            this.LabelSetAllTHR.Name = "LabelSetAllTHR";
            this.LabelSetAllTHR.Size = new System.Drawing.Size(104, 13);
            this.LabelSetAllTHR.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(375, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 13);
            this.label18.TabIndex = 25;
            // 
            // imagePodsNew
            // 
            this.imagePodsNew.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagePodsNew.ImageStream")));
            this.imagePodsNew.TransparentColor = System.Drawing.Color.White;
            this.imagePodsNew.Images.SetKeyName(0, "bus.PNG");
            this.imagePodsNew.Images.SetKeyName(1, "pod-black.png");
            this.imagePodsNew.Images.SetKeyName(2, "pod0.PNG");
            this.imagePodsNew.Images.SetKeyName(3, "pod1.PNG");
            this.imagePodsNew.Images.SetKeyName(4, "pod2.PNG");
            this.imagePodsNew.Images.SetKeyName(5, "pod3.PNG");
            this.imagePodsNew.Images.SetKeyName(6, "pod4.PNG");
            this.imagePodsNew.Images.SetKeyName(7, "pod5.PNG");
            this.imagePodsNew.Images.SetKeyName(8, "pod6.PNG");
            this.imagePodsNew.Images.SetKeyName(9, "pod7.PNG");
            this.imagePodsNew.Images.SetKeyName(10, "Device.PNG");
            this.imagePodsNew.Images.SetKeyName(11, "Unknown.PNG");
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(612, 491);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(524, 491);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // TABControl
            // 
            this.TABControl.Controls.Add(this.General);
            this.TABControl.Controls.Add(this.Triggering);
            this.TABControl.Controls.Add(this.ClockGenerator);
            this.TABControl.Controls.Add(this.tabTriggerATXSS);
            this.TABControl.Controls.Add(this.tabTrigger);
            this.TABControl.Controls.Add(this.tabTriggerOUT);
            this.TABControl.Location = new System.Drawing.Point(3, 4);
            this.TABControl.myBackColor = System.Drawing.SystemColors.Control;
            this.TABControl.myTabColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.TABControl.myTabForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.TABControl.myTabSelectedColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.TABControl.myTabSelectedForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TABControl.Name = "TABControl";
            this.TABControl.SelectedIndex = 0;
            this.TABControl.Size = new System.Drawing.Size(686, 480);
            this.TABControl.TabIndex = 1;
            // 
            // General
            // 
            this.General.BackColor = System.Drawing.Color.Black;
            this.General.Controls.Add(this.GBSamplingSettings);
            this.General.Location = new System.Drawing.Point(4, 25);
            this.General.Name = "General";
            this.General.Padding = new System.Windows.Forms.Padding(3);
            this.General.Size = new System.Drawing.Size(678, 451);
            this.General.TabIndex = 0;
            this.General.Text = "General";
            // 
            // GBSamplingSettings
            // 
            this.GBSamplingSettings.Controls.Add(this.groupBox3);
            this.GBSamplingSettings.Controls.Add(this.labelBand);
            this.GBSamplingSettings.Controls.Add(this.cbFrequencyDivision);
            this.GBSamplingSettings.Controls.Add(this.groupBox1);
            this.GBSamplingSettings.Controls.Add(this.GroupVectorClock);
            this.GBSamplingSettings.Controls.Add(this.groupBox2);
            this.GBSamplingSettings.ForeColor = System.Drawing.Color.Yellow;
            this.GBSamplingSettings.Location = new System.Drawing.Point(35, 27);
            this.GBSamplingSettings.Name = "GBSamplingSettings";
            this.GBSamplingSettings.Size = new System.Drawing.Size(618, 402);
            this.GBSamplingSettings.TabIndex = 0;
            this.GBSamplingSettings.TabStop = false;
            this.GBSamplingSettings.Text = "Sampling and Acquisition Settings";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbFrequencyDivisionFactor);
            this.groupBox3.Controls.Add(this.textBoxWaveLenghtFDF);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.textBoxRealSampleRate);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.textBoxSampleRateFDF);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox3.Location = new System.Drawing.Point(58, 220);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(333, 166);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sampling Settings";
            // 
            // tbFrequencyDivisionFactor
            // 
            this.tbFrequencyDivisionFactor.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.tbFrequencyDivisionFactor.Location = new System.Drawing.Point(188, 29);
            this.tbFrequencyDivisionFactor.Name = "tbFrequencyDivisionFactor";
            this.tbFrequencyDivisionFactor.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbFrequencyDivisionFactor.Range = new NationalInstruments.UI.Range(1D, 1.6777216E+07D);
            this.tbFrequencyDivisionFactor.Size = new System.Drawing.Size(112, 20);
            this.tbFrequencyDivisionFactor.TabIndex = 32;
            this.tbFrequencyDivisionFactor.Value = 1D;
            this.tbFrequencyDivisionFactor.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbFrequencyDivisionFactor_AfterChangeValue);
            this.tbFrequencyDivisionFactor.ValueChanged += new System.EventHandler(this.tbFrequencyDivisionFactor_ValueChanged);
            // 
            // textBoxWaveLenghtFDF
            // 
            this.textBoxWaveLenghtFDF.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWaveLenghtFDF.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.textBoxWaveLenghtFDF.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.textBoxWaveLenghtFDF.Location = new System.Drawing.Point(189, 130);
            this.textBoxWaveLenghtFDF.Name = "textBoxWaveLenghtFDF";
            this.textBoxWaveLenghtFDF.Size = new System.Drawing.Size(111, 20);
            this.textBoxWaveLenghtFDF.TabIndex = 35;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label28.Location = new System.Drawing.Point(27, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 13);
            this.label28.TabIndex = 29;
            this.label28.Text = "Sampling Rate Prescaler";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label25.Location = new System.Drawing.Point(27, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(133, 13);
            this.label25.TabIndex = 30;
            this.label25.Text = "Sampling Rate [samples/s]";
            // 
            // textBoxRealSampleRate
            // 
            this.textBoxRealSampleRate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBoxRealSampleRate.CoercionInterval = 4D;
            this.textBoxRealSampleRate.CoercionIntervalBase = -3D;
            this.textBoxRealSampleRate.ForeColor = System.Drawing.Color.Black;
            this.textBoxRealSampleRate.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.textBoxRealSampleRate.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.textBoxRealSampleRate.Location = new System.Drawing.Point(188, 97);
            this.textBoxRealSampleRate.Name = "textBoxRealSampleRate";
            this.textBoxRealSampleRate.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.textBoxRealSampleRate.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.textBoxRealSampleRate.Size = new System.Drawing.Size(112, 20);
            this.textBoxRealSampleRate.TabIndex = 36;
            this.textBoxRealSampleRate.Value = 1D;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label24.Location = new System.Drawing.Point(27, 101);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(158, 13);
            this.label24.TabIndex = 34;
            this.label24.Text = "Real Sampling Rate [samples/s]";
            // 
            // textBoxSampleRateFDF
            // 
            this.textBoxSampleRateFDF.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBoxSampleRateFDF.CoercionInterval = 4D;
            this.textBoxSampleRateFDF.CoercionIntervalBase = -3D;
            this.textBoxSampleRateFDF.ForeColor = System.Drawing.Color.Black;
            this.textBoxSampleRateFDF.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s2", true);
            this.textBoxSampleRateFDF.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.textBoxSampleRateFDF.Location = new System.Drawing.Point(188, 62);
            this.textBoxSampleRateFDF.Name = "textBoxSampleRateFDF";
            this.textBoxSampleRateFDF.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.textBoxSampleRateFDF.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.textBoxSampleRateFDF.Size = new System.Drawing.Size(112, 20);
            this.textBoxSampleRateFDF.TabIndex = 33;
            this.textBoxSampleRateFDF.Value = 1D;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label23.Location = new System.Drawing.Point(27, 134);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(125, 13);
            this.label23.TabIndex = 31;
            this.label23.Text = "Max Waveform length [s]";
            // 
            // labelBand
            // 
            this.labelBand.AutoSize = true;
            this.labelBand.Location = new System.Drawing.Point(421, 338);
            this.labelBand.Name = "labelBand";
            this.labelBand.Size = new System.Drawing.Size(79, 13);
            this.labelBand.TabIndex = 9;
            this.labelBand.Text = "Frequency [Hz]";
            this.labelBand.Visible = false;
            // 
            // cbFrequencyDivision
            // 
            this.cbFrequencyDivision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFrequencyDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrequencyDivision.Location = new System.Drawing.Point(510, 335);
            this.cbFrequencyDivision.Name = "cbFrequencyDivision";
            this.cbFrequencyDivision.Size = new System.Drawing.Size(102, 21);
            this.cbFrequencyDivision.TabIndex = 8;
            this.cbFrequencyDivision.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(58, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 76);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Acquisition Write Memory Mode";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioCyclic);
            this.panel5.Controls.Add(this.radioOneShot);
            this.panel5.Location = new System.Drawing.Point(19, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(212, 32);
            this.panel5.TabIndex = 74;
            // 
            // radioCyclic
            // 
            this.radioCyclic.AutoSize = true;
            this.radioCyclic.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioCyclic.Location = new System.Drawing.Point(114, 6);
            this.radioCyclic.Name = "radioCyclic";
            this.radioCyclic.Size = new System.Drawing.Size(53, 17);
            this.radioCyclic.TabIndex = 65;
            this.radioCyclic.Text = "Cyclic";
            this.radioCyclic.UseVisualStyleBackColor = true;
            // 
            // radioOneShot
            // 
            this.radioOneShot.AutoSize = true;
            this.radioOneShot.Checked = true;
            this.radioOneShot.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioOneShot.Location = new System.Drawing.Point(13, 6);
            this.radioOneShot.Name = "radioOneShot";
            this.radioOneShot.Size = new System.Drawing.Size(70, 17);
            this.radioOneShot.TabIndex = 64;
            this.radioOneShot.TabStop = true;
            this.radioOneShot.Text = "One Shot";
            this.radioOneShot.UseVisualStyleBackColor = true;
            // 
            // GroupVectorClock
            // 
            this.GroupVectorClock.Controls.Add(this.panel2);
            this.GroupVectorClock.ForeColor = System.Drawing.Color.Yellow;
            this.GroupVectorClock.Location = new System.Drawing.Point(58, 38);
            this.GroupVectorClock.Name = "GroupVectorClock";
            this.GroupVectorClock.Size = new System.Drawing.Size(333, 76);
            this.GroupVectorClock.TabIndex = 26;
            this.GroupVectorClock.TabStop = false;
            this.GroupVectorClock.Text = "Ch15 Signal Selection";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioClkGen);
            this.panel2.Controls.Add(this.radioVect);
            this.panel2.Location = new System.Drawing.Point(19, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 40);
            this.panel2.TabIndex = 71;
            // 
            // radioClkGen
            // 
            this.radioClkGen.AutoSize = true;
            this.radioClkGen.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioClkGen.Location = new System.Drawing.Point(114, 9);
            this.radioClkGen.Name = "radioClkGen";
            this.radioClkGen.Size = new System.Drawing.Size(102, 17);
            this.radioClkGen.TabIndex = 61;
            this.radioClkGen.Text = "Clock Generator";
            this.radioClkGen.UseVisualStyleBackColor = true;
            // 
            // radioVect
            // 
            this.radioVect.AutoSize = true;
            this.radioVect.Checked = true;
            this.radioVect.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioVect.Location = new System.Drawing.Point(13, 9);
            this.radioVect.Name = "radioVect";
            this.radioVect.Size = new System.Drawing.Size(71, 17);
            this.radioVect.TabIndex = 60;
            this.radioVect.TabStop = true;
            this.radioVect.Text = "Vector 15";
            this.radioVect.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel6);
            this.groupBox2.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox2.Location = new System.Drawing.Point(58, 345);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(333, 76);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Vector Update Mode";
            this.groupBox2.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioDDR_OUT);
            this.panel6.Controls.Add(this.radioDDR_IN);
            this.panel6.Controls.Add(this.radioSDR);
            this.panel6.Location = new System.Drawing.Point(20, 20);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(307, 45);
            this.panel6.TabIndex = 69;
            // 
            // radioDDR_OUT
            // 
            this.radioDDR_OUT.AutoSize = true;
            this.radioDDR_OUT.BackColor = System.Drawing.Color.Gray;
            this.radioDDR_OUT.Enabled = false;
            this.radioDDR_OUT.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioDDR_OUT.Location = new System.Drawing.Point(113, 15);
            this.radioDDR_OUT.Name = "radioDDR_OUT";
            this.radioDDR_OUT.Size = new System.Drawing.Size(75, 17);
            this.radioDDR_OUT.TabIndex = 66;
            this.radioDDR_OUT.Text = "DDR OUT";
            this.radioDDR_OUT.UseVisualStyleBackColor = false;
            this.radioDDR_OUT.EnabledChanged += new System.EventHandler(this.radioDDR_OUT_EnabledChanged);
            // 
            // radioDDR_IN
            // 
            this.radioDDR_IN.AutoSize = true;
            this.radioDDR_IN.Enabled = false;
            this.radioDDR_IN.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioDDR_IN.Location = new System.Drawing.Point(216, 15);
            this.radioDDR_IN.Name = "radioDDR_IN";
            this.radioDDR_IN.Size = new System.Drawing.Size(63, 17);
            this.radioDDR_IN.TabIndex = 65;
            this.radioDDR_IN.Text = "DDR IN";
            this.radioDDR_IN.UseVisualStyleBackColor = true;
            this.radioDDR_IN.Visible = false;
            // 
            // radioSDR
            // 
            this.radioSDR.AutoSize = true;
            this.radioSDR.Checked = true;
            this.radioSDR.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioSDR.Location = new System.Drawing.Point(13, 15);
            this.radioSDR.Name = "radioSDR";
            this.radioSDR.Size = new System.Drawing.Size(48, 17);
            this.radioSDR.TabIndex = 64;
            this.radioSDR.TabStop = true;
            this.radioSDR.Text = "SDR";
            this.radioSDR.UseVisualStyleBackColor = true;
            // 
            // Triggering
            // 
            this.Triggering.BackColor = System.Drawing.Color.Black;
            this.Triggering.Controls.Add(this.MasterTriggerGroupBox);
            this.Triggering.Controls.Add(this.labelTrigAvailable);
            this.Triggering.Controls.Add(this.groupBoxTrigLevels);
            this.Triggering.Controls.Add(this.groupBoxCondition);
            this.Triggering.Location = new System.Drawing.Point(4, 25);
            this.Triggering.Name = "Triggering";
            this.Triggering.Padding = new System.Windows.Forms.Padding(3);
            this.Triggering.Size = new System.Drawing.Size(678, 451);
            this.Triggering.TabIndex = 1;
            this.Triggering.Text = "Trigger Event";
            // 
            // MasterTriggerGroupBox
            // 
            this.MasterTriggerGroupBox.Controls.Add(this.panel4);
            this.MasterTriggerGroupBox.ForeColor = System.Drawing.Color.Yellow;
            this.MasterTriggerGroupBox.Location = new System.Drawing.Point(7, 390);
            this.MasterTriggerGroupBox.Name = "MasterTriggerGroupBox";
            this.MasterTriggerGroupBox.Size = new System.Drawing.Size(274, 55);
            this.MasterTriggerGroupBox.TabIndex = 27;
            this.MasterTriggerGroupBox.TabStop = false;
            this.MasterTriggerGroupBox.Text = "Master Trigger Event";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.MasterTriggerEventDisable);
            this.panel4.Controls.Add(this.MasterTriggerEventEnable);
            this.panel4.Location = new System.Drawing.Point(19, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 40);
            this.panel4.TabIndex = 71;
            // 
            // MasterTriggerEventDisable
            // 
            this.MasterTriggerEventDisable.AutoSize = true;
            this.MasterTriggerEventDisable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.MasterTriggerEventDisable.Location = new System.Drawing.Point(114, 9);
            this.MasterTriggerEventDisable.Name = "MasterTriggerEventDisable";
            this.MasterTriggerEventDisable.Size = new System.Drawing.Size(60, 17);
            this.MasterTriggerEventDisable.TabIndex = 61;
            this.MasterTriggerEventDisable.Text = "Disable";
            this.MasterTriggerEventDisable.UseVisualStyleBackColor = true;
            // 
            // MasterTriggerEventEnable
            // 
            this.MasterTriggerEventEnable.AutoSize = true;
            this.MasterTriggerEventEnable.Checked = true;
            this.MasterTriggerEventEnable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.MasterTriggerEventEnable.Location = new System.Drawing.Point(13, 9);
            this.MasterTriggerEventEnable.Name = "MasterTriggerEventEnable";
            this.MasterTriggerEventEnable.Size = new System.Drawing.Size(58, 17);
            this.MasterTriggerEventEnable.TabIndex = 60;
            this.MasterTriggerEventEnable.TabStop = true;
            this.MasterTriggerEventEnable.Text = "Enable";
            this.MasterTriggerEventEnable.UseVisualStyleBackColor = true;
            this.MasterTriggerEventEnable.CheckedChanged += new System.EventHandler(this.MasterTriggerEventEnable_CheckedChanged);
            // 
            // labelTrigAvailable
            // 
            this.labelTrigAvailable.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTrigAvailable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelTrigAvailable.Location = new System.Drawing.Point(12, 366);
            this.labelTrigAvailable.Name = "labelTrigAvailable";
            this.labelTrigAvailable.Size = new System.Drawing.Size(261, 10);
            this.labelTrigAvailable.TabIndex = 22;
            this.labelTrigAvailable.Text = "Trigger condition not available for slave pattern.";
            this.labelTrigAvailable.Visible = false;
            // 
            // groupBoxTrigLevels
            // 
            this.groupBoxTrigLevels.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTrigLevels.Controls.Add(this.labColHeader2);
            this.groupBoxTrigLevels.Controls.Add(this.labColHeader1);
            this.groupBoxTrigLevels.Controls.Add(this.LevelsTree);
            this.groupBoxTrigLevels.Controls.Add(this.Add);
            this.groupBoxTrigLevels.Controls.Add(this.ClearLevels);
            this.groupBoxTrigLevels.Controls.Add(this.Remove);
            this.groupBoxTrigLevels.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxTrigLevels.Location = new System.Drawing.Point(7, 10);
            this.groupBoxTrigLevels.Name = "groupBoxTrigLevels";
            this.groupBoxTrigLevels.Size = new System.Drawing.Size(274, 378);
            this.groupBoxTrigLevels.TabIndex = 21;
            this.groupBoxTrigLevels.TabStop = false;
            this.groupBoxTrigLevels.Text = "Trigger Levels";
            // 
            // labColHeader2
            // 
            this.labColHeader2.BackColor = System.Drawing.Color.White;
            this.labColHeader2.ForeColor = System.Drawing.Color.Black;
            this.labColHeader2.Location = new System.Drawing.Point(160, 53);
            this.labColHeader2.Name = "labColHeader2";
            this.labColHeader2.Size = new System.Drawing.Size(105, 19);
            this.labColHeader2.TabIndex = 16;
            this.labColHeader2.Text = "Action";
            this.labColHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labColHeader2.Paint += new System.Windows.Forms.PaintEventHandler(this.labColHeader2_Paint);
            // 
            // labColHeader1
            // 
            this.labColHeader1.BackColor = System.Drawing.Color.White;
            this.labColHeader1.ForeColor = System.Drawing.Color.Black;
            this.labColHeader1.Location = new System.Drawing.Point(6, 53);
            this.labColHeader1.Name = "labColHeader1";
            this.labColHeader1.Size = new System.Drawing.Size(153, 19);
            this.labColHeader1.TabIndex = 15;
            this.labColHeader1.Text = "Trigger Level";
            this.labColHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labColHeader1.Paint += new System.Windows.Forms.PaintEventHandler(this.labColHeader1_Paint);
            // 
            // LevelsTree
            // 
            this.LevelsTree.BackColor = System.Drawing.Color.Gray;
            this.LevelsTree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Trigger_Level,
            this.Action});
            treeListViewItemCollectionComparer1.Column = 0;
            treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.LevelsTree.Comparer = treeListViewItemCollectionComparer1;
            this.LevelsTree.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LevelsTree.ForeColor = System.Drawing.Color.LemonChiffon;
            this.LevelsTree.GridLines = true;
            this.LevelsTree.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.LevelsTree.HideSelection = false;
            this.LevelsTree.Location = new System.Drawing.Point(6, 75);
            this.LevelsTree.MultiSelect = false;
            this.LevelsTree.Name = "LevelsTree";
            this.LevelsTree.Size = new System.Drawing.Size(262, 275);
            this.LevelsTree.SmallImageList = this.ImageLevels;
            this.LevelsTree.Sorting = System.Windows.Forms.SortOrder.None;
            this.LevelsTree.TabIndex = 14;
            this.LevelsTree.UseCompatibleStateImageBehavior = false;
            this.LevelsTree.UseXPHighlightStyle = false;
            this.LevelsTree.SelectedIndexChanged += new System.EventHandler(this.LevelsTree_SelectedIndexChanged);
            this.LevelsTree.Enter += new System.EventHandler(this.LevelsTree_Enter);
            this.LevelsTree.Leave += new System.EventHandler(this.LevelsTree_Leave);
            // 
            // Trigger_Level
            // 
            this.Trigger_Level.Text = "Trigger Level";
            this.Trigger_Level.Width = 151;
            // 
            // Action
            // 
            this.Action.Text = "Action";
            this.Action.Width = 107;
            // 
            // Add
            // 
            this.Add.Active = true;
            this.Add.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Add.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Add.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Add.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Add.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Add.HoverColorB = System.Drawing.Color.White;
            this.Add.Image = ((System.Drawing.Image)(resources.GetObject("Add.Image")));
            this.Add.Location = new System.Drawing.Point(159, 17);
            this.Add.Name = "Add";
            this.Add.NormalBorderColor = System.Drawing.Color.Green;
            this.Add.NormalColorA = System.Drawing.Color.Green;
            this.Add.NormalColorB = System.Drawing.Color.Honeydew;
            this.Add.Size = new System.Drawing.Size(29, 29);
            this.Add.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Add.TabIndex = 12;
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // ClearLevels
            // 
            this.ClearLevels.Active = true;
            this.ClearLevels.BackColor = System.Drawing.Color.Transparent;
            this.ClearLevels.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.ClearLevels.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.ClearLevels.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.ClearLevels.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.ClearLevels.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.ClearLevels.HoverColorB = System.Drawing.Color.White;
            this.ClearLevels.Image = ((System.Drawing.Image)(resources.GetObject("ClearLevels.Image")));
            this.ClearLevels.Location = new System.Drawing.Point(235, 17);
            this.ClearLevels.Name = "ClearLevels";
            this.ClearLevels.NormalBorderColor = System.Drawing.Color.Green;
            this.ClearLevels.NormalColorA = System.Drawing.Color.Green;
            this.ClearLevels.NormalColorB = System.Drawing.Color.Honeydew;
            this.ClearLevels.Size = new System.Drawing.Size(29, 29);
            this.ClearLevels.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.ClearLevels.TabIndex = 13;
            this.ClearLevels.UseVisualStyleBackColor = false;
            this.ClearLevels.Click += new System.EventHandler(this.ClearLevels_Click);
            // 
            // Remove
            // 
            this.Remove.Active = true;
            this.Remove.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Remove.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Remove.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Remove.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Remove.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Remove.HoverColorB = System.Drawing.Color.White;
            this.Remove.Image = ((System.Drawing.Image)(resources.GetObject("Remove.Image")));
            this.Remove.Location = new System.Drawing.Point(197, 17);
            this.Remove.Name = "Remove";
            this.Remove.NormalBorderColor = System.Drawing.Color.Green;
            this.Remove.NormalColorA = System.Drawing.Color.Green;
            this.Remove.NormalColorB = System.Drawing.Color.Honeydew;
            this.Remove.Size = new System.Drawing.Size(29, 29);
            this.Remove.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Remove.TabIndex = 13;
            this.Remove.UseVisualStyleBackColor = true;
            this.Remove.Click += new System.EventHandler(this.Remove_Click);
            // 
            // groupBoxCondition
            // 
            this.groupBoxCondition.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCondition.Controls.Add(this.label5);
            this.groupBoxCondition.Controls.Add(this.BusValue);
            this.groupBoxCondition.Controls.Add(this.label4);
            this.groupBoxCondition.Controls.Add(this.label3);
            this.groupBoxCondition.Controls.Add(this.label2);
            this.groupBoxCondition.Controls.Add(this.label1);
            this.groupBoxCondition.Controls.Add(this.CurrentTrigger);
            this.groupBoxCondition.Controls.Add(this.ComboLevel);
            this.groupBoxCondition.Controls.Add(this.ComboAction);
            this.groupBoxCondition.Controls.Add(this.ComboTriggerCond);
            this.groupBoxCondition.Controls.Add(this.SetValue);
            this.groupBoxCondition.Controls.Add(this.SetBothEdges);
            this.groupBoxCondition.Controls.Add(this.SetFallingEdge);
            this.groupBoxCondition.Controls.Add(this.SetRisingEdge);
            this.groupBoxCondition.Controls.Add(this.SetHigh);
            this.groupBoxCondition.Controls.Add(this.SetLow);
            this.groupBoxCondition.Controls.Add(this.SetDontCare);
            this.groupBoxCondition.Controls.Add(this.ChannelTable);
            this.groupBoxCondition.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxCondition.Location = new System.Drawing.Point(287, 10);
            this.groupBoxCondition.Name = "groupBoxCondition";
            this.groupBoxCondition.Size = new System.Drawing.Size(384, 435);
            this.groupBoxCondition.TabIndex = 20;
            this.groupBoxCondition.TabStop = false;
            this.groupBoxCondition.Text = "Condition Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label5.Location = new System.Drawing.Point(264, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "HEX";
            // 
            // BusValue
            // 
            this.BusValue.Hexadecimal = true;
            this.BusValue.Location = new System.Drawing.Point(293, 23);
            this.BusValue.Maximum = new decimal(new int[] {
            -1,
            15,
            0,
            0});
            this.BusValue.Name = "BusValue";
            this.BusValue.Size = new System.Drawing.Size(71, 20);
            this.BusValue.TabIndex = 22;
            this.BusValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BusValue.ValueChanged += new System.EventHandler(this.BusValue_ValueChanged);
            this.BusValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BusValue_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label4.Location = new System.Drawing.Point(13, 355);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Current Trigger";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label3.Location = new System.Drawing.Point(209, 356);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Action";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label2.Location = new System.Drawing.Point(14, 395);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Trigger Condition";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(210, 397);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Level Condition";
            // 
            // CurrentTrigger
            // 
            this.CurrentTrigger.BackColor = System.Drawing.SystemColors.Window;
            this.CurrentTrigger.ForeColor = System.Drawing.Color.LemonChiffon;
            this.CurrentTrigger.Location = new System.Drawing.Point(16, 369);
            this.CurrentTrigger.Name = "CurrentTrigger";
            this.CurrentTrigger.ReadOnly = true;
            this.CurrentTrigger.Size = new System.Drawing.Size(152, 20);
            this.CurrentTrigger.TabIndex = 18;
            // 
            // ComboLevel
            // 
            this.ComboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboLevel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.ComboLevel.FormattingEnabled = true;
            this.ComboLevel.Items.AddRange(new object[] {
            "Trigger when EQUAL",
            "Trigger when NOT EQUAL",
            "Trigger when CHANGED"});
            this.ComboLevel.Location = new System.Drawing.Point(212, 411);
            this.ComboLevel.Name = "ComboLevel";
            this.ComboLevel.Size = new System.Drawing.Size(151, 21);
            this.ComboLevel.TabIndex = 17;
            this.ComboLevel.SelectedIndexChanged += new System.EventHandler(this.ComboLevel_SelectedIndexChanged);
            // 
            // ComboAction
            // 
            this.ComboAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboAction.ForeColor = System.Drawing.Color.LemonChiffon;
            this.ComboAction.FormattingEnabled = true;
            this.ComboAction.Location = new System.Drawing.Point(212, 370);
            this.ComboAction.Name = "ComboAction";
            this.ComboAction.Size = new System.Drawing.Size(151, 21);
            this.ComboAction.TabIndex = 17;
            this.ComboAction.SelectedIndexChanged += new System.EventHandler(this.ComboAction_SelectedIndexChanged);
            // 
            // ComboTriggerCond
            // 
            this.ComboTriggerCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTriggerCond.ForeColor = System.Drawing.Color.LemonChiffon;
            this.ComboTriggerCond.FormattingEnabled = true;
            this.ComboTriggerCond.Items.AddRange(new object[] {
            "Edge OR Level",
            "Edge AND Level",
            "Edge BEFORE Level",
            "Edge AFTER Level",
            "ALWAYS",
            "NEVER"});
            this.ComboTriggerCond.Location = new System.Drawing.Point(17, 410);
            this.ComboTriggerCond.Name = "ComboTriggerCond";
            this.ComboTriggerCond.Size = new System.Drawing.Size(151, 21);
            this.ComboTriggerCond.TabIndex = 17;
            this.ComboTriggerCond.SelectedIndexChanged += new System.EventHandler(this.ComboTriggerCond_SelectedIndexChanged);
            // 
            // SetValue
            // 
            this.SetValue.Active = true;
            this.SetValue.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetValue.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetValue.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetValue.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetValue.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetValue.HoverColorB = System.Drawing.Color.White;
            this.SetValue.Location = new System.Drawing.Point(281, 376);
            this.SetValue.Name = "SetValue";
            this.SetValue.NormalBorderColor = System.Drawing.Color.Green;
            this.SetValue.NormalColorA = System.Drawing.Color.Green;
            this.SetValue.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetValue.Size = new System.Drawing.Size(29, 29);
            this.SetValue.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetValue.TabIndex = 16;
            this.SetValue.Text = "Va";
            this.SetValue.UseVisualStyleBackColor = true;
            this.SetValue.Visible = false;
            this.SetValue.Click += new System.EventHandler(this.SetValue_Click);
            // 
            // SetBothEdges
            // 
            this.SetBothEdges.Active = true;
            this.SetBothEdges.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetBothEdges.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetBothEdges.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetBothEdges.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetBothEdges.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetBothEdges.HoverColorB = System.Drawing.Color.White;
            this.SetBothEdges.Image = ((System.Drawing.Image)(resources.GetObject("SetBothEdges.Image")));
            this.SetBothEdges.Location = new System.Drawing.Point(192, 18);
            this.SetBothEdges.Name = "SetBothEdges";
            this.SetBothEdges.NormalBorderColor = System.Drawing.Color.Green;
            this.SetBothEdges.NormalColorA = System.Drawing.Color.Green;
            this.SetBothEdges.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetBothEdges.Size = new System.Drawing.Size(29, 29);
            this.SetBothEdges.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetBothEdges.TabIndex = 16;
            this.SetBothEdges.UseVisualStyleBackColor = true;
            this.SetBothEdges.Click += new System.EventHandler(this.SetBothEdges_Click);
            // 
            // SetFallingEdge
            // 
            this.SetFallingEdge.Active = true;
            this.SetFallingEdge.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetFallingEdge.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetFallingEdge.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetFallingEdge.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetFallingEdge.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetFallingEdge.HoverColorB = System.Drawing.Color.White;
            this.SetFallingEdge.Image = ((System.Drawing.Image)(resources.GetObject("SetFallingEdge.Image")));
            this.SetFallingEdge.Location = new System.Drawing.Point(157, 18);
            this.SetFallingEdge.Name = "SetFallingEdge";
            this.SetFallingEdge.NormalBorderColor = System.Drawing.Color.Green;
            this.SetFallingEdge.NormalColorA = System.Drawing.Color.Green;
            this.SetFallingEdge.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetFallingEdge.Size = new System.Drawing.Size(29, 29);
            this.SetFallingEdge.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetFallingEdge.TabIndex = 16;
            this.SetFallingEdge.UseVisualStyleBackColor = true;
            this.SetFallingEdge.Click += new System.EventHandler(this.SetFallingEdge_Click);
            // 
            // SetRisingEdge
            // 
            this.SetRisingEdge.Active = true;
            this.SetRisingEdge.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetRisingEdge.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetRisingEdge.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetRisingEdge.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetRisingEdge.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetRisingEdge.HoverColorB = System.Drawing.Color.White;
            this.SetRisingEdge.Image = ((System.Drawing.Image)(resources.GetObject("SetRisingEdge.Image")));
            this.SetRisingEdge.Location = new System.Drawing.Point(122, 18);
            this.SetRisingEdge.Name = "SetRisingEdge";
            this.SetRisingEdge.NormalBorderColor = System.Drawing.Color.Green;
            this.SetRisingEdge.NormalColorA = System.Drawing.Color.Green;
            this.SetRisingEdge.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetRisingEdge.Size = new System.Drawing.Size(29, 29);
            this.SetRisingEdge.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetRisingEdge.TabIndex = 16;
            this.SetRisingEdge.UseVisualStyleBackColor = true;
            this.SetRisingEdge.Click += new System.EventHandler(this.SetRisingEdge_Click);
            // 
            // SetHigh
            // 
            this.SetHigh.Active = true;
            this.SetHigh.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetHigh.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetHigh.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetHigh.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetHigh.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetHigh.HoverColorB = System.Drawing.Color.White;
            this.SetHigh.Image = ((System.Drawing.Image)(resources.GetObject("SetHigh.Image")));
            this.SetHigh.Location = new System.Drawing.Point(87, 18);
            this.SetHigh.Name = "SetHigh";
            this.SetHigh.NormalBorderColor = System.Drawing.Color.Green;
            this.SetHigh.NormalColorA = System.Drawing.Color.Green;
            this.SetHigh.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetHigh.Size = new System.Drawing.Size(29, 29);
            this.SetHigh.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetHigh.TabIndex = 16;
            this.SetHigh.UseVisualStyleBackColor = true;
            this.SetHigh.Click += new System.EventHandler(this.SetHigh_Click);
            // 
            // SetLow
            // 
            this.SetLow.Active = true;
            this.SetLow.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetLow.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetLow.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetLow.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetLow.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetLow.HoverColorB = System.Drawing.Color.White;
            this.SetLow.Image = ((System.Drawing.Image)(resources.GetObject("SetLow.Image")));
            this.SetLow.Location = new System.Drawing.Point(52, 18);
            this.SetLow.Name = "SetLow";
            this.SetLow.NormalBorderColor = System.Drawing.Color.Green;
            this.SetLow.NormalColorA = System.Drawing.Color.Green;
            this.SetLow.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetLow.Size = new System.Drawing.Size(29, 29);
            this.SetLow.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetLow.TabIndex = 16;
            this.SetLow.UseVisualStyleBackColor = true;
            this.SetLow.Click += new System.EventHandler(this.SetLow_Click);
            // 
            // SetDontCare
            // 
            this.SetDontCare.Active = true;
            this.SetDontCare.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetDontCare.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetDontCare.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetDontCare.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetDontCare.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetDontCare.HoverColorB = System.Drawing.Color.White;
            this.SetDontCare.Image = ((System.Drawing.Image)(resources.GetObject("SetDontCare.Image")));
            this.SetDontCare.Location = new System.Drawing.Point(17, 18);
            this.SetDontCare.Name = "SetDontCare";
            this.SetDontCare.NormalBorderColor = System.Drawing.Color.Green;
            this.SetDontCare.NormalColorA = System.Drawing.Color.Green;
            this.SetDontCare.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetDontCare.Size = new System.Drawing.Size(29, 29);
            this.SetDontCare.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetDontCare.TabIndex = 16;
            this.SetDontCare.UseVisualStyleBackColor = true;
            this.SetDontCare.Click += new System.EventHandler(this.SetDontCare_Click);
            // 
            // ChannelTable
            // 
            this.ChannelTable.AllowUserToAddRows = false;
            this.ChannelTable.AllowUserToDeleteRows = false;
            this.ChannelTable.AllowUserToResizeColumns = false;
            this.ChannelTable.AllowUserToResizeRows = false;
            this.ChannelTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ChannelTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ChannelTable.CausesValidation = false;
            this.ChannelTable.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ChannelTable.ColumnHeadersHeight = 22;
            this.ChannelTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ChannelTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.Pod,
            this.LANum,
            this.Signal_Name});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ChannelTable.DefaultCellStyle = dataGridViewCellStyle5;
            this.ChannelTable.EnableHeadersVisualStyles = false;
            this.ChannelTable.Location = new System.Drawing.Point(17, 53);
            this.ChannelTable.Name = "ChannelTable";
            this.ChannelTable.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ChannelTable.RowHeadersVisible = false;
            this.ChannelTable.RowHeadersWidth = 20;
            this.ChannelTable.RowTemplate.Height = 20;
            this.ChannelTable.RowTemplate.ReadOnly = true;
            this.ChannelTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ChannelTable.Size = new System.Drawing.Size(347, 300);
            this.ChannelTable.TabIndex = 15;
            this.ChannelTable.SelectionChanged += new System.EventHandler(this.ChannelTable_SelectionChanged);
            // 
            // Image
            // 
            this.Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Image.FillWeight = 60.14843F;
            this.Image.Frozen = true;
            this.Image.HeaderText = "";
            this.Image.Name = "Image";
            this.Image.ReadOnly = true;
            this.Image.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Image.Width = 40;
            // 
            // Pod
            // 
            this.Pod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Pod.FillWeight = 85.30605F;
            this.Pod.Frozen = true;
            this.Pod.HeaderText = "Ch";
            this.Pod.Name = "Pod";
            this.Pod.ReadOnly = true;
            this.Pod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Pod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Pod.Width = 40;
            // 
            // LANum
            // 
            this.LANum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LANum.FillWeight = 106.6326F;
            this.LANum.Frozen = true;
            this.LANum.HeaderText = "Condition";
            this.LANum.Name = "LANum";
            this.LANum.ReadOnly = true;
            this.LANum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LANum.Width = 60;
            // 
            // Signal_Name
            // 
            this.Signal_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Signal_Name.FillWeight = 142.8876F;
            this.Signal_Name.HeaderText = "Signals Names";
            this.Signal_Name.Name = "Signal_Name";
            this.Signal_Name.ReadOnly = true;
            this.Signal_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Signal_Name.Width = 500;
            // 
            // ClockGenerator
            // 
            this.ClockGenerator.BackColor = System.Drawing.Color.Black;
            this.ClockGenerator.Controls.Add(this.groupBoxClockGen);
            this.ClockGenerator.Controls.Add(this.label6);
            this.ClockGenerator.Location = new System.Drawing.Point(4, 25);
            this.ClockGenerator.Name = "ClockGenerator";
            this.ClockGenerator.Padding = new System.Windows.Forms.Padding(3);
            this.ClockGenerator.Size = new System.Drawing.Size(678, 451);
            this.ClockGenerator.TabIndex = 3;
            this.ClockGenerator.Text = "Clock Generator";
            this.ClockGenerator.Paint += new System.Windows.Forms.PaintEventHandler(this.ClockGenerator_Paint);
            // 
            // groupBoxClockGen
            // 
            this.groupBoxClockGen.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxClockGen.Controls.Add(this.ClockGen_Enable);
            this.groupBoxClockGen.Controls.Add(this.ClockGenDisable);
            this.groupBoxClockGen.Controls.Add(this.gb_ClockGenSettings);
            this.groupBoxClockGen.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxClockGen.Location = new System.Drawing.Point(35, 12);
            this.groupBoxClockGen.Name = "groupBoxClockGen";
            this.groupBoxClockGen.Size = new System.Drawing.Size(359, 420);
            this.groupBoxClockGen.TabIndex = 64;
            this.groupBoxClockGen.TabStop = false;
            this.groupBoxClockGen.Text = "Clock Generator";
            // 
            // ClockGen_Enable
            // 
            this.ClockGen_Enable.AutoSize = true;
            this.ClockGen_Enable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.ClockGen_Enable.Location = new System.Drawing.Point(26, 27);
            this.ClockGen_Enable.Name = "ClockGen_Enable";
            this.ClockGen_Enable.Size = new System.Drawing.Size(64, 17);
            this.ClockGen_Enable.TabIndex = 26;
            this.ClockGen_Enable.TabStop = true;
            this.ClockGen_Enable.Text = "Enabled";
            this.ClockGen_Enable.UseVisualStyleBackColor = true;
            this.ClockGen_Enable.CheckedChanged += new System.EventHandler(this.ClockGen_Enable_CheckStateChanged);
            // 
            // ClockGenDisable
            // 
            this.ClockGenDisable.AutoSize = true;
            this.ClockGenDisable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.ClockGenDisable.Location = new System.Drawing.Point(121, 27);
            this.ClockGenDisable.Name = "ClockGenDisable";
            this.ClockGenDisable.Size = new System.Drawing.Size(66, 17);
            this.ClockGenDisable.TabIndex = 25;
            this.ClockGenDisable.TabStop = true;
            this.ClockGenDisable.Text = "Disabled";
            this.ClockGenDisable.UseVisualStyleBackColor = true;
            // 
            // gb_ClockGenSettings
            // 
            this.gb_ClockGenSettings.BackColor = System.Drawing.Color.Transparent;
            this.gb_ClockGenSettings.Controls.Add(this.label27);
            this.gb_ClockGenSettings.Controls.Add(this.label26);
            this.gb_ClockGenSettings.Controls.Add(this.label12);
            this.gb_ClockGenSettings.Controls.Add(this.ClockGen_Delay);
            this.gb_ClockGenSettings.Controls.Add(this.ClockGen_Freq);
            this.gb_ClockGenSettings.Controls.Add(this.btnFrequencyPeriod);
            this.gb_ClockGenSettings.Controls.Add(this.ClockGen_StrobeOp);
            this.gb_ClockGenSettings.Controls.Add(this.ClockGen_DC);
            this.gb_ClockGenSettings.Controls.Add(this.labelFreqPeriod);
            this.gb_ClockGenSettings.Controls.Add(this.label7);
            this.gb_ClockGenSettings.Controls.Add(this.label11);
            this.gb_ClockGenSettings.Controls.Add(this.label8);
            this.gb_ClockGenSettings.ForeColor = System.Drawing.Color.Yellow;
            this.gb_ClockGenSettings.Location = new System.Drawing.Point(15, 56);
            this.gb_ClockGenSettings.Name = "gb_ClockGenSettings";
            this.gb_ClockGenSettings.Size = new System.Drawing.Size(328, 344);
            this.gb_ClockGenSettings.TabIndex = 42;
            this.gb_ClockGenSettings.TabStop = false;
            this.gb_ClockGenSettings.Text = "Clock Generator Settings";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label27.Location = new System.Drawing.Point(118, 315);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 13);
            this.label27.TabIndex = 47;
            this.label27.Text = "Clock Generator";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label26.Location = new System.Drawing.Point(208, 180);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 46;
            this.label26.Text = "Clock Generator";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label12.Location = new System.Drawing.Point(25, 180);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(103, 13);
            this.label12.TabIndex = 45;
            this.label12.Text = "Extended Trigger In ";
            // 
            // ClockGen_Delay
            // 
            this.ClockGen_Delay.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.ClockGen_Delay.Location = new System.Drawing.Point(120, 127);
            this.ClockGen_Delay.Name = "ClockGen_Delay";
            this.ClockGen_Delay.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ClockGen_Delay.Range = new NationalInstruments.UI.Range(0D, 99D);
            this.ClockGen_Delay.Size = new System.Drawing.Size(79, 20);
            this.ClockGen_Delay.TabIndex = 44;
            // 
            // ClockGen_Freq
            // 
            this.ClockGen_Freq.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            this.ClockGen_Freq.Location = new System.Drawing.Point(120, 40);
            this.ClockGen_Freq.Name = "ClockGen_Freq";
            this.ClockGen_Freq.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ClockGen_Freq.Range = new NationalInstruments.UI.Range(0D, 1.25E+08D);
            this.ClockGen_Freq.Size = new System.Drawing.Size(79, 20);
            this.ClockGen_Freq.TabIndex = 43;
            this.ClockGen_Freq.Value = 1.25E+08D;
            this.ClockGen_Freq.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ClockGen_Freq_AfterChangeValue);
            // 
            // btnFrequencyPeriod
            // 
            this.btnFrequencyPeriod.Active = true;
            this.btnFrequencyPeriod.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFrequencyPeriod.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFrequencyPeriod.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFrequencyPeriod.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFrequencyPeriod.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFrequencyPeriod.HoverColorB = System.Drawing.Color.White;
            this.btnFrequencyPeriod.Location = new System.Drawing.Point(205, 37);
            this.btnFrequencyPeriod.Name = "btnFrequencyPeriod";
            this.btnFrequencyPeriod.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFrequencyPeriod.NormalColorA = System.Drawing.Color.Green;
            this.btnFrequencyPeriod.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFrequencyPeriod.Size = new System.Drawing.Size(97, 27);
            this.btnFrequencyPeriod.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFrequencyPeriod.TabIndex = 42;
            this.btnFrequencyPeriod.Text = "Period";
            this.btnFrequencyPeriod.UseVisualStyleBackColor = true;
            this.btnFrequencyPeriod.Click += new System.EventHandler(this.btnFrequencyPeriod_Click);
            // 
            // ClockGen_StrobeOp
            // 
            this.ClockGen_StrobeOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockGen_StrobeOp.FormattingEnabled = true;
            this.ClockGen_StrobeOp.Items.AddRange(new object[] {
            "ClockGen",
            "OR",
            "AND",
            "XOR",
            "ForceLOW",
            "NOT(ClockGen)",
            "NOR",
            "NAND",
            "XNOR",
            "ForceHIGH"});
            this.ClockGen_StrobeOp.Location = new System.Drawing.Point(106, 229);
            this.ClockGen_StrobeOp.Name = "ClockGen_StrobeOp";
            this.ClockGen_StrobeOp.Size = new System.Drawing.Size(110, 21);
            this.ClockGen_StrobeOp.TabIndex = 36;
            // 
            // ClockGen_DC
            // 
            this.ClockGen_DC.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.ClockGen_DC.Location = new System.Drawing.Point(120, 81);
            this.ClockGen_DC.Name = "ClockGen_DC";
            this.ClockGen_DC.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.ClockGen_DC.Range = new NationalInstruments.UI.Range(1D, 99D);
            this.ClockGen_DC.Size = new System.Drawing.Size(79, 20);
            this.ClockGen_DC.TabIndex = 41;
            this.ClockGen_DC.Value = 50D;
            this.ClockGen_DC.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.ClockGen_DC_AfterChangeValue);
            // 
            // labelFreqPeriod
            // 
            this.labelFreqPeriod.AutoSize = true;
            this.labelFreqPeriod.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelFreqPeriod.Location = new System.Drawing.Point(26, 41);
            this.labelFreqPeriod.Name = "labelFreqPeriod";
            this.labelFreqPeriod.Size = new System.Drawing.Size(83, 13);
            this.labelFreqPeriod.TabIndex = 31;
            this.labelFreqPeriod.Text = "Frequency (Hz)*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label7.Location = new System.Drawing.Point(26, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "Delay (%)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label11.Location = new System.Drawing.Point(26, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Duty Cycle (%)*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label8.Location = new System.Drawing.Point(26, 291);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "Strobe Operation";
            this.label8.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 523);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(255, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "*Entries will be coerced to allowed frequency values.";
            // 
            // tabTriggerATXSS
            // 
            this.tabTriggerATXSS.BackColor = System.Drawing.Color.Black;
            this.tabTriggerATXSS.Controls.Add(this.panelATXSSBus);
            this.tabTriggerATXSS.Location = new System.Drawing.Point(4, 25);
            this.tabTriggerATXSS.Name = "tabTriggerATXSS";
            this.tabTriggerATXSS.Padding = new System.Windows.Forms.Padding(3);
            this.tabTriggerATXSS.Size = new System.Drawing.Size(678, 451);
            this.tabTriggerATXSS.TabIndex = 4;
            this.tabTriggerATXSS.Text = "AT-XSS Bus";
            this.tabTriggerATXSS.UseVisualStyleBackColor = true;
            // 
            // panelATXSSBus
            // 
            this.panelATXSSBus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelATXSSBus.BackColor = System.Drawing.Color.Black;
            this.panelATXSSBus.Controls.Add(this.pictureBox4);
            this.panelATXSSBus.Controls.Add(this.panelMasterStop);
            this.panelATXSSBus.Controls.Add(this.panel19);
            this.panelATXSSBus.Controls.Add(this.panelSlave);
            this.panelATXSSBus.Controls.Add(this.panelMasterStart);
            this.panelATXSSBus.Controls.Add(this.label10);
            this.panelATXSSBus.Controls.Add(this.pictureBox3);
            this.panelATXSSBus.Controls.Add(this.panel15);
            this.panelATXSSBus.Controls.Add(this.label21);
            this.panelATXSSBus.Controls.Add(this.panel16);
            this.panelATXSSBus.Controls.Add(this.panel17);
            this.panelATXSSBus.Location = new System.Drawing.Point(23, 15);
            this.panelATXSSBus.Name = "panelATXSSBus";
            this.panelATXSSBus.Size = new System.Drawing.Size(0, 389);
            this.panelATXSSBus.TabIndex = 12;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Red;
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(164, 299);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(273, 5);
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // panelMasterStop
            // 
            this.panelMasterStop.BackColor = System.Drawing.Color.LightGray;
            this.panelMasterStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMasterStop.Controls.Add(this.rbAtXssStopTrigger);
            this.panelMasterStop.Controls.Add(this.rbAtXssStopStop);
            this.panelMasterStop.Controls.Add(this.rbAtXssStopStart);
            this.panelMasterStop.Controls.Add(this.rbAtXssStopNone);
            this.panelMasterStop.Location = new System.Drawing.Point(18, 232);
            this.panelMasterStop.Name = "panelMasterStop";
            this.panelMasterStop.Size = new System.Drawing.Size(131, 130);
            this.panelMasterStop.TabIndex = 10;
            // 
            // rbAtXssStopTrigger
            // 
            this.rbAtXssStopTrigger.AutoSize = true;
            this.rbAtXssStopTrigger.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStopTrigger.Location = new System.Drawing.Point(21, 101);
            this.rbAtXssStopTrigger.Name = "rbAtXssStopTrigger";
            this.rbAtXssStopTrigger.Size = new System.Drawing.Size(58, 17);
            this.rbAtXssStopTrigger.TabIndex = 4;
            this.rbAtXssStopTrigger.Text = "Trigger";
            this.rbAtXssStopTrigger.UseVisualStyleBackColor = true;
            // 
            // rbAtXssStopStop
            // 
            this.rbAtXssStopStop.AutoSize = true;
            this.rbAtXssStopStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStopStop.Location = new System.Drawing.Point(21, 72);
            this.rbAtXssStopStop.Name = "rbAtXssStopStop";
            this.rbAtXssStopStop.Size = new System.Drawing.Size(47, 17);
            this.rbAtXssStopStop.TabIndex = 3;
            this.rbAtXssStopStop.Text = "Stop";
            this.rbAtXssStopStop.UseVisualStyleBackColor = true;
            // 
            // rbAtXssStopStart
            // 
            this.rbAtXssStopStart.AutoSize = true;
            this.rbAtXssStopStart.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStopStart.Location = new System.Drawing.Point(21, 43);
            this.rbAtXssStopStart.Name = "rbAtXssStopStart";
            this.rbAtXssStopStart.Size = new System.Drawing.Size(47, 17);
            this.rbAtXssStopStart.TabIndex = 1;
            this.rbAtXssStopStart.Text = "Start";
            this.rbAtXssStopStart.UseVisualStyleBackColor = true;
            // 
            // rbAtXssStopNone
            // 
            this.rbAtXssStopNone.AutoSize = true;
            this.rbAtXssStopNone.Checked = true;
            this.rbAtXssStopNone.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStopNone.Location = new System.Drawing.Point(21, 14);
            this.rbAtXssStopNone.Name = "rbAtXssStopNone";
            this.rbAtXssStopNone.Size = new System.Drawing.Size(51, 17);
            this.rbAtXssStopNone.TabIndex = 0;
            this.rbAtXssStopNone.TabStop = true;
            this.rbAtXssStopNone.Text = "None";
            this.rbAtXssStopNone.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.DarkGray;
            this.panel19.Location = new System.Drawing.Point(22, 222);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(136, 136);
            this.panel19.TabIndex = 11;
            // 
            // panelSlave
            // 
            this.panelSlave.BackColor = System.Drawing.Color.LightGray;
            this.panelSlave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSlave.Controls.Add(this.label22);
            this.panelSlave.Controls.Add(this.label9);
            this.panelSlave.Location = new System.Drawing.Point(443, 76);
            this.panelSlave.Name = "panelSlave";
            this.panelSlave.Size = new System.Drawing.Size(131, 286);
            this.panelSlave.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label22.Location = new System.Drawing.Point(13, 213);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 23);
            this.label22.TabIndex = 1;
            this.label22.Text = "Stop";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label9.Location = new System.Drawing.Point(13, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 23);
            this.label9.TabIndex = 0;
            this.label9.Text = "Start";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMasterStart
            // 
            this.panelMasterStart.BackColor = System.Drawing.Color.LightGray;
            this.panelMasterStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMasterStart.Controls.Add(this.rbAtXssStartTrigger);
            this.panelMasterStart.Controls.Add(this.rbAtXssStartStop);
            this.panelMasterStart.Controls.Add(this.rbAtXssStartStart);
            this.panelMasterStart.Controls.Add(this.rbAtXssStartNone);
            this.panelMasterStart.Location = new System.Drawing.Point(18, 76);
            this.panelMasterStart.Name = "panelMasterStart";
            this.panelMasterStart.Size = new System.Drawing.Size(131, 131);
            this.panelMasterStart.TabIndex = 0;
            // 
            // rbAtXssStartTrigger
            // 
            this.rbAtXssStartTrigger.AutoSize = true;
            this.rbAtXssStartTrigger.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStartTrigger.Location = new System.Drawing.Point(21, 101);
            this.rbAtXssStartTrigger.Name = "rbAtXssStartTrigger";
            this.rbAtXssStartTrigger.Size = new System.Drawing.Size(58, 17);
            this.rbAtXssStartTrigger.TabIndex = 4;
            this.rbAtXssStartTrigger.Text = "Trigger";
            this.rbAtXssStartTrigger.UseVisualStyleBackColor = true;
            // 
            // rbAtXssStartStop
            // 
            this.rbAtXssStartStop.AutoSize = true;
            this.rbAtXssStartStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStartStop.Location = new System.Drawing.Point(21, 72);
            this.rbAtXssStartStop.Name = "rbAtXssStartStop";
            this.rbAtXssStartStop.Size = new System.Drawing.Size(47, 17);
            this.rbAtXssStartStop.TabIndex = 3;
            this.rbAtXssStartStop.Text = "Stop";
            this.rbAtXssStartStop.UseVisualStyleBackColor = true;
            // 
            // rbAtXssStartStart
            // 
            this.rbAtXssStartStart.AutoSize = true;
            this.rbAtXssStartStart.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStartStart.Location = new System.Drawing.Point(21, 43);
            this.rbAtXssStartStart.Name = "rbAtXssStartStart";
            this.rbAtXssStartStart.Size = new System.Drawing.Size(47, 17);
            this.rbAtXssStartStart.TabIndex = 1;
            this.rbAtXssStartStart.Text = "Start";
            this.rbAtXssStartStart.UseVisualStyleBackColor = true;
            // 
            // rbAtXssStartNone
            // 
            this.rbAtXssStartNone.AutoSize = true;
            this.rbAtXssStartNone.Checked = true;
            this.rbAtXssStartNone.ForeColor = System.Drawing.Color.LemonChiffon;
            this.rbAtXssStartNone.Location = new System.Drawing.Point(21, 14);
            this.rbAtXssStartNone.Name = "rbAtXssStartNone";
            this.rbAtXssStartNone.Size = new System.Drawing.Size(51, 17);
            this.rbAtXssStartNone.TabIndex = 0;
            this.rbAtXssStartNone.TabStop = true;
            this.rbAtXssStartNone.Text = "None";
            this.rbAtXssStartNone.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.ForeColor = System.Drawing.Color.Yellow;
            this.label10.Location = new System.Drawing.Point(31, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 29);
            this.label10.TabIndex = 5;
            this.label10.Text = "Master";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Red;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(164, 149);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(273, 5);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.DarkGray;
            this.panel15.Location = new System.Drawing.Point(22, 66);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(136, 137);
            this.panel15.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.ForeColor = System.Drawing.Color.Yellow;
            this.label21.Location = new System.Drawing.Point(459, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(115, 29);
            this.label21.TabIndex = 6;
            this.label21.Text = "Slave";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel16
            // 
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.radioButton8);
            this.panel16.Controls.Add(this.radioButton9);
            this.panel16.Location = new System.Drawing.Point(107, 68);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(131, 173);
            this.panel16.TabIndex = 3;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(36, 99);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(47, 17);
            this.radioButton8.TabIndex = 4;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Stop";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(36, 43);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(47, 17);
            this.radioButton9.TabIndex = 3;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "Start";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.DarkGray;
            this.panel17.Location = new System.Drawing.Point(457, 66);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(131, 285);
            this.panel17.TabIndex = 4;
            // 
            // tabTrigger
            // 
            this.tabTrigger.BackColor = System.Drawing.Color.Black;
            this.tabTrigger.Controls.Add(this.groupBox10);
            this.tabTrigger.Location = new System.Drawing.Point(4, 25);
            this.tabTrigger.Name = "tabTrigger";
            this.tabTrigger.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrigger.Size = new System.Drawing.Size(678, 451);
            this.tabTrigger.TabIndex = 5;
            this.tabTrigger.Text = "Trigger IN";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.Controls.Add(this.gbTriggerINOptions);
            this.groupBox10.Controls.Add(this.panel1);
            this.groupBox10.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox10.Location = new System.Drawing.Point(35, 27);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(626, 321);
            this.groupBox10.TabIndex = 83;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Trigger IN";
            // 
            // gbTriggerINOptions
            // 
            this.gbTriggerINOptions.Controls.Add(this.gbTriggerINAction);
            this.gbTriggerINOptions.Controls.Add(this.gbTriggerINEdge);
            this.gbTriggerINOptions.Controls.Add(this.gbTriggerInSource);
            this.gbTriggerINOptions.ForeColor = System.Drawing.Color.Yellow;
            this.gbTriggerINOptions.Location = new System.Drawing.Point(23, 125);
            this.gbTriggerINOptions.Name = "gbTriggerINOptions";
            this.gbTriggerINOptions.Size = new System.Drawing.Size(576, 161);
            this.gbTriggerINOptions.TabIndex = 84;
            this.gbTriggerINOptions.TabStop = false;
            this.gbTriggerINOptions.Text = "Options";
            // 
            // gbTriggerINAction
            // 
            this.gbTriggerINAction.Controls.Add(this.panel3);
            this.gbTriggerINAction.ForeColor = System.Drawing.Color.Yellow;
            this.gbTriggerINAction.Location = new System.Drawing.Point(392, 25);
            this.gbTriggerINAction.Name = "gbTriggerINAction";
            this.gbTriggerINAction.Size = new System.Drawing.Size(163, 108);
            this.gbTriggerINAction.TabIndex = 80;
            this.gbTriggerINAction.TabStop = false;
            this.gbTriggerINAction.Text = "Action";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioStop);
            this.panel3.Controls.Add(this.radioStart);
            this.panel3.Location = new System.Drawing.Point(30, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(95, 67);
            this.panel3.TabIndex = 74;
            // 
            // radioStop
            // 
            this.radioStop.AutoSize = true;
            this.radioStop.BackColor = System.Drawing.Color.Transparent;
            this.radioStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioStop.Location = new System.Drawing.Point(13, 42);
            this.radioStop.Name = "radioStop";
            this.radioStop.Size = new System.Drawing.Size(47, 17);
            this.radioStop.TabIndex = 75;
            this.radioStop.Text = "Stop";
            this.radioStop.UseVisualStyleBackColor = false;
            // 
            // radioStart
            // 
            this.radioStart.AutoSize = true;
            this.radioStart.BackColor = System.Drawing.Color.Transparent;
            this.radioStart.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioStart.Location = new System.Drawing.Point(13, 19);
            this.radioStart.Name = "radioStart";
            this.radioStart.Size = new System.Drawing.Size(47, 17);
            this.radioStart.TabIndex = 61;
            this.radioStart.Text = "Start";
            this.radioStart.UseVisualStyleBackColor = false;
            // 
            // gbTriggerINEdge
            // 
            this.gbTriggerINEdge.Controls.Add(this.panel8);
            this.gbTriggerINEdge.ForeColor = System.Drawing.Color.Yellow;
            this.gbTriggerINEdge.Location = new System.Drawing.Point(207, 25);
            this.gbTriggerINEdge.Name = "gbTriggerINEdge";
            this.gbTriggerINEdge.Size = new System.Drawing.Size(163, 108);
            this.gbTriggerINEdge.TabIndex = 82;
            this.gbTriggerINEdge.TabStop = false;
            this.gbTriggerINEdge.Text = "Edge";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioFalling);
            this.panel8.Controls.Add(this.radioRising);
            this.panel8.Location = new System.Drawing.Point(30, 21);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(95, 73);
            this.panel8.TabIndex = 78;
            // 
            // radioFalling
            // 
            this.radioFalling.AutoSize = true;
            this.radioFalling.BackColor = System.Drawing.Color.Transparent;
            this.radioFalling.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioFalling.Location = new System.Drawing.Point(13, 42);
            this.radioFalling.Name = "radioFalling";
            this.radioFalling.Size = new System.Drawing.Size(55, 17);
            this.radioFalling.TabIndex = 61;
            this.radioFalling.Text = "Falling";
            this.radioFalling.UseVisualStyleBackColor = false;
            // 
            // radioRising
            // 
            this.radioRising.AutoSize = true;
            this.radioRising.BackColor = System.Drawing.Color.Transparent;
            this.radioRising.Checked = true;
            this.radioRising.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioRising.Location = new System.Drawing.Point(13, 19);
            this.radioRising.Name = "radioRising";
            this.radioRising.Size = new System.Drawing.Size(54, 17);
            this.radioRising.TabIndex = 60;
            this.radioRising.TabStop = true;
            this.radioRising.Text = "Rising";
            this.radioRising.UseVisualStyleBackColor = false;
            // 
            // gbTriggerInSource
            // 
            this.gbTriggerInSource.Controls.Add(this.panel7);
            this.gbTriggerInSource.ForeColor = System.Drawing.Color.Yellow;
            this.gbTriggerInSource.Location = new System.Drawing.Point(22, 25);
            this.gbTriggerInSource.Name = "gbTriggerInSource";
            this.gbTriggerInSource.Size = new System.Drawing.Size(163, 108);
            this.gbTriggerInSource.TabIndex = 81;
            this.gbTriggerInSource.TabStop = false;
            this.gbTriggerInSource.Text = "Source Connector";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioDC);
            this.panel7.Controls.Add(this.radioBNC);
            this.panel7.Location = new System.Drawing.Point(19, 21);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(122, 73);
            this.panel7.TabIndex = 76;
            // 
            // radioDC
            // 
            this.radioDC.AutoSize = true;
            this.radioDC.BackColor = System.Drawing.Color.Transparent;
            this.radioDC.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioDC.Location = new System.Drawing.Point(13, 42);
            this.radioDC.Name = "radioDC";
            this.radioDC.Size = new System.Drawing.Size(94, 17);
            this.radioDC.TabIndex = 61;
            this.radioDC.Text = "Pod Trigger IN";
            this.radioDC.UseVisualStyleBackColor = true;
            // 
            // radioBNC
            // 
            this.radioBNC.AutoSize = true;
            this.radioBNC.BackColor = System.Drawing.Color.Transparent;
            this.radioBNC.Checked = true;
            this.radioBNC.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioBNC.Location = new System.Drawing.Point(13, 19);
            this.radioBNC.Name = "radioBNC";
            this.radioBNC.Size = new System.Drawing.Size(97, 17);
            this.radioBNC.TabIndex = 60;
            this.radioBNC.TabStop = true;
            this.radioBNC.Text = "BNC Trigger IN";
            this.radioBNC.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trigInEnable);
            this.panel1.Controls.Add(this.trigInDisable);
            this.panel1.Location = new System.Drawing.Point(23, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(202, 51);
            this.panel1.TabIndex = 76;
            // 
            // trigInEnable
            // 
            this.trigInEnable.AutoSize = true;
            this.trigInEnable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.trigInEnable.Location = new System.Drawing.Point(22, 16);
            this.trigInEnable.Name = "trigInEnable";
            this.trigInEnable.Size = new System.Drawing.Size(64, 17);
            this.trigInEnable.TabIndex = 61;
            this.trigInEnable.Text = "Enabled";
            this.trigInEnable.UseVisualStyleBackColor = true;
            // 
            // trigInDisable
            // 
            this.trigInDisable.AutoSize = true;
            this.trigInDisable.Checked = true;
            this.trigInDisable.ForeColor = System.Drawing.Color.LemonChiffon;
            this.trigInDisable.Location = new System.Drawing.Point(119, 16);
            this.trigInDisable.Name = "trigInDisable";
            this.trigInDisable.Size = new System.Drawing.Size(66, 17);
            this.trigInDisable.TabIndex = 60;
            this.trigInDisable.TabStop = true;
            this.trigInDisable.Text = "Disabled";
            this.trigInDisable.UseVisualStyleBackColor = true;
            this.trigInDisable.CheckedChanged += new System.EventHandler(this.trigInDisable_CheckedChanged);
            // 
            // tabTriggerOUT
            // 
            this.tabTriggerOUT.BackColor = System.Drawing.Color.Black;
            this.tabTriggerOUT.Controls.Add(this.groupBoxTriggerOUT);
            this.tabTriggerOUT.Controls.Add(this.groupBox5);
            this.tabTriggerOUT.Location = new System.Drawing.Point(4, 25);
            this.tabTriggerOUT.Name = "tabTriggerOUT";
            this.tabTriggerOUT.Padding = new System.Windows.Forms.Padding(3);
            this.tabTriggerOUT.Size = new System.Drawing.Size(678, 451);
            this.tabTriggerOUT.TabIndex = 6;
            this.tabTriggerOUT.Text = "Trigger OUT";
            // 
            // groupBoxTriggerOUT
            // 
            this.groupBoxTriggerOUT.Controls.Add(this.gbTOPodEvents);
            this.groupBoxTriggerOUT.Controls.Add(this.groupBox7);
            this.groupBoxTriggerOUT.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxTriggerOUT.Location = new System.Drawing.Point(35, 27);
            this.groupBoxTriggerOUT.Name = "groupBoxTriggerOUT";
            this.groupBoxTriggerOUT.Size = new System.Drawing.Size(513, 263);
            this.groupBoxTriggerOUT.TabIndex = 95;
            this.groupBoxTriggerOUT.TabStop = false;
            this.groupBoxTriggerOUT.Text = "Trigger OUT";
            // 
            // gbTOPodEvents
            // 
            this.gbTOPodEvents.BackColor = System.Drawing.Color.Transparent;
            this.gbTOPodEvents.Controls.Add(this.cbTriggerOutevent);
            this.gbTOPodEvents.Controls.Add(this.cbTriggerOutStop);
            this.gbTOPodEvents.Controls.Add(this.cbTriggerOutStart);
            this.gbTOPodEvents.ForeColor = System.Drawing.Color.Yellow;
            this.gbTOPodEvents.Location = new System.Drawing.Point(67, 51);
            this.gbTOPodEvents.Name = "gbTOPodEvents";
            this.gbTOPodEvents.Size = new System.Drawing.Size(174, 150);
            this.gbTOPodEvents.TabIndex = 94;
            this.gbTOPodEvents.TabStop = false;
            this.gbTOPodEvents.Text = "Pod Events";
            // 
            // cbTriggerOutevent
            // 
            this.cbTriggerOutevent.AutoSize = true;
            this.cbTriggerOutevent.ForeColor = System.Drawing.Color.LemonChiffon;
            this.cbTriggerOutevent.Location = new System.Drawing.Point(32, 111);
            this.cbTriggerOutevent.Name = "cbTriggerOutevent";
            this.cbTriggerOutevent.Size = new System.Drawing.Size(54, 17);
            this.cbTriggerOutevent.TabIndex = 8;
            this.cbTriggerOutevent.Text = "Event";
            this.cbTriggerOutevent.UseVisualStyleBackColor = true;
            // 
            // cbTriggerOutStop
            // 
            this.cbTriggerOutStop.AutoSize = true;
            this.cbTriggerOutStop.ForeColor = System.Drawing.Color.LemonChiffon;
            this.cbTriggerOutStop.Location = new System.Drawing.Point(32, 73);
            this.cbTriggerOutStop.Name = "cbTriggerOutStop";
            this.cbTriggerOutStop.Size = new System.Drawing.Size(48, 17);
            this.cbTriggerOutStop.TabIndex = 7;
            this.cbTriggerOutStop.Text = "Stop";
            this.cbTriggerOutStop.UseVisualStyleBackColor = true;
            // 
            // cbTriggerOutStart
            // 
            this.cbTriggerOutStart.AutoSize = true;
            this.cbTriggerOutStart.ForeColor = System.Drawing.Color.LemonChiffon;
            this.cbTriggerOutStart.Location = new System.Drawing.Point(32, 35);
            this.cbTriggerOutStart.Name = "cbTriggerOutStart";
            this.cbTriggerOutStart.Size = new System.Drawing.Size(48, 17);
            this.cbTriggerOutStart.TabIndex = 6;
            this.cbTriggerOutStart.Text = "Start";
            this.cbTriggerOutStart.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.panel10);
            this.groupBox7.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox7.Location = new System.Drawing.Point(293, 51);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(163, 108);
            this.groupBox7.TabIndex = 93;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Polarity";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioNegTrgOut);
            this.panel10.Controls.Add(this.radioPosTrgOut);
            this.panel10.Location = new System.Drawing.Point(35, 22);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(95, 69);
            this.panel10.TabIndex = 88;
            // 
            // radioNegTrgOut
            // 
            this.radioNegTrgOut.AutoSize = true;
            this.radioNegTrgOut.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioNegTrgOut.Location = new System.Drawing.Point(13, 42);
            this.radioNegTrgOut.Name = "radioNegTrgOut";
            this.radioNegTrgOut.Size = new System.Drawing.Size(68, 17);
            this.radioNegTrgOut.TabIndex = 61;
            this.radioNegTrgOut.Text = "Negative";
            this.radioNegTrgOut.UseVisualStyleBackColor = true;
            // 
            // radioPosTrgOut
            // 
            this.radioPosTrgOut.AutoSize = true;
            this.radioPosTrgOut.Checked = true;
            this.radioPosTrgOut.ForeColor = System.Drawing.Color.LemonChiffon;
            this.radioPosTrgOut.Location = new System.Drawing.Point(13, 19);
            this.radioPosTrgOut.Name = "radioPosTrgOut";
            this.radioPosTrgOut.Size = new System.Drawing.Size(62, 17);
            this.radioPosTrgOut.TabIndex = 60;
            this.radioPosTrgOut.TabStop = true;
            this.radioPosTrgOut.Text = "Positive";
            this.radioPosTrgOut.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioEventTrgOut);
            this.groupBox5.Controls.Add(this.radioStartTrgOut);
            this.groupBox5.Controls.Add(this.radioStopTrgOut);
            this.groupBox5.Location = new System.Drawing.Point(478, 363);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(114, 139);
            this.groupBox5.TabIndex = 92;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sources";
            this.groupBox5.Visible = false;
            // 
            // radioEventTrgOut
            // 
            this.radioEventTrgOut.AutoSize = true;
            this.radioEventTrgOut.Location = new System.Drawing.Point(23, 82);
            this.radioEventTrgOut.Name = "radioEventTrgOut";
            this.radioEventTrgOut.Size = new System.Drawing.Size(53, 17);
            this.radioEventTrgOut.TabIndex = 75;
            this.radioEventTrgOut.Text = "Event";
            this.radioEventTrgOut.UseVisualStyleBackColor = true;
            // 
            // radioStartTrgOut
            // 
            this.radioStartTrgOut.AutoSize = true;
            this.radioStartTrgOut.Checked = true;
            this.radioStartTrgOut.Location = new System.Drawing.Point(23, 36);
            this.radioStartTrgOut.Name = "radioStartTrgOut";
            this.radioStartTrgOut.Size = new System.Drawing.Size(47, 17);
            this.radioStartTrgOut.TabIndex = 60;
            this.radioStartTrgOut.TabStop = true;
            this.radioStartTrgOut.Text = "Start";
            this.radioStartTrgOut.UseVisualStyleBackColor = true;
            // 
            // radioStopTrgOut
            // 
            this.radioStopTrgOut.AutoSize = true;
            this.radioStopTrgOut.Location = new System.Drawing.Point(23, 59);
            this.radioStopTrgOut.Name = "radioStopTrgOut";
            this.radioStopTrgOut.Size = new System.Drawing.Size(47, 17);
            this.radioStopTrgOut.TabIndex = 61;
            this.radioStopTrgOut.Text = "Stop";
            this.radioStopTrgOut.UseVisualStyleBackColor = true;
            // 
            // ProbeBType
            // 
            this.ProbeBType.BackColor = System.Drawing.SystemColors.Window;
            this.ProbeBType.Location = new System.Drawing.Point(22, 36);
            this.ProbeBType.Name = "ProbeBType";
            this.ProbeBType.ReadOnly = true;
            this.ProbeBType.Size = new System.Drawing.Size(186, 20);
            this.ProbeBType.TabIndex = 22;
            this.ProbeBType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ProbeAType
            // 
            this.ProbeAType.BackColor = System.Drawing.SystemColors.Window;
            this.ProbeAType.Location = new System.Drawing.Point(22, 36);
            this.ProbeAType.Name = "ProbeAType";
            this.ProbeAType.ReadOnly = true;
            this.ProbeAType.Size = new System.Drawing.Size(186, 20);
            this.ProbeAType.TabIndex = 22;
            this.ProbeAType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Bank3
            // 
            this.Bank3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Bank3.Location = new System.Drawing.Point(126, 94);
            this.Bank3.Name = "Bank3";
            this.Bank3.Size = new System.Drawing.Size(82, 20);
            this.Bank3.TabIndex = 0;
            // 
            // Bank2
            // 
            this.Bank2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Bank2.Location = new System.Drawing.Point(126, 68);
            this.Bank2.Name = "Bank2";
            this.Bank2.Size = new System.Drawing.Size(82, 20);
            this.Bank2.TabIndex = 0;
            // 
            // Bank1
            // 
            this.Bank1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Bank1.Location = new System.Drawing.Point(126, 94);
            this.Bank1.Name = "Bank1";
            this.Bank1.Size = new System.Drawing.Size(82, 20);
            this.Bank1.TabIndex = 0;
            // 
            // Bank0
            // 
            this.Bank0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.Bank0.Location = new System.Drawing.Point(126, 68);
            this.Bank0.Name = "Bank0";
            this.Bank0.Size = new System.Drawing.Size(82, 20);
            this.Bank0.TabIndex = 0;
            // 
            // BankCommonThreshold
            // 
            this.BankCommonThreshold.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.BankCommonThreshold.Location = new System.Drawing.Point(292, 11);
            this.BankCommonThreshold.Name = "BankCommonThreshold";
            this.BankCommonThreshold.Size = new System.Drawing.Size(82, 20);
            this.BankCommonThreshold.TabIndex = 22;
            // 
            // SetAllTo
            // 
            this.SetAllTo.Active = true;
            this.SetAllTo.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SetAllTo.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SetAllTo.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SetAllTo.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SetAllTo.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SetAllTo.HoverColorB = System.Drawing.Color.White;
            this.SetAllTo.Location = new System.Drawing.Point(412, 11);
            this.SetAllTo.Name = "SetAllTo";
            this.SetAllTo.NormalBorderColor = System.Drawing.Color.Green;
            this.SetAllTo.NormalColorA = System.Drawing.Color.Green;
            this.SetAllTo.NormalColorB = System.Drawing.Color.Honeydew;
            this.SetAllTo.Size = new System.Drawing.Size(109, 21);
            this.SetAllTo.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SetAllTo.TabIndex = 23;
            this.SetAllTo.Text = "Apply Thresholds";
            this.SetAllTo.UseVisualStyleBackColor = true;
            // 
            // PatternSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(701, 523);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.TABControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatternSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "PatternSettingsForm";
            this.Text = "PatternSettingsForm";
            this.Load += new System.EventHandler(this.PatternSettingsForm_Load);
            this.TABControl.ResumeLayout(false);
            this.General.ResumeLayout(false);
            this.GBSamplingSettings.ResumeLayout(false);
            this.GBSamplingSettings.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequencyDivisionFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWaveLenghtFDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRealSampleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSampleRateFDF)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.GroupVectorClock.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.Triggering.ResumeLayout(false);
            this.MasterTriggerGroupBox.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBoxTrigLevels.ResumeLayout(false);
            this.groupBoxCondition.ResumeLayout(false);
            this.groupBoxCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BusValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelTable)).EndInit();
            this.ClockGenerator.ResumeLayout(false);
            this.ClockGenerator.PerformLayout();
            this.groupBoxClockGen.ResumeLayout(false);
            this.groupBoxClockGen.PerformLayout();
            this.gb_ClockGenSettings.ResumeLayout(false);
            this.gb_ClockGenSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClockGen_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockGen_Freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockGen_DC)).EndInit();
            this.tabTriggerATXSS.ResumeLayout(false);
            this.panelATXSSBus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelMasterStop.ResumeLayout(false);
            this.panelMasterStop.PerformLayout();
            this.panelSlave.ResumeLayout(false);
            this.panelMasterStart.ResumeLayout(false);
            this.panelMasterStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.tabTrigger.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.gbTriggerINOptions.ResumeLayout(false);
            this.gbTriggerINAction.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbTriggerINEdge.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.gbTriggerInSource.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabTriggerOUT.ResumeLayout(false);
            this.groupBoxTriggerOUT.ResumeLayout(false);
            this.gbTOPodEvents.ResumeLayout(false);
            this.gbTOPodEvents.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bank3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bank2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bank1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bank0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankCommonThreshold)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
