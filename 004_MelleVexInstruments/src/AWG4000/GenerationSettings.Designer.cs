namespace MelleVex.Instruments.AWG4000
{
    partial class GenerationSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerationSettings));
            this.toolStripWaveform = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddStandardWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddAdvancedWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDuplicate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConvertStdToAdv = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSaveToFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLoadFromFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonWaveformSamplesTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGraphSamplesTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.WaveformListOnOff = new System.Windows.Forms.ToolStripButton();
            this.SequencerOnOff = new System.Windows.Forms.ToolStripButton();
            this.WaveformGraphOnOff = new System.Windows.Forms.ToolStripButton();
            this.SeqMemStatusBar = new System.Windows.Forms.StatusStrip();
            this.memOccLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.memOccProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.toolStripGraphControls = new System.Windows.Forms.ToolStrip();
            this.waveformGraph = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.dgWaveformData = new System.Windows.Forms.DataGridView();
            this.colDataName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsbtnGraphNone = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphPan = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoom = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoomReset = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoomMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnGraphLockScale = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphPlotMenu = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparatorGraph = new System.Windows.Forms.ToolStripSeparator();
            this.tsbGraph_ShowSeqORWaves = new System.Windows.Forms.ToolStripButton();
            this.tsbGraph_ShowCursor = new System.Windows.Forms.ToolStripButton();
            this.tsbGraph_ShowWaveData = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraphZoomX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnGraphZoomY = new System.Windows.Forms.ToolStripMenuItem();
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
            this.fillToBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.panelLeft = new System.Windows.Forms.Panel();
            this.tabWaveformsType = new FlatTabControl.FlatTabControl();
            this.tabPageProject = new System.Windows.Forms.TabPage();
            this.tabPageLibrary = new System.Windows.Forms.TabPage();
            this.dgWaveSource = new System.Windows.Forms.DataGridView();
            this.colSourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSourceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSourceLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgWavePredefined = new System.Windows.Forms.DataGridView();
            this.colPredefinedName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredefinedLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuProjectWave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripLibraryWave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.libraryAddToSeqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryRemoveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripSequencer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSequencertoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSequencer = new System.Windows.Forms.Panel();
            this.toolStripSequencer = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonEditSequencer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTableGraphSeq = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomInGraphSeq = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomOutGraphSeq = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSetWavWidth = new System.Windows.Forms.ToolStripButton();
            this.panelSeqButtons = new System.Windows.Forms.Panel();
            this.dgWaveSequence = new System.Windows.Forms.DataGridView();
            this.colSeqIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqRepetitions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaveformGraphSeq = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xAxisSeq = new NationalInstruments.UI.XAxis();
            this.yAxisSeq = new NationalInstruments.UI.YAxis();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.num_Duration = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.tbFrequency = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.btnAdd = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnAddAll = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btn_Remove = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btn_RemoveAll = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnMoveUp = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnMoveDown = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaveformData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaveSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWavePredefined)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaveSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaveformGraphSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Duration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequency)).BeginInit();
            this.toolStripWaveform.SuspendLayout();
            this.SeqMemStatusBar.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.toolStripGraphControls.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.tabWaveformsType.SuspendLayout();
            this.tabPageProject.SuspendLayout();
            this.tabPageLibrary.SuspendLayout();
            this.contextMenuProjectWave.SuspendLayout();
            this.contextMenuStripLibraryWave.SuspendLayout();
            this.contextMenuStripSequencer.SuspendLayout();
            this.panelSequencer.SuspendLayout();
            this.toolStripSequencer.SuspendLayout();
            this.panelSeqButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripButtonAddStandardWaveform
            // 
            this.toolStripButtonAddStandardWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddStandardWaveform.Name = "toolStripButtonAddStandardWaveform";
            this.toolStripButtonAddStandardWaveform.Text = "Standard";
            this.toolStripButtonAddStandardWaveform.ToolTipText = "Add a standard waveform";
            this.toolStripButtonAddStandardWaveform.Click += new System.EventHandler(this.toolStripButtonAddStandardWaveform_Click);
            // 
            // toolStripButtonAddAdvancedWaveform
            // 
            this.toolStripButtonAddAdvancedWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddAdvancedWaveform.Name = "toolStripButtonAddAdvancedWaveform";
            this.toolStripButtonAddAdvancedWaveform.Text = "Advanced";
            this.toolStripButtonAddAdvancedWaveform.ToolTipText = "Add an advanced waveform";
            this.toolStripButtonAddAdvancedWaveform.Click += new System.EventHandler(this.toolStripButtonAddAdvancedWaveform_Click);
            // 
            // toolStripButtonEditWaveform
            // 
            this.toolStripButtonEditWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEditWaveform.Name = "toolStripButtonEditWaveform";
            this.toolStripButtonEditWaveform.Text = "Edit";
            this.toolStripButtonEditWaveform.ToolTipText = "Edit the selected waveform";
            this.toolStripButtonEditWaveform.Click += new System.EventHandler(this.toolStripButtonEditWaveform_Click);
            // 
            // toolStripButtonDuplicate
            // 
            this.toolStripButtonDuplicate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDuplicate.Name = "toolStripButtonDuplicate";
            this.toolStripButtonDuplicate.Text = "Duplicate";
            this.toolStripButtonDuplicate.ToolTipText = "Duplicate the selected waveform";
            this.toolStripButtonDuplicate.Click += new System.EventHandler(this.toolStripButtonDuplicate_Click);
            // 
            // toolStripButtonConvertStdToAdv
            // 
            this.toolStripButtonConvertStdToAdv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonConvertStdToAdv.Name = "toolStripButtonConvertStdToAdv";
            this.toolStripButtonConvertStdToAdv.Text = "To Advanced";
            this.toolStripButtonConvertStdToAdv.ToolTipText = "Convert the standard waveform to an advanced one";
            this.toolStripButtonConvertStdToAdv.Click += new System.EventHandler(this.toolStripButtonConvertStdToAdv_Click);
            // 
            // toolStripButtonDeleteWaveform
            // 
            this.toolStripButtonDeleteWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDeleteWaveform.Name = "toolStripButtonDeleteWaveform";
            this.toolStripButtonDeleteWaveform.Text = "Delete";
            this.toolStripButtonDeleteWaveform.ToolTipText = "Delete the selected waveform";
            this.toolStripButtonDeleteWaveform.Click += new System.EventHandler(this.toolStripButtonDeleteWaveform_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSaveToFile
            // 
            this.toolStripButtonSaveToFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSaveToFile.Name = "toolStripButtonSaveToFile";
            this.toolStripButtonSaveToFile.Text = "Save";
            this.toolStripButtonSaveToFile.ToolTipText = "Save the waveform to a library file";
            this.toolStripButtonSaveToFile.Click += new System.EventHandler(this.toolStripButtonSaveToFile_Click);
            // 
            // toolStripButtonLoadFromFile
            // 
            this.toolStripButtonLoadFromFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLoadFromFile.Name = "toolStripButtonLoadFromFile";
            this.toolStripButtonLoadFromFile.Text = "Load";
            this.toolStripButtonLoadFromFile.ToolTipText = "Load a waveform from a library file";
            this.toolStripButtonLoadFromFile.Click += new System.EventHandler(this.toolStripButtonLoadFromFile_Click);
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Text = "Export";
            this.toolStripButtonExport.ToolTipText = "Export the waveform values to a text file";
            this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
            // 
            // toolStripButtonImport
            // 
            this.toolStripButtonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonImport.Name = "toolStripButtonImport";
            this.toolStripButtonImport.Text = "Import";
            this.toolStripButtonImport.ToolTipText = "Import a waveform from a file";
            this.toolStripButtonImport.Click += new System.EventHandler(this.toolStripButtonImport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonWaveformSamplesTime
            // 
            this.toolStripButtonWaveformSamplesTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonWaveformSamplesTime.Name = "toolStripButtonWaveformSamplesTime";
            this.toolStripButtonWaveformSamplesTime.Text = "Table s/t";
            this.toolStripButtonWaveformSamplesTime.ToolTipText = "Show samples or time in the tables";
            this.toolStripButtonWaveformSamplesTime.Click += new System.EventHandler(this.toolStripButtonWaveformSamplesTime_Click);
            // 
            // toolStripButtonGraphSamplesTime
            // 
            this.toolStripButtonGraphSamplesTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonGraphSamplesTime.Name = "toolStripButtonGraphSamplesTime";
            this.toolStripButtonGraphSamplesTime.Text = "Graph s/t";
            this.toolStripButtonGraphSamplesTime.ToolTipText = "Show samples or time on the graph";
            this.toolStripButtonGraphSamplesTime.Click += new System.EventHandler(this.toolStripButtonGraphSamplesTime_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // WaveformListOnOff
            // 
            this.WaveformListOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WaveformListOnOff.Name = "WaveformListOnOff";
            this.WaveformListOnOff.Text = "Waveforms";
            this.WaveformListOnOff.ToolTipText = "Show the waveform list";
            this.WaveformListOnOff.Checked = true;
            this.WaveformListOnOff.CheckOnClick = true;
            this.WaveformListOnOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WaveformListOnOff.CheckedChanged += new System.EventHandler(this.WaveformListOnOff_CheckedChanged);
            // 
            // SequencerOnOff
            // 
            this.SequencerOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SequencerOnOff.Name = "SequencerOnOff";
            this.SequencerOnOff.Text = "Sequencer";
            this.SequencerOnOff.ToolTipText = "Show the sequencer";
            this.SequencerOnOff.Checked = true;
            this.SequencerOnOff.CheckOnClick = true;
            this.SequencerOnOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SequencerOnOff.CheckedChanged += new System.EventHandler(this.SequencerOnOff_CheckedChanged);
            // 
            // WaveformGraphOnOff
            // 
            this.WaveformGraphOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WaveformGraphOnOff.Name = "WaveformGraphOnOff";
            this.WaveformGraphOnOff.Text = "Graph";
            this.WaveformGraphOnOff.ToolTipText = "Show the waveform graph";
            this.WaveformGraphOnOff.Checked = true;
            this.WaveformGraphOnOff.CheckOnClick = true;
            this.WaveformGraphOnOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WaveformGraphOnOff.CheckedChanged += new System.EventHandler(this.WaveformGraphOnOff_CheckedChanged);
            // 
            // toolStripWaveform
            // 
            this.toolStripWaveform.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddStandardWaveform,
            this.toolStripButtonAddAdvancedWaveform,
            this.toolStripButtonEditWaveform,
            this.toolStripButtonDuplicate,
            this.toolStripButtonConvertStdToAdv,
            this.toolStripButtonDeleteWaveform,
            this.toolStripSeparator1,
            this.toolStripButtonSaveToFile,
            this.toolStripButtonLoadFromFile,
            this.toolStripButtonExport,
            this.toolStripButtonImport,
            this.toolStripSeparator2,
            this.toolStripButtonWaveformSamplesTime,
            this.toolStripButtonGraphSamplesTime,
            this.toolStripSeparator3,
            this.WaveformListOnOff,
            this.SequencerOnOff,
            this.WaveformGraphOnOff});
            this.toolStripWaveform.Location = new System.Drawing.Point(0, 0);
            this.toolStripWaveform.Name = "toolStripWaveform";
            this.toolStripWaveform.Size = new System.Drawing.Size(1000, 25);
            this.toolStripWaveform.TabIndex = 0;
            // 
            // SeqMemStatusBar
            // 
            this.SeqMemStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memOccLabel,
            this.memOccProgressBar});
            this.SeqMemStatusBar.Location = new System.Drawing.Point(0, 678);
            this.SeqMemStatusBar.Name = "SeqMemStatusBar";
            this.SeqMemStatusBar.Size = new System.Drawing.Size(1000, 22);
            this.SeqMemStatusBar.TabIndex = 4;
            // 
            // memOccLabel
            // 
            this.memOccLabel.Name = "memOccLabel";
            this.memOccLabel.Size = new System.Drawing.Size(120, 17);
            this.memOccLabel.Text = "Memory Usage: 0%";
            // 
            // memOccProgressBar
            // 
            this.memOccProgressBar.Name = "memOccProgressBar";
            this.memOccProgressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // tsbtnGraphNone
            // 
            this.tsbtnGraphNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphNone.Name = "tsbtnGraphNone";
            this.tsbtnGraphNone.Text = "Pointer";
            this.tsbtnGraphNone.ToolTipText = "No interaction";
            // 
            // tsbtnGraphPan
            // 
            this.tsbtnGraphPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphPan.Name = "tsbtnGraphPan";
            this.tsbtnGraphPan.Text = "Pan";
            this.tsbtnGraphPan.ToolTipText = "Pan the graph";
            // 
            // tsbtnGraphZoom
            // 
            this.tsbtnGraphZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphZoom.Name = "tsbtnGraphZoom";
            this.tsbtnGraphZoom.Text = "Zoom";
            this.tsbtnGraphZoom.ToolTipText = "Zoom the graph";
            // 
            // tsbtnGraphZoomReset
            // 
            this.tsbtnGraphZoomReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphZoomReset.Name = "tsbtnGraphZoomReset";
            this.tsbtnGraphZoomReset.Text = "Reset";
            this.tsbtnGraphZoomReset.ToolTipText = "Reset zoom and pan";
            // 
            // tsbtnGraphZoomMenu
            // 
            this.tsbtnGraphZoomMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphZoomMenu.Name = "tsbtnGraphZoomMenu";
            this.tsbtnGraphZoomMenu.Text = "Zoom XY";
            this.tsbtnGraphZoomMenu.ToolTipText = "Zoom on one axis";
            this.tsbtnGraphZoomMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphZoomX,
            this.tsbtnGraphZoomY});
            // 
            // tsbtnGraphLockScale
            // 
            this.tsbtnGraphLockScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphLockScale.Name = "tsbtnGraphLockScale";
            this.tsbtnGraphLockScale.Text = "Lock";
            this.tsbtnGraphLockScale.ToolTipText = "Lock scale axis";
            // 
            // tsbtnGraphPlotMenu
            // 
            this.tsbtnGraphPlotMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGraphPlotMenu.Name = "tsbtnGraphPlotMenu";
            this.tsbtnGraphPlotMenu.Text = "Plot";
            this.tsbtnGraphPlotMenu.ToolTipText = "Change plot display and colors";
            this.tsbtnGraphPlotMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphPointStyle,
            this.tsbtnGraphPointColor,
            this.lineStyleToolStripMenuItem,
            this.tsbtnGraphLineColor,
            this.lineWidthToolStripMenuItem,
            this.antialiasedToolStripMenuItem,
            this.fillToolStripMenuItem});
            // 
            // toolStripSeparatorGraph
            // 
            this.toolStripSeparatorGraph.Name = "toolStripSeparatorGraph";
            this.toolStripSeparatorGraph.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbGraph_ShowSeqORWaves
            // 
            this.tsbGraph_ShowSeqORWaves.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbGraph_ShowSeqORWaves.Name = "tsbGraph_ShowSeqORWaves";
            this.tsbGraph_ShowSeqORWaves.Text = "Waveforms";
            this.tsbGraph_ShowSeqORWaves.ToolTipText = "Show the selected waveform or the selected sequencer entry";
            this.tsbGraph_ShowSeqORWaves.CheckOnClick = true;
            this.tsbGraph_ShowSeqORWaves.CheckedChanged += new System.EventHandler(this.tsbGraph_ShowSeqORWaves_CheckedChanged);
            // 
            // tsbGraph_ShowCursor
            // 
            this.tsbGraph_ShowCursor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbGraph_ShowCursor.Name = "tsbGraph_ShowCursor";
            this.tsbGraph_ShowCursor.Text = "Cursor";
            this.tsbGraph_ShowCursor.ToolTipText = "Show a cursor on the graph";
            this.tsbGraph_ShowCursor.CheckOnClick = true;
            this.tsbGraph_ShowCursor.CheckedChanged += new System.EventHandler(this.tsbGraph_ShowCursor_CheckedChanged);
            // 
            // tsbGraph_ShowWaveData
            // 
            this.tsbGraph_ShowWaveData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbGraph_ShowWaveData.Name = "tsbGraph_ShowWaveData";
            this.tsbGraph_ShowWaveData.Text = "Data";
            this.tsbGraph_ShowWaveData.ToolTipText = "Show the waveform data table";
            this.tsbGraph_ShowWaveData.CheckOnClick = true;
            this.tsbGraph_ShowWaveData.CheckedChanged += new System.EventHandler(this.tsbGraph_ShowWaveData_CheckedChanged);
            // 
            // tsbtnGraphZoomX
            // 
            this.tsbtnGraphZoomX.Name = "tsbtnGraphZoomX";
            this.tsbtnGraphZoomX.Size = new System.Drawing.Size(160, 22);
            this.tsbtnGraphZoomX.Text = "Zoom X";
            this.tsbtnGraphZoomX.ToolTipText = "Zoom waveform graph on X axis";
            // 
            // tsbtnGraphZoomY
            // 
            this.tsbtnGraphZoomY.Name = "tsbtnGraphZoomY";
            this.tsbtnGraphZoomY.Size = new System.Drawing.Size(160, 22);
            this.tsbtnGraphZoomY.Text = "Zoom Y";
            this.tsbtnGraphZoomY.ToolTipText = "Zoom waveform graph on Y axis";
            // 
            // tsbtnGraphPointStyle
            // 
            this.tsbtnGraphPointStyle.Name = "tsbtnGraphPointStyle";
            this.tsbtnGraphPointStyle.Size = new System.Drawing.Size(160, 22);
            this.tsbtnGraphPointStyle.Text = "Point Style";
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
            // 
            // crossPointStyleToolStripMenuItem
            // 
            this.crossPointStyleToolStripMenuItem.CheckOnClick = true;
            this.crossPointStyleToolStripMenuItem.Name = "crossPointStyleToolStripMenuItem";
            this.crossPointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.crossPointStyleToolStripMenuItem.Text = "Cross";
            // 
            // emptyCirclePointStyleToolStripMenuItem
            // 
            this.emptyCirclePointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptyCirclePointStyleToolStripMenuItem.Name = "emptyCirclePointStyleToolStripMenuItem";
            this.emptyCirclePointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.emptyCirclePointStyleToolStripMenuItem.Text = "Empty circle";
            // 
            // emptyDiamondPointStyleToolStripMenuItem
            // 
            this.emptyDiamondPointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptyDiamondPointStyleToolStripMenuItem.Name = "emptyDiamondPointStyleToolStripMenuItem";
            this.emptyDiamondPointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.emptyDiamondPointStyleToolStripMenuItem.Text = "Empty diamond";
            // 
            // emptySquarePointStyleToolStripMenuItem
            // 
            this.emptySquarePointStyleToolStripMenuItem.CheckOnClick = true;
            this.emptySquarePointStyleToolStripMenuItem.Name = "emptySquarePointStyleToolStripMenuItem";
            this.emptySquarePointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.emptySquarePointStyleToolStripMenuItem.Text = "Empty square";
            // 
            // nonePointStyleToolStripMenuItem
            // 
            this.nonePointStyleToolStripMenuItem.CheckOnClick = true;
            this.nonePointStyleToolStripMenuItem.Name = "nonePointStyleToolStripMenuItem";
            this.nonePointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.nonePointStyleToolStripMenuItem.Text = "None";
            // 
            // plusPointStyleToolStripMenuItem
            // 
            this.plusPointStyleToolStripMenuItem.CheckOnClick = true;
            this.plusPointStyleToolStripMenuItem.Name = "plusPointStyleToolStripMenuItem";
            this.plusPointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.plusPointStyleToolStripMenuItem.Text = "Plus";
            // 
            // solidCirclePointStyleToolStripMenuItem
            // 
            this.solidCirclePointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidCirclePointStyleToolStripMenuItem.Name = "solidCirclePointStyleToolStripMenuItem";
            this.solidCirclePointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.solidCirclePointStyleToolStripMenuItem.Text = "Solid circle";
            // 
            // solidDiamondPointStyleToolStripMenuItem
            // 
            this.solidDiamondPointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidDiamondPointStyleToolStripMenuItem.Name = "solidDiamondPointStyleToolStripMenuItem";
            this.solidDiamondPointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.solidDiamondPointStyleToolStripMenuItem.Text = "Solid diamond";
            // 
            // solidSquarePointStyleToolStripMenuItem
            // 
            this.solidSquarePointStyleToolStripMenuItem.CheckOnClick = true;
            this.solidSquarePointStyleToolStripMenuItem.Name = "solidSquarePointStyleToolStripMenuItem";
            this.solidSquarePointStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.solidSquarePointStyleToolStripMenuItem.Text = "Solid square";
            // 
            // tsbtnGraphPointColor
            // 
            this.tsbtnGraphPointColor.Name = "tsbtnGraphPointColor";
            this.tsbtnGraphPointColor.Size = new System.Drawing.Size(160, 22);
            this.tsbtnGraphPointColor.Text = "Point Color";
            // 
            // lineStyleToolStripMenuItem
            // 
            this.lineStyleToolStripMenuItem.Name = "lineStyleToolStripMenuItem";
            this.lineStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineStyleToolStripMenuItem.Text = "Line Style";
            this.lineStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashLineToolStripMenuItem,
            this.dashDotLineToolStripMenuItem,
            this.dashDotDotLineToolStripMenuItem,
            this.dotLineToolStripMenuItem,
            this.noneLineToolStripMenuItem,
            this.solidLineToolStripMenuItem});
            // 
            // dashLineToolStripMenuItem
            // 
            this.dashLineToolStripMenuItem.CheckOnClick = true;
            this.dashLineToolStripMenuItem.Name = "dashLineToolStripMenuItem";
            this.dashLineToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dashLineToolStripMenuItem.Text = "Dash";
            // 
            // dashDotLineToolStripMenuItem
            // 
            this.dashDotLineToolStripMenuItem.CheckOnClick = true;
            this.dashDotLineToolStripMenuItem.Name = "dashDotLineToolStripMenuItem";
            this.dashDotLineToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dashDotLineToolStripMenuItem.Text = "Dash dot";
            // 
            // dashDotDotLineToolStripMenuItem
            // 
            this.dashDotDotLineToolStripMenuItem.CheckOnClick = true;
            this.dashDotDotLineToolStripMenuItem.Name = "dashDotDotLineToolStripMenuItem";
            this.dashDotDotLineToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dashDotDotLineToolStripMenuItem.Text = "Dash dot dot";
            // 
            // dotLineToolStripMenuItem
            // 
            this.dotLineToolStripMenuItem.CheckOnClick = true;
            this.dotLineToolStripMenuItem.Name = "dotLineToolStripMenuItem";
            this.dotLineToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dotLineToolStripMenuItem.Text = "Dot";
            // 
            // noneLineToolStripMenuItem
            // 
            this.noneLineToolStripMenuItem.CheckOnClick = true;
            this.noneLineToolStripMenuItem.Name = "noneLineToolStripMenuItem";
            this.noneLineToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.noneLineToolStripMenuItem.Text = "None";
            // 
            // solidLineToolStripMenuItem
            // 
            this.solidLineToolStripMenuItem.CheckOnClick = true;
            this.solidLineToolStripMenuItem.Name = "solidLineToolStripMenuItem";
            this.solidLineToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.solidLineToolStripMenuItem.Text = "Solid";
            // 
            // tsbtnGraphLineColor
            // 
            this.tsbtnGraphLineColor.Name = "tsbtnGraphLineColor";
            this.tsbtnGraphLineColor.Size = new System.Drawing.Size(160, 22);
            this.tsbtnGraphLineColor.Text = "Line Color";
            // 
            // lineWidthToolStripMenuItem
            // 
            this.lineWidthToolStripMenuItem.Name = "lineWidthToolStripMenuItem";
            this.lineWidthToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineWidthToolStripMenuItem.Text = "Line Width";
            this.lineWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineWidth1MenuItem,
            this.lineWidth2MenuItem,
            this.lineWidth3MenuItem,
            this.lineWidth4MenuItem,
            this.lineWidth5MenuItem});
            // 
            // lineWidth1MenuItem
            // 
            this.lineWidth1MenuItem.CheckOnClick = true;
            this.lineWidth1MenuItem.Name = "lineWidth1MenuItem";
            this.lineWidth1MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineWidth1MenuItem.Text = "1";
            // 
            // lineWidth2MenuItem
            // 
            this.lineWidth2MenuItem.CheckOnClick = true;
            this.lineWidth2MenuItem.Name = "lineWidth2MenuItem";
            this.lineWidth2MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineWidth2MenuItem.Text = "2";
            // 
            // lineWidth3MenuItem
            // 
            this.lineWidth3MenuItem.CheckOnClick = true;
            this.lineWidth3MenuItem.Name = "lineWidth3MenuItem";
            this.lineWidth3MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineWidth3MenuItem.Text = "3";
            // 
            // lineWidth4MenuItem
            // 
            this.lineWidth4MenuItem.CheckOnClick = true;
            this.lineWidth4MenuItem.Name = "lineWidth4MenuItem";
            this.lineWidth4MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineWidth4MenuItem.Text = "4";
            // 
            // lineWidth5MenuItem
            // 
            this.lineWidth5MenuItem.CheckOnClick = true;
            this.lineWidth5MenuItem.Name = "lineWidth5MenuItem";
            this.lineWidth5MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineWidth5MenuItem.Text = "5";
            // 
            // antialiasedToolStripMenuItem
            // 
            this.antialiasedToolStripMenuItem.CheckOnClick = true;
            this.antialiasedToolStripMenuItem.Name = "antialiasedToolStripMenuItem";
            this.antialiasedToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.antialiasedToolStripMenuItem.Text = "Antialiased";
            // 
            // fillToolStripMenuItem
            // 
            this.fillToolStripMenuItem.Name = "fillToolStripMenuItem";
            this.fillToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillToolStripMenuItem.Text = "Fill";
            this.fillToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillToBaseColorToolStripMenuItem,
            this.lineToBaseColorToolStripMenuItem,
            this.fillBaseToolStripMenuItem,
            this.fillModeToolStripMenuItem,
            this.lineToBaseStyleToolStripMenuItem,
            this.lineToBaseWidthToolStripMenuItem});
            // 
            // fillToBaseColorToolStripMenuItem
            // 
            this.fillToBaseColorToolStripMenuItem.Name = "fillToBaseColorToolStripMenuItem";
            this.fillToBaseColorToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillToBaseColorToolStripMenuItem.Text = "Fill To Base Color";
            // 
            // lineToBaseColorToolStripMenuItem
            // 
            this.lineToBaseColorToolStripMenuItem.Name = "lineToBaseColorToolStripMenuItem";
            this.lineToBaseColorToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseColorToolStripMenuItem.Text = "Line To Base Color";
            // 
            // fillBaseToolStripMenuItem
            // 
            this.fillBaseToolStripMenuItem.Name = "fillBaseToolStripMenuItem";
            this.fillBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillBaseToolStripMenuItem.Text = "Fill Base";
            this.fillBaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillBaseXValueToolStripMenuItem,
            this.fillBaseYValueToolStripMenuItem,
            this.fillBasePlotToolStripMenuItem});
            // 
            // fillBaseXValueToolStripMenuItem
            // 
            this.fillBaseXValueToolStripMenuItem.CheckOnClick = true;
            this.fillBaseXValueToolStripMenuItem.Name = "fillBaseXValueToolStripMenuItem";
            this.fillBaseXValueToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillBaseXValueToolStripMenuItem.Text = "X Value";
            // 
            // fillBaseYValueToolStripMenuItem
            // 
            this.fillBaseYValueToolStripMenuItem.CheckOnClick = true;
            this.fillBaseYValueToolStripMenuItem.Name = "fillBaseYValueToolStripMenuItem";
            this.fillBaseYValueToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillBaseYValueToolStripMenuItem.Text = "Y Value";
            // 
            // fillBasePlotToolStripMenuItem
            // 
            this.fillBasePlotToolStripMenuItem.CheckOnClick = true;
            this.fillBasePlotToolStripMenuItem.Name = "fillBasePlotToolStripMenuItem";
            this.fillBasePlotToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillBasePlotToolStripMenuItem.Text = "Plot";
            // 
            // fillModeToolStripMenuItem
            // 
            this.fillModeToolStripMenuItem.Name = "fillModeToolStripMenuItem";
            this.fillModeToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeToolStripMenuItem.Text = "Fill Mode";
            this.fillModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fillModeNoneToolStripMenuItem,
            this.fillModeFillToolStripMenuItem,
            this.fillModeLinesToolStripMenuItem,
            this.fillModeFillAndLinesToolStripMenuItem,
            this.fillModeBinsToolStripMenuItem,
            this.fillModeFillAndBinsToolStripMenuItem});
            // 
            // fillModeNoneToolStripMenuItem
            // 
            this.fillModeNoneToolStripMenuItem.CheckOnClick = true;
            this.fillModeNoneToolStripMenuItem.Name = "fillModeNoneToolStripMenuItem";
            this.fillModeNoneToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeNoneToolStripMenuItem.Text = "None";
            // 
            // fillModeFillToolStripMenuItem
            // 
            this.fillModeFillToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillToolStripMenuItem.Name = "fillModeFillToolStripMenuItem";
            this.fillModeFillToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeFillToolStripMenuItem.Text = "Fill";
            // 
            // fillModeLinesToolStripMenuItem
            // 
            this.fillModeLinesToolStripMenuItem.CheckOnClick = true;
            this.fillModeLinesToolStripMenuItem.Name = "fillModeLinesToolStripMenuItem";
            this.fillModeLinesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeLinesToolStripMenuItem.Text = "Lines";
            // 
            // fillModeFillAndLinesToolStripMenuItem
            // 
            this.fillModeFillAndLinesToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillAndLinesToolStripMenuItem.Name = "fillModeFillAndLinesToolStripMenuItem";
            this.fillModeFillAndLinesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeFillAndLinesToolStripMenuItem.Text = "Fill and lines";
            // 
            // fillModeBinsToolStripMenuItem
            // 
            this.fillModeBinsToolStripMenuItem.CheckOnClick = true;
            this.fillModeBinsToolStripMenuItem.Name = "fillModeBinsToolStripMenuItem";
            this.fillModeBinsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeBinsToolStripMenuItem.Text = "Bins";
            // 
            // fillModeFillAndBinsToolStripMenuItem
            // 
            this.fillModeFillAndBinsToolStripMenuItem.CheckOnClick = true;
            this.fillModeFillAndBinsToolStripMenuItem.Name = "fillModeFillAndBinsToolStripMenuItem";
            this.fillModeFillAndBinsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.fillModeFillAndBinsToolStripMenuItem.Text = "Fill and bins";
            // 
            // lineToBaseStyleToolStripMenuItem
            // 
            this.lineToBaseStyleToolStripMenuItem.Name = "lineToBaseStyleToolStripMenuItem";
            this.lineToBaseStyleToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseStyleToolStripMenuItem.Text = "Line To Base Style";
            this.lineToBaseStyleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dashLineToBaseToolStripMenuItem,
            this.dashDotLineToBaseToolStripMenuItem,
            this.dashDotDotLineToBaseToolStripMenuItem,
            this.dotLineToBaseToolStripMenuItem,
            this.noneLineToBaseToolStripMenuItem,
            this.solidLineToBaseToolStripMenuItem});
            // 
            // dashLineToBaseToolStripMenuItem
            // 
            this.dashLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashLineToBaseToolStripMenuItem.Name = "dashLineToBaseToolStripMenuItem";
            this.dashLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dashLineToBaseToolStripMenuItem.Text = "Dash";
            // 
            // dashDotLineToBaseToolStripMenuItem
            // 
            this.dashDotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashDotLineToBaseToolStripMenuItem.Name = "dashDotLineToBaseToolStripMenuItem";
            this.dashDotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dashDotLineToBaseToolStripMenuItem.Text = "Dash dot";
            // 
            // dashDotDotLineToBaseToolStripMenuItem
            // 
            this.dashDotDotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dashDotDotLineToBaseToolStripMenuItem.Name = "dashDotDotLineToBaseToolStripMenuItem";
            this.dashDotDotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dashDotDotLineToBaseToolStripMenuItem.Text = "Dash dot dot";
            // 
            // dotLineToBaseToolStripMenuItem
            // 
            this.dotLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.dotLineToBaseToolStripMenuItem.Name = "dotLineToBaseToolStripMenuItem";
            this.dotLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dotLineToBaseToolStripMenuItem.Text = "Dot";
            // 
            // noneLineToBaseToolStripMenuItem
            // 
            this.noneLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.noneLineToBaseToolStripMenuItem.Name = "noneLineToBaseToolStripMenuItem";
            this.noneLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.noneLineToBaseToolStripMenuItem.Text = "None";
            // 
            // solidLineToBaseToolStripMenuItem
            // 
            this.solidLineToBaseToolStripMenuItem.CheckOnClick = true;
            this.solidLineToBaseToolStripMenuItem.Name = "solidLineToBaseToolStripMenuItem";
            this.solidLineToBaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.solidLineToBaseToolStripMenuItem.Text = "Solid";
            // 
            // lineToBaseWidthToolStripMenuItem
            // 
            this.lineToBaseWidthToolStripMenuItem.Name = "lineToBaseWidthToolStripMenuItem";
            this.lineToBaseWidthToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseWidthToolStripMenuItem.Text = "Line To Base Width";
            this.lineToBaseWidthToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineToBaseWidth1MenuItem,
            this.lineToBaseWidth2MenuItem,
            this.lineToBaseWidth3MenuItem,
            this.lineToBaseWidth4MenuItem,
            this.lineToBaseWidth5MenuItem});
            // 
            // lineToBaseWidth1MenuItem
            // 
            this.lineToBaseWidth1MenuItem.CheckOnClick = true;
            this.lineToBaseWidth1MenuItem.Name = "lineToBaseWidth1MenuItem";
            this.lineToBaseWidth1MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseWidth1MenuItem.Text = "1";
            // 
            // lineToBaseWidth2MenuItem
            // 
            this.lineToBaseWidth2MenuItem.CheckOnClick = true;
            this.lineToBaseWidth2MenuItem.Name = "lineToBaseWidth2MenuItem";
            this.lineToBaseWidth2MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseWidth2MenuItem.Text = "2";
            // 
            // lineToBaseWidth3MenuItem
            // 
            this.lineToBaseWidth3MenuItem.CheckOnClick = true;
            this.lineToBaseWidth3MenuItem.Name = "lineToBaseWidth3MenuItem";
            this.lineToBaseWidth3MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseWidth3MenuItem.Text = "3";
            // 
            // lineToBaseWidth4MenuItem
            // 
            this.lineToBaseWidth4MenuItem.CheckOnClick = true;
            this.lineToBaseWidth4MenuItem.Name = "lineToBaseWidth4MenuItem";
            this.lineToBaseWidth4MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseWidth4MenuItem.Text = "4";
            // 
            // lineToBaseWidth5MenuItem
            // 
            this.lineToBaseWidth5MenuItem.CheckOnClick = true;
            this.lineToBaseWidth5MenuItem.Name = "lineToBaseWidth5MenuItem";
            this.lineToBaseWidth5MenuItem.Size = new System.Drawing.Size(160, 22);
            this.lineToBaseWidth5MenuItem.Text = "5";
            // 
            // toolStripGraphControls
            // 
            this.toolStripGraphControls.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripGraphControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphNone,
            this.tsbtnGraphPan,
            this.tsbtnGraphZoom,
            this.tsbtnGraphZoomReset,
            this.tsbtnGraphZoomMenu,
            this.tsbtnGraphLockScale,
            this.tsbtnGraphPlotMenu,
            this.toolStripSeparatorGraph,
            this.tsbGraph_ShowSeqORWaves,
            this.tsbGraph_ShowCursor,
            this.tsbGraph_ShowWaveData});
            this.toolStripGraphControls.Location = new System.Drawing.Point(3, 0);
            this.toolStripGraphControls.Name = "toolStripGraphControls";
            this.toolStripGraphControls.Size = new System.Drawing.Size(600, 25);
            this.toolStripGraphControls.TabIndex = 0;
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.ContentPanel.Controls.Add(this.waveformGraph);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.dgWaveformData);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(1000, 225);
            this.toolStripContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(1000, 250);
            this.toolStripContainer2.TabIndex = 0;
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.toolStripGraphControls);
            // 
            // waveformGraph
            // 
            this.waveformGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waveformGraph.BackColor = System.Drawing.Color.Black;
            this.waveformGraph.Location = new System.Drawing.Point(0, 0);
            this.waveformGraph.Name = "waveformGraph";
            this.waveformGraph.PlotAreaColor = System.Drawing.Color.Black;
            this.waveformGraph.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot1});
            this.waveformGraph.Size = new System.Drawing.Size(1000, 225);
            this.waveformGraph.TabIndex = 0;
            this.waveformGraph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.waveformGraph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.LineColor = System.Drawing.Color.Yellow;
            this.waveformPlot1.XAxis = this.xAxis1;
            this.waveformPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            this.xAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.DimGray;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.xAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            // 
            // yAxis1
            // 
            this.yAxis1.Mode = NationalInstruments.UI.AxisMode.AutoScaleLoose;
            this.yAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.GridColor = System.Drawing.Color.DimGray;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.yAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            // 
            // dgWaveformData
            // 
            this.dgWaveformData.AllowUserToAddRows = false;
            this.dgWaveformData.AllowUserToDeleteRows = false;
            this.dgWaveformData.AllowUserToResizeRows = false;
            this.dgWaveformData.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgWaveformData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDataName,
            this.colDataValue});
            this.dgWaveformData.Location = new System.Drawing.Point(760, 0);
            this.dgWaveformData.Name = "dgWaveformData";
            this.dgWaveformData.ReadOnly = true;
            this.dgWaveformData.RowHeadersVisible = false;
            this.dgWaveformData.Size = new System.Drawing.Size(240, 225);
            this.dgWaveformData.TabIndex = 1;
            this.dgWaveformData.Visible = false;
            // 
            // colDataName
            // 
            this.colDataName.HeaderText = "Parameter";
            this.colDataName.Name = "colDataName";
            this.colDataName.ReadOnly = true;
            this.colDataName.Width = 110;
            // 
            // colDataValue
            // 
            this.colDataValue.HeaderText = "Value";
            this.colDataValue.Name = "colDataValue";
            this.colDataValue.ReadOnly = true;
            this.colDataValue.Width = 110;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.toolStripContainer2);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 428);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 250);
            this.panelBottom.TabIndex = 3;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.tabWaveformsType);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 25);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(400, 403);
            this.panelLeft.TabIndex = 1;
            // 
            // tabWaveformsType
            // 
            this.tabWaveformsType.Controls.Add(this.tabPageProject);
            this.tabWaveformsType.Controls.Add(this.tabPageLibrary);
            this.tabWaveformsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWaveformsType.Location = new System.Drawing.Point(0, 0);
            this.tabWaveformsType.Name = "tabWaveformsType";
            this.tabWaveformsType.SelectedIndex = 0;
            this.tabWaveformsType.Size = new System.Drawing.Size(400, 403);
            this.tabWaveformsType.TabIndex = 0;
            this.tabWaveformsType.SelectedIndexChanged += new System.EventHandler(this.tabWaveformsType_SelectedIndexChanged);
            // 
            // tabPageProject
            // 
            this.tabPageProject.Controls.Add(this.dgWaveSource);
            this.tabPageProject.Location = new System.Drawing.Point(4, 22);
            this.tabPageProject.Name = "tabPageProject";
            this.tabPageProject.Size = new System.Drawing.Size(392, 377);
            this.tabPageProject.TabIndex = 0;
            this.tabPageProject.Text = "Project Waveforms";
            // 
            // tabPageLibrary
            // 
            this.tabPageLibrary.Controls.Add(this.dgWavePredefined);
            this.tabPageLibrary.Location = new System.Drawing.Point(4, 22);
            this.tabPageLibrary.Name = "tabPageLibrary";
            this.tabPageLibrary.Size = new System.Drawing.Size(392, 377);
            this.tabPageLibrary.TabIndex = 1;
            this.tabPageLibrary.Text = "Library Waveforms";
            // 
            // dgWaveSource
            // 
            this.dgWaveSource.AllowUserToAddRows = false;
            this.dgWaveSource.AllowUserToDeleteRows = false;
            this.dgWaveSource.AllowUserToResizeRows = false;
            this.dgWaveSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSourceName,
            this.colSourceType,
            this.colSourceLength});
            this.dgWaveSource.ContextMenuStrip = this.contextMenuProjectWave;
            this.dgWaveSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWaveSource.Location = new System.Drawing.Point(0, 0);
            this.dgWaveSource.MultiSelect = true;
            this.dgWaveSource.Name = "dgWaveSource";
            this.dgWaveSource.ReadOnly = true;
            this.dgWaveSource.RowHeadersVisible = false;
            this.dgWaveSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWaveSource.Size = new System.Drawing.Size(392, 377);
            this.dgWaveSource.TabIndex = 0;
            this.dgWaveSource.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWaveSource_CellClick);
            this.dgWaveSource.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWaveSource_CellDoubleClick);
            this.dgWaveSource.SelectionChanged += new System.EventHandler(this.dgWaveSource_SelectionChanged);
            this.dgWaveSource.DoubleClick += new System.EventHandler(this.dgWaveSource_DoubleClick);
            this.dgWaveSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgWaveSource_KeyDown);
            this.dgWaveSource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgWaveSource_MouseDown);
            // 
            // dgWavePredefined
            // 
            this.dgWavePredefined.AllowUserToAddRows = false;
            this.dgWavePredefined.AllowUserToDeleteRows = false;
            this.dgWavePredefined.AllowUserToResizeRows = false;
            this.dgWavePredefined.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPredefinedName,
            this.colPredefinedLength});
            this.dgWavePredefined.ContextMenuStrip = this.contextMenuStripLibraryWave;
            this.dgWavePredefined.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWavePredefined.Location = new System.Drawing.Point(0, 0);
            this.dgWavePredefined.MultiSelect = true;
            this.dgWavePredefined.Name = "dgWavePredefined";
            this.dgWavePredefined.ReadOnly = true;
            this.dgWavePredefined.RowHeadersVisible = false;
            this.dgWavePredefined.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWavePredefined.Size = new System.Drawing.Size(392, 377);
            this.dgWavePredefined.TabIndex = 0;
            this.dgWavePredefined.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWavePredefined_CellClick);
            this.dgWavePredefined.SelectionChanged += new System.EventHandler(this.dgWavePredefined_SelectionChanged);
            this.dgWavePredefined.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgWavePredefined_KeyDown);
            this.dgWavePredefined.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgWavePredefined_MouseDown);
            // 
            // colSourceName
            // 
            this.colSourceName.HeaderText = "Name";
            this.colSourceName.Name = "colSourceName";
            this.colSourceName.ReadOnly = true;
            this.colSourceName.Width = 150;
            // 
            // colSourceType
            // 
            this.colSourceType.HeaderText = "Type";
            this.colSourceType.Name = "colSourceType";
            this.colSourceType.ReadOnly = true;
            this.colSourceType.Width = 80;
            // 
            // colSourceLength
            // 
            this.colSourceLength.HeaderText = "Length";
            this.colSourceLength.Name = "colSourceLength";
            this.colSourceLength.ReadOnly = true;
            this.colSourceLength.Width = 120;
            // 
            // colPredefinedName
            // 
            this.colPredefinedName.HeaderText = "Name";
            this.colPredefinedName.Name = "colPredefinedName";
            this.colPredefinedName.ReadOnly = true;
            this.colPredefinedName.Width = 150;
            // 
            // colPredefinedLength
            // 
            this.colPredefinedLength.HeaderText = "Length";
            this.colPredefinedLength.Name = "colPredefinedLength";
            this.colPredefinedLength.ReadOnly = true;
            this.colPredefinedLength.Width = 120;
            // 
            // contextMenuProjectWave
            // 
            this.contextMenuProjectWave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToSequenceToolStripMenuItem,
            this.editWaveformToolStripMenuItem,
            this.removeWaveformToolStripMenuItem,
            this.duplicateWaveformToolStripMenuItem,
            this.saveWaveformToolStripMenuItem,
            this.exportWaveformToolStripMenuItem});
            this.contextMenuProjectWave.Name = "contextMenuProjectWave";
            this.contextMenuProjectWave.Size = new System.Drawing.Size(180, 136);
            this.contextMenuProjectWave.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuProjectWave_ItemClicked);
            // 
            // addToSequenceToolStripMenuItem
            // 
            this.addToSequenceToolStripMenuItem.Name = "addToSequenceToolStripMenuItem";
            this.addToSequenceToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.addToSequenceToolStripMenuItem.Text = "Add to Sequence";
            // 
            // editWaveformToolStripMenuItem
            // 
            this.editWaveformToolStripMenuItem.Name = "editWaveformToolStripMenuItem";
            this.editWaveformToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.editWaveformToolStripMenuItem.Text = "Edit Waveform";
            // 
            // removeWaveformToolStripMenuItem
            // 
            this.removeWaveformToolStripMenuItem.Name = "removeWaveformToolStripMenuItem";
            this.removeWaveformToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.removeWaveformToolStripMenuItem.Text = "Remove Waveform";
            // 
            // duplicateWaveformToolStripMenuItem
            // 
            this.duplicateWaveformToolStripMenuItem.Name = "duplicateWaveformToolStripMenuItem";
            this.duplicateWaveformToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.duplicateWaveformToolStripMenuItem.Text = "Duplicate Waveform";
            // 
            // saveWaveformToolStripMenuItem
            // 
            this.saveWaveformToolStripMenuItem.Name = "saveWaveformToolStripMenuItem";
            this.saveWaveformToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.saveWaveformToolStripMenuItem.Text = "Save Waveform";
            // 
            // exportWaveformToolStripMenuItem
            // 
            this.exportWaveformToolStripMenuItem.Name = "exportWaveformToolStripMenuItem";
            this.exportWaveformToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.exportWaveformToolStripMenuItem.Text = "Export Waveform";
            // 
            // contextMenuStripLibraryWave
            // 
            this.contextMenuStripLibraryWave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.libraryAddToSeqToolStripMenuItem,
            this.libraryRemoveToolStripMenuItem});
            this.contextMenuStripLibraryWave.Name = "contextMenuStripLibraryWave";
            this.contextMenuStripLibraryWave.Size = new System.Drawing.Size(180, 48);
            this.contextMenuStripLibraryWave.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripLibraryWave_ItemClicked);
            // 
            // libraryAddToSeqToolStripMenuItem
            // 
            this.libraryAddToSeqToolStripMenuItem.Name = "libraryAddToSeqToolStripMenuItem";
            this.libraryAddToSeqToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.libraryAddToSeqToolStripMenuItem.Text = "Add to Sequence";
            // 
            // libraryRemoveToolStripMenuItem
            // 
            this.libraryRemoveToolStripMenuItem.Name = "libraryRemoveToolStripMenuItem";
            this.libraryRemoveToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.libraryRemoveToolStripMenuItem.Text = "Remove Waveform";
            // 
            // contextMenuStripSequencer
            // 
            this.contextMenuStripSequencer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditEntryToolStripMenuItem,
            this.removeSequencertoolStripMenuItem});
            this.contextMenuStripSequencer.Name = "contextMenuStripSequencer";
            this.contextMenuStripSequencer.Size = new System.Drawing.Size(180, 48);
            this.contextMenuStripSequencer.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripSequencer_ItemClicked);
            // 
            // EditEntryToolStripMenuItem
            // 
            this.EditEntryToolStripMenuItem.Name = "EditEntryToolStripMenuItem";
            this.EditEntryToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.EditEntryToolStripMenuItem.Text = "Edit Entry";
            // 
            // removeSequencertoolStripMenuItem
            // 
            this.removeSequencertoolStripMenuItem.Name = "removeSequencertoolStripMenuItem";
            this.removeSequencertoolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.removeSequencertoolStripMenuItem.Text = "Remove Entry";
            // 
            // toolStripButtonEditSequencer
            // 
            this.toolStripButtonEditSequencer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEditSequencer.Name = "toolStripButtonEditSequencer";
            this.toolStripButtonEditSequencer.Text = "Edit Entry";
            this.toolStripButtonEditSequencer.ToolTipText = "Edit the repetitions of the selected entry";
            this.toolStripButtonEditSequencer.Click += new System.EventHandler(this.toolStripButtonEditSequencer_Click);
            // 
            // toolStripButtonTableGraphSeq
            // 
            this.toolStripButtonTableGraphSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonTableGraphSeq.Name = "toolStripButtonTableGraphSeq";
            this.toolStripButtonTableGraphSeq.Text = "Table";
            this.toolStripButtonTableGraphSeq.ToolTipText = "Show the sequence as a table or as a graph";
            this.toolStripButtonTableGraphSeq.CheckOnClick = true;
            this.toolStripButtonTableGraphSeq.CheckedChanged += new System.EventHandler(this.toolStripButtonTableGraphSeq_CheckedChanged);
            // 
            // toolStripButtonZoomInGraphSeq
            // 
            this.toolStripButtonZoomInGraphSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonZoomInGraphSeq.Name = "toolStripButtonZoomInGraphSeq";
            this.toolStripButtonZoomInGraphSeq.Text = "Zoom In";
            this.toolStripButtonZoomInGraphSeq.ToolTipText = "Zoom in the sequence graph";
            this.toolStripButtonZoomInGraphSeq.Click += new System.EventHandler(this.toolStripButtonZoomInGraphSeq_Click);
            // 
            // toolStripButtonZoomOutGraphSeq
            // 
            this.toolStripButtonZoomOutGraphSeq.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonZoomOutGraphSeq.Name = "toolStripButtonZoomOutGraphSeq";
            this.toolStripButtonZoomOutGraphSeq.Text = "Zoom Out";
            this.toolStripButtonZoomOutGraphSeq.ToolTipText = "Zoom out the sequence graph";
            this.toolStripButtonZoomOutGraphSeq.Click += new System.EventHandler(this.toolStripButtonZoomOutGraphSeq_Click);
            // 
            // toolStripButtonSetWavWidth
            // 
            this.toolStripButtonSetWavWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSetWavWidth.Name = "toolStripButtonSetWavWidth";
            this.toolStripButtonSetWavWidth.Text = "Same Width";
            this.toolStripButtonSetWavWidth.ToolTipText = "Give every slot the width of the selected one";
            this.toolStripButtonSetWavWidth.Click += new System.EventHandler(this.toolStripButtonSetWavWidth_Click);
            // 
            // toolStripSequencer
            // 
            this.toolStripSequencer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonEditSequencer,
            this.toolStripButtonTableGraphSeq,
            this.toolStripButtonZoomInGraphSeq,
            this.toolStripButtonZoomOutGraphSeq,
            this.toolStripButtonSetWavWidth});
            this.toolStripSequencer.Location = new System.Drawing.Point(0, 0);
            this.toolStripSequencer.Name = "toolStripSequencer";
            this.toolStripSequencer.Size = new System.Drawing.Size(600, 25);
            this.toolStripSequencer.TabIndex = 0;
            // 
            // colSeqIndex
            // 
            this.colSeqIndex.HeaderText = "#";
            this.colSeqIndex.Name = "colSeqIndex";
            this.colSeqIndex.ReadOnly = true;
            this.colSeqIndex.Width = 40;
            // 
            // colSeqName
            // 
            this.colSeqName.HeaderText = "Name";
            this.colSeqName.Name = "colSeqName";
            this.colSeqName.ReadOnly = true;
            this.colSeqName.Width = 140;
            // 
            // colSeqType
            // 
            this.colSeqType.HeaderText = "Type";
            this.colSeqType.Name = "colSeqType";
            this.colSeqType.ReadOnly = true;
            this.colSeqType.Width = 80;
            // 
            // colSeqRepetitions
            // 
            this.colSeqRepetitions.HeaderText = "Repetitions";
            this.colSeqRepetitions.Name = "colSeqRepetitions";
            this.colSeqRepetitions.ReadOnly = true;
            this.colSeqRepetitions.Width = 90;
            // 
            // colSeqLength
            // 
            this.colSeqLength.HeaderText = "Length";
            this.colSeqLength.Name = "colSeqLength";
            this.colSeqLength.ReadOnly = true;
            this.colSeqLength.Width = 110;
            // 
            // btnAdd
            // 
            this.btnAdd.Active = true;
            this.btnAdd.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnAdd.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnAdd.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnAdd.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnAdd.HoverColorB = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(4, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormalBorderColor = System.Drawing.Color.Green;
            this.btnAdd.NormalColorA = System.Drawing.Color.Green;
            this.btnAdd.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnAdd.Size = new System.Drawing.Size(76, 24);
            this.btnAdd.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Active = true;
            this.btnAddAll.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnAddAll.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnAddAll.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnAddAll.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnAddAll.HoverColorB = System.Drawing.Color.White;
            this.btnAddAll.Location = new System.Drawing.Point(4, 30);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.NormalBorderColor = System.Drawing.Color.Green;
            this.btnAddAll.NormalColorA = System.Drawing.Color.Green;
            this.btnAddAll.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnAddAll.Size = new System.Drawing.Size(76, 24);
            this.btnAddAll.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnAddAll.TabIndex = 1;
            this.btnAddAll.Text = "Add All";
            this.toolTip1.SetToolTip(this.btnAddAll, "Add All");
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Active = true;
            this.btn_Remove.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btn_Remove.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btn_Remove.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_Remove.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_Remove.HoverColorB = System.Drawing.Color.White;
            this.btn_Remove.Location = new System.Drawing.Point(4, 62);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_Remove.NormalColorA = System.Drawing.Color.Green;
            this.btn_Remove.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_Remove.Size = new System.Drawing.Size(76, 24);
            this.btn_Remove.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "Remove";
            this.toolTip1.SetToolTip(this.btn_Remove, "Remove");
            this.btn_Remove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btn_RemoveAll
            // 
            this.btn_RemoveAll.Active = true;
            this.btn_RemoveAll.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btn_RemoveAll.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btn_RemoveAll.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btn_RemoveAll.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btn_RemoveAll.HoverColorB = System.Drawing.Color.White;
            this.btn_RemoveAll.Location = new System.Drawing.Point(4, 88);
            this.btn_RemoveAll.Name = "btn_RemoveAll";
            this.btn_RemoveAll.NormalBorderColor = System.Drawing.Color.Green;
            this.btn_RemoveAll.NormalColorA = System.Drawing.Color.Green;
            this.btn_RemoveAll.NormalColorB = System.Drawing.Color.Honeydew;
            this.btn_RemoveAll.Size = new System.Drawing.Size(76, 24);
            this.btn_RemoveAll.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btn_RemoveAll.TabIndex = 3;
            this.btn_RemoveAll.Text = "Remove All";
            this.toolTip1.SetToolTip(this.btn_RemoveAll, "Remove All");
            this.btn_RemoveAll.Click += new System.EventHandler(this.btn_RemoveAll_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Active = true;
            this.btnMoveUp.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnMoveUp.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnMoveUp.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnMoveUp.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnMoveUp.HoverColorB = System.Drawing.Color.White;
            this.btnMoveUp.Location = new System.Drawing.Point(4, 120);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.NormalBorderColor = System.Drawing.Color.Green;
            this.btnMoveUp.NormalColorA = System.Drawing.Color.Green;
            this.btnMoveUp.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnMoveUp.Size = new System.Drawing.Size(76, 24);
            this.btnMoveUp.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnMoveUp.TabIndex = 4;
            this.btnMoveUp.Text = "Up";
            this.toolTip1.SetToolTip(this.btnMoveUp, "Up");
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Active = true;
            this.btnMoveDown.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnMoveDown.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnMoveDown.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnMoveDown.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnMoveDown.HoverColorB = System.Drawing.Color.White;
            this.btnMoveDown.Location = new System.Drawing.Point(4, 146);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.NormalBorderColor = System.Drawing.Color.Green;
            this.btnMoveDown.NormalColorA = System.Drawing.Color.Green;
            this.btnMoveDown.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnMoveDown.Size = new System.Drawing.Size(76, 24);
            this.btnMoveDown.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnMoveDown.TabIndex = 5;
            this.btnMoveDown.Text = "Down";
            this.toolTip1.SetToolTip(this.btnMoveDown, "Down");
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // panelSeqButtons
            // 
            this.panelSeqButtons.Controls.Add(this.btnAdd);
            this.panelSeqButtons.Controls.Add(this.btnAddAll);
            this.panelSeqButtons.Controls.Add(this.btn_Remove);
            this.panelSeqButtons.Controls.Add(this.btn_RemoveAll);
            this.panelSeqButtons.Controls.Add(this.btnMoveUp);
            this.panelSeqButtons.Controls.Add(this.btnMoveDown);
            this.panelSeqButtons.Controls.Add(this.textBox1);
            this.panelSeqButtons.Controls.Add(this.num_Duration);
            this.panelSeqButtons.Controls.Add(this.tbFrequency);
            this.panelSeqButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSeqButtons.Location = new System.Drawing.Point(0, 25);
            this.panelSeqButtons.Name = "panelSeqButtons";
            this.panelSeqButtons.Size = new System.Drawing.Size(84, 378);
            this.panelSeqButtons.TabIndex = 1;
            // 
            // dgWaveSequence
            // 
            this.dgWaveSequence.AllowUserToAddRows = false;
            this.dgWaveSequence.AllowUserToDeleteRows = false;
            this.dgWaveSequence.AllowUserToResizeRows = false;
            this.dgWaveSequence.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSeqIndex,
            this.colSeqName,
            this.colSeqType,
            this.colSeqRepetitions,
            this.colSeqLength});
            this.dgWaveSequence.ContextMenuStrip = this.contextMenuStripSequencer;
            this.dgWaveSequence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWaveSequence.Location = new System.Drawing.Point(0, 0);
            this.dgWaveSequence.MultiSelect = false;
            this.dgWaveSequence.Name = "dgWaveSequence";
            this.dgWaveSequence.ReadOnly = true;
            this.dgWaveSequence.RowHeadersVisible = false;
            this.dgWaveSequence.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWaveSequence.Size = new System.Drawing.Size(392, 377);
            this.dgWaveSequence.TabIndex = 0;
            this.dgWaveSequence.SelectionChanged += new System.EventHandler(this.dgWaveSequence_SelectionChanged);
            this.dgWaveSequence.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgWaveSequence_KeyDown);
            // 
            // WaveformGraphSeq
            // 
            this.WaveformGraphSeq.AllowDrop = true;
            this.WaveformGraphSeq.BackColor = System.Drawing.Color.Black;
            this.WaveformGraphSeq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaveformGraphSeq.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.None;
            this.WaveformGraphSeq.Location = new System.Drawing.Point(84, 25);
            this.WaveformGraphSeq.Name = "WaveformGraphSeq";
            this.WaveformGraphSeq.PlotAreaColor = System.Drawing.Color.Black;
            this.WaveformGraphSeq.Size = new System.Drawing.Size(516, 361);
            this.WaveformGraphSeq.TabIndex = 3;
            this.WaveformGraphSeq.Visible = false;
            this.WaveformGraphSeq.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxisSeq});
            this.WaveformGraphSeq.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisSeq});
            this.WaveformGraphSeq.AfterMoveCursor += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(this.waveformGraph_AfterMoveCursor);
            this.WaveformGraphSeq.BeforeMoveCursor += new NationalInstruments.UI.BeforeMoveXYCursorEventHandler(this.waveformGraph_BeforeMoveCursor);
            this.WaveformGraphSeq.PlotAreaMouseDown += new System.Windows.Forms.MouseEventHandler(this.waveformGraph_PlotAreaMouseDown);
            this.WaveformGraphSeq.PlotAreaMouseUp += new System.Windows.Forms.MouseEventHandler(this.waveformGraph_PlotAreaMouseUp);
            this.WaveformGraphSeq.PlotAreaMouseMove += new System.Windows.Forms.MouseEventHandler(this.WaveformGraphSeq_PlotAreaMouseMove);
            this.WaveformGraphSeq.XAxisRangeChanged += new NationalInstruments.UI.XAxisEventHandler(this.waveformGraph_XAxisRangeChanged);
            this.WaveformGraphSeq.Pan += new NationalInstruments.UI.ActionEventHandler(this.waveformGraph_Pan);
            this.WaveformGraphSeq.DragDrop += new System.Windows.Forms.DragEventHandler(this.waveformGraph_DragDrop);
            this.WaveformGraphSeq.DragEnter += new System.Windows.Forms.DragEventHandler(this.waveformGraph_DragEnter);
            this.WaveformGraphSeq.DragOver += new System.Windows.Forms.DragEventHandler(this.waveformGraph_DragOver);
            this.WaveformGraphSeq.DragLeave += new System.EventHandler(this.waveformGraph_DragLeave);
            this.WaveformGraphSeq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.waveformGraph_KeyDown);
            this.WaveformGraphSeq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.waveformGraph_KeyPress);
            this.WaveformGraphSeq.MouseLeave += new System.EventHandler(this.WaveformGraphSeq_MouseLeave);
            this.WaveformGraphSeq.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WaveformGraphSeq_MouseUp);
            this.WaveformGraphSeq.Resize += new System.EventHandler(this.WaveformGraphSeq_Resize);
            // 
            // xAxisSeq
            // 
            this.xAxisSeq.MajorDivisions.GridColor = System.Drawing.Color.DimGray;
            this.xAxisSeq.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxisSeq.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxisSeq.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisSeq.Range = new NationalInstruments.UI.Range(0D, 50D);
            // 
            // yAxisSeq
            // 
            this.yAxisSeq.MajorDivisions.GridColor = System.Drawing.Color.DimGray;
            this.yAxisSeq.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.yAxisSeq.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.yAxisSeq.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxisSeq.Range = new NationalInstruments.UI.Range(-7.5D, 7.5D);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Location = new System.Drawing.Point(84, 386);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(516, 17);
            this.hScrollBar1.TabIndex = 4;
            this.hScrollBar1.Visible = false;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Black;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Repetitions.png");
            this.imageList1.Images.SetKeyName(1, "Right.png");
            this.imageList1.Images.SetKeyName(2, "Down.png");
            this.imageList1.Images.SetKeyName(3, "Left.png");
            this.imageList1.Images.SetKeyName(4, "Up.png");
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(4, 240);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(76, 20);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            // 
            // num_Duration
            // 
            this.num_Duration.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.num_Duration.Location = new System.Drawing.Point(4, 266);
            this.num_Duration.Name = "num_Duration";
            this.num_Duration.Size = new System.Drawing.Size(76, 20);
            this.num_Duration.TabIndex = 7;
            this.num_Duration.Visible = false;
            // 
            // tbFrequency
            // 
            this.tbFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s3", true);
            this.tbFrequency.Location = new System.Drawing.Point(4, 292);
            this.tbFrequency.Name = "tbFrequency";
            this.tbFrequency.Size = new System.Drawing.Size(76, 20);
            this.tbFrequency.TabIndex = 8;
            this.tbFrequency.Visible = false;
            // 
            // panelSequencer
            // 
            this.panelSequencer.Controls.Add(this.WaveformGraphSeq);
            this.panelSequencer.Controls.Add(this.dgWaveSequence);
            this.panelSequencer.Controls.Add(this.hScrollBar1);
            this.panelSequencer.Controls.Add(this.panelSeqButtons);
            this.panelSequencer.Controls.Add(this.toolStripSequencer);
            this.panelSequencer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSequencer.Location = new System.Drawing.Point(400, 25);
            this.panelSequencer.Name = "panelSequencer";
            this.panelSequencer.Size = new System.Drawing.Size(600, 403);
            this.panelSequencer.TabIndex = 2;
            // 
            // GenerationSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panelSequencer);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.SeqMemStatusBar);
            this.Controls.Add(this.toolStripWaveform);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GenerationSettings";
            this.TabText = "Waveform Sequencer";
            this.Text = "Waveform Sequencer";
            this.Shown += new System.EventHandler(this.GenerationSettings_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaveformData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaveSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWavePredefined)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgWaveSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaveformGraphSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Duration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFrequency)).EndInit();
            this.panelSeqButtons.ResumeLayout(false);
            this.panelSeqButtons.PerformLayout();
            this.toolStripSequencer.ResumeLayout(false);
            this.toolStripSequencer.PerformLayout();
            this.panelSequencer.ResumeLayout(false);
            this.panelSequencer.PerformLayout();
            this.contextMenuStripSequencer.ResumeLayout(false);
            this.contextMenuStripSequencer.PerformLayout();
            this.contextMenuStripLibraryWave.ResumeLayout(false);
            this.contextMenuStripLibraryWave.PerformLayout();
            this.contextMenuProjectWave.ResumeLayout(false);
            this.contextMenuProjectWave.PerformLayout();
            this.tabPageLibrary.ResumeLayout(false);
            this.tabPageLibrary.PerformLayout();
            this.tabPageProject.ResumeLayout(false);
            this.tabPageProject.PerformLayout();
            this.tabWaveformsType.ResumeLayout(false);
            this.tabWaveformsType.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.toolStripGraphControls.ResumeLayout(false);
            this.toolStripGraphControls.PerformLayout();
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.toolStripContainer2.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.PerformLayout();
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ContentPanel.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.SeqMemStatusBar.ResumeLayout(false);
            this.SeqMemStatusBar.PerformLayout();
            this.toolStripWaveform.ResumeLayout(false);
            this.toolStripWaveform.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripWaveform;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddStandardWaveform;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddAdvancedWaveform;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditWaveform;
        private System.Windows.Forms.ToolStripButton toolStripButtonDuplicate;
        private System.Windows.Forms.ToolStripButton toolStripButtonConvertStdToAdv;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteWaveform;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveToFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoadFromFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonExport;
        private System.Windows.Forms.ToolStripButton toolStripButtonImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonWaveformSamplesTime;
        private System.Windows.Forms.ToolStripButton toolStripButtonGraphSamplesTime;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton WaveformListOnOff;
        private System.Windows.Forms.ToolStripButton SequencerOnOff;
        private System.Windows.Forms.ToolStripButton WaveformGraphOnOff;
        private System.Windows.Forms.StatusStrip SeqMemStatusBar;
        private System.Windows.Forms.ToolStripStatusLabel memOccLabel;
        private System.Windows.Forms.ToolStripProgressBar memOccProgressBar;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.ToolStrip toolStripGraphControls;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private System.Windows.Forms.DataGridView dgWaveformData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataValue;
        private System.Windows.Forms.ToolStripButton tsbtnGraphNone;
        private System.Windows.Forms.ToolStripButton tsbtnGraphPan;
        private System.Windows.Forms.ToolStripButton tsbtnGraphZoom;
        private System.Windows.Forms.ToolStripButton tsbtnGraphZoomReset;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnGraphZoomMenu;
        private System.Windows.Forms.ToolStripButton tsbtnGraphLockScale;
        private System.Windows.Forms.ToolStripSplitButton tsbtnGraphPlotMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorGraph;
        private System.Windows.Forms.ToolStripButton tsbGraph_ShowSeqORWaves;
        private System.Windows.Forms.ToolStripButton tsbGraph_ShowCursor;
        private System.Windows.Forms.ToolStripButton tsbGraph_ShowWaveData;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphZoomX;
        private System.Windows.Forms.ToolStripMenuItem tsbtnGraphZoomY;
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
        private System.Windows.Forms.ToolStripMenuItem fillToBaseColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToBaseColorToolStripMenuItem;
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
        private System.Windows.Forms.Panel panelLeft;
        private FlatTabControl.FlatTabControl tabWaveformsType;
        private System.Windows.Forms.TabPage tabPageProject;
        private System.Windows.Forms.TabPage tabPageLibrary;
        private System.Windows.Forms.DataGridView dgWaveSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSourceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSourceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSourceLength;
        private System.Windows.Forms.DataGridView dgWavePredefined;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefinedName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefinedLength;
        private System.Windows.Forms.ContextMenuStrip contextMenuProjectWave;
        private System.Windows.Forms.ToolStripMenuItem addToSequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportWaveformToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripLibraryWave;
        private System.Windows.Forms.ToolStripMenuItem libraryAddToSeqToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem libraryRemoveToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSequencer;
        private System.Windows.Forms.ToolStripMenuItem EditEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSequencertoolStripMenuItem;
        private System.Windows.Forms.Panel panelSequencer;
        private System.Windows.Forms.ToolStrip toolStripSequencer;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditSequencer;
        private System.Windows.Forms.ToolStripButton toolStripButtonTableGraphSeq;
        private System.Windows.Forms.ToolStripButton toolStripButtonZoomInGraphSeq;
        private System.Windows.Forms.ToolStripButton toolStripButtonZoomOutGraphSeq;
        private System.Windows.Forms.ToolStripButton toolStripButtonSetWavWidth;
        private System.Windows.Forms.Panel panelSeqButtons;
        private System.Windows.Forms.DataGridView dgWaveSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqRepetitions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqLength;
        private NationalInstruments.UI.WindowsForms.WaveformGraph WaveformGraphSeq;
        private NationalInstruments.UI.XAxis xAxisSeq;
        private NationalInstruments.UI.YAxis yAxisSeq;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox1;
        private NationalInstruments.UI.WindowsForms.NumericEdit num_Duration;
        private NationalInstruments.UI.WindowsForms.NumericEdit tbFrequency;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnAdd;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnAddAll;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btn_Remove;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btn_RemoveAll;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnMoveUp;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnMoveDown;
    }
}
