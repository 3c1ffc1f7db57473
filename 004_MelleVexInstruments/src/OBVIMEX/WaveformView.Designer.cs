namespace MelleVex.Instruments.OBVIMEX
{
    partial class WaveformView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformView));
            this.GotoToolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.SearchToolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.imageListGraphToolbar = new System.Windows.Forms.ImageList(this.components);
            this.MarkersToolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
            this.imageListBus = new System.Windows.Forms.ImageList(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.WaveformListOnOff = new System.Windows.Forms.ToolStripButton();
            this.SequencerOnOff = new System.Windows.Forms.ToolStripButton();
            this.WaveformGraphOnOff = new System.Windows.Forms.ToolStripButton();
            this.DataGridOnOff = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Editing_AddWaveform = new System.Windows.Forms.ToolStripButton();
            this.Editing_ModifyWaveform = new System.Windows.Forms.ToolStripButton();
            this.Editing_DuplicateWaveform = new System.Windows.Forms.ToolStripButton();
            this.Editing_RemoveWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.EdtingImport = new System.Windows.Forms.ToolStripButton();
            this.Editing_Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SampleTime = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.addToSequencerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateWaveformMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waveformListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.WaveformNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaveformFileColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaveformLengthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaveformListGrid = new System.Windows.Forms.DataGridView();
            this.OperationIndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperationNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperationCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeqOperationListGrid = new System.Windows.Forms.DataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.seqOpTab = new System.Windows.Forms.TabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnRemoveAll = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.SeqInstEdit = new System.Windows.Forms.Button();
            this.SeqImportButton = new System.Windows.Forms.Button();
            this.SeqExportButton = new System.Windows.Forms.Button();
            this.SeqIndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeqInstructionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeqParameterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SequencerGrid = new System.Windows.Forms.DataGridView();
            this.editEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sequencerContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.seqStatusBar = new System.Windows.Forms.StatusStrip();
            this.memOccProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.memOccLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SeqMemStatusBar = new System.Windows.Forms.StatusStrip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.splitWaveformTabella = new System.Windows.Forms.SplitContainer();
            this.splitWlist_Seq = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.GtTArrow = new System.Windows.Forms.ToolStripButton();
            this.GtTGraphPan = new System.Windows.Forms.ToolStripButton();
            this.GtTGraphZoom = new System.Windows.Forms.ToolStripButton();
            this.GtTGraphZoomIn = new System.Windows.Forms.ToolStripButton();
            this.GtTGraphZoomOut = new System.Windows.Forms.ToolStripButton();
            this.GtTGraphZoomAll = new System.Windows.Forms.ToolStripButton();
            this.GtTAnalogZoomIn = new System.Windows.Forms.ToolStripButton();
            this.GtTAnalogZoomOut = new System.Windows.Forms.ToolStripButton();
            this.GtTAnalogAutoscale = new System.Windows.Forms.ToolStripButton();
            this.GtTSignalsProperty = new System.Windows.Forms.ToolStripButton();
            this.GtTGraphProperty = new System.Windows.Forms.ToolStripButton();
            this.GtTAddRemoveSignals = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.GraphToolsToolbar = new System.Windows.Forms.ToolStrip();
            this.GotoTriggerItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoTimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoStartNormalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoEndNormalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoStartHiSpeedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoEndHiSpeedmenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoStartAnalogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoEndAnalogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GtTTGotoMenu = new System.Windows.Forms.ToolStripSplitButton();
            this.Keypad = new System.Windows.Forms.ToolStripButton();
            this.GotoTimeToolBar = new System.Windows.Forms.ToolStrip();
            this.MTAddMarker = new System.Windows.Forms.ToolStripButton();
            this.MTRemoveActiveMarker = new System.Windows.Forms.ToolStripButton();
            this.MTRemoveAll = new System.Windows.Forms.ToolStripButton();
            this.MTSetMaster = new System.Windows.Forms.ToolStripButton();
            this.MoveActiveCursorHere = new System.Windows.Forms.ToolStripButton();
            this.MTMarkersGridVisible = new System.Windows.Forms.ToolStripButton();
            this.MTSamplesTime = new System.Windows.Forms.ToolStripButton();
            this.desyncAllButton = new System.Windows.Forms.ToolStripButton();
            this.MTActiveMarker = new System.Windows.Forms.ToolStripLabel();
            this.MTPosAbsLabel = new System.Windows.Forms.ToolStripLabel();
            this.MTPosRelLabel = new System.Windows.Forms.ToolStripLabel();
            this.MarkersToolbar = new System.Windows.Forms.ToolStrip();
            this.SearchPrev = new System.Windows.Forms.ToolStripButton();
            this.SearchSettings = new System.Windows.Forms.ToolStripButton();
            this.SearchNext = new System.Windows.Forms.ToolStripButton();
            this.SearchToolbar = new System.Windows.Forms.ToolStrip();
            this.Editing_To0 = new System.Windows.Forms.ToolStripButton();
            this.Editing_To1 = new System.Windows.Forms.ToolStripButton();
            this.Editing_ToHiZ = new System.Windows.Forms.ToolStripButton();
            this.Editing_ToValue = new System.Windows.Forms.ToolStripButton();
            this.Editing_Clock = new System.Windows.Forms.ToolStripButton();
            this.Editing_Counter = new System.Windows.Forms.ToolStripButton();
            this.Editing_Invert = new System.Windows.Forms.ToolStripButton();
            this.Editing_Random = new System.Windows.Forms.ToolStripButton();
            this.Editing_CopyWaveform = new System.Windows.Forms.ToolStripButton();
            this.Editing_PasteWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.EditingToolbar = new System.Windows.Forms.ToolStrip();
            this.ExportingLabel = new System.Windows.Forms.ToolStripLabel();
            this.ExportProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.ExportStop = new System.Windows.Forms.ToolStripButton();
            this.ExportingToolBar = new System.Windows.Forms.ToolStrip();
            this.GotoTimeValue = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.ActiveMarker = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.MTPosAbs = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.MTPosRel = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.NumericToFormat = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numericEdit1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.AddSamplesScale = new System.Windows.Forms.ToolStripMenuItem();
            this.DataMode = new System.Windows.Forms.ToolStripMenuItem();
            this.AddRemoveSignals = new System.Windows.Forms.ToolStripMenuItem();
            this.WaveformViewSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mSBMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridData_DigitalContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.analogAutoscaleItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogAutoscaleOnOffItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogZoomInItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogZoomOutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridData_AnalogContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RemoveSamplesScale = new System.Windows.Forms.ToolStripMenuItem();
            this.GridData_SamplesScaleContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripMarkerAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripMarkerDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerSetMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.goToCursorItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayMode = new System.Windows.Forms.ToolStripMenuItem();
            this.syncroItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desyncronizeAllItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Markers_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MoveHereItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoToBeginItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoToEndItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.GraphPropertyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlotAreaContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SignalImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.SignalNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignalValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignalTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignalIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignalLevelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SignalBusTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridData = new System.Windows.Forms.DataGridView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.XYGraph = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.AnalogScrollBar = new System.Windows.Forms.VScrollBar();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.splitTabelleGrafico = new System.Windows.Forms.SplitContainer();
            this.MarkerImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.MarkerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionAbsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionRelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerMasterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerSyncColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerSyncImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.gridMarkers = new System.Windows.Forms.DataGridView();
            this.splitSegnaliMarkers = new System.Windows.Forms.SplitContainer();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.to0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.to1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toHiZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.copyItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.importWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportWaveformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataGridEditing_contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dataGridEdit = new MelleVex.Instruments.OBVIMEX.Classes.MyDataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.splitGraph_EditGrid = new System.Windows.Forms.SplitContainer();
            this.splitGeneral = new System.Windows.Forms.SplitContainer();
            this.ExportBgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitWaveformTabella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitWlist_Seq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTabelleGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitSegnaliMarkers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitGraph_EditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaveformListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqOperationListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequencerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GotoTimeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveMarker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTPosAbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTPosRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericToFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XYGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEdit)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.waveformListContextMenu.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.seqOpTab.SuspendLayout();
            this.panel1.SuspendLayout();
            this.sequencerContextMenu.SuspendLayout();
            this.seqStatusBar.SuspendLayout();
            this.SeqMemStatusBar.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.splitWaveformTabella.SuspendLayout();
            this.splitWlist_Seq.SuspendLayout();
            this.panel3.SuspendLayout();
            this.GraphToolsToolbar.SuspendLayout();
            this.GotoTimeToolBar.SuspendLayout();
            this.MarkersToolbar.SuspendLayout();
            this.SearchToolbar.SuspendLayout();
            this.EditingToolbar.SuspendLayout();
            this.ExportingToolBar.SuspendLayout();
            this.GridData_DigitalContextMenu.SuspendLayout();
            this.GridData_AnalogContextMenu.SuspendLayout();
            this.GridData_SamplesScaleContextMenu.SuspendLayout();
            this.Markers_ContextMenu.SuspendLayout();
            this.PlotAreaContextMenu.SuspendLayout();
            this.splitTabelleGrafico.SuspendLayout();
            this.splitSegnaliMarkers.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.DataGridEditing_contextMenu.SuspendLayout();
            this.panel6.SuspendLayout();
            this.splitGraph_EditGrid.SuspendLayout();
            this.splitGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExportBgWorker
            // 
            this.ExportBgWorker.WorkerReportsProgress = true;
            this.ExportBgWorker.WorkerSupportsCancellation = true;
            this.ExportBgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExportBgWorker_DoWork);
            this.ExportBgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ExportBgWorker_ProgressChanged);
            this.ExportBgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ExportBgWorker_RunWorkerCompleted);
            // 
            // splitGeneral
            // 
            this.splitGeneral.Name = "splitGeneral";
            this.splitGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGeneral.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitGeneral.Size = new System.Drawing.Size(1000, 675);
            this.splitGeneral.SplitterDistance = 250;
            this.splitGeneral.Panel1.Controls.Add(this.splitWlist_Seq);
            this.splitGeneral.Panel1.Controls.Add(this.panel3);
            this.splitGeneral.Panel2.Controls.Add(this.splitGraph_EditGrid);
            this.splitGeneral.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitSequencer_Graph_Grid_SplitterMoved);
            // 
            // splitGraph_EditGrid
            // 
            this.splitGraph_EditGrid.Name = "splitGraph_EditGrid";
            this.splitGraph_EditGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGraph_EditGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitGraph_EditGrid.Size = new System.Drawing.Size(1000, 420);
            this.splitGraph_EditGrid.SplitterDistance = 280;
            this.splitGraph_EditGrid.Panel1.Controls.Add(this.toolStripContainer2);
            this.splitGraph_EditGrid.Panel2.Controls.Add(this.dataGridEdit);
            this.splitGraph_EditGrid.Panel2.Controls.Add(this.panel6);
            this.splitGraph_EditGrid.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitGraph_EditGrid_SplitterMoved);
            // 
            // panel6
            // 
            this.panel6.Name = "panel6";
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Height = 1;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // dataGridEdit
            // 
            this.dataGridEdit.Name = "dataGridEdit";
            this.dataGridEdit.AllowUserToAddRows = false;
            this.dataGridEdit.AllowUserToDeleteRows = false;
            this.dataGridEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridEdit.VirtualMode = true;
            this.dataGridEdit.RowHeadersVisible = false;
            this.dataGridEdit.ContextMenuStrip = this.DataGridEditing_contextMenu;
            this.dataGridEdit.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridEdit_CellBeginEdit);
            this.dataGridEdit.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridEdit_CellEndEdit);
            this.dataGridEdit.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEdit_CellMouseDown);
            this.dataGridEdit.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEdit_CellMouseMove);
            this.dataGridEdit.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEdit_CellMouseUp);
            this.dataGridEdit.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridEdit_CellParsing);
            this.dataGridEdit.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEdit_ColumnHeaderMouseClick);
            this.dataGridEdit.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridEdit_ColumnHeaderMouseDoubleClick);
            this.dataGridEdit.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridEdit_EditingControlShowing);
            this.dataGridEdit.SelectionChanged += new System.EventHandler(this.dataGridEdit_SelectionChanged);
            this.dataGridEdit.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridEdit_CellValueNeeded);
            this.dataGridEdit.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridEdit_CellValuePushed);
            // 
            // DataGridEditing_contextMenu
            // 
            this.DataGridEditing_contextMenu.Name = "DataGridEditing_contextMenu";
            this.DataGridEditing_contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.to0ToolStripMenuItem,
            this.to1ToolStripMenuItem,
            this.toHiZToolStripMenuItem,
            this.toValueToolStripMenuItem,
            this.clockToolStripMenuItem,
            this.counterToolStripMenuItem,
            this.invertToolStripMenuItem,
            this.randomToolStripMenuItem,
            this.toolStripSeparator8,
            this.copyItem2,
            this.pasteItem2,
            this.toolStripSeparator9,
            this.importWaveformToolStripMenuItem,
            this.exportWaveformToolStripMenuItem,
            this.exportDataToolStripMenuItem});
            this.DataGridEditing_contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DataGridEditing_contextMenu_Opening);
            // 
            // exportDataToolStripMenuItem
            // 
            this.exportDataToolStripMenuItem.Name = "exportDataToolStripMenuItem";
            this.exportDataToolStripMenuItem.Text = "Export data";
            this.exportDataToolStripMenuItem.Click += new System.EventHandler(this.exportDataToolStripMenuItem_Click);
            // 
            // exportWaveformToolStripMenuItem
            // 
            this.exportWaveformToolStripMenuItem.Name = "exportWaveformToolStripMenuItem";
            this.exportWaveformToolStripMenuItem.Text = "Export waveform";
            this.exportWaveformToolStripMenuItem.Click += new System.EventHandler(this.exportWaveformToolStripMenuItem_Click);
            // 
            // importWaveformToolStripMenuItem
            // 
            this.importWaveformToolStripMenuItem.Name = "importWaveformToolStripMenuItem";
            this.importWaveformToolStripMenuItem.Text = "Import waveform";
            this.importWaveformToolStripMenuItem.Click += new System.EventHandler(this.importWaveformToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // pasteItem2
            // 
            this.pasteItem2.Name = "pasteItem2";
            this.pasteItem2.Text = "Paste";
            this.pasteItem2.Click += new System.EventHandler(this.pasteItem_Click);
            // 
            // copyItem2
            // 
            this.copyItem2.Name = "copyItem2";
            this.copyItem2.Text = "Copy";
            this.copyItem2.Click += new System.EventHandler(this.copyItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // randomToolStripMenuItem
            // 
            this.randomToolStripMenuItem.Name = "randomToolStripMenuItem";
            this.randomToolStripMenuItem.Text = "Random";
            this.randomToolStripMenuItem.Click += new System.EventHandler(this.randomToolStripMenuItem_Click);
            // 
            // invertToolStripMenuItem
            // 
            this.invertToolStripMenuItem.Name = "invertToolStripMenuItem";
            this.invertToolStripMenuItem.Text = "Invert";
            this.invertToolStripMenuItem.Click += new System.EventHandler(this.invertToolStripMenuItem_Click);
            // 
            // counterToolStripMenuItem
            // 
            this.counterToolStripMenuItem.Name = "counterToolStripMenuItem";
            this.counterToolStripMenuItem.Text = "Counter";
            this.counterToolStripMenuItem.Click += new System.EventHandler(this.counterToolStripMenuItem_Click);
            // 
            // clockToolStripMenuItem
            // 
            this.clockToolStripMenuItem.Name = "clockToolStripMenuItem";
            this.clockToolStripMenuItem.Text = "Clock";
            this.clockToolStripMenuItem.Click += new System.EventHandler(this.clockToolStripMenuItem_Click);
            // 
            // toValueToolStripMenuItem
            // 
            this.toValueToolStripMenuItem.Name = "toValueToolStripMenuItem";
            this.toValueToolStripMenuItem.Text = "To value";
            this.toValueToolStripMenuItem.Click += new System.EventHandler(this.toValueToolStripMenuItem_Click);
            // 
            // toHiZToolStripMenuItem
            // 
            this.toHiZToolStripMenuItem.Name = "toHiZToolStripMenuItem";
            this.toHiZToolStripMenuItem.Text = "To HiZ";
            this.toHiZToolStripMenuItem.Click += new System.EventHandler(this.toHiZToolStripMenuItem_Click);
            // 
            // to1ToolStripMenuItem
            // 
            this.to1ToolStripMenuItem.Name = "to1ToolStripMenuItem";
            this.to1ToolStripMenuItem.Text = "To 1";
            this.to1ToolStripMenuItem.Click += new System.EventHandler(this.to1ToolStripMenuItem_Click);
            // 
            // to0ToolStripMenuItem
            // 
            this.to0ToolStripMenuItem.Name = "to0ToolStripMenuItem";
            this.to0ToolStripMenuItem.Text = "To 0";
            this.to0ToolStripMenuItem.Click += new System.EventHandler(this.to0ToolStripMenuItem_Click);
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer2.BottomToolStripPanelVisible = false;
            this.toolStripContainer2.LeftToolStripPanelVisible = false;
            this.toolStripContainer2.RightToolStripPanelVisible = false;
            this.toolStripContainer2.ContentPanel.Controls.Add(this.splitSegnaliMarkers);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.ExportingToolBar);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.EditingToolbar);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.MarkersToolbar);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.SearchToolbar);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.GotoTimeToolBar);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.GraphToolsToolbar);
            // 
            // splitSegnaliMarkers
            // 
            this.splitSegnaliMarkers.Name = "splitSegnaliMarkers";
            this.splitSegnaliMarkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitSegnaliMarkers.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitSegnaliMarkers.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitSegnaliMarkers.Size = new System.Drawing.Size(1000, 250);
            this.splitSegnaliMarkers.SplitterDistance = 170;
            this.splitSegnaliMarkers.Panel2Collapsed = true;
            this.splitSegnaliMarkers.IsSplitterFixed = true;
            this.splitSegnaliMarkers.Panel1.Controls.Add(this.splitTabelleGrafico);
            this.splitSegnaliMarkers.Panel2.Controls.Add(this.gridMarkers);
            // 
            // gridMarkers
            // 
            this.gridMarkers.Name = "gridMarkers";
            this.gridMarkers.AllowUserToAddRows = false;
            this.gridMarkers.AllowUserToDeleteRows = false;
            this.gridMarkers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMarkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMarkers.ReadOnly = true;
            this.gridMarkers.MultiSelect = false;
            this.gridMarkers.RowHeadersVisible = false;
            this.gridMarkers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMarkers.ContextMenuStrip = this.Markers_ContextMenu;
            this.gridMarkers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MarkerImageColumn,
            this.MarkerNameColumn,
            this.MarkerPositionAbsColumn,
            this.MarkerPositionRelColumn,
            this.MarkerMasterColumn,
            this.MarkerSyncColumn,
            this.MarkerSyncImageColumn});
            this.gridMarkers.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMarkers_CellMouseDown);
            this.gridMarkers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMarkers_CellDoubleClick);
            // 
            // MarkerSyncImageColumn
            // 
            this.MarkerSyncImageColumn.HeaderText = "";
            this.MarkerSyncImageColumn.Name = "MarkerSyncImageColumn";
            this.MarkerSyncImageColumn.Width = 24;
            // 
            // MarkerSyncColumn
            // 
            this.MarkerSyncColumn.HeaderText = "Sync";
            this.MarkerSyncColumn.Name = "MarkerSyncColumn";
            this.MarkerSyncColumn.Visible = false;
            this.MarkerSyncColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerMasterColumn
            // 
            this.MarkerMasterColumn.HeaderText = "Master";
            this.MarkerMasterColumn.Name = "MarkerMasterColumn";
            this.MarkerMasterColumn.Visible = false;
            this.MarkerMasterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerPositionRelColumn
            // 
            this.MarkerPositionRelColumn.HeaderText = "Relative";
            this.MarkerPositionRelColumn.Name = "MarkerPositionRelColumn";
            this.MarkerPositionRelColumn.Width = 120;
            this.MarkerPositionRelColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerPositionAbsColumn
            // 
            this.MarkerPositionAbsColumn.HeaderText = "Absolute";
            this.MarkerPositionAbsColumn.Name = "MarkerPositionAbsColumn";
            this.MarkerPositionAbsColumn.Width = 120;
            this.MarkerPositionAbsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerNameColumn
            // 
            this.MarkerNameColumn.HeaderText = "Marker";
            this.MarkerNameColumn.Name = "MarkerNameColumn";
            this.MarkerNameColumn.Width = 80;
            this.MarkerNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerImageColumn
            // 
            this.MarkerImageColumn.HeaderText = "";
            this.MarkerImageColumn.Name = "MarkerImageColumn";
            this.MarkerImageColumn.Width = 24;
            // 
            // splitTabelleGrafico
            // 
            this.splitTabelleGrafico.Name = "splitTabelleGrafico";
            this.splitTabelleGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTabelleGrafico.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitTabelleGrafico.Size = new System.Drawing.Size(1000, 250);
            this.splitTabelleGrafico.SplitterDistance = 200;
            this.splitTabelleGrafico.Panel1.Controls.Add(this.gridData);
            this.splitTabelleGrafico.Panel1.Controls.Add(this.textBox1);
            this.splitTabelleGrafico.Panel2.Controls.Add(this.XYGraph);
            this.splitTabelleGrafico.Panel2.Controls.Add(this.AnalogScrollBar);
            this.splitTabelleGrafico.Panel2.Controls.Add(this.vScrollBar);
            this.splitTabelleGrafico.Panel2.Controls.Add(this.hScrollBar);
            this.splitTabelleGrafico.Panel2.Controls.Add(this.NumericToFormat);
            this.splitTabelleGrafico.Panel2.Controls.Add(this.numericEdit1);
            // 
            // hScrollBar
            // 
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // AnalogScrollBar
            // 
            this.AnalogScrollBar.Name = "AnalogScrollBar";
            this.AnalogScrollBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.AnalogScrollBar.Enabled = false;
            this.AnalogScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.AnalogScrollBar_Scroll);
            // 
            // vScrollBar
            // 
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
            // 
            // XYGraph
            // 
            this.XYGraph.Name = "XYGraph";
            this.XYGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XYGraph.ContextMenuStrip = this.PlotAreaContextMenu;
            this.XYGraph.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)(((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.PanX) | NationalInstruments.UI.GraphInteractionModes.DragCursor)));
            this.XYGraph.YAxes[0].Inverted = true;
            this.XYGraph.InteractionModeDefault = NationalInstruments.UI.GraphDefaultInteractionMode.ZoomX;
            this.XYGraph.AfterDrawPlotArea += new NationalInstruments.UI.AfterDrawEventHandler(this.XYGraph_AfterDrawPlotArea);
            this.XYGraph.AfterMoveCursor += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(this.XYGraph_AfterMoveCursor);
            this.XYGraph.DoubleClick += new System.EventHandler(this.XYGraph_DoubleClick);
            this.XYGraph.MouseLeave += new System.EventHandler(this.XYGraph_MouseLeave);
            this.XYGraph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.XYGraph_MouseUp);
            this.XYGraph.Pan += new NationalInstruments.UI.ActionEventHandler(this.XYGraph_Pan);
            this.XYGraph.Zoom += new NationalInstruments.UI.ActionEventHandler(this.XYGraph_Zoom);
            this.XYGraph.PlotAreaMouseDown += new System.Windows.Forms.MouseEventHandler(this.XYGraph_PlotAreaMouseDown);
            this.XYGraph.PlotAreaMouseMove += new System.Windows.Forms.MouseEventHandler(this.XYGraph_PlotAreaMouseMove);
            this.XYGraph.PlotAreaMouseUp += new System.Windows.Forms.MouseEventHandler(this.XYGraph_PlotAreaMouseUp);
            this.XYGraph.XAxisRangeChanged += new NationalInstruments.UI.XAxisEventHandler(this.XYGraph_XAxisRangeChanged);
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Visible = false;
            // 
            // gridData
            // 
            this.gridData.Name = "gridData";
            this.gridData.AllowUserToAddRows = false;
            this.gridData.AllowUserToDeleteRows = false;
            this.gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.Size = new System.Drawing.Size(200, 300);
            this.gridData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridData.AllowDrop = true;
            this.gridData.ReadOnly = true;
            this.gridData.RowHeadersVisible = false;
            this.gridData.ColumnHeadersVisible = false;
            this.gridData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridData.AllowUserToResizeRows = true;
            this.gridData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridData.ContextMenuStrip = this.GridData_DigitalContextMenu;
            this.gridData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SignalImageColumn,
            this.SignalNameColumn,
            this.SignalValueColumn,
            this.SignalTypeColumn,
            this.SignalIdColumn,
            this.SignalLevelColumn,
            this.SignalBusTypeColumn});
            this.gridData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridData_CellClick);
            this.gridData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridData_CellMouseDoubleClick);
            this.gridData.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridData_CellMouseMove);
            this.gridData.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridData_CellMouseUp);
            this.gridData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridData_CellMouseDown);
            this.gridData.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridData_DragDrop);
            this.gridData.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridData_DragEnter);
            this.gridData.DragLeave += new System.EventHandler(this.gridData_DragLeave);
            this.gridData.DragOver += new System.Windows.Forms.DragEventHandler(this.gridData_DragOver);
            this.gridData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridData_MouseDown);
            this.gridData.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.gridData_RowHeightChanged);
            this.gridData.SelectionChanged += new System.EventHandler(this.gridData_SelectionChanged);
            // 
            // SignalBusTypeColumn
            // 
            this.SignalBusTypeColumn.HeaderText = "Bus type";
            this.SignalBusTypeColumn.Name = "SignalBusTypeColumn";
            this.SignalBusTypeColumn.Visible = false;
            this.SignalBusTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SignalLevelColumn
            // 
            this.SignalLevelColumn.HeaderText = "Level";
            this.SignalLevelColumn.Name = "SignalLevelColumn";
            this.SignalLevelColumn.Visible = false;
            this.SignalLevelColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SignalIdColumn
            // 
            this.SignalIdColumn.HeaderText = "Id";
            this.SignalIdColumn.Name = "SignalIdColumn";
            this.SignalIdColumn.Visible = false;
            this.SignalIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SignalTypeColumn
            // 
            this.SignalTypeColumn.HeaderText = "Type";
            this.SignalTypeColumn.Name = "SignalTypeColumn";
            this.SignalTypeColumn.Visible = false;
            this.SignalTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SignalValueColumn
            // 
            this.SignalValueColumn.HeaderText = "Value";
            this.SignalValueColumn.Name = "SignalValueColumn";
            this.SignalValueColumn.Width = 60;
            this.SignalValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SignalNameColumn
            // 
            this.SignalNameColumn.HeaderText = "Signal";
            this.SignalNameColumn.Name = "SignalNameColumn";
            this.SignalNameColumn.Width = 110;
            this.SignalNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SignalImageColumn
            // 
            this.SignalImageColumn.HeaderText = "";
            this.SignalImageColumn.Name = "SignalImageColumn";
            this.SignalImageColumn.Width = 24;
            // 
            // PlotAreaContextMenu
            // 
            this.PlotAreaContextMenu.Name = "PlotAreaContextMenu";
            this.PlotAreaContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyItem,
            this.pasteItem,
            this.toolStripSeparator6,
            this.MoveHereItem,
            this.GoToBeginItem,
            this.GoToEndItem,
            this.toolStripSeparator7,
            this.GraphPropertyItem});
            // 
            // GraphPropertyItem
            // 
            this.GraphPropertyItem.Name = "GraphPropertyItem";
            this.GraphPropertyItem.Text = "Graph properties";
            this.GraphPropertyItem.Click += new System.EventHandler(this.GraphPropertyItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // GoToEndItem
            // 
            this.GoToEndItem.Name = "GoToEndItem";
            this.GoToEndItem.Text = "Go to end";
            this.GoToEndItem.Click += new System.EventHandler(this.GoToEndItem_Click);
            // 
            // GoToBeginItem
            // 
            this.GoToBeginItem.Name = "GoToBeginItem";
            this.GoToBeginItem.Text = "Go to begin";
            this.GoToBeginItem.Click += new System.EventHandler(this.GoToBeginItem_Click);
            // 
            // MoveHereItem
            // 
            this.MoveHereItem.Name = "MoveHereItem";
            this.MoveHereItem.Text = "Move marker here";
            this.MoveHereItem.Click += new System.EventHandler(this.MoveHereItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // pasteItem
            // 
            this.pasteItem.Name = "pasteItem";
            this.pasteItem.Text = "Paste";
            this.pasteItem.Click += new System.EventHandler(this.pasteItem_Click);
            // 
            // copyItem
            // 
            this.copyItem.Name = "copyItem";
            this.copyItem.Text = "Copy";
            this.copyItem.Click += new System.EventHandler(this.copyItem_Click);
            // 
            // Markers_ContextMenu
            // 
            this.Markers_ContextMenu.Name = "Markers_ContextMenu";
            this.Markers_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripMarkerAdd,
            this.toolstripMarkerDelete,
            this.toolStripMarkerSetMaster,
            this.toolStripMarkerClearList,
            this.goToCursorItem,
            this.displayMode,
            this.syncroItem,
            this.desyncronizeAllItem});
            this.Markers_ContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripMarkers_ItemClicked);
            // 
            // desyncronizeAllItem
            // 
            this.desyncronizeAllItem.Name = "desyncronizeAllItem";
            this.desyncronizeAllItem.Text = "Desynchronize all";
            // 
            // syncroItem
            // 
            this.syncroItem.Name = "syncroItem";
            this.syncroItem.Text = "Synchronize";
            // 
            // displayMode
            // 
            this.displayMode.Name = "displayMode";
            this.displayMode.Text = "Display in Time";
            // 
            // goToCursorItem
            // 
            this.goToCursorItem.Name = "goToCursorItem";
            this.goToCursorItem.Text = "Go to marker";
            // 
            // toolStripMarkerClearList
            // 
            this.toolStripMarkerClearList.Name = "toolStripMarkerClearList";
            this.toolStripMarkerClearList.Text = "Clear list";
            // 
            // toolStripMarkerSetMaster
            // 
            this.toolStripMarkerSetMaster.Name = "toolStripMarkerSetMaster";
            this.toolStripMarkerSetMaster.Text = "Set master";
            // 
            // toolstripMarkerDelete
            // 
            this.toolstripMarkerDelete.Name = "toolstripMarkerDelete";
            this.toolstripMarkerDelete.Text = "Delete marker";
            // 
            // toolstripMarkerAdd
            // 
            this.toolstripMarkerAdd.Name = "toolstripMarkerAdd";
            this.toolstripMarkerAdd.Text = "Add marker";
            // 
            // GridData_SamplesScaleContextMenu
            // 
            this.GridData_SamplesScaleContextMenu.Name = "GridData_SamplesScaleContextMenu";
            this.GridData_SamplesScaleContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RemoveSamplesScale});
            this.GridData_SamplesScaleContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.GridData_SamplesScaleContextMenu_ItemClicked);
            // 
            // RemoveSamplesScale
            // 
            this.RemoveSamplesScale.Name = "RemoveSamplesScale";
            this.RemoveSamplesScale.Text = "Remove samples scale";
            // 
            // GridData_AnalogContextMenu
            // 
            this.GridData_AnalogContextMenu.Name = "GridData_AnalogContextMenu";
            this.GridData_AnalogContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analogAutoscaleItem,
            this.analogAutoscaleOnOffItem,
            this.analogZoomInItem,
            this.analogZoomOutItem});
            this.GridData_AnalogContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.GridData_AnalogContextMenu_ItemClicked);
            // 
            // analogZoomOutItem
            // 
            this.analogZoomOutItem.Name = "analogZoomOutItem";
            this.analogZoomOutItem.Text = "Zoom Out";
            // 
            // analogZoomInItem
            // 
            this.analogZoomInItem.Name = "analogZoomInItem";
            this.analogZoomInItem.Text = "Zoom In";
            // 
            // analogAutoscaleOnOffItem
            // 
            this.analogAutoscaleOnOffItem.Name = "analogAutoscaleOnOffItem";
            this.analogAutoscaleOnOffItem.Text = "Autoscale On";
            // 
            // analogAutoscaleItem
            // 
            this.analogAutoscaleItem.Name = "analogAutoscaleItem";
            this.analogAutoscaleItem.Text = "Autoscale";
            // 
            // GridData_DigitalContextMenu
            // 
            this.GridData_DigitalContextMenu.Name = "GridData_DigitalContextMenu";
            this.GridData_DigitalContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddSamplesScale,
            this.DataMode,
            this.AddRemoveSignals,
            this.WaveformViewSettings,
            this.mSBMenuItem});
            this.GridData_DigitalContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.GridData_DigitalContextMenu_ItemClicked);
            // 
            // mSBMenuItem
            // 
            this.mSBMenuItem.Name = "mSBMenuItem";
            this.mSBMenuItem.Text = "MSB on top";
            // 
            // WaveformViewSettings
            // 
            this.WaveformViewSettings.Name = "WaveformViewSettings";
            this.WaveformViewSettings.Text = "Signal properties";
            // 
            // AddRemoveSignals
            // 
            this.AddRemoveSignals.Name = "AddRemoveSignals";
            this.AddRemoveSignals.Text = "Add/remove signals";
            // 
            // DataMode
            // 
            this.DataMode.Name = "DataMode";
            this.DataMode.Text = "Analog mode display";
            // 
            // AddSamplesScale
            // 
            this.AddSamplesScale.Name = "AddSamplesScale";
            this.AddSamplesScale.Text = "Add samples scale";
            // 
            // numericEdit1
            // 
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.Size = new System.Drawing.Size(100, 20);
            this.numericEdit1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            this.numericEdit1.Visible = false;
            // 
            // NumericToFormat
            // 
            this.NumericToFormat.Name = "NumericToFormat";
            this.NumericToFormat.Size = new System.Drawing.Size(100, 20);
            this.NumericToFormat.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            this.NumericToFormat.Visible = false;
            // 
            // MTPosRel
            // 
            this.MTPosRel.Name = "MTPosRel";
            this.MTPosRel.Size = new System.Drawing.Size(100, 20);
            this.MTPosRel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            // 
            // MTPosAbs
            // 
            this.MTPosAbs.Name = "MTPosAbs";
            this.MTPosAbs.Size = new System.Drawing.Size(100, 20);
            this.MTPosAbs.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            // 
            // ActiveMarker
            // 
            this.ActiveMarker.Name = "ActiveMarker";
            this.ActiveMarker.Size = new System.Drawing.Size(100, 20);
            this.ActiveMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            // 
            // GotoTimeValue
            // 
            this.GotoTimeValue.Name = "GotoTimeValue";
            this.GotoTimeValue.Size = new System.Drawing.Size(100, 20);
            this.GotoTimeValue.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            // 
            // ExportingToolBar
            // 
            this.ExportingToolBar.Name = "ExportingToolBar";
            this.ExportingToolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.ExportingToolBar.Location = new System.Drawing.Point(300, 75);
            this.ExportingToolBar.Visible = false;
            this.ExportingToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportingLabel,
            this.ExportProgressBar,
            this.ExportStop});
            // 
            // ExportStop
            // 
            this.ExportStop.Name = "ExportStop";
            this.ExportStop.Text = "Stop";
            this.ExportStop.ToolTipText = "Stop";
            this.ExportStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ExportStop.Click += new System.EventHandler(this.ExportStop_Click);
            // 
            // ExportProgressBar
            // 
            this.ExportProgressBar.Name = "ExportProgressBar";
            this.ExportProgressBar.Size = new System.Drawing.Size(150, 16);
            // 
            // ExportingLabel
            // 
            this.ExportingLabel.Name = "ExportingLabel";
            this.ExportingLabel.Text = "Exporting";
            // 
            // EditingToolbar
            // 
            this.EditingToolbar.Name = "EditingToolbar";
            this.EditingToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.EditingToolbar.Location = new System.Drawing.Point(3, 75);
            this.EditingToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Editing_To0,
            this.Editing_To1,
            this.Editing_ToHiZ,
            this.Editing_ToValue,
            this.Editing_Clock,
            this.Editing_Counter,
            this.Editing_Invert,
            this.Editing_Random,
            this.toolStripSeparator5,
            this.Editing_CopyWaveform,
            this.Editing_PasteWaveform});
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // Editing_PasteWaveform
            // 
            this.Editing_PasteWaveform.Name = "Editing_PasteWaveform";
            this.Editing_PasteWaveform.Text = "Paste";
            this.Editing_PasteWaveform.ToolTipText = "Paste";
            this.Editing_PasteWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_PasteWaveform.Click += new System.EventHandler(this.Editing_PasteWaveform_Click);
            // 
            // Editing_CopyWaveform
            // 
            this.Editing_CopyWaveform.Name = "Editing_CopyWaveform";
            this.Editing_CopyWaveform.Text = "Copy";
            this.Editing_CopyWaveform.ToolTipText = "Copy";
            this.Editing_CopyWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_CopyWaveform.Click += new System.EventHandler(this.Editing_CopyWaveform_Click);
            // 
            // Editing_Random
            // 
            this.Editing_Random.Name = "Editing_Random";
            this.Editing_Random.Text = "Random";
            this.Editing_Random.ToolTipText = "Random";
            this.Editing_Random.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_Random.Click += new System.EventHandler(this.Editing_Random_Click);
            // 
            // Editing_Invert
            // 
            this.Editing_Invert.Name = "Editing_Invert";
            this.Editing_Invert.Text = "Invert";
            this.Editing_Invert.ToolTipText = "Invert";
            this.Editing_Invert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_Invert.Click += new System.EventHandler(this.Editing_Invert_Click);
            // 
            // Editing_Counter
            // 
            this.Editing_Counter.Name = "Editing_Counter";
            this.Editing_Counter.Text = "Counter";
            this.Editing_Counter.ToolTipText = "Counter";
            this.Editing_Counter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_Counter.Click += new System.EventHandler(this.Editing_Counter_Click);
            // 
            // Editing_Clock
            // 
            this.Editing_Clock.Name = "Editing_Clock";
            this.Editing_Clock.Text = "Clock";
            this.Editing_Clock.ToolTipText = "Clock";
            this.Editing_Clock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_Clock.Click += new System.EventHandler(this.Editing_Clock_Click);
            // 
            // Editing_ToValue
            // 
            this.Editing_ToValue.Name = "Editing_ToValue";
            this.Editing_ToValue.Text = "Value";
            this.Editing_ToValue.ToolTipText = "Value";
            this.Editing_ToValue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_ToValue.Click += new System.EventHandler(this.Editing_ToValue_Click);
            // 
            // Editing_ToHiZ
            // 
            this.Editing_ToHiZ.Name = "Editing_ToHiZ";
            this.Editing_ToHiZ.Text = "HiZ";
            this.Editing_ToHiZ.ToolTipText = "HiZ";
            this.Editing_ToHiZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_ToHiZ.Click += new System.EventHandler(this.Editing_ToHiZ_Click);
            // 
            // Editing_To1
            // 
            this.Editing_To1.Name = "Editing_To1";
            this.Editing_To1.Text = "1";
            this.Editing_To1.ToolTipText = "1";
            this.Editing_To1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_To1.Click += new System.EventHandler(this.Editing_To1_Click);
            // 
            // Editing_To0
            // 
            this.Editing_To0.Name = "Editing_To0";
            this.Editing_To0.Text = "0";
            this.Editing_To0.ToolTipText = "0";
            this.Editing_To0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_To0.Click += new System.EventHandler(this.Editing_To0_Click);
            // 
            // SearchToolbar
            // 
            this.SearchToolbar.Name = "SearchToolbar";
            this.SearchToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.SearchToolbar.Location = new System.Drawing.Point(200, 25);
            this.SearchToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchPrev,
            this.SearchSettings,
            this.SearchNext});
            // 
            // SearchNext
            // 
            this.SearchNext.Name = "SearchNext";
            this.SearchNext.Text = "Next";
            this.SearchNext.ToolTipText = "Next";
            this.SearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SearchNext.Click += new System.EventHandler(this.SearchNext_Click);
            // 
            // SearchSettings
            // 
            this.SearchSettings.Name = "SearchSettings";
            this.SearchSettings.Text = "Search";
            this.SearchSettings.ToolTipText = "Search";
            this.SearchSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SearchSettings.Click += new System.EventHandler(this.SearchSettings_Click);
            // 
            // SearchPrev
            // 
            this.SearchPrev.Name = "SearchPrev";
            this.SearchPrev.Text = "Previous";
            this.SearchPrev.ToolTipText = "Previous";
            this.SearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SearchPrev.Click += new System.EventHandler(this.SearchPrev_Click);
            // 
            // MarkersToolbar
            // 
            this.MarkersToolbar.Name = "MarkersToolbar";
            this.MarkersToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.MarkersToolbar.Location = new System.Drawing.Point(3, 50);
            this.MarkersToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MTAddMarker,
            this.MTRemoveActiveMarker,
            this.MTRemoveAll,
            this.MTSetMaster,
            this.MoveActiveCursorHere,
            this.MTMarkersGridVisible,
            this.MTSamplesTime,
            this.desyncAllButton,
            this.MTActiveMarker,
            this.MTPosAbsLabel,
            this.MTPosRelLabel});
            // 
            // MTPosRelLabel
            // 
            this.MTPosRelLabel.Name = "MTPosRelLabel";
            this.MTPosRelLabel.Text = "Rel";
            // 
            // MTPosAbsLabel
            // 
            this.MTPosAbsLabel.Name = "MTPosAbsLabel";
            this.MTPosAbsLabel.Text = "Abs";
            // 
            // MTActiveMarker
            // 
            this.MTActiveMarker.Name = "MTActiveMarker";
            this.MTActiveMarker.Text = "Marker";
            // 
            // desyncAllButton
            // 
            this.desyncAllButton.Name = "desyncAllButton";
            this.desyncAllButton.Text = "Desync all";
            this.desyncAllButton.ToolTipText = "Desync all";
            this.desyncAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.desyncAllButton.Click += new System.EventHandler(this.desyncAllButton_Click);
            // 
            // MTSamplesTime
            // 
            this.MTSamplesTime.Name = "MTSamplesTime";
            this.MTSamplesTime.Text = "Samples/time";
            this.MTSamplesTime.ToolTipText = "Samples/time";
            this.MTSamplesTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MTSamplesTime.Click += new System.EventHandler(this.MTSamplesTime_Click);
            // 
            // MTMarkersGridVisible
            // 
            this.MTMarkersGridVisible.Name = "MTMarkersGridVisible";
            this.MTMarkersGridVisible.Text = "Markers list";
            this.MTMarkersGridVisible.ToolTipText = "Markers list";
            this.MTMarkersGridVisible.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MTMarkersGridVisible.CheckOnClick = true;
            this.MTMarkersGridVisible.CheckedChanged += new System.EventHandler(this.MTMarkersGridVisible_CheckedChanged);
            // 
            // MoveActiveCursorHere
            // 
            this.MoveActiveCursorHere.Name = "MoveActiveCursorHere";
            this.MoveActiveCursorHere.Text = "Move here";
            this.MoveActiveCursorHere.ToolTipText = "Move here";
            this.MoveActiveCursorHere.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MoveActiveCursorHere.Click += new System.EventHandler(this.MoveMasterCursorHere_Click);
            // 
            // MTSetMaster
            // 
            this.MTSetMaster.Name = "MTSetMaster";
            this.MTSetMaster.Text = "Set master";
            this.MTSetMaster.ToolTipText = "Set master";
            this.MTSetMaster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MTSetMaster.Click += new System.EventHandler(this.MTSetMaster_Click);
            // 
            // MTRemoveAll
            // 
            this.MTRemoveAll.Name = "MTRemoveAll";
            this.MTRemoveAll.Text = "Remove all";
            this.MTRemoveAll.ToolTipText = "Remove all";
            this.MTRemoveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MTRemoveAll.Click += new System.EventHandler(this.MTRemoveAll_Click);
            // 
            // MTRemoveActiveMarker
            // 
            this.MTRemoveActiveMarker.Name = "MTRemoveActiveMarker";
            this.MTRemoveActiveMarker.Text = "Remove marker";
            this.MTRemoveActiveMarker.ToolTipText = "Remove marker";
            this.MTRemoveActiveMarker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MTRemoveActiveMarker.Click += new System.EventHandler(this.MTRemoveActiveMarker_Click);
            // 
            // MTAddMarker
            // 
            this.MTAddMarker.Name = "MTAddMarker";
            this.MTAddMarker.Text = "Add marker";
            this.MTAddMarker.ToolTipText = "Add marker";
            this.MTAddMarker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MTAddMarker.Click += new System.EventHandler(this.MTAddMarker_Click);
            // 
            // GotoTimeToolBar
            // 
            this.GotoTimeToolBar.Name = "GotoTimeToolBar";
            this.GotoTimeToolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.GotoTimeToolBar.Location = new System.Drawing.Point(3, 25);
            this.GotoTimeToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GtTTGotoMenu,
            this.Keypad});
            // 
            // Keypad
            // 
            this.Keypad.Name = "Keypad";
            this.Keypad.Text = "Keypad";
            this.Keypad.ToolTipText = "Keypad";
            this.Keypad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Keypad.Click += new System.EventHandler(this.Keypad_Click);
            // 
            // GtTTGotoMenu
            // 
            this.GtTTGotoMenu.Name = "GtTTGotoMenu";
            this.GtTTGotoMenu.Text = "Go to";
            this.GtTTGotoMenu.ToolTipText = "Go to";
            this.GtTTGotoMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTTGotoMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GotoTriggerItem,
            this.GotoTimeMenuItem,
            this.GotoStartNormalMenuItem,
            this.GotoEndNormalMenuItem,
            this.GotoStartHiSpeedMenuItem,
            this.GotoEndHiSpeedmenuItem,
            this.GotoStartAnalogMenuItem,
            this.GotoEndAnalogMenuItem});
            this.GtTTGotoMenu.ButtonClick += new System.EventHandler(this.GtTTGotoMenu_ButtonClick);
            this.GtTTGotoMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.GtTTGotoMenu_DropDownItemClicked);
            // 
            // GotoEndAnalogMenuItem
            // 
            this.GotoEndAnalogMenuItem.Name = "GotoEndAnalogMenuItem";
            this.GotoEndAnalogMenuItem.Text = "End analog";
            // 
            // GotoStartAnalogMenuItem
            // 
            this.GotoStartAnalogMenuItem.Name = "GotoStartAnalogMenuItem";
            this.GotoStartAnalogMenuItem.Text = "Start analog";
            // 
            // GotoEndHiSpeedmenuItem
            // 
            this.GotoEndHiSpeedmenuItem.Name = "GotoEndHiSpeedmenuItem";
            this.GotoEndHiSpeedmenuItem.Text = "End hi-speed";
            // 
            // GotoStartHiSpeedMenuItem
            // 
            this.GotoStartHiSpeedMenuItem.Name = "GotoStartHiSpeedMenuItem";
            this.GotoStartHiSpeedMenuItem.Text = "Start hi-speed";
            // 
            // GotoEndNormalMenuItem
            // 
            this.GotoEndNormalMenuItem.Name = "GotoEndNormalMenuItem";
            this.GotoEndNormalMenuItem.Text = "End";
            // 
            // GotoStartNormalMenuItem
            // 
            this.GotoStartNormalMenuItem.Name = "GotoStartNormalMenuItem";
            this.GotoStartNormalMenuItem.Text = "Start";
            // 
            // GotoTimeMenuItem
            // 
            this.GotoTimeMenuItem.Name = "GotoTimeMenuItem";
            this.GotoTimeMenuItem.Text = "Time";
            // 
            // GotoTriggerItem
            // 
            this.GotoTriggerItem.Name = "GotoTriggerItem";
            this.GotoTriggerItem.Text = "Trigger";
            // 
            // GraphToolsToolbar
            // 
            this.GraphToolsToolbar.Name = "GraphToolsToolbar";
            this.GraphToolsToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.GraphToolsToolbar.Location = new System.Drawing.Point(3, 0);
            this.GraphToolsToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GtTArrow,
            this.GtTGraphPan,
            this.GtTGraphZoom,
            this.GtTGraphZoomIn,
            this.GtTGraphZoomOut,
            this.GtTGraphZoomAll,
            this.toolStripSeparator3,
            this.GtTAnalogZoomIn,
            this.GtTAnalogZoomOut,
            this.GtTAnalogAutoscale,
            this.toolStripSeparator4,
            this.GtTSignalsProperty,
            this.GtTGraphProperty,
            this.GtTAddRemoveSignals});
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // GtTAddRemoveSignals
            // 
            this.GtTAddRemoveSignals.Name = "GtTAddRemoveSignals";
            this.GtTAddRemoveSignals.Text = "Add/remove signals";
            this.GtTAddRemoveSignals.ToolTipText = "Add/remove signals";
            this.GtTAddRemoveSignals.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTAddRemoveSignals.Click += new System.EventHandler(this.GtTAddRemoveSignals_Click);
            // 
            // GtTGraphProperty
            // 
            this.GtTGraphProperty.Name = "GtTGraphProperty";
            this.GtTGraphProperty.Text = "Graph";
            this.GtTGraphProperty.ToolTipText = "Graph";
            this.GtTGraphProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTGraphProperty.Click += new System.EventHandler(this.GtTGraphProperty_Click);
            // 
            // GtTSignalsProperty
            // 
            this.GtTSignalsProperty.Name = "GtTSignalsProperty";
            this.GtTSignalsProperty.Text = "Signals";
            this.GtTSignalsProperty.ToolTipText = "Signals";
            this.GtTSignalsProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTSignalsProperty.Click += new System.EventHandler(this.GtTSignalsProperty_Click);
            // 
            // GtTAnalogAutoscale
            // 
            this.GtTAnalogAutoscale.Name = "GtTAnalogAutoscale";
            this.GtTAnalogAutoscale.Text = "Autoscale";
            this.GtTAnalogAutoscale.ToolTipText = "Autoscale";
            this.GtTAnalogAutoscale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTAnalogAutoscale.Click += new System.EventHandler(this.GtTAnalogAutoscale_Click);
            // 
            // GtTAnalogZoomOut
            // 
            this.GtTAnalogZoomOut.Name = "GtTAnalogZoomOut";
            this.GtTAnalogZoomOut.Text = "Analog -";
            this.GtTAnalogZoomOut.ToolTipText = "Analog -";
            this.GtTAnalogZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTAnalogZoomOut.Click += new System.EventHandler(this.GtTAnalogZoomOut_Click);
            // 
            // GtTAnalogZoomIn
            // 
            this.GtTAnalogZoomIn.Name = "GtTAnalogZoomIn";
            this.GtTAnalogZoomIn.Text = "Analog +";
            this.GtTAnalogZoomIn.ToolTipText = "Analog +";
            this.GtTAnalogZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTAnalogZoomIn.Click += new System.EventHandler(this.GtTAnalogZoomIn_Click);
            // 
            // GtTGraphZoomAll
            // 
            this.GtTGraphZoomAll.Name = "GtTGraphZoomAll";
            this.GtTGraphZoomAll.Text = "Zoom all";
            this.GtTGraphZoomAll.ToolTipText = "Zoom all";
            this.GtTGraphZoomAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTGraphZoomAll.Click += new System.EventHandler(this.GtTGraphZoomAll_Click);
            // 
            // GtTGraphZoomOut
            // 
            this.GtTGraphZoomOut.Name = "GtTGraphZoomOut";
            this.GtTGraphZoomOut.Text = "Zoom out";
            this.GtTGraphZoomOut.ToolTipText = "Zoom out";
            this.GtTGraphZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTGraphZoomOut.Click += new System.EventHandler(this.GtTGraphZoomOut_Click);
            // 
            // GtTGraphZoomIn
            // 
            this.GtTGraphZoomIn.Name = "GtTGraphZoomIn";
            this.GtTGraphZoomIn.Text = "Zoom in";
            this.GtTGraphZoomIn.ToolTipText = "Zoom in";
            this.GtTGraphZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTGraphZoomIn.Click += new System.EventHandler(this.GtTGraphZoomIn_Click);
            // 
            // GtTGraphZoom
            // 
            this.GtTGraphZoom.Name = "GtTGraphZoom";
            this.GtTGraphZoom.Text = "Zoom";
            this.GtTGraphZoom.ToolTipText = "Zoom";
            this.GtTGraphZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTGraphZoom.Click += new System.EventHandler(this.GtTGraphZoom_Click);
            // 
            // GtTGraphPan
            // 
            this.GtTGraphPan.Name = "GtTGraphPan";
            this.GtTGraphPan.Text = "Pan";
            this.GtTGraphPan.ToolTipText = "Pan";
            this.GtTGraphPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTGraphPan.Click += new System.EventHandler(this.GtTGraphPan_Click);
            // 
            // GtTArrow
            // 
            this.GtTArrow.Name = "GtTArrow";
            this.GtTArrow.Text = "Arrow";
            this.GtTArrow.ToolTipText = "Arrow";
            this.GtTArrow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GtTArrow.Click += new System.EventHandler(this.GtTArrow_Click);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Height = 1;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // splitWlist_Seq
            // 
            this.splitWlist_Seq.Name = "splitWlist_Seq";
            this.splitWlist_Seq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWlist_Seq.Size = new System.Drawing.Size(1000, 250);
            this.splitWlist_Seq.SplitterDistance = 400;
            this.splitWlist_Seq.Panel1.Controls.Add(this.seqOpTab);
            this.splitWlist_Seq.Panel1.Controls.Add(this.panel1);
            this.splitWlist_Seq.Panel2.Controls.Add(this.splitWaveformTabella);
            // 
            // splitWaveformTabella
            // 
            this.splitWaveformTabella.Name = "splitWaveformTabella";
            this.splitWaveformTabella.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWaveformTabella.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitWaveformTabella.Size = new System.Drawing.Size(600, 250);
            this.splitWaveformTabella.SplitterDistance = 90;
            this.splitWaveformTabella.Panel1.Controls.Add(this.btnAdd);
            this.splitWaveformTabella.Panel1.Controls.Add(this.btnAddAll);
            this.splitWaveformTabella.Panel1.Controls.Add(this.btnRemove);
            this.splitWaveformTabella.Panel1.Controls.Add(this.btnRemoveAll);
            this.splitWaveformTabella.Panel1.Controls.Add(this.btnMoveUp);
            this.splitWaveformTabella.Panel1.Controls.Add(this.btnMoveDown);
            this.splitWaveformTabella.Panel1.Controls.Add(this.SeqInstEdit);
            this.splitWaveformTabella.Panel1.Controls.Add(this.SeqImportButton);
            this.splitWaveformTabella.Panel1.Controls.Add(this.SeqExportButton);
            this.splitWaveformTabella.Panel1.Controls.Add(this.panel2);
            this.splitWaveformTabella.Panel2.Controls.Add(this.SequencerGrid);
            this.splitWaveformTabella.Panel2.Controls.Add(this.seqStatusBar);
            this.splitWaveformTabella.Panel2.Controls.Add(this.SeqMemStatusBar);
            this.splitWaveformTabella.Panel2.Controls.Add(this.panel4);
            this.splitWaveformTabella.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitWaveformTabella_SplitterMoved);
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            this.panel4.BackColor = System.Drawing.Color.Gray;
            this.panel4.Width = 1;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Width = 1;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // SeqMemStatusBar
            // 
            this.SeqMemStatusBar.Name = "SeqMemStatusBar";
            this.SeqMemStatusBar.SizingGrip = false;
            this.SeqMemStatusBar.BackColor = System.Drawing.Color.DimGray;
            this.SeqMemStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memOccProgressBar,
            this.memOccLabel});
            // 
            // memOccLabel
            // 
            this.memOccLabel.Name = "memOccLabel";
            this.memOccLabel.Text = "";
            // 
            // memOccProgressBar
            // 
            this.memOccProgressBar.Name = "memOccProgressBar";
            this.memOccProgressBar.Size = new System.Drawing.Size(120, 16);
            // 
            // seqStatusBar
            // 
            this.seqStatusBar.Name = "seqStatusBar";
            this.seqStatusBar.SizingGrip = false;
            this.seqStatusBar.BackColor = System.Drawing.Color.DimGray;
            this.seqStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusMessage});
            // 
            // StatusMessage
            // 
            this.StatusMessage.Name = "StatusMessage";
            this.StatusMessage.Text = "";
            // 
            // sequencerContextMenu
            // 
            this.sequencerContextMenu.Name = "sequencerContextMenu";
            this.sequencerContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editEntryToolStripMenuItem,
            this.removeEntryToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem});
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Text = "Move down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Text = "Move up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // removeEntryToolStripMenuItem
            // 
            this.removeEntryToolStripMenuItem.Name = "removeEntryToolStripMenuItem";
            this.removeEntryToolStripMenuItem.Text = "Remove entry";
            this.removeEntryToolStripMenuItem.Click += new System.EventHandler(this.removeEntryToolStripMenuItem_Click);
            // 
            // editEntryToolStripMenuItem
            // 
            this.editEntryToolStripMenuItem.Name = "editEntryToolStripMenuItem";
            this.editEntryToolStripMenuItem.Text = "Edit entry";
            this.editEntryToolStripMenuItem.Click += new System.EventHandler(this.editEntryToolStripMenuItem_Click);
            // 
            // SequencerGrid
            // 
            this.SequencerGrid.Name = "SequencerGrid";
            this.SequencerGrid.AllowUserToAddRows = false;
            this.SequencerGrid.AllowUserToDeleteRows = false;
            this.SequencerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SequencerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SequencerGrid.ReadOnly = true;
            this.SequencerGrid.AllowDrop = true;
            this.SequencerGrid.RowHeadersVisible = false;
            this.SequencerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SequencerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SeqIndexColumn,
            this.SeqInstructionColumn,
            this.SeqParameterColumn});
            this.SequencerGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SequencerGrid_CellMouseDoubleClick);
            this.SequencerGrid.CurrentCellChanged += new System.EventHandler(this.SequencerGrid_CurrentCellChanged);
            this.SequencerGrid.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SequencerGrid_CellMouseMove);
            this.SequencerGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SequencerGrid_CellMouseDown);
            this.SequencerGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.SequencerGrid_DragEnter);
            this.SequencerGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.SequencerGrid_DragOver);
            this.SequencerGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.SequencerGrid_DragDrop);
            this.SequencerGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SequencerGrid_KeyDown);
            this.SequencerGrid.MouseLeave += new System.EventHandler(this.SequencerGrid_MouseLeave);
            // 
            // SeqParameterColumn
            // 
            this.SeqParameterColumn.HeaderText = "Parameters";
            this.SeqParameterColumn.Name = "SeqParameterColumn";
            this.SeqParameterColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SeqParameterColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SeqInstructionColumn
            // 
            this.SeqInstructionColumn.HeaderText = "Instruction";
            this.SeqInstructionColumn.Name = "SeqInstructionColumn";
            this.SeqInstructionColumn.Width = 150;
            this.SeqInstructionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SeqIndexColumn
            // 
            this.SeqIndexColumn.HeaderText = "#";
            this.SeqIndexColumn.Name = "SeqIndexColumn";
            this.SeqIndexColumn.Width = 40;
            this.SeqIndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SeqExportButton
            // 
            this.SeqExportButton.Name = "SeqExportButton";
            this.SeqExportButton.Text = "Export";
            this.SeqExportButton.Location = new System.Drawing.Point(4, 228);
            this.SeqExportButton.Size = new System.Drawing.Size(80, 24);
            this.SeqExportButton.UseVisualStyleBackColor = true;
            this.SeqExportButton.Click += new System.EventHandler(this.SeqExportButton_Click);
            // 
            // SeqImportButton
            // 
            this.SeqImportButton.Name = "SeqImportButton";
            this.SeqImportButton.Text = "Import";
            this.SeqImportButton.Location = new System.Drawing.Point(4, 200);
            this.SeqImportButton.Size = new System.Drawing.Size(80, 24);
            this.SeqImportButton.UseVisualStyleBackColor = true;
            this.SeqImportButton.Click += new System.EventHandler(this.SeqImportButton_Click);
            // 
            // SeqInstEdit
            // 
            this.SeqInstEdit.Name = "SeqInstEdit";
            this.SeqInstEdit.Text = "Edit";
            this.SeqInstEdit.Location = new System.Drawing.Point(4, 172);
            this.SeqInstEdit.Size = new System.Drawing.Size(80, 24);
            this.SeqInstEdit.UseVisualStyleBackColor = true;
            this.SeqInstEdit.Click += new System.EventHandler(this.SeqInstEdit_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Text = "Move down";
            this.btnMoveDown.Location = new System.Drawing.Point(4, 144);
            this.btnMoveDown.Size = new System.Drawing.Size(80, 24);
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Text = "Move up";
            this.btnMoveUp.Location = new System.Drawing.Point(4, 116);
            this.btnMoveUp.Size = new System.Drawing.Size(80, 24);
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Text = "Remove all";
            this.btnRemoveAll.Location = new System.Drawing.Point(4, 88);
            this.btnRemoveAll.Size = new System.Drawing.Size(80, 24);
            this.btnRemoveAll.UseVisualStyleBackColor = true;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Location = new System.Drawing.Point(4, 60);
            this.btnRemove.Size = new System.Drawing.Size(80, 24);
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Text = "Add all";
            this.btnAddAll.Location = new System.Drawing.Point(4, 32);
            this.btnAddAll.Size = new System.Drawing.Size(80, 24);
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Location = new System.Drawing.Point(4, 4);
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Width = 1;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // seqOpTab
            // 
            this.seqOpTab.Name = "seqOpTab";
            this.seqOpTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seqOpTab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.seqOpTab.SelectedIndex = 0;
            this.seqOpTab.Controls.Add(this.tabPage1);
            this.seqOpTab.Controls.Add(this.tabPage2);
            this.seqOpTab.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.seqOpTab_DrawItem);
            this.seqOpTab.Selected += new System.Windows.Forms.TabControlEventHandler(this.seqOpTab_Selected);
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Operations";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.SeqOperationListGrid);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Waveform List";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.WaveformListGrid);
            this.tabPage1.Controls.Add(this.toolStrip2);
            // 
            // SeqOperationListGrid
            // 
            this.SeqOperationListGrid.Name = "SeqOperationListGrid";
            this.SeqOperationListGrid.AllowUserToAddRows = false;
            this.SeqOperationListGrid.AllowUserToDeleteRows = false;
            this.SeqOperationListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SeqOperationListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeqOperationListGrid.ReadOnly = true;
            this.SeqOperationListGrid.MultiSelect = false;
            this.SeqOperationListGrid.RowHeadersVisible = false;
            this.SeqOperationListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SeqOperationListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OperationIndexColumn,
            this.OperationNameColumn,
            this.OperationCodeColumn});
            this.SeqOperationListGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SeqOperationListGrid_KeyDown);
            this.SeqOperationListGrid.SelectionChanged += new System.EventHandler(this.SeqOperationListGrid_SelectionChanged);
            // 
            // OperationCodeColumn
            // 
            this.OperationCodeColumn.HeaderText = "Code";
            this.OperationCodeColumn.Name = "OpCode";
            this.OperationCodeColumn.Visible = false;
            this.OperationCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OperationNameColumn
            // 
            this.OperationNameColumn.HeaderText = "Operation";
            this.OperationNameColumn.Name = "OperationNameColumn";
            this.OperationNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OperationNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OperationIndexColumn
            // 
            this.OperationIndexColumn.HeaderText = "#";
            this.OperationIndexColumn.Name = "OperationIndexColumn";
            this.OperationIndexColumn.Visible = false;
            this.OperationIndexColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WaveformListGrid
            // 
            this.WaveformListGrid.Name = "WaveformListGrid";
            this.WaveformListGrid.AllowUserToAddRows = false;
            this.WaveformListGrid.AllowUserToDeleteRows = false;
            this.WaveformListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WaveformListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaveformListGrid.ReadOnly = true;
            this.WaveformListGrid.MultiSelect = false;
            this.WaveformListGrid.RowHeadersVisible = false;
            this.WaveformListGrid.AllowDrop = true;
            this.WaveformListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.WaveformListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WaveformNameColumn,
            this.WaveformFileColumn,
            this.WaveformLengthColumn});
            this.WaveformListGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.WaveformListGrid_CellClick);
            this.WaveformListGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.WaveformListGrid_CellMouseDown);
            this.WaveformListGrid.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.WaveformListGrid_CellMouseMove);
            this.WaveformListGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.WaveformListGrid_DragDrop);
            this.WaveformListGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.WaveformListGrid_DragEnter);
            this.WaveformListGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.WaveformListGrid_DragOver);
            this.WaveformListGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WaveformListGrid_KeyDown);
            this.WaveformListGrid.MouseLeave += new System.EventHandler(this.WaveformListGrid_MouseLeave);
            this.WaveformListGrid.SelectionChanged += new System.EventHandler(this.WaveformListGrid_SelectionChanged);
            // 
            // WaveformLengthColumn
            // 
            this.WaveformLengthColumn.HeaderText = "Length";
            this.WaveformLengthColumn.Name = "WaveformLengthColumn";
            this.WaveformLengthColumn.Width = 90;
            this.WaveformLengthColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WaveformFileColumn
            // 
            this.WaveformFileColumn.HeaderText = "File";
            this.WaveformFileColumn.Name = "WaveformFileColumn";
            this.WaveformFileColumn.Visible = false;
            this.WaveformFileColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WaveformNameColumn
            // 
            this.WaveformNameColumn.HeaderText = "Waveform";
            this.WaveformNameColumn.Name = "WaveformNameColumn";
            this.WaveformNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.WaveformNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // waveformListContextMenu
            // 
            this.waveformListContextMenu.Name = "waveformListContextMenu";
            this.waveformListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToSequencerToolStripMenuItem,
            this.duplicateWaveformMenuItem});
            // 
            // duplicateWaveformMenuItem
            // 
            this.duplicateWaveformMenuItem.Name = "duplicateWaveformMenuItem";
            this.duplicateWaveformMenuItem.Text = "Duplicate waveform";
            this.duplicateWaveformMenuItem.Click += new System.EventHandler(this.Editing_DuplicateWaveform_Click);
            // 
            // addToSequencerToolStripMenuItem
            // 
            this.addToSequencerToolStripMenuItem.Name = "addToSequencerToolStripMenuItem";
            this.addToSequencerToolStripMenuItem.Text = "Add to sequencer";
            this.addToSequencerToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Editing_AddWaveform,
            this.Editing_ModifyWaveform,
            this.Editing_DuplicateWaveform,
            this.Editing_RemoveWaveform,
            this.toolStripSeparator1,
            this.EdtingImport,
            this.Editing_Export,
            this.toolStripSeparator2,
            this.SampleTime});
            // 
            // SampleTime
            // 
            this.SampleTime.Name = "SampleTime";
            this.SampleTime.Text = "Time";
            this.SampleTime.ToolTipText = "Time";
            this.SampleTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SampleTime.Click += new System.EventHandler(this.SampleTime_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Editing_Export
            // 
            this.Editing_Export.Name = "Editing_Export";
            this.Editing_Export.Text = "Export";
            this.Editing_Export.ToolTipText = "Export";
            this.Editing_Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_Export.Click += new System.EventHandler(this.Editing_Export_Click);
            // 
            // EdtingImport
            // 
            this.EdtingImport.Name = "EdtingImport";
            this.EdtingImport.Text = "Import";
            this.EdtingImport.ToolTipText = "Import";
            this.EdtingImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EdtingImport.Click += new System.EventHandler(this.EdtingImport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Editing_RemoveWaveform
            // 
            this.Editing_RemoveWaveform.Name = "Editing_RemoveWaveform";
            this.Editing_RemoveWaveform.Text = "Remove";
            this.Editing_RemoveWaveform.ToolTipText = "Remove";
            this.Editing_RemoveWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_RemoveWaveform.Click += new System.EventHandler(this.Editing_RemoveWaveform_Click);
            // 
            // Editing_DuplicateWaveform
            // 
            this.Editing_DuplicateWaveform.Name = "Editing_DuplicateWaveform";
            this.Editing_DuplicateWaveform.Text = "Duplicate";
            this.Editing_DuplicateWaveform.ToolTipText = "Duplicate";
            this.Editing_DuplicateWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_DuplicateWaveform.Click += new System.EventHandler(this.Editing_DuplicateWaveform_Click);
            // 
            // Editing_ModifyWaveform
            // 
            this.Editing_ModifyWaveform.Name = "Editing_ModifyWaveform";
            this.Editing_ModifyWaveform.Text = "Modify";
            this.Editing_ModifyWaveform.ToolTipText = "Modify";
            this.Editing_ModifyWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_ModifyWaveform.Click += new System.EventHandler(this.Editing_ModifyWaveform_Click);
            // 
            // Editing_AddWaveform
            // 
            this.Editing_AddWaveform.Name = "Editing_AddWaveform";
            this.Editing_AddWaveform.Text = "Add";
            this.Editing_AddWaveform.ToolTipText = "Add";
            this.Editing_AddWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Editing_AddWaveform.Click += new System.EventHandler(this.Editing_AddWaveform_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WaveformListOnOff,
            this.SequencerOnOff,
            this.WaveformGraphOnOff,
            this.DataGridOnOff});
            // 
            // DataGridOnOff
            // 
            this.DataGridOnOff.Name = "DataGridOnOff";
            this.DataGridOnOff.Text = "Samples grid";
            this.DataGridOnOff.ToolTipText = "Samples grid";
            this.DataGridOnOff.CheckOnClick = true;
            this.DataGridOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DataGridOnOff.CheckedChanged += new System.EventHandler(this.DataGridOnOff_CheckedChanged);
            // 
            // WaveformGraphOnOff
            // 
            this.WaveformGraphOnOff.Name = "WaveformGraphOnOff";
            this.WaveformGraphOnOff.Text = "Graph";
            this.WaveformGraphOnOff.ToolTipText = "Graph";
            this.WaveformGraphOnOff.CheckOnClick = true;
            this.WaveformGraphOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WaveformGraphOnOff.Checked = true;
            this.WaveformGraphOnOff.CheckedChanged += new System.EventHandler(this.WaveformGraphOnOff_CheckedChanged);
            // 
            // SequencerOnOff
            // 
            this.SequencerOnOff.Name = "SequencerOnOff";
            this.SequencerOnOff.Text = "Sequencer";
            this.SequencerOnOff.ToolTipText = "Sequencer";
            this.SequencerOnOff.CheckOnClick = true;
            this.SequencerOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SequencerOnOff.Checked = true;
            this.SequencerOnOff.CheckedChanged += new System.EventHandler(this.SequencerOnOff_CheckedChanged);
            // 
            // WaveformListOnOff
            // 
            this.WaveformListOnOff.Name = "WaveformListOnOff";
            this.WaveformListOnOff.Text = "Waveform list";
            this.WaveformListOnOff.ToolTipText = "Waveform list";
            this.WaveformListOnOff.CheckOnClick = true;
            this.WaveformListOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WaveformListOnOff.CheckedChanged += new System.EventHandler(this.WaveformListOnOff_CheckedChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListBus
            // 
            this.imageListBus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBus.ImageStream")));
            this.imageListBus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListGrid
            // 
            this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
            this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MarkersToolbarImageList
            // 
            this.MarkersToolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MarkersToolbarImageList.ImageStream")));
            this.MarkersToolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageListGraphToolbar
            // 
            this.imageListGraphToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGraphToolbar.ImageStream")));
            this.imageListGraphToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SearchToolbarImageList
            // 
            this.SearchToolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SearchToolbarImageList.ImageStream")));
            this.SearchToolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // GotoToolbarImageList
            // 
            this.GotoToolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("GotoToolbarImageList.ImageStream")));
            this.GotoToolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // WaveformView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitGeneral);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "WaveformView";
            this.TabText = "Waveform View";
            this.Text = "Waveform View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaveformView_FormClosing);
            this.Load += new System.EventHandler(this.WaveformView_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WaveformView_KeyUp);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.WaveformListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeqOperationListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequencerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GotoTimeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveMarker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTPosAbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MTPosRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericToFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XYGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitWaveformTabella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitWlist_Seq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTabelleGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitSegnaliMarkers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitGraph_EditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitGeneral)).EndInit();
            this.splitGeneral.ResumeLayout(false);
            this.splitGraph_EditGrid.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.DataGridEditing_contextMenu.ResumeLayout(false);
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.splitSegnaliMarkers.ResumeLayout(false);
            this.splitTabelleGrafico.ResumeLayout(false);
            this.PlotAreaContextMenu.ResumeLayout(false);
            this.Markers_ContextMenu.ResumeLayout(false);
            this.GridData_SamplesScaleContextMenu.ResumeLayout(false);
            this.GridData_AnalogContextMenu.ResumeLayout(false);
            this.GridData_DigitalContextMenu.ResumeLayout(false);
            this.ExportingToolBar.ResumeLayout(false);
            this.ExportingToolBar.PerformLayout();
            this.EditingToolbar.ResumeLayout(false);
            this.EditingToolbar.PerformLayout();
            this.SearchToolbar.ResumeLayout(false);
            this.SearchToolbar.PerformLayout();
            this.MarkersToolbar.ResumeLayout(false);
            this.MarkersToolbar.PerformLayout();
            this.GotoTimeToolBar.ResumeLayout(false);
            this.GotoTimeToolBar.PerformLayout();
            this.GraphToolsToolbar.ResumeLayout(false);
            this.GraphToolsToolbar.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.splitWlist_Seq.ResumeLayout(false);
            this.splitWaveformTabella.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.SeqMemStatusBar.ResumeLayout(false);
            this.SeqMemStatusBar.PerformLayout();
            this.seqStatusBar.ResumeLayout(false);
            this.seqStatusBar.PerformLayout();
            this.sequencerContextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.seqOpTab.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.waveformListContextMenu.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList GotoToolbarImageList;
        private System.Windows.Forms.ImageList SearchToolbarImageList;
        private System.Windows.Forms.ImageList imageListGraphToolbar;
        private System.Windows.Forms.ImageList MarkersToolbarImageList;
        private System.Windows.Forms.ImageList imageListGrid;
        private System.Windows.Forms.ImageList imageListBus;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton WaveformListOnOff;
        private System.Windows.Forms.ToolStripButton SequencerOnOff;
        private System.Windows.Forms.ToolStripButton WaveformGraphOnOff;
        private System.Windows.Forms.ToolStripButton DataGridOnOff;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Editing_AddWaveform;
        private System.Windows.Forms.ToolStripButton Editing_ModifyWaveform;
        private System.Windows.Forms.ToolStripButton Editing_DuplicateWaveform;
        private System.Windows.Forms.ToolStripButton Editing_RemoveWaveform;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton EdtingImport;
        private System.Windows.Forms.ToolStripButton Editing_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton SampleTime;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripMenuItem addToSequencerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateWaveformMenuItem;
        private System.Windows.Forms.ContextMenuStrip waveformListContextMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaveformNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaveformFileColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaveformLengthColumn;
        private System.Windows.Forms.DataGridView WaveformListGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperationIndexColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperationNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperationCodeColumn;
        private System.Windows.Forms.DataGridView SeqOperationListGrid;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl seqOpTab;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnRemoveAll;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button SeqInstEdit;
        private System.Windows.Forms.Button SeqImportButton;
        private System.Windows.Forms.Button SeqExportButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeqIndexColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeqInstructionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeqParameterColumn;
        private System.Windows.Forms.DataGridView SequencerGrid;
        private System.Windows.Forms.ToolStripMenuItem editEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip sequencerContextMenu;
        private System.Windows.Forms.ToolStripStatusLabel StatusMessage;
        private System.Windows.Forms.StatusStrip seqStatusBar;
        private System.Windows.Forms.ToolStripProgressBar memOccProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel memOccLabel;
        private System.Windows.Forms.StatusStrip SeqMemStatusBar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.SplitContainer splitWaveformTabella;
        private System.Windows.Forms.SplitContainer splitWlist_Seq;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripButton GtTArrow;
        private System.Windows.Forms.ToolStripButton GtTGraphPan;
        private System.Windows.Forms.ToolStripButton GtTGraphZoom;
        private System.Windows.Forms.ToolStripButton GtTGraphZoomIn;
        private System.Windows.Forms.ToolStripButton GtTGraphZoomOut;
        private System.Windows.Forms.ToolStripButton GtTGraphZoomAll;
        private System.Windows.Forms.ToolStripButton GtTAnalogZoomIn;
        private System.Windows.Forms.ToolStripButton GtTAnalogZoomOut;
        private System.Windows.Forms.ToolStripButton GtTAnalogAutoscale;
        private System.Windows.Forms.ToolStripButton GtTSignalsProperty;
        private System.Windows.Forms.ToolStripButton GtTGraphProperty;
        private System.Windows.Forms.ToolStripButton GtTAddRemoveSignals;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip GraphToolsToolbar;
        private System.Windows.Forms.ToolStripMenuItem GotoTriggerItem;
        private System.Windows.Forms.ToolStripMenuItem GotoTimeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoStartNormalMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoEndNormalMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoStartHiSpeedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoEndHiSpeedmenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoStartAnalogMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoEndAnalogMenuItem;
        private System.Windows.Forms.ToolStripSplitButton GtTTGotoMenu;
        private System.Windows.Forms.ToolStripButton Keypad;
        private System.Windows.Forms.ToolStrip GotoTimeToolBar;
        private System.Windows.Forms.ToolStripButton MTAddMarker;
        private System.Windows.Forms.ToolStripButton MTRemoveActiveMarker;
        private System.Windows.Forms.ToolStripButton MTRemoveAll;
        private System.Windows.Forms.ToolStripButton MTSetMaster;
        private System.Windows.Forms.ToolStripButton MoveActiveCursorHere;
        private System.Windows.Forms.ToolStripButton MTMarkersGridVisible;
        private System.Windows.Forms.ToolStripButton MTSamplesTime;
        private System.Windows.Forms.ToolStripButton desyncAllButton;
        private System.Windows.Forms.ToolStripLabel MTActiveMarker;
        private System.Windows.Forms.ToolStripLabel MTPosAbsLabel;
        private System.Windows.Forms.ToolStripLabel MTPosRelLabel;
        private System.Windows.Forms.ToolStrip MarkersToolbar;
        private System.Windows.Forms.ToolStripButton SearchPrev;
        private System.Windows.Forms.ToolStripButton SearchSettings;
        private System.Windows.Forms.ToolStripButton SearchNext;
        private System.Windows.Forms.ToolStrip SearchToolbar;
        private System.Windows.Forms.ToolStripButton Editing_To0;
        private System.Windows.Forms.ToolStripButton Editing_To1;
        private System.Windows.Forms.ToolStripButton Editing_ToHiZ;
        private System.Windows.Forms.ToolStripButton Editing_ToValue;
        private System.Windows.Forms.ToolStripButton Editing_Clock;
        private System.Windows.Forms.ToolStripButton Editing_Counter;
        private System.Windows.Forms.ToolStripButton Editing_Invert;
        private System.Windows.Forms.ToolStripButton Editing_Random;
        private System.Windows.Forms.ToolStripButton Editing_CopyWaveform;
        private System.Windows.Forms.ToolStripButton Editing_PasteWaveform;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStrip EditingToolbar;
        private System.Windows.Forms.ToolStripLabel ExportingLabel;
        private System.Windows.Forms.ToolStripProgressBar ExportProgressBar;
        private System.Windows.Forms.ToolStripButton ExportStop;
        private System.Windows.Forms.ToolStrip ExportingToolBar;
        private NationalInstruments.UI.WindowsForms.NumericEdit GotoTimeValue;
        private NationalInstruments.UI.WindowsForms.NumericEdit ActiveMarker;
        private NationalInstruments.UI.WindowsForms.NumericEdit MTPosAbs;
        private NationalInstruments.UI.WindowsForms.NumericEdit MTPosRel;
        private NationalInstruments.UI.WindowsForms.NumericEdit NumericToFormat;
        private NationalInstruments.UI.WindowsForms.NumericEdit numericEdit1;
        private System.Windows.Forms.ToolStripMenuItem AddSamplesScale;
        private System.Windows.Forms.ToolStripMenuItem DataMode;
        private System.Windows.Forms.ToolStripMenuItem AddRemoveSignals;
        private System.Windows.Forms.ToolStripMenuItem WaveformViewSettings;
        private System.Windows.Forms.ToolStripMenuItem mSBMenuItem;
        private System.Windows.Forms.ContextMenuStrip GridData_DigitalContextMenu;
        private System.Windows.Forms.ToolStripMenuItem analogAutoscaleItem;
        private System.Windows.Forms.ToolStripMenuItem analogAutoscaleOnOffItem;
        private System.Windows.Forms.ToolStripMenuItem analogZoomInItem;
        private System.Windows.Forms.ToolStripMenuItem analogZoomOutItem;
        private System.Windows.Forms.ContextMenuStrip GridData_AnalogContextMenu;
        private System.Windows.Forms.ToolStripMenuItem RemoveSamplesScale;
        private System.Windows.Forms.ContextMenuStrip GridData_SamplesScaleContextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolstripMarkerAdd;
        private System.Windows.Forms.ToolStripMenuItem toolstripMarkerDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkerSetMaster;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkerClearList;
        private System.Windows.Forms.ToolStripMenuItem goToCursorItem;
        private System.Windows.Forms.ToolStripMenuItem displayMode;
        private System.Windows.Forms.ToolStripMenuItem syncroItem;
        private System.Windows.Forms.ToolStripMenuItem desyncronizeAllItem;
        private System.Windows.Forms.ContextMenuStrip Markers_ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyItem;
        private System.Windows.Forms.ToolStripMenuItem pasteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MoveHereItem;
        private System.Windows.Forms.ToolStripMenuItem GoToBeginItem;
        private System.Windows.Forms.ToolStripMenuItem GoToEndItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem GraphPropertyItem;
        private System.Windows.Forms.ContextMenuStrip PlotAreaContextMenu;
        private System.Windows.Forms.DataGridViewImageColumn SignalImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignalNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignalValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignalTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignalIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignalLevelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SignalBusTypeColumn;
        private System.Windows.Forms.DataGridView gridData;
        private System.Windows.Forms.TextBox textBox1;
        private NationalInstruments.UI.WindowsForms.ScatterGraph XYGraph;
        private System.Windows.Forms.VScrollBar vScrollBar;
        private System.Windows.Forms.VScrollBar AnalogScrollBar;
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.SplitContainer splitTabelleGrafico;
        private System.Windows.Forms.DataGridViewImageColumn MarkerImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerPositionAbsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerPositionRelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerMasterColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerSyncColumn;
        private System.Windows.Forms.DataGridViewImageColumn MarkerSyncImageColumn;
        private System.Windows.Forms.DataGridView gridMarkers;
        private System.Windows.Forms.SplitContainer splitSegnaliMarkers;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.ToolStripMenuItem to0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem to1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toHiZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem counterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem copyItem2;
        private System.Windows.Forms.ToolStripMenuItem pasteItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem importWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportWaveformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDataToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip DataGridEditing_contextMenu;
        private MelleVex.Instruments.OBVIMEX.Classes.MyDataGridView dataGridEdit;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.SplitContainer splitGraph_EditGrid;
        private System.Windows.Forms.SplitContainer splitGeneral;
        private System.ComponentModel.BackgroundWorker ExportBgWorker;
    }
}
