namespace MelleVex.Instruments.AWG4000
{
    partial class AmplitudeProfileEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AmplitudeProfileEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxComponentParam = new System.Windows.Forms.GroupBox();
            this.tb_error = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tbIndex = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.labelName = new System.Windows.Forms.Label();
            this.tbComponentName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.labelOperation = new System.Windows.Forms.Label();
            this.cbComponentOperation = new System.Windows.Forms.ComboBox();
            this.numericEdit4 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label4 = new System.Windows.Forms.Label();
            this.numericEdit3 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label3 = new System.Windows.Forms.Label();
            this.numericEdit2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEdit1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEdit0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label0 = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.cbComponentSignalType = new System.Windows.Forms.ComboBox();
            this.groupBoxFromFile = new System.Windows.Forms.GroupBox();
            this.tbFromFilePath = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.btnFromFileBrowse = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBoxLimits = new System.Windows.Forms.GroupBox();
            this.labelBand = new System.Windows.Forms.Label();
            this.labelAmpSup = new System.Windows.Forms.Label();
            this.labelAmpInf = new System.Windows.Forms.Label();
            this.labelFreqInf = new System.Windows.Forms.Label();
            this.cbBandwidth = new System.Windows.Forms.ComboBox();
            this.tbAmplitudeSup = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbAmplitdueInf = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbFrequencyInf = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.toolStripOperations = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnAddComponent = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDeleteComponent = new System.Windows.Forms.ToolStripButton();
            this.dataGridModulation = new System.Windows.Forms.DataGridView();
            this.Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColComponents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripGraphControls = new System.Windows.Forms.ToolStrip();
            this.tsbtnGraphXAxisMode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphNone = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphPan = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoomReset = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoom = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoomMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnGraphZoomX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnGraphZoomY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnGraphPlotMenu = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbtnGraphPointStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.crossPointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyCirclePointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyDiamondPointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptySquarePointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nonePointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plusPointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solidCirclePointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solidDiamondPointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solidSquarePointStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnGraphPointColor = new System.Windows.Forms.ToolStripMenuItem();
            this.lineStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashDotLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashDotDotLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dotLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solidLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnGraphLineColor = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWidth1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWidth2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWidth3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWidth4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineWidth5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.antialiasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillBaseXValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillBaseYValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillBasePlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeFillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeFillAndLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeBinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillModeFillAndBinsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillToBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashLineToBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashDotLineToBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashDotDotLineToBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dotLineToBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneLineToBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solidLineToBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseWidth1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseWidth2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseWidth3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseWidth4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseWidth5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbGraph_ShowCursor = new System.Windows.Forms.ToolStripButton();
            this.amplitudeGraph = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelExLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelExRight = new DevComponents.DotNetBar.PanelEx();
            this.tbCursorX = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbCursorY = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.panelExBottom = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.groupBoxComponentParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit0)).BeginInit();
            this.groupBoxFromFile.SuspendLayout();
            this.groupBoxLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplitudeSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplitdueInf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequencyInf)).BeginInit();
            this.toolStripOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModulation)).BeginInit();
            this.toolStripGraphControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplitudeGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelExLeft.SuspendLayout();
            this.panelExRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorY)).BeginInit();
            this.panelExBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxComponentParam
            // 
            this.groupBoxComponentParam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxComponentParam.Controls.Add(this.tb_error);
            this.groupBoxComponentParam.Controls.Add(this.tbIndex);
            this.groupBoxComponentParam.Controls.Add(this.labelName);
            this.groupBoxComponentParam.Controls.Add(this.tbComponentName);
            this.groupBoxComponentParam.Controls.Add(this.labelOperation);
            this.groupBoxComponentParam.Controls.Add(this.cbComponentOperation);
            this.groupBoxComponentParam.Controls.Add(this.numericEdit4);
            this.groupBoxComponentParam.Controls.Add(this.label4);
            this.groupBoxComponentParam.Controls.Add(this.numericEdit3);
            this.groupBoxComponentParam.Controls.Add(this.label3);
            this.groupBoxComponentParam.Controls.Add(this.numericEdit2);
            this.groupBoxComponentParam.Controls.Add(this.label2);
            this.groupBoxComponentParam.Controls.Add(this.numericEdit1);
            this.groupBoxComponentParam.Controls.Add(this.label1);
            this.groupBoxComponentParam.Controls.Add(this.numericEdit0);
            this.groupBoxComponentParam.Controls.Add(this.label0);
            this.groupBoxComponentParam.Controls.Add(this.labelType);
            this.groupBoxComponentParam.Controls.Add(this.cbComponentSignalType);
            this.groupBoxComponentParam.Controls.Add(this.groupBoxFromFile);
            this.groupBoxComponentParam.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxComponentParam.Location = new System.Drawing.Point(8, 5);
            this.groupBoxComponentParam.MinimumSize = new System.Drawing.Size(215, 0);
            this.groupBoxComponentParam.Name = "groupBoxComponentParam";
            this.groupBoxComponentParam.Size = new System.Drawing.Size(772, 152);
            this.groupBoxComponentParam.TabIndex = 1;
            this.groupBoxComponentParam.TabStop = false;
            this.groupBoxComponentParam.Text = "Component settings";
            this.groupBoxComponentParam.Visible = false;
            // 
            // tb_error
            // 
            this.tb_error.BackColor = System.Drawing.SystemColors.Control;
            this.tb_error.Location = new System.Drawing.Point(40, 108);
            this.tb_error.Multiline = true;
            this.tb_error.Name = "tb_error";
            this.tb_error.ReadOnly = true;
            this.tb_error.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_error.Size = new System.Drawing.Size(208, 36);
            this.tb_error.TabIndex = 15;
            this.tb_error.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbIndex
            // 
            this.tbIndex.Location = new System.Drawing.Point(85, 23);
            this.tbIndex.Name = "tbIndex";
            this.tbIndex.Size = new System.Drawing.Size(27, 20);
            this.tbIndex.TabIndex = 40;
            this.tbIndex.Visible = false;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelName.Location = new System.Drawing.Point(37, 26);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 38;
            this.labelName.Text = "Name";
            // 
            // tbComponentName
            // 
            this.tbComponentName.Location = new System.Drawing.Point(136, 23);
            this.tbComponentName.Name = "tbComponentName";
            this.tbComponentName.Size = new System.Drawing.Size(112, 20);
            this.tbComponentName.TabIndex = 37;
            this.tbComponentName.Validated += new System.EventHandler(this.tbComponentName_TextChanged);
            // 
            // labelOperation
            // 
            this.labelOperation.AutoSize = true;
            this.labelOperation.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelOperation.Location = new System.Drawing.Point(37, 79);
            this.labelOperation.Name = "labelOperation";
            this.labelOperation.Size = new System.Drawing.Size(53, 13);
            this.labelOperation.TabIndex = 34;
            this.labelOperation.Text = "Operation";
            // 
            // cbComponentOperation
            // 
            this.cbComponentOperation.DropDownHeight = 200;
            this.cbComponentOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComponentOperation.FormattingEnabled = true;
            this.cbComponentOperation.IntegralHeight = false;
            this.cbComponentOperation.Location = new System.Drawing.Point(136, 76);
            this.cbComponentOperation.Name = "cbComponentOperation";
            this.cbComponentOperation.Size = new System.Drawing.Size(112, 21);
            this.cbComponentOperation.TabIndex = 33;
            this.cbComponentOperation.SelectedIndexChanged += new System.EventHandler(this.cbComponentOperation_SelectedIndexChanged);
            // 
            // numericEdit4
            // 
            this.numericEdit4.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit4.Location = new System.Drawing.Point(427, 127);
            this.numericEdit4.Name = "numericEdit4";
            this.numericEdit4.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit4.Size = new System.Drawing.Size(112, 20);
            this.numericEdit4.TabIndex = 32;
            this.numericEdit4.Visible = false;
            this.numericEdit4.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numericEdit_AfterChangeValue);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label4.Location = new System.Drawing.Point(328, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "label";
            this.label4.Visible = false;
            // 
            // numericEdit3
            // 
            this.numericEdit3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit3.Location = new System.Drawing.Point(427, 101);
            this.numericEdit3.Name = "numericEdit3";
            this.numericEdit3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit3.Size = new System.Drawing.Size(112, 20);
            this.numericEdit3.TabIndex = 30;
            this.numericEdit3.Visible = false;
            this.numericEdit3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numericEdit_AfterChangeValue);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label3.Location = new System.Drawing.Point(328, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "label";
            this.label3.Visible = false;
            // 
            // numericEdit2
            // 
            this.numericEdit2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit2.Location = new System.Drawing.Point(427, 75);
            this.numericEdit2.Name = "numericEdit2";
            this.numericEdit2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit2.Size = new System.Drawing.Size(112, 20);
            this.numericEdit2.TabIndex = 28;
            this.numericEdit2.Visible = false;
            this.numericEdit2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numericEdit_AfterChangeValue);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label2.Location = new System.Drawing.Point(328, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "label";
            this.label2.Visible = false;
            // 
            // numericEdit1
            // 
            this.numericEdit1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit1.Location = new System.Drawing.Point(427, 49);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit1.Size = new System.Drawing.Size(112, 20);
            this.numericEdit1.TabIndex = 26;
            this.numericEdit1.Visible = false;
            this.numericEdit1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numericEdit_AfterChangeValue);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(328, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "label";
            this.label1.Visible = false;
            // 
            // numericEdit0
            // 
            this.numericEdit0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit0.Location = new System.Drawing.Point(427, 23);
            this.numericEdit0.Name = "numericEdit0";
            this.numericEdit0.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit0.Size = new System.Drawing.Size(112, 20);
            this.numericEdit0.TabIndex = 24;
            this.numericEdit0.Visible = false;
            this.numericEdit0.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numericEdit_AfterChangeValue);
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label0.Location = new System.Drawing.Point(328, 23);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(29, 13);
            this.label0.TabIndex = 23;
            this.label0.Text = "label";
            this.label0.Visible = false;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelType.Location = new System.Drawing.Point(37, 52);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(31, 13);
            this.labelType.TabIndex = 22;
            this.labelType.Text = "Type";
            // 
            // cbComponentSignalType
            // 
            this.cbComponentSignalType.DropDownHeight = 200;
            this.cbComponentSignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComponentSignalType.FormattingEnabled = true;
            this.cbComponentSignalType.IntegralHeight = false;
            this.cbComponentSignalType.Location = new System.Drawing.Point(136, 49);
            this.cbComponentSignalType.Name = "cbComponentSignalType";
            this.cbComponentSignalType.Size = new System.Drawing.Size(112, 21);
            this.cbComponentSignalType.TabIndex = 21;
            this.cbComponentSignalType.SelectedValueChanged += new System.EventHandler(this.cbComponentSignalType_SelectedValueChanged);
            // 
            // groupBoxFromFile
            // 
            this.groupBoxFromFile.Controls.Add(this.tbFromFilePath);
            this.groupBoxFromFile.Controls.Add(this.btnFromFileBrowse);
            this.groupBoxFromFile.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxFromFile.Location = new System.Drawing.Point(330, 14);
            this.groupBoxFromFile.Name = "groupBoxFromFile";
            this.groupBoxFromFile.Size = new System.Drawing.Size(209, 88);
            this.groupBoxFromFile.TabIndex = 28;
            this.groupBoxFromFile.TabStop = false;
            this.groupBoxFromFile.Text = "File data";
            this.groupBoxFromFile.Visible = false;
            // 
            // tbFromFilePath
            // 
            this.tbFromFilePath.BackColor = System.Drawing.Color.LightGray;
            this.tbFromFilePath.Location = new System.Drawing.Point(11, 15);
            this.tbFromFilePath.Multiline = true;
            this.tbFromFilePath.Name = "tbFromFilePath";
            this.tbFromFilePath.ReadOnly = true;
            this.tbFromFilePath.Size = new System.Drawing.Size(189, 36);
            this.tbFromFilePath.TabIndex = 22;
            // 
            // btnFromFileBrowse
            // 
            this.btnFromFileBrowse.Active = true;
            this.btnFromFileBrowse.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnFromFileBrowse.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnFromFileBrowse.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnFromFileBrowse.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnFromFileBrowse.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnFromFileBrowse.HoverColorB = System.Drawing.Color.White;
            this.btnFromFileBrowse.Location = new System.Drawing.Point(52, 57);
            this.btnFromFileBrowse.Name = "btnFromFileBrowse";
            this.btnFromFileBrowse.NormalBorderColor = System.Drawing.Color.Green;
            this.btnFromFileBrowse.NormalColorA = System.Drawing.Color.Green;
            this.btnFromFileBrowse.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnFromFileBrowse.Size = new System.Drawing.Size(104, 23);
            this.btnFromFileBrowse.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnFromFileBrowse.TabIndex = 21;
            this.btnFromFileBrowse.Text = "Load...";
            this.btnFromFileBrowse.UseVisualStyleBackColor = true;
            this.btnFromFileBrowse.Click += new System.EventHandler(this.btnFromFileBrowse_Click);
            // 
            // groupBoxLimits
            // 
            this.groupBoxLimits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLimits.Controls.Add(this.labelBand);
            this.groupBoxLimits.Controls.Add(this.labelAmpSup);
            this.groupBoxLimits.Controls.Add(this.labelAmpInf);
            this.groupBoxLimits.Controls.Add(this.labelFreqInf);
            this.groupBoxLimits.Controls.Add(this.cbBandwidth);
            this.groupBoxLimits.Controls.Add(this.tbAmplitudeSup);
            this.groupBoxLimits.Controls.Add(this.tbAmplitdueInf);
            this.groupBoxLimits.Controls.Add(this.tbFrequencyInf);
            this.groupBoxLimits.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxLimits.Location = new System.Drawing.Point(8, 39);
            this.groupBoxLimits.MinimumSize = new System.Drawing.Size(215, 134);
            this.groupBoxLimits.Name = "groupBoxLimits";
            this.groupBoxLimits.Size = new System.Drawing.Size(235, 134);
            this.groupBoxLimits.TabIndex = 0;
            this.groupBoxLimits.TabStop = false;
            this.groupBoxLimits.Text = "Limits settings";
            // 
            // labelBand
            // 
            this.labelBand.AutoSize = true;
            this.labelBand.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelBand.Location = new System.Drawing.Point(5, 99);
            this.labelBand.Name = "labelBand";
            this.labelBand.Size = new System.Drawing.Size(79, 13);
            this.labelBand.TabIndex = 7;
            this.labelBand.Text = "Bandwidth [Hz]";
            // 
            // labelAmpSup
            // 
            this.labelAmpSup.AutoSize = true;
            this.labelAmpSup.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelAmpSup.Location = new System.Drawing.Point(5, 72);
            this.labelAmpSup.Name = "labelAmpSup";
            this.labelAmpSup.Size = new System.Drawing.Size(73, 13);
            this.labelAmpSup.TabIndex = 6;
            this.labelAmpSup.Text = "Amplitude sup";
            // 
            // labelAmpInf
            // 
            this.labelAmpInf.AutoSize = true;
            this.labelAmpInf.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelAmpInf.Location = new System.Drawing.Point(5, 46);
            this.labelAmpInf.Name = "labelAmpInf";
            this.labelAmpInf.Size = new System.Drawing.Size(67, 13);
            this.labelAmpInf.TabIndex = 5;
            this.labelAmpInf.Text = "Amplitude inf";
            // 
            // labelFreqInf
            // 
            this.labelFreqInf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelFreqInf.AutoSize = true;
            this.labelFreqInf.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelFreqInf.Location = new System.Drawing.Point(5, 20);
            this.labelFreqInf.Name = "labelFreqInf";
            this.labelFreqInf.Size = new System.Drawing.Size(94, 13);
            this.labelFreqInf.TabIndex = 4;
            this.labelFreqInf.Text = "Frequency Inf [Hz]";
            // 
            // cbBandwidth
            // 
            this.cbBandwidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBandwidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBandwidth.Location = new System.Drawing.Point(104, 99);
            this.cbBandwidth.Name = "cbBandwidth";
            this.cbBandwidth.Size = new System.Drawing.Size(120, 21);
            this.cbBandwidth.TabIndex = 3;
            this.cbBandwidth.SelectedValueChanged += new System.EventHandler(this.cbBandwidth_SelectedValueChanged);
            // 
            // tbAmplitudeSup
            // 
            this.tbAmplitudeSup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAmplitudeSup.CoercionInterval = 0.001;
            this.tbAmplitudeSup.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbAmplitudeSup.Location = new System.Drawing.Point(104, 72);
            this.tbAmplitudeSup.Name = "tbAmplitudeSup";
            this.tbAmplitudeSup.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbAmplitudeSup.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbAmplitudeSup.Size = new System.Drawing.Size(120, 20);
            this.tbAmplitudeSup.TabIndex = 2;
            this.tbAmplitudeSup.Value = 1;
            this.tbAmplitudeSup.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbAmplitudeSup_AfterChangeValue);
            // 
            // tbAmplitdueInf
            // 
            this.tbAmplitdueInf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAmplitdueInf.CoercionInterval = 0.001;
            this.tbAmplitdueInf.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbAmplitdueInf.Location = new System.Drawing.Point(104, 46);
            this.tbAmplitdueInf.Name = "tbAmplitdueInf";
            this.tbAmplitdueInf.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbAmplitdueInf.Range = new NationalInstruments.UI.Range(-6D, 6D);
            this.tbAmplitdueInf.Size = new System.Drawing.Size(120, 20);
            this.tbAmplitdueInf.TabIndex = 1;
            this.tbAmplitdueInf.Value = 1;
            this.tbAmplitdueInf.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbAmplitdueInf_AfterChangeValue);
            // 
            // tbFrequencyInf
            // 
            this.tbFrequencyInf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFrequencyInf.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s9", true);
            this.tbFrequencyInf.Location = new System.Drawing.Point(104, 20);
            this.tbFrequencyInf.Name = "tbFrequencyInf";
            this.tbFrequencyInf.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbFrequencyInf.Size = new System.Drawing.Size(120, 20);
            this.tbFrequencyInf.TabIndex = 0;
            this.tbFrequencyInf.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbFrequencyInf_AfterChangeValue);
            // 
            // toolStripOperations
            // 
            this.toolStripOperations.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnDeleteAll,
            this.toolStripBtnAddComponent,
            this.toolStripBtnDeleteComponent});
            this.toolStripOperations.Location = new System.Drawing.Point(8, 3);
            this.toolStripOperations.Name = "toolStripOperations";
            this.toolStripOperations.Size = new System.Drawing.Size(81, 25);
            this.toolStripOperations.TabIndex = 0;
            this.toolStripOperations.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripOperations_ItemClicked);
            // 
            // toolStripBtnDeleteAll
            // 
            this.toolStripBtnDeleteAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDeleteAll.Image")));
            this.toolStripBtnDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDeleteAll.Name = "toolStripBtnDeleteAll";
            this.toolStripBtnDeleteAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnDeleteAll.Text = "Clear all components";
            // 
            // toolStripBtnAddComponent
            // 
            this.toolStripBtnAddComponent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnAddComponent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnAddComponent.Image")));
            this.toolStripBtnAddComponent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnAddComponent.Name = "toolStripBtnAddComponent";
            this.toolStripBtnAddComponent.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnAddComponent.Text = "Add component";
            // 
            // toolStripBtnDeleteComponent
            // 
            this.toolStripBtnDeleteComponent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDeleteComponent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDeleteComponent.Image")));
            this.toolStripBtnDeleteComponent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDeleteComponent.Name = "toolStripBtnDeleteComponent";
            this.toolStripBtnDeleteComponent.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnDeleteComponent.Text = "Delete component";
            // 
            // dataGridModulation
            // 
            this.dataGridModulation.AllowUserToAddRows = false;
            this.dataGridModulation.AllowUserToDeleteRows = false;
            this.dataGridModulation.AllowUserToResizeColumns = false;
            this.dataGridModulation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridModulation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridModulation.ColumnHeadersHeight = 25;
            this.dataGridModulation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridModulation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Idx,
            this.ColComponents});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridModulation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridModulation.EnableHeadersVisualStyles = false;
            this.dataGridModulation.Location = new System.Drawing.Point(8, 178);
            this.dataGridModulation.MultiSelect = false;
            this.dataGridModulation.Name = "dataGridModulation";
            this.dataGridModulation.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridModulation.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridModulation.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridModulation.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridModulation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridModulation.Size = new System.Drawing.Size(234, 171);
            this.dataGridModulation.TabIndex = 14;
            this.dataGridModulation.Click += new System.EventHandler(this.dataGridModulation_Click);
            // 
            // Idx
            // 
            this.Idx.HeaderText = "Idx";
            this.Idx.Name = "Idx";
            this.Idx.ReadOnly = true;
            this.Idx.Visible = false;
            // 
            // ColComponents
            // 
            this.ColComponents.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColComponents.HeaderText = "Components";
            this.ColComponents.Name = "ColComponents";
            this.ColComponents.ReadOnly = true;
            this.ColComponents.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // toolStripGraphControls
            // 
            this.toolStripGraphControls.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripGraphControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphXAxisMode,
            this.tsbtnGraphNone,
            this.tsbtnGraphPan,
            this.tsbtnGraphZoomReset,
            this.tsbtnGraphZoom,
            this.tsbtnGraphZoomMenu,
            this.toolStripSeparator3,
            this.tsbtnGraphPlotMenu,
            this.tsbGraph_ShowCursor});
            this.toolStripGraphControls.Location = new System.Drawing.Point(12, 3);
            this.toolStripGraphControls.Name = "toolStripGraphControls";
            this.toolStripGraphControls.Size = new System.Drawing.Size(194, 25);
            this.toolStripGraphControls.TabIndex = 3;
            this.toolStripGraphControls.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripGraphControls_ItemClicked);
            // 
            // tsbtnGraphXAxisMode
            // 
            this.tsbtnGraphXAxisMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphXAxisMode.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphXAxisMode.Image")));
            this.tsbtnGraphXAxisMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphXAxisMode.Name = "tsbtnGraphXAxisMode";
            this.tsbtnGraphXAxisMode.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraphXAxisMode.ToolTipText = "Change X axis visualization to samples or time";
            this.tsbtnGraphXAxisMode.Visible = false;
            // 
            // tsbtnGraphNone
            // 
            this.tsbtnGraphNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphNone.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphNone.Image")));
            this.tsbtnGraphNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphNone.Name = "tsbtnGraphNone";
            this.tsbtnGraphNone.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraphNone.Text = "Cursor";
            // 
            // tsbtnGraphPan
            // 
            this.tsbtnGraphPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphPan.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphPan.Image")));
            this.tsbtnGraphPan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphPan.Name = "tsbtnGraphPan";
            this.tsbtnGraphPan.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraphPan.ToolTipText = "Pan around waveform graph";
            // 
            // tsbtnGraphZoomReset
            // 
            this.tsbtnGraphZoomReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphZoomReset.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphZoomReset.Image")));
            this.tsbtnGraphZoomReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphZoomReset.Name = "tsbtnGraphZoomReset";
            this.tsbtnGraphZoomReset.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraphZoomReset.Text = "toolStripButton1";
            this.tsbtnGraphZoomReset.ToolTipText = "Reset zoom and pan operation";
            // 
            // tsbtnGraphZoom
            // 
            this.tsbtnGraphZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphZoom.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphZoom.Image")));
            this.tsbtnGraphZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphZoom.Name = "tsbtnGraphZoom";
            this.tsbtnGraphZoom.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraphZoom.ToolTipText = "Zoom waveform graph";
            // 
            // tsbtnGraphZoomMenu
            // 
            this.tsbtnGraphZoomMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphZoomMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphZoomX,
            this.tsbtnGraphZoomY});
            this.tsbtnGraphZoomMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphZoomMenu.Image")));
            this.tsbtnGraphZoomMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphZoomMenu.Name = "tsbtnGraphZoomMenu";
            this.tsbtnGraphZoomMenu.Size = new System.Drawing.Size(29, 22);
            this.tsbtnGraphZoomMenu.ToolTipText = "Zoom waveform graph specific axis";
            this.tsbtnGraphZoomMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbtnGraphZoomMenu_DropDownItemClicked);
            // 
            // tsbtnGraphZoomX
            // 
            this.tsbtnGraphZoomX.Name = "tsbtnGraphZoomX";
            this.tsbtnGraphZoomX.Size = new System.Drawing.Size(109, 22);
            this.tsbtnGraphZoomX.Text = "Zoom X";
            this.tsbtnGraphZoomX.ToolTipText = "Zoom waveform graph on X axis";
            // 
            // tsbtnGraphZoomY
            // 
            this.tsbtnGraphZoomY.Name = "tsbtnGraphZoomY";
            this.tsbtnGraphZoomY.Size = new System.Drawing.Size(109, 22);
            this.tsbtnGraphZoomY.Text = "Zoom Y";
            this.tsbtnGraphZoomY.ToolTipText = "Zoom waveform graph on Y axis";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnGraphPlotMenu
            // 
            this.tsbtnGraphPlotMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraphPlotMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphPointStyle,
            this.tsbtnGraphPointColor,
            this.lineStyleToolStripMenuItem,
            this.tsbtnGraphLineColor,
            this.lineWidthToolStripMenuItem,
            this.antialiasedToolStripMenuItem,
            this.fillToolStripMenuItem});
            this.tsbtnGraphPlotMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraphPlotMenu.Image")));
            this.tsbtnGraphPlotMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraphPlotMenu.Name = "tsbtnGraphPlotMenu";
            this.tsbtnGraphPlotMenu.Size = new System.Drawing.Size(32, 22);
            this.tsbtnGraphPlotMenu.ToolTipText = "Change plot display and colors";
            this.tsbtnGraphPlotMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbtnGraphPlotMenu_DropDownItemClicked);
            // 
            // tsbtnGraphPointStyle
            // 
            this.tsbtnGraphPointStyle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.crossPointStyleToolStripMenuItem,
            this.emptyCirclePointStyleToolStripMenuItem,
            this.emptyDiamondPointStyleToolStripMenuItem,
            this.emptySquarePointStyleToolStripMenuItem,
            this.nonePointStyleToolStripMenuItem,
            this.plusPointStyleToolStripMenuItem,
            this.solidCirclePointStyleToolStripMenuItem,
            this.solidDiamondPointStyleToolStripMenuItem,
            this.solidSquarePointStyleToolStripMenuItem});
            this.tsbtnGraphPointStyle.Name = "tsbtnGraphPointStyle";
            this.tsbtnGraphPointStyle.Size = new System.Drawing.Size(153, 22);
            this.tsbtnGraphPointStyle.Text = "Point Style";
            this.tsbtnGraphPointStyle.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbtnGraphPointStyle_DropDownItemClicked);
            // 
            // crossPointStyleToolStripMenuItem
            // 
            this.crossPointStyleToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.crossPointStyleToolStripMenuItem.CheckOnClick = true;
            this.crossPointStyleToolStripMenuItem.Name = "crossPointStyleToolStripMenuItem";
            this.crossPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.crossPointStyleToolStripMenuItem.Text = "Cross";
            // 
            // emptyCirclePointStyleToolStripMenuItem
            // 
            this.emptyCirclePointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptyCirclePointStyleToolStripMenuItem.Name = "emptyCirclePointStyleToolStripMenuItem";
            this.emptyCirclePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyCirclePointStyleToolStripMenuItem.Text = "Empty circle";
            // 
            // emptyDiamondPointStyleToolStripMenuItem
            // 
            this.emptyDiamondPointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptyDiamondPointStyleToolStripMenuItem.Name = "emptyDiamondPointStyleToolStripMenuItem";
            this.emptyDiamondPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyDiamondPointStyleToolStripMenuItem.Text = "Empty diamond";
            // 
            // emptySquarePointStyleToolStripMenuItem
            // 
            this.emptySquarePointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptySquarePointStyleToolStripMenuItem.Name = "emptySquarePointStyleToolStripMenuItem";
            this.emptySquarePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptySquarePointStyleToolStripMenuItem.Text = "Empty square";
            // 
            // nonePointStyleToolStripMenuItem
            // 
            this.nonePointStyleToolStripMenuItem.CheckOnClick = true;
            this.nonePointStyleToolStripMenuItem.Name = "nonePointStyleToolStripMenuItem";
            this.nonePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.nonePointStyleToolStripMenuItem.Text = "None";
            // 
            // plusPointStyleToolStripMenuItem
            // 
            this.plusPointStyleToolStripMenuItem.CheckOnClick = true;
            this.plusPointStyleToolStripMenuItem.Name = "plusPointStyleToolStripMenuItem";
            this.plusPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.plusPointStyleToolStripMenuItem.Text = "Plus";
            // 
            // solidCirclePointStyleToolStripMenuItem
            // 
            this.solidCirclePointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidCirclePointStyleToolStripMenuItem.Name = "solidCirclePointStyleToolStripMenuItem";
            this.solidCirclePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.solidCirclePointStyleToolStripMenuItem.Text = "Solid circle";
            // 
            // solidDiamondPointStyleToolStripMenuItem
            // 
            this.solidDiamondPointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidDiamondPointStyleToolStripMenuItem.Name = "solidDiamondPointStyleToolStripMenuItem";
            this.solidDiamondPointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.solidDiamondPointStyleToolStripMenuItem.Text = "Solid diamond";
            // 
            // solidSquarePointStyleToolStripMenuItem
            // 
            this.solidSquarePointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidSquarePointStyleToolStripMenuItem.Name = "solidSquarePointStyleToolStripMenuItem";
            this.solidSquarePointStyleToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.solidSquarePointStyleToolStripMenuItem.Text = "Solid square";
            // 
            // tsbtnGraphPointColor
            // 
            this.tsbtnGraphPointColor.Name = "tsbtnGraphPointColor";
            this.tsbtnGraphPointColor.Size = new System.Drawing.Size(153, 22);
            this.tsbtnGraphPointColor.Text = "Point Color";
            // 
            // lineStyleToolStripMenuItem
            // 
            this.lineStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashLineToolStripMenuItem,
            this.dashDotLineToolStripMenuItem,
            this.dashDotDotLineToolStripMenuItem,
            this.dotLineToolStripMenuItem,
            this.noneLineToolStripMenuItem,
            this.solidLineToolStripMenuItem});
            this.lineStyleToolStripMenuItem.Name = "lineStyleToolStripMenuItem";
            this.lineStyleToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.lineStyleToolStripMenuItem.Text = "Line Style";
            this.lineStyleToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineStyleToolStripMenuItem_DropDownItemClicked);
            // 
            // dashLineToolStripMenuItem
            // 
            this.dashLineToolStripMenuItem.CheckOnClick = true;
            this.dashLineToolStripMenuItem.Name = "dashLineToolStripMenuItem";
            this.dashLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashLineToolStripMenuItem.Text = "Dash";
            // 
            // dashDotLineToolStripMenuItem
            // 
            this.dashDotLineToolStripMenuItem.CheckOnClick = true;
            this.dashDotLineToolStripMenuItem.Name = "dashDotLineToolStripMenuItem";
            this.dashDotLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotLineToolStripMenuItem.Text = "Dash Dot";
            // 
            // dashDotDotLineToolStripMenuItem
            // 
            this.dashDotDotLineToolStripMenuItem.CheckOnClick = true;
            this.dashDotDotLineToolStripMenuItem.Name = "dashDotDotLineToolStripMenuItem";
            this.dashDotDotLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotDotLineToolStripMenuItem.Text = "Dash Dot Dot";
            // 
            // dotLineToolStripMenuItem
            // 
            this.dotLineToolStripMenuItem.CheckOnClick = true;
            this.dotLineToolStripMenuItem.Name = "dotLineToolStripMenuItem";
            this.dotLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dotLineToolStripMenuItem.Text = "Dot";
            // 
            // noneLineToolStripMenuItem
            // 
            this.noneLineToolStripMenuItem.CheckOnClick = true;
            this.noneLineToolStripMenuItem.Name = "noneLineToolStripMenuItem";
            this.noneLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.noneLineToolStripMenuItem.Text = "None";
            // 
            // solidLineToolStripMenuItem
            // 
            this.solidLineToolStripMenuItem.CheckOnClick = true;
            this.solidLineToolStripMenuItem.Name = "solidLineToolStripMenuItem";
            this.solidLineToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.solidLineToolStripMenuItem.Text = "Solid";
            // 
            // tsbtnGraphLineColor
            // 
            this.tsbtnGraphLineColor.Name = "tsbtnGraphLineColor";
            this.tsbtnGraphLineColor.Size = new System.Drawing.Size(153, 22);
            this.tsbtnGraphLineColor.Text = "Line Color";
            // 
            // lineWidthToolStripMenuItem
            // 
            this.lineWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineWidth1MenuItem,
            this.lineWidth2MenuItem,
            this.lineWidth3MenuItem,
            this.lineWidth4MenuItem,
            this.lineWidth5MenuItem});
            this.lineWidthToolStripMenuItem.Name = "lineWidthToolStripMenuItem";
            this.lineWidthToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.lineWidthToolStripMenuItem.Text = "Line Width";
            this.lineWidthToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineWidthToolStripMenuItem_DropDownItemClicked);
            // 
            // lineWidth1MenuItem
            // 
            this.lineWidth1MenuItem.CheckOnClick = true;
            this.lineWidth1MenuItem.Name = "lineWidth1MenuItem";
            this.lineWidth1MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth1MenuItem.Text = "1";
            // 
            // lineWidth2MenuItem
            // 
            this.lineWidth2MenuItem.CheckOnClick = true;
            this.lineWidth2MenuItem.Name = "lineWidth2MenuItem";
            this.lineWidth2MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth2MenuItem.Text = "2";
            // 
            // lineWidth3MenuItem
            // 
            this.lineWidth3MenuItem.CheckOnClick = true;
            this.lineWidth3MenuItem.Name = "lineWidth3MenuItem";
            this.lineWidth3MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth3MenuItem.Text = "3";
            // 
            // lineWidth4MenuItem
            // 
            this.lineWidth4MenuItem.CheckOnClick = true;
            this.lineWidth4MenuItem.Name = "lineWidth4MenuItem";
            this.lineWidth4MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth4MenuItem.Text = "4";
            // 
            // lineWidth5MenuItem
            // 
            this.lineWidth5MenuItem.CheckOnClick = true;
            this.lineWidth5MenuItem.Name = "lineWidth5MenuItem";
            this.lineWidth5MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineWidth5MenuItem.Text = "5";
            // 
            // antialiasedToolStripMenuItem
            // 
            this.antialiasedToolStripMenuItem.CheckOnClick = true;
            this.antialiasedToolStripMenuItem.Name = "antialiasedToolStripMenuItem";
            this.antialiasedToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.antialiasedToolStripMenuItem.Text = "AntiAliased";
            // 
            // fillToolStripMenuItem
            // 
            this.fillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillBaseToolStripMenuItem,
            this.fillModeToolStripMenuItem,
            this.fillToBaseColorToolStripMenuItem,
            this.lineToBaseColorToolStripMenuItem,
            this.lineToBaseStyleToolStripMenuItem,
            this.lineToBaseWidthToolStripMenuItem});
            this.fillToolStripMenuItem.Name = "fillToolStripMenuItem";
            this.fillToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.fillToolStripMenuItem.Text = "Fill/Lines to Base";
            this.fillToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fillToolStripMenuItem_DropDownItemClicked);
            // 
            // fillBaseToolStripMenuItem
            // 
            this.fillBaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillBaseXValueToolStripMenuItem,
            this.fillBaseYValueToolStripMenuItem,
            this.fillBasePlotToolStripMenuItem});
            this.fillBaseToolStripMenuItem.Name = "fillBaseToolStripMenuItem";
            this.fillBaseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fillBaseToolStripMenuItem.Text = "Fill Base";
            this.fillBaseToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fillBaseToolStripMenuItem_DropDownItemClicked);
            // 
            // fillBaseXValueToolStripMenuItem
            // 
            this.fillBaseXValueToolStripMenuItem.CheckOnClick = true;
            this.fillBaseXValueToolStripMenuItem.Name = "fillBaseXValueToolStripMenuItem";
            this.fillBaseXValueToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fillBaseXValueToolStripMenuItem.Text = "X Value";
            // 
            // fillBaseYValueToolStripMenuItem
            // 
            this.fillBaseYValueToolStripMenuItem.CheckOnClick = true;
            this.fillBaseYValueToolStripMenuItem.Name = "fillBaseYValueToolStripMenuItem";
            this.fillBaseYValueToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fillBaseYValueToolStripMenuItem.Text = "Y Value";
            // 
            // fillBasePlotToolStripMenuItem
            // 
            this.fillBasePlotToolStripMenuItem.CheckOnClick = true;
            this.fillBasePlotToolStripMenuItem.Name = "fillBasePlotToolStripMenuItem";
            this.fillBasePlotToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fillBasePlotToolStripMenuItem.Text = "Plot";
            // 
            // fillModeToolStripMenuItem
            // 
            this.fillModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillModeNoneToolStripMenuItem,
            this.fillModeFillToolStripMenuItem,
            this.fillModeLinesToolStripMenuItem,
            this.fillModeFillAndLinesToolStripMenuItem,
            this.fillModeBinsToolStripMenuItem,
            this.fillModeFillAndBinsToolStripMenuItem});
            this.fillModeToolStripMenuItem.Name = "fillModeToolStripMenuItem";
            this.fillModeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fillModeToolStripMenuItem.Text = "Fill Mode";
            this.fillModeToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.fillModeToolStripMenuItem_DropDownItemClicked);
            // 
            // fillModeNoneToolStripMenuItem
            // 
            this.fillModeNoneToolStripMenuItem.CheckOnClick = true;
            this.fillModeNoneToolStripMenuItem.Name = "fillModeNoneToolStripMenuItem";
            this.fillModeNoneToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeNoneToolStripMenuItem.Text = "None";
            // 
            // fillModeFillToolStripMenuItem
            // 
            this.fillModeFillToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillToolStripMenuItem.Name = "fillModeFillToolStripMenuItem";
            this.fillModeFillToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeFillToolStripMenuItem.Text = "Fill";
            // 
            // fillModeLinesToolStripMenuItem
            // 
            this.fillModeLinesToolStripMenuItem.CheckOnClick = true;
            this.fillModeLinesToolStripMenuItem.Name = "fillModeLinesToolStripMenuItem";
            this.fillModeLinesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeLinesToolStripMenuItem.Text = "Lines";
            // 
            // fillModeFillAndLinesToolStripMenuItem
            // 
            this.fillModeFillAndLinesToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillAndLinesToolStripMenuItem.Name = "fillModeFillAndLinesToolStripMenuItem";
            this.fillModeFillAndLinesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeFillAndLinesToolStripMenuItem.Text = "Fill and Lines";
            // 
            // fillModeBinsToolStripMenuItem
            // 
            this.fillModeBinsToolStripMenuItem.CheckOnClick = true;
            this.fillModeBinsToolStripMenuItem.Name = "fillModeBinsToolStripMenuItem";
            this.fillModeBinsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeBinsToolStripMenuItem.Text = "Bins";
            // 
            // fillModeFillAndBinsToolStripMenuItem
            // 
            this.fillModeFillAndBinsToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillAndBinsToolStripMenuItem.Name = "fillModeFillAndBinsToolStripMenuItem";
            this.fillModeFillAndBinsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.fillModeFillAndBinsToolStripMenuItem.Text = "Fill and Bins";
            // 
            // fillToBaseColorToolStripMenuItem
            // 
            this.fillToBaseColorToolStripMenuItem.Name = "fillToBaseColorToolStripMenuItem";
            this.fillToBaseColorToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.fillToBaseColorToolStripMenuItem.Text = "Fill to Base Color";
            // 
            // lineToBaseColorToolStripMenuItem
            // 
            this.lineToBaseColorToolStripMenuItem.Name = "lineToBaseColorToolStripMenuItem";
            this.lineToBaseColorToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lineToBaseColorToolStripMenuItem.Text = "Line to Base Color";
            // 
            // lineToBaseStyleToolStripMenuItem
            // 
            this.lineToBaseStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashLineToBaseToolStripMenuItem,
            this.dashDotLineToBaseToolStripMenuItem,
            this.dashDotDotLineToBaseToolStripMenuItem,
            this.dotLineToBaseToolStripMenuItem,
            this.noneLineToBaseToolStripMenuItem,
            this.solidLineToBaseToolStripMenuItem});
            this.lineToBaseStyleToolStripMenuItem.Name = "lineToBaseStyleToolStripMenuItem";
            this.lineToBaseStyleToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lineToBaseStyleToolStripMenuItem.Text = "Line to Base Style";
            this.lineToBaseStyleToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineToBaseStyleToolStripMenuItem_DropDownItemClicked);
            // 
            // dashLineToBaseToolStripMenuItem
            // 
            this.dashLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashLineToBaseToolStripMenuItem.Name = "dashLineToBaseToolStripMenuItem";
            this.dashLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashLineToBaseToolStripMenuItem.Text = "Dash";
            // 
            // dashDotLineToBaseToolStripMenuItem
            // 
            this.dashDotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashDotLineToBaseToolStripMenuItem.Name = "dashDotLineToBaseToolStripMenuItem";
            this.dashDotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotLineToBaseToolStripMenuItem.Text = "Dash Dot";
            // 
            // dashDotDotLineToBaseToolStripMenuItem
            // 
            this.dashDotDotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashDotDotLineToBaseToolStripMenuItem.Name = "dashDotDotLineToBaseToolStripMenuItem";
            this.dashDotDotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dashDotDotLineToBaseToolStripMenuItem.Text = "Dash Dot Dot";
            // 
            // dotLineToBaseToolStripMenuItem
            // 
            this.dotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dotLineToBaseToolStripMenuItem.Name = "dotLineToBaseToolStripMenuItem";
            this.dotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dotLineToBaseToolStripMenuItem.Text = "Dot";
            // 
            // noneLineToBaseToolStripMenuItem
            // 
            this.noneLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.noneLineToBaseToolStripMenuItem.Name = "noneLineToBaseToolStripMenuItem";
            this.noneLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.noneLineToBaseToolStripMenuItem.Text = "None";
            // 
            // solidLineToBaseToolStripMenuItem
            // 
            this.solidLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.solidLineToBaseToolStripMenuItem.Name = "solidLineToBaseToolStripMenuItem";
            this.solidLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.solidLineToBaseToolStripMenuItem.Text = "Solid";
            // 
            // lineToBaseWidthToolStripMenuItem
            // 
            this.lineToBaseWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineToBaseWidth1MenuItem,
            this.lineToBaseWidth2MenuItem,
            this.lineToBaseWidth3MenuItem,
            this.lineToBaseWidth4MenuItem,
            this.lineToBaseWidth5MenuItem});
            this.lineToBaseWidthToolStripMenuItem.Name = "lineToBaseWidthToolStripMenuItem";
            this.lineToBaseWidthToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.lineToBaseWidthToolStripMenuItem.Text = "Line to Base Width";
            this.lineToBaseWidthToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.lineToBaseWidthToolStripMenuItem_DropDownItemClicked);
            // 
            // lineToBaseWidth1MenuItem
            // 
            this.lineToBaseWidth1MenuItem.CheckOnClick = true;
            this.lineToBaseWidth1MenuItem.Name = "lineToBaseWidth1MenuItem";
            this.lineToBaseWidth1MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth1MenuItem.Text = "1";
            // 
            // lineToBaseWidth2MenuItem
            // 
            this.lineToBaseWidth2MenuItem.CheckOnClick = true;
            this.lineToBaseWidth2MenuItem.Name = "lineToBaseWidth2MenuItem";
            this.lineToBaseWidth2MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth2MenuItem.Text = "2";
            // 
            // lineToBaseWidth3MenuItem
            // 
            this.lineToBaseWidth3MenuItem.CheckOnClick = true;
            this.lineToBaseWidth3MenuItem.Name = "lineToBaseWidth3MenuItem";
            this.lineToBaseWidth3MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth3MenuItem.Text = "3";
            // 
            // lineToBaseWidth4MenuItem
            // 
            this.lineToBaseWidth4MenuItem.CheckOnClick = true;
            this.lineToBaseWidth4MenuItem.Name = "lineToBaseWidth4MenuItem";
            this.lineToBaseWidth4MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth4MenuItem.Text = "4";
            // 
            // lineToBaseWidth5MenuItem
            // 
            this.lineToBaseWidth5MenuItem.CheckOnClick = true;
            this.lineToBaseWidth5MenuItem.Name = "lineToBaseWidth5MenuItem";
            this.lineToBaseWidth5MenuItem.Size = new System.Drawing.Size(80, 22);
            this.lineToBaseWidth5MenuItem.Text = "5";
            // 
            // tsbGraph_ShowCursor
            // 
            this.tsbGraph_ShowCursor.CheckOnClick = true;
            this.tsbGraph_ShowCursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGraph_ShowCursor.Image = ((System.Drawing.Image)(resources.GetObject("tsbGraph_ShowCursor.Image")));
            this.tsbGraph_ShowCursor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGraph_ShowCursor.Name = "tsbGraph_ShowCursor";
            this.tsbGraph_ShowCursor.Size = new System.Drawing.Size(23, 22);
            this.tsbGraph_ShowCursor.Text = "Show cursor";
            this.tsbGraph_ShowCursor.CheckStateChanged += new System.EventHandler(this.tsbGraph_ShowCursor_CheckStateChanged);
            // 
            // amplitudeGraph
            // 
            this.amplitudeGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.amplitudeGraph.BackColor = System.Drawing.Color.Black;
            this.amplitudeGraph.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.amplitudeGraph.Location = new System.Drawing.Point(12, 65);
            this.amplitudeGraph.Name = "amplitudeGraph";
            this.amplitudeGraph.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1});
            this.amplitudeGraph.Size = new System.Drawing.Size(519, 285);
            this.amplitudeGraph.TabIndex = 27;
            this.amplitudeGraph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.amplitudeGraph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.amplitudeGraph.AfterDrawPlotArea += new NationalInstruments.UI.AfterDrawEventHandler(this.amplitudeGraph_AfterDrawPlotArea);
            // 
            // scatterPlot1
            // 
            this.scatterPlot1.LineColor = System.Drawing.Color.LimeGreen;
            this.scatterPlot1.PointColor = System.Drawing.Color.Lime;
            this.scatterPlot1.PointStyle = NationalInstruments.UI.PointStyle.EmptySquare;
            this.scatterPlot1.ToolTipXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.scatterPlot1.ToolTipYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.scatterPlot1.XAxis = this.xAxis1;
            this.scatterPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Frequency";
            this.xAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 0.001;
            this.xAxis1.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.LemonChiffon;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.xAxis1.MajorDivisions.TickColor = System.Drawing.Color.LemonChiffon;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.Interval = 0.0001;
            this.xAxis1.MinorDivisions.TickColor = System.Drawing.Color.LemonChiffon;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 125000000);
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Amplitude";
            this.yAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.yAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode();
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.LemonChiffon;
            this.yAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.yAxis1.MajorDivisions.TickColor = System.Drawing.Color.LemonChiffon;
            this.yAxis1.MinorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.yAxis1.MinorDivisions.GridVisible = true;
            this.yAxis1.MinorDivisions.TickColor = System.Drawing.Color.LemonChiffon;
            this.yAxis1.Range = new NationalInstruments.UI.Range(0D, 1D);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.expandableSplitter2);
            this.panelTop.Controls.Add(this.panelExRight);
            this.panelTop.Controls.Add(this.panelExLeft);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(792, 362);
            this.panelTop.TabIndex = 34;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.ExpandableControl = this.panelExLeft;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(249, 0);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(6, 362);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 0;
            this.expandableSplitter2.TabStop = false;
            // 
            // panelExLeft
            // 
            this.panelExLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExLeft.Controls.Add(this.dataGridModulation);
            this.panelExLeft.Controls.Add(this.groupBoxLimits);
            this.panelExLeft.Controls.Add(this.toolStripOperations);
            this.panelExLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelExLeft.Location = new System.Drawing.Point(0, 0);
            this.panelExLeft.Name = "panelExLeft";
            this.panelExLeft.Size = new System.Drawing.Size(249, 362);
            this.panelExLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExLeft.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.panelExLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExLeft.Style.GradientAngle = 90;
            this.panelExLeft.TabIndex = 0;
            // 
            // panelExRight
            // 
            this.panelExRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExRight.Controls.Add(this.amplitudeGraph);
            this.panelExRight.Controls.Add(this.tbCursorX);
            this.panelExRight.Controls.Add(this.tbCursorY);
            this.panelExRight.Controls.Add(this.toolStripGraphControls);
            this.panelExRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExRight.Location = new System.Drawing.Point(249, 0);
            this.panelExRight.Name = "panelExRight";
            this.panelExRight.Size = new System.Drawing.Size(543, 362);
            this.panelExRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExRight.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.panelExRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExRight.Style.GradientAngle = 90;
            this.panelExRight.TabIndex = 1;
            // 
            // tbCursorX
            // 
            this.tbCursorX.BackColor = System.Drawing.SystemColors.Control;
            this.tbCursorX.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbCursorX.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.tbCursorX.Location = new System.Drawing.Point(12, 39);
            this.tbCursorX.Name = "tbCursorX";
            this.tbCursorX.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbCursorX.Size = new System.Drawing.Size(127, 20);
            this.tbCursorX.TabIndex = 32;
            // 
            // tbCursorY
            // 
            this.tbCursorY.BackColor = System.Drawing.SystemColors.Control;
            this.tbCursorY.CoercionInterval = 0.0001;
            this.tbCursorY.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.tbCursorY.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbCursorY.InteractionMode = NationalInstruments.UI.NumericEditInteractionModes.Indicator;
            this.tbCursorY.Location = new System.Drawing.Point(155, 39);
            this.tbCursorY.Name = "tbCursorY";
            this.tbCursorY.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbCursorY.Size = new System.Drawing.Size(127, 20);
            this.tbCursorY.TabIndex = 33;
            // 
            // panelExBottom
            // 
            this.panelExBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBottom.Controls.Add(this.groupBoxComponentParam);
            this.panelExBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExBottom.Location = new System.Drawing.Point(0, 362);
            this.panelExBottom.Name = "panelExBottom";
            this.panelExBottom.Size = new System.Drawing.Size(792, 164);
            this.panelExBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBottom.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.panelExBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelExBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBottom.Style.GradientAngle = 90;
            this.panelExBottom.TabIndex = 37;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.panelExBottom;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 356);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(792, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 38;
            this.expandableSplitter1.TabStop = false;
            // 
            // AmplitudeProfileEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(792, 526);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelExBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AmplitudeProfileEditor";
            this.Load += new System.EventHandler(this.AmplitudeProfileEditor_Load);
            this.groupBoxComponentParam.ResumeLayout(false);
            this.groupBoxComponentParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit0)).EndInit();
            this.groupBoxFromFile.ResumeLayout(false);
            this.groupBoxFromFile.PerformLayout();
            this.groupBoxLimits.ResumeLayout(false);
            this.groupBoxLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplitudeSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplitdueInf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequencyInf)).EndInit();
            this.toolStripOperations.ResumeLayout(false);
            this.toolStripOperations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModulation)).EndInit();
            this.toolStripGraphControls.ResumeLayout(false);
            this.toolStripGraphControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amplitudeGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelExLeft.ResumeLayout(false);
            this.panelExLeft.PerformLayout();
            this.panelExRight.ResumeLayout(false);
            this.panelExRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorY)).EndInit();
            this.panelExBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private NationalInstruments.UI.WindowsForms.ScatterGraph amplitudeGraph;
        private NationalInstruments.UI.ScatterPlot scatterPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private System.Windows.Forms.GroupBox groupBoxLimits;
        private System.Windows.Forms.ComboBox cbBandwidth;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbAmplitudeSup;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbAmplitdueInf;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbFrequencyInf;
        private System.Windows.Forms.Label labelBand;
        private System.Windows.Forms.Label labelAmpSup;
        private System.Windows.Forms.Label labelAmpInf;
        private System.Windows.Forms.Label labelFreqInf;
        private System.Windows.Forms.GroupBox groupBoxComponentParam;
        private System.Windows.Forms.Label labelOperation;
        private System.Windows.Forms.ComboBox cbComponentOperation;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl numericEdit4;
        private System.Windows.Forms.Label label4;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl numericEdit3;
        private System.Windows.Forms.Label label3;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl numericEdit2;
        private System.Windows.Forms.Label label2;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl numericEdit1;
        private System.Windows.Forms.Label label1;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl numericEdit0;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox cbComponentSignalType;
        private System.Windows.Forms.DataGridView dataGridModulation;
        private System.Windows.Forms.ToolStrip toolStripOperations;
        private System.Windows.Forms.ToolStripButton toolStripBtnAddComponent;
        private System.Windows.Forms.ToolStripButton toolStripBtnDeleteComponent;
        private System.Windows.Forms.ToolStripButton toolStripBtnDeleteAll;
        private System.Windows.Forms.Label labelName;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbComponentName;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbIndex;
        private System.Windows.Forms.GroupBox groupBoxFromFile;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tbFromFilePath;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnFromFileBrowse;
        private System.Windows.Forms.ToolStrip toolStripGraphControls;
        private System.Windows.Forms.ToolStripButton tsbtnGraphXAxisMode;
        private System.Windows.Forms.ToolStripButton tsbtnGraphNone;
        private System.Windows.Forms.ToolStripButton tsbtnGraphPan;
        private System.Windows.Forms.ToolStripButton tsbtnGraphZoomReset;
        private System.Windows.Forms.ToolStripButton tsbtnGraphZoom;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnGraphZoomMenu;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphZoomX;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphZoomY;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSplitButton tsbtnGraphPlotMenu;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphPointStyle;
        private System.Windows.Forms.ToolStripMenuItem crossPointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyCirclePointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyDiamondPointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptySquarePointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonePointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plusPointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solidCirclePointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solidDiamondPointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solidSquarePointStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphPointColor;
        private System.Windows.Forms.ToolStripMenuItem lineStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashDotLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashDotDotLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dotLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solidLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphLineColor;
        private System.Windows.Forms.ToolStripMenuItem lineWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineWidth1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineWidth2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineWidth3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineWidth4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineWidth5MenuItem;
        private System.Windows.Forms.ToolStripMenuItem antialiasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillBaseXValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillBaseYValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillBasePlotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeFillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeFillAndLinesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeBinsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillModeFillAndBinsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fillToBaseColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashLineToBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashDotLineToBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashDotDotLineToBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dotLineToBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneLineToBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem solidLineToBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseWidth1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseWidth2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseWidth3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseWidth4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseWidth5MenuItem;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbCursorY;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl tbCursorX;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl tb_error;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Idx;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColComponents;
        private System.Windows.Forms.ToolStripButton tsbGraph_ShowCursor;
        private System.Windows.Forms.Panel panelTop;
        private DevComponents.DotNetBar.PanelEx panelExBottom;
        private DevComponents.DotNetBar.PanelEx panelExLeft;
        private DevComponents.DotNetBar.PanelEx panelExRight;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
    }
}
