namespace MelleVex.Instruments.OBVIMEX
{
    using MelleVex.Instruments.AWG4000.Classes;
    partial class DataViewForm
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataViewForm));
            this.contextMenuDataGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMarkerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveSelecetedMarkerHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showThisSampleOnWaveformViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gotoThisCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.goToToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveToCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.representationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexadecimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mSBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitDataGrid = new System.Windows.Forms.SplitContainer();
            this.splitMarkes_Data = new System.Windows.Forms.SplitContainer();
            this.NumericToFormat = new MyNumericControl();
            this.gridMarkers = new System.Windows.Forms.DataGridView();
            this.Master = new System.Windows.Forms.DataGridViewImageColumn();
            this.MarkerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionAbs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionRel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyncStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Syncronized = new System.Windows.Forms.DataGridViewImageColumn();
            this.Markers_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripMarkerAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripMarkerDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerSetMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gotoThisMarkerToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayMode = new System.Windows.Forms.ToolStripMenuItem();
            this.syncroItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desyncronizeAlNormalItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataGridNormal = new MelleVex.Instruments.OBVIMEX.Classes.MyDataGridView();
            this.splitMarkers_DataHS = new System.Windows.Forms.SplitContainer();
            this.gridMarkersHS = new System.Windows.Forms.DataGridView();
            this.MasterHS = new System.Windows.Forms.DataGridViewImageColumn();
            this.MarkerIDHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionAbsHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionRelHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterTextHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyncroState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Syncronization = new System.Windows.Forms.DataGridViewImageColumn();
            this.Markers_ContextMenuHS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripMarkerAddHS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripMarkerDeleteHS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerSetMasterHS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerClearListHS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.gotoThisMarkerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayModeHS = new System.Windows.Forms.ToolStripMenuItem();
            this.syncroItemHS = new System.Windows.Forms.ToolStripMenuItem();
            this.desyncronizeAllHSItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataGridHS = new MelleVex.Instruments.OBVIMEX.Classes.MyDataGridView();
            this.contextMenuDataGridHS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMarkerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.moveSelectedMarkerHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showThisSampleOnWaveformViewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gotoThisMarkerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveToCsvHS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.representationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryToolStripMenuItemHS = new System.Windows.Forms.ToolStripMenuItem();
            this.hexadecimalToolStripMenuItemHS = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalToolStripMenuItemHS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.SelectSignalsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SearchPrev = new System.Windows.Forms.ToolStripButton();
            this.SearchSettiings = new System.Windows.Forms.ToolStripButton();
            this.SearchNext = new System.Windows.Forms.ToolStripButton();
            this.ExportSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.desyncAllButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportingLabel = new System.Windows.Forms.ToolStripLabel();
            this.ExportProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.ExportStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.imageListBus = new System.Windows.Forms.ImageList(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.MarkersToolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuDataGrid.SuspendLayout();
            this.splitDataGrid.Panel1.SuspendLayout();
            this.splitDataGrid.Panel2.SuspendLayout();
            this.splitDataGrid.SuspendLayout();
            this.splitMarkes_Data.Panel1.SuspendLayout();
            this.splitMarkes_Data.Panel2.SuspendLayout();
            this.splitMarkes_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericToFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkers)).BeginInit();
            this.Markers_ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridNormal)).BeginInit();
            this.splitMarkers_DataHS.Panel1.SuspendLayout();
            this.splitMarkers_DataHS.Panel2.SuspendLayout();
            this.splitMarkers_DataHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkersHS)).BeginInit();
            this.Markers_ContextMenuHS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridHS)).BeginInit();
            this.contextMenuDataGridHS.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuDataGrid
            // 
            this.contextMenuDataGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMarkerToolStripMenuItem,
            this.moveSelecetedMarkerHereToolStripMenuItem,
            this.showThisSampleOnWaveformViewToolStripMenuItem,
            this.toolStripSeparator1,
            this.gotoThisCursorToolStripMenuItem,
            this.gotoToolStripMenuItem,
            this.toolStripMenuItem1,
            this.goToToolStripMenuItem2,
            this.toolStripSeparator10,
            this.SaveToCsv,
            this.toolStripSeparator9,
            this.representationToolStripMenuItem,
            this.mSBItem});
            this.contextMenuDataGrid.Name = "contextMenuStrip1";
            this.contextMenuDataGrid.Size = new System.Drawing.Size(250, 242);
            this.contextMenuDataGrid.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuDataGrid_ItemClicked);
            // 
            // addMarkerToolStripMenuItem
            // 
            this.addMarkerToolStripMenuItem.Name = "addMarkerToolStripMenuItem";
            this.addMarkerToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.addMarkerToolStripMenuItem.Tag = "0";
            this.addMarkerToolStripMenuItem.Text = "Add marker";
            // 
            // moveSelecetedMarkerHereToolStripMenuItem
            // 
            this.moveSelecetedMarkerHereToolStripMenuItem.Name = "moveSelecetedMarkerHereToolStripMenuItem";
            this.moveSelecetedMarkerHereToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.moveSelecetedMarkerHereToolStripMenuItem.Tag = "1";
            this.moveSelecetedMarkerHereToolStripMenuItem.Text = "Move seleceted marker here";
            // 
            // showThisSampleOnWaveformViewToolStripMenuItem
            // 
            this.showThisSampleOnWaveformViewToolStripMenuItem.Name = "showThisSampleOnWaveformViewToolStripMenuItem";
            this.showThisSampleOnWaveformViewToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.showThisSampleOnWaveformViewToolStripMenuItem.Tag = "2";
            this.showThisSampleOnWaveformViewToolStripMenuItem.Text = "Show this sample on Graph Viewer";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // gotoThisCursorToolStripMenuItem
            // 
            this.gotoThisCursorToolStripMenuItem.Name = "gotoThisCursorToolStripMenuItem";
            this.gotoThisCursorToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.gotoThisCursorToolStripMenuItem.Tag = "3";
            this.gotoThisCursorToolStripMenuItem.Text = "Go to selected marker";
            // 
            // gotoToolStripMenuItem
            // 
            this.gotoToolStripMenuItem.Name = "gotoToolStripMenuItem";
            this.gotoToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.gotoToolStripMenuItem.Tag = "4";
            this.gotoToolStripMenuItem.Text = "Go to trigger";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItem1.Tag = "6";
            this.toolStripMenuItem1.Text = "Go to samples...";
            // 
            // goToToolStripMenuItem2
            // 
            this.goToToolStripMenuItem2.Name = "goToToolStripMenuItem2";
            this.goToToolStripMenuItem2.Size = new System.Drawing.Size(249, 22);
            this.goToToolStripMenuItem2.Tag = "5";
            this.goToToolStripMenuItem2.Text = "Go to time...";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(246, 6);
            // 
            // SaveToCsv
            // 
            this.SaveToCsv.Name = "SaveToCsv";
            this.SaveToCsv.Size = new System.Drawing.Size(249, 22);
            this.SaveToCsv.Tag = "7";
            this.SaveToCsv.Text = "Save to txt file...";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(246, 6);
            // 
            // representationToolStripMenuItem
            // 
            this.representationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryToolStripMenuItem,
            this.hexadecimalToolStripMenuItem,
            this.decimalToolStripMenuItem});
            this.representationToolStripMenuItem.Name = "representationToolStripMenuItem";
            this.representationToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.representationToolStripMenuItem.Tag = "8";
            this.representationToolStripMenuItem.Text = "Representation...";
            // 
            // binaryToolStripMenuItem
            // 
            this.binaryToolStripMenuItem.Name = "binaryToolStripMenuItem";
            this.binaryToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.binaryToolStripMenuItem.Tag = "5";
            this.binaryToolStripMenuItem.Text = "Binary";
            this.binaryToolStripMenuItem.Click += new System.EventHandler(this.binaryToolStripMenuItem_Click);
            // 
            // hexadecimalToolStripMenuItem
            // 
            this.hexadecimalToolStripMenuItem.Name = "hexadecimalToolStripMenuItem";
            this.hexadecimalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.hexadecimalToolStripMenuItem.Tag = "6";
            this.hexadecimalToolStripMenuItem.Text = "Hexadecimal";
            this.hexadecimalToolStripMenuItem.Click += new System.EventHandler(this.hexadecimalToolStripMenuItem_Click);
            // 
            // decimalToolStripMenuItem
            // 
            this.decimalToolStripMenuItem.Name = "decimalToolStripMenuItem";
            this.decimalToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.decimalToolStripMenuItem.Tag = "7";
            this.decimalToolStripMenuItem.Text = "Decimal";
            this.decimalToolStripMenuItem.Click += new System.EventHandler(this.decimalToolStripMenuItem_Click);
            // 
            // mSBItem
            // 
            this.mSBItem.Name = "mSBItem";
            this.mSBItem.Size = new System.Drawing.Size(249, 22);
            this.mSBItem.Tag = "9";
            this.mSBItem.Text = "MSB";
            // 
            // splitDataGrid
            // 
            this.splitDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitDataGrid.Location = new System.Drawing.Point(0, 0);
            this.splitDataGrid.Name = "splitDataGrid";
            this.splitDataGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitDataGrid.Panel1
            // 
            this.splitDataGrid.Panel1.Controls.Add(this.splitMarkes_Data);
            // 
            // splitDataGrid.Panel2
            // 
            this.splitDataGrid.Panel2.Controls.Add(this.splitMarkers_DataHS);
            this.splitDataGrid.Size = new System.Drawing.Size(536, 554);
            this.splitDataGrid.SplitterDistance = 416;
            this.splitDataGrid.TabIndex = 1;
            // 
            // splitMarkes_Data
            // 
            this.splitMarkes_Data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMarkes_Data.Location = new System.Drawing.Point(1, -2);
            this.splitMarkes_Data.Name = "splitMarkes_Data";
            // 
            // splitMarkes_Data.Panel1
            // 
            this.splitMarkes_Data.Panel1.Controls.Add(this.NumericToFormat);
            this.splitMarkes_Data.Panel1.Controls.Add(this.gridMarkers);
            // 
            // splitMarkes_Data.Panel2
            // 
            this.splitMarkes_Data.Panel2.Controls.Add(this.DataGridNormal);
            this.splitMarkes_Data.Size = new System.Drawing.Size(530, 413);
            this.splitMarkes_Data.SplitterDistance = 176;
            this.splitMarkes_Data.TabIndex = 1;
            // 
            // NumericToFormat
            // 
            this.NumericToFormat.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.NumericToFormat.Location = new System.Drawing.Point(9, 51);
            this.NumericToFormat.Name = "NumericToFormat";
            this.NumericToFormat.Size = new System.Drawing.Size(120, 20);
            this.NumericToFormat.TabIndex = 1;
            this.NumericToFormat.Visible = false;
            // 
            // gridMarkers
            // 
            this.gridMarkers.AllowUserToAddRows = false;
            this.gridMarkers.AllowUserToDeleteRows = false;
            this.gridMarkers.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.gridMarkers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMarkers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMarkers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Master,
            this.MarkerID,
            this.MarkerPositionAbs,
            this.MarkerPositionRel,
            this.MasterText,
            this.SyncStatus,
            this.Syncronized});
            this.gridMarkers.ContextMenuStrip = this.Markers_ContextMenu;
            this.gridMarkers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMarkers.Location = new System.Drawing.Point(0, 0);
            this.gridMarkers.MultiSelect = false;
            this.gridMarkers.Name = "gridMarkers";
            this.gridMarkers.ReadOnly = true;
            this.gridMarkers.RowHeadersVisible = false;
            this.gridMarkers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMarkers.Size = new System.Drawing.Size(176, 413);
            this.gridMarkers.TabIndex = 5;
            this.gridMarkers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMarkers_CellDoubleClick);
            this.gridMarkers.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMarkers_CellMouseDown);
            // 
            // Master
            // 
            this.Master.HeaderText = "Master";
            this.Master.Name = "Master";
            this.Master.ReadOnly = true;
            this.Master.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Master.Width = 50;
            // 
            // MarkerID
            // 
            this.MarkerID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MarkerID.FillWeight = 18.97785F;
            this.MarkerID.HeaderText = "Id";
            this.MarkerID.MinimumWidth = 10;
            this.MarkerID.Name = "MarkerID";
            this.MarkerID.ReadOnly = true;
            this.MarkerID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerPositionAbs
            // 
            this.MarkerPositionAbs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MarkerPositionAbs.DefaultCellStyle = dataGridViewCellStyle1;
            this.MarkerPositionAbs.FillWeight = 60.25468F;
            this.MarkerPositionAbs.HeaderText = "Abs Pos";
            this.MarkerPositionAbs.Name = "MarkerPositionAbs";
            this.MarkerPositionAbs.ReadOnly = true;
            this.MarkerPositionAbs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerPositionRel
            // 
            this.MarkerPositionRel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MarkerPositionRel.DefaultCellStyle = dataGridViewCellStyle2;
            this.MarkerPositionRel.FillWeight = 60.25468F;
            this.MarkerPositionRel.HeaderText = "Rel Pos";
            this.MarkerPositionRel.Name = "MarkerPositionRel";
            this.MarkerPositionRel.ReadOnly = true;
            this.MarkerPositionRel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MasterText
            // 
            this.MasterText.FillWeight = 1F;
            this.MasterText.HeaderText = "MasterText";
            this.MasterText.Name = "MasterText";
            this.MasterText.ReadOnly = true;
            this.MasterText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MasterText.Visible = false;
            this.MasterText.Width = 5;
            // 
            // SyncStatus
            // 
            this.SyncStatus.HeaderText = "";
            this.SyncStatus.Name = "SyncStatus";
            this.SyncStatus.ReadOnly = true;
            this.SyncStatus.Visible = false;
            // 
            // Syncronized
            // 
            this.Syncronized.HeaderText = "Sync";
            this.Syncronized.Name = "Syncronized";
            this.Syncronized.ReadOnly = true;
            // 
            // Markers_ContextMenu
            // 
            this.Markers_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripMarkerAdd,
            this.toolstripMarkerDelete,
            this.toolStripMarkerSetMaster,
            this.toolStripMarkerClearList,
            this.toolStripSeparator4,
            this.gotoThisMarkerToolStripMenuItem2,
            this.toolStripSeparator6,
            this.DisplayMode,
            this.syncroItem,
            this.desyncronizeAlNormalItem});
            this.Markers_ContextMenu.Name = "contextMenuStripMarkers";
            this.Markers_ContextMenu.Size = new System.Drawing.Size(169, 192);
            this.Markers_ContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Markers_ContextMenu_ItemClicked);
            // 
            // toolstripMarkerAdd
            // 
            this.toolstripMarkerAdd.Name = "toolstripMarkerAdd";
            this.toolstripMarkerAdd.Size = new System.Drawing.Size(168, 22);
            this.toolstripMarkerAdd.Tag = "0";
            this.toolstripMarkerAdd.Text = "Add marker";
            // 
            // toolstripMarkerDelete
            // 
            this.toolstripMarkerDelete.Enabled = false;
            this.toolstripMarkerDelete.Name = "toolstripMarkerDelete";
            this.toolstripMarkerDelete.Size = new System.Drawing.Size(168, 22);
            this.toolstripMarkerDelete.Tag = "1";
            this.toolstripMarkerDelete.Text = "Delete marker";
            // 
            // toolStripMarkerSetMaster
            // 
            this.toolStripMarkerSetMaster.Enabled = false;
            this.toolStripMarkerSetMaster.Name = "toolStripMarkerSetMaster";
            this.toolStripMarkerSetMaster.Size = new System.Drawing.Size(168, 22);
            this.toolStripMarkerSetMaster.Tag = "2";
            this.toolStripMarkerSetMaster.Text = "Set master";
            // 
            // toolStripMarkerClearList
            // 
            this.toolStripMarkerClearList.Enabled = false;
            this.toolStripMarkerClearList.Name = "toolStripMarkerClearList";
            this.toolStripMarkerClearList.Size = new System.Drawing.Size(168, 22);
            this.toolStripMarkerClearList.Tag = "3";
            this.toolStripMarkerClearList.Text = "Clear cursor list";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // gotoThisMarkerToolStripMenuItem2
            // 
            this.gotoThisMarkerToolStripMenuItem2.Name = "gotoThisMarkerToolStripMenuItem2";
            this.gotoThisMarkerToolStripMenuItem2.Size = new System.Drawing.Size(168, 22);
            this.gotoThisMarkerToolStripMenuItem2.Tag = "4";
            this.gotoThisMarkerToolStripMenuItem2.Text = "Go to this marker";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(165, 6);
            // 
            // DisplayMode
            // 
            this.DisplayMode.Name = "DisplayMode";
            this.DisplayMode.Size = new System.Drawing.Size(168, 22);
            this.DisplayMode.Tag = "5";
            this.DisplayMode.Text = "Display in Time";
            // 
            // syncroItem
            // 
            this.syncroItem.Name = "syncroItem";
            this.syncroItem.Size = new System.Drawing.Size(168, 22);
            this.syncroItem.Tag = "6";
            this.syncroItem.Text = "Synchronize";
            // 
            // desyncronizeAlNormalItem
            // 
            this.desyncronizeAlNormalItem.Enabled = false;
            this.desyncronizeAlNormalItem.Name = "desyncronizeAlNormalItem";
            this.desyncronizeAlNormalItem.Size = new System.Drawing.Size(168, 22);
            this.desyncronizeAlNormalItem.Tag = "7";
            this.desyncronizeAlNormalItem.Text = "Desynchronize all";
            // 
            // DataGridNormal
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridNormal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridNormal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridNormal.ContextMenuStrip = this.contextMenuDataGrid;
            this.DataGridNormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridNormal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DataGridNormal.EnableHeadersVisualStyles = false;
            this.DataGridNormal.Location = new System.Drawing.Point(0, 0);
            this.DataGridNormal.Name = "DataGridNormal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridNormal.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridNormal.RowHeadersWidth = 60;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridNormal.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridNormal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DataGridNormal.Size = new System.Drawing.Size(350, 413);
            this.DataGridNormal.TabIndex = 0;
            this.DataGridNormal.VirtualMode = true;
            this.DataGridNormal.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridNormal_CellMouseUp);
            this.DataGridNormal.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGrid_ColumnHeaderMouseClick);
            this.DataGridNormal.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGrid_CellMouseDown);
            this.DataGridNormal.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DataGrid_CellValueNeeded);
            // 
            // splitMarkers_DataHS
            // 
            this.splitMarkers_DataHS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMarkers_DataHS.Location = new System.Drawing.Point(1, 1);
            this.splitMarkers_DataHS.Name = "splitMarkers_DataHS";
            // 
            // splitMarkers_DataHS.Panel1
            // 
            this.splitMarkers_DataHS.Panel1.Controls.Add(this.gridMarkersHS);
            // 
            // splitMarkers_DataHS.Panel2
            // 
            this.splitMarkers_DataHS.Panel2.Controls.Add(this.DataGridHS);
            this.splitMarkers_DataHS.Size = new System.Drawing.Size(530, 131);
            this.splitMarkers_DataHS.SplitterDistance = 176;
            this.splitMarkers_DataHS.TabIndex = 1;
            // 
            // gridMarkersHS
            // 
            this.gridMarkersHS.AllowUserToAddRows = false;
            this.gridMarkersHS.AllowUserToDeleteRows = false;
            this.gridMarkersHS.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.gridMarkersHS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMarkersHS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMarkersHS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MasterHS,
            this.MarkerIDHS,
            this.MarkerPositionAbsHS,
            this.MarkerPositionRelHS,
            this.MasterTextHS,
            this.SyncroState,
            this.Syncronization});
            this.gridMarkersHS.ContextMenuStrip = this.Markers_ContextMenuHS;
            this.gridMarkersHS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMarkersHS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridMarkersHS.Location = new System.Drawing.Point(0, 0);
            this.gridMarkersHS.MultiSelect = false;
            this.gridMarkersHS.Name = "gridMarkersHS";
            this.gridMarkersHS.ReadOnly = true;
            this.gridMarkersHS.RowHeadersVisible = false;
            this.gridMarkersHS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMarkersHS.Size = new System.Drawing.Size(176, 131);
            this.gridMarkersHS.TabIndex = 6;
            this.gridMarkersHS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMarkersHS_CellDoubleClick);
            this.gridMarkersHS.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridMarkersHS_CellMouseDown);
            // 
            // MasterHS
            // 
            this.MasterHS.HeaderText = "Master";
            this.MasterHS.Name = "MasterHS";
            this.MasterHS.ReadOnly = true;
            this.MasterHS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterHS.Width = 50;
            // 
            // MarkerIDHS
            // 
            this.MarkerIDHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MarkerIDHS.FillWeight = 18.97785F;
            this.MarkerIDHS.HeaderText = "Id";
            this.MarkerIDHS.MinimumWidth = 10;
            this.MarkerIDHS.Name = "MarkerIDHS";
            this.MarkerIDHS.ReadOnly = true;
            this.MarkerIDHS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerPositionAbsHS
            // 
            this.MarkerPositionAbsHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MarkerPositionAbsHS.DefaultCellStyle = dataGridViewCellStyle6;
            this.MarkerPositionAbsHS.FillWeight = 60.25468F;
            this.MarkerPositionAbsHS.HeaderText = "Abs Pos";
            this.MarkerPositionAbsHS.Name = "MarkerPositionAbsHS";
            this.MarkerPositionAbsHS.ReadOnly = true;
            this.MarkerPositionAbsHS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MarkerPositionRelHS
            // 
            this.MarkerPositionRelHS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MarkerPositionRelHS.DefaultCellStyle = dataGridViewCellStyle7;
            this.MarkerPositionRelHS.FillWeight = 60.25468F;
            this.MarkerPositionRelHS.HeaderText = "Rel Pos";
            this.MarkerPositionRelHS.Name = "MarkerPositionRelHS";
            this.MarkerPositionRelHS.ReadOnly = true;
            this.MarkerPositionRelHS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MasterTextHS
            // 
            this.MasterTextHS.FillWeight = 1F;
            this.MasterTextHS.HeaderText = "MasterText";
            this.MasterTextHS.Name = "MasterTextHS";
            this.MasterTextHS.ReadOnly = true;
            this.MasterTextHS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MasterTextHS.Visible = false;
            this.MasterTextHS.Width = 5;
            // 
            // SyncroState
            // 
            this.SyncroState.HeaderText = "";
            this.SyncroState.Name = "SyncroState";
            this.SyncroState.ReadOnly = true;
            this.SyncroState.Visible = false;
            // 
            // Syncronization
            // 
            this.Syncronization.HeaderText = "Sync";
            this.Syncronization.Name = "Syncronization";
            this.Syncronization.ReadOnly = true;
            this.Syncronization.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Syncronization.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Markers_ContextMenuHS
            // 
            this.Markers_ContextMenuHS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripMarkerAddHS,
            this.toolstripMarkerDeleteHS,
            this.toolStripMarkerSetMasterHS,
            this.toolStripMarkerClearListHS,
            this.toolStripSeparator3,
            this.gotoThisMarkerToolStripMenuItem1,
            this.toolStripSeparator7,
            this.DisplayModeHS,
            this.syncroItemHS,
            this.desyncronizeAllHSItem});
            this.Markers_ContextMenuHS.Name = "Markers_ContextMenuHS";
            this.Markers_ContextMenuHS.Size = new System.Drawing.Size(169, 192);
            this.Markers_ContextMenuHS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Markers_ContextMenuHS_ItemClicked);
            // 
            // toolstripMarkerAddHS
            // 
            this.toolstripMarkerAddHS.Name = "toolstripMarkerAddHS";
            this.toolstripMarkerAddHS.Size = new System.Drawing.Size(168, 22);
            this.toolstripMarkerAddHS.Tag = "0";
            this.toolstripMarkerAddHS.Text = "Add marker";
            // 
            // toolstripMarkerDeleteHS
            // 
            this.toolstripMarkerDeleteHS.Name = "toolstripMarkerDeleteHS";
            this.toolstripMarkerDeleteHS.Size = new System.Drawing.Size(168, 22);
            this.toolstripMarkerDeleteHS.Tag = "1";
            this.toolstripMarkerDeleteHS.Text = "Delete marker";
            // 
            // toolStripMarkerSetMasterHS
            // 
            this.toolStripMarkerSetMasterHS.Name = "toolStripMarkerSetMasterHS";
            this.toolStripMarkerSetMasterHS.Size = new System.Drawing.Size(168, 22);
            this.toolStripMarkerSetMasterHS.Tag = "2";
            this.toolStripMarkerSetMasterHS.Text = "Set master";
            // 
            // toolStripMarkerClearListHS
            // 
            this.toolStripMarkerClearListHS.Name = "toolStripMarkerClearListHS";
            this.toolStripMarkerClearListHS.Size = new System.Drawing.Size(168, 22);
            this.toolStripMarkerClearListHS.Tag = "3";
            this.toolStripMarkerClearListHS.Text = "Clear marker list";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // gotoThisMarkerToolStripMenuItem1
            // 
            this.gotoThisMarkerToolStripMenuItem1.Name = "gotoThisMarkerToolStripMenuItem1";
            this.gotoThisMarkerToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.gotoThisMarkerToolStripMenuItem1.Tag = "4";
            this.gotoThisMarkerToolStripMenuItem1.Text = "Go to this marker";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(165, 6);
            // 
            // DisplayModeHS
            // 
            this.DisplayModeHS.Name = "DisplayModeHS";
            this.DisplayModeHS.Size = new System.Drawing.Size(168, 22);
            this.DisplayModeHS.Tag = "5";
            this.DisplayModeHS.Text = "Display in Time";
            // 
            // syncroItemHS
            // 
            this.syncroItemHS.Name = "syncroItemHS";
            this.syncroItemHS.Size = new System.Drawing.Size(168, 22);
            this.syncroItemHS.Tag = "6";
            this.syncroItemHS.Text = "Synchronize";
            // 
            // desyncronizeAllHSItem
            // 
            this.desyncronizeAllHSItem.Enabled = false;
            this.desyncronizeAllHSItem.Name = "desyncronizeAllHSItem";
            this.desyncronizeAllHSItem.Size = new System.Drawing.Size(168, 22);
            this.desyncronizeAllHSItem.Tag = "7";
            this.desyncronizeAllHSItem.Text = "Desynchronize all";
            // 
            // DataGridHS
            // 
            this.DataGridHS.CausesValidation = false;
            this.DataGridHS.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridHS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DataGridHS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridHS.ContextMenuStrip = this.contextMenuDataGridHS;
            this.DataGridHS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridHS.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DataGridHS.EnableHeadersVisualStyles = false;
            this.DataGridHS.Location = new System.Drawing.Point(0, 0);
            this.DataGridHS.Name = "DataGridHS";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridHS.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.DataGridHS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DataGridHS.Size = new System.Drawing.Size(350, 131);
            this.DataGridHS.TabIndex = 0;
            this.DataGridHS.VirtualMode = true;
            this.DataGridHS.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridHS_ColumnHeaderMouseClick);
            this.DataGridHS.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridHS_CellMouseDown);
            this.DataGridHS.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.DataGridHS_CellValueNeeded);
            // 
            // contextMenuDataGridHS
            // 
            this.contextMenuDataGridHS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMarkerToolStripMenuItem1,
            this.moveSelectedMarkerHereToolStripMenuItem,
            this.showThisSampleOnWaveformViewToolStripMenuItem1,
            this.toolStripSeparator2,
            this.gotoThisMarkerToolStripMenuItem,
            this.gotoToolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.toolStripSeparator11,
            this.SaveToCsvHS,
            this.toolStripSeparator8,
            this.representationToolStripMenuItem1});
            this.contextMenuDataGridHS.Name = "contextMenuDataGridHS";
            this.contextMenuDataGridHS.Size = new System.Drawing.Size(261, 220);
            this.contextMenuDataGridHS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuDataGridHS_ItemClicked);
            // 
            // addMarkerToolStripMenuItem1
            // 
            this.addMarkerToolStripMenuItem1.Name = "addMarkerToolStripMenuItem1";
            this.addMarkerToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.addMarkerToolStripMenuItem1.Tag = "0";
            this.addMarkerToolStripMenuItem1.Text = "Add marker";
            // 
            // moveSelectedMarkerHereToolStripMenuItem
            // 
            this.moveSelectedMarkerHereToolStripMenuItem.Name = "moveSelectedMarkerHereToolStripMenuItem";
            this.moveSelectedMarkerHereToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.moveSelectedMarkerHereToolStripMenuItem.Tag = "1";
            this.moveSelectedMarkerHereToolStripMenuItem.Text = "Move selected marker here";
            // 
            // showThisSampleOnWaveformViewToolStripMenuItem1
            // 
            this.showThisSampleOnWaveformViewToolStripMenuItem1.Name = "showThisSampleOnWaveformViewToolStripMenuItem1";
            this.showThisSampleOnWaveformViewToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.showThisSampleOnWaveformViewToolStripMenuItem1.Tag = "2";
            this.showThisSampleOnWaveformViewToolStripMenuItem1.Text = "Show this sample on Waveform View";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
            // 
            // gotoThisMarkerToolStripMenuItem
            // 
            this.gotoThisMarkerToolStripMenuItem.Name = "gotoThisMarkerToolStripMenuItem";
            this.gotoThisMarkerToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.gotoThisMarkerToolStripMenuItem.Tag = "3";
            this.gotoThisMarkerToolStripMenuItem.Text = "Go to selected marker";
            // 
            // gotoToolStripMenuItem1
            // 
            this.gotoToolStripMenuItem1.Name = "gotoToolStripMenuItem1";
            this.gotoToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.gotoToolStripMenuItem1.Tag = "4";
            this.gotoToolStripMenuItem1.Text = "Go to trigger ";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(260, 22);
            this.toolStripMenuItem3.Tag = "6";
            this.toolStripMenuItem3.Text = "Go to samples...";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(260, 22);
            this.toolStripMenuItem2.Tag = "5";
            this.toolStripMenuItem2.Text = "Go to time...";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(257, 6);
            // 
            // SaveToCsvHS
            // 
            this.SaveToCsvHS.Name = "SaveToCsvHS";
            this.SaveToCsvHS.Size = new System.Drawing.Size(260, 22);
            this.SaveToCsvHS.Tag = "7";
            this.SaveToCsvHS.Text = "Save to txt file...";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(257, 6);
            // 
            // representationToolStripMenuItem1
            // 
            this.representationToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.binaryToolStripMenuItemHS,
            this.hexadecimalToolStripMenuItemHS,
            this.decimalToolStripMenuItemHS});
            this.representationToolStripMenuItem1.Name = "representationToolStripMenuItem1";
            this.representationToolStripMenuItem1.Size = new System.Drawing.Size(260, 22);
            this.representationToolStripMenuItem1.Text = "Representation...";
            // 
            // binaryToolStripMenuItemHS
            // 
            this.binaryToolStripMenuItemHS.Name = "binaryToolStripMenuItemHS";
            this.binaryToolStripMenuItemHS.Size = new System.Drawing.Size(145, 22);
            this.binaryToolStripMenuItemHS.Text = "Binary";
            this.binaryToolStripMenuItemHS.Click += new System.EventHandler(this.binaryToolStripMenuItemHS_Click);
            // 
            // hexadecimalToolStripMenuItemHS
            // 
            this.hexadecimalToolStripMenuItemHS.Name = "hexadecimalToolStripMenuItemHS";
            this.hexadecimalToolStripMenuItemHS.Size = new System.Drawing.Size(145, 22);
            this.hexadecimalToolStripMenuItemHS.Text = "Hexadecimal";
            this.hexadecimalToolStripMenuItemHS.Click += new System.EventHandler(this.hexadecimalToolStripMenuItemHS_Click);
            // 
            // decimalToolStripMenuItemHS
            // 
            this.decimalToolStripMenuItemHS.Name = "decimalToolStripMenuItemHS";
            this.decimalToolStripMenuItemHS.Size = new System.Drawing.Size(145, 22);
            this.decimalToolStripMenuItemHS.Text = "Decimal";
            this.decimalToolStripMenuItemHS.Click += new System.EventHandler(this.decimalToolStripMenuItemHS_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectSignalsButton,
            this.toolStripSeparator5,
            this.SearchPrev,
            this.SearchSettiings,
            this.SearchNext,
            this.ExportSeparator,
            this.desyncAllButton,
            this.toolStripSeparator12,
            this.ExportingLabel,
            this.ExportProgressBar,
            this.ExportStop});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(122, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // SelectSignalsButton
            // 
            this.SelectSignalsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectSignalsButton.Image = ((System.Drawing.Image)(resources.GetObject("SelectSignalsButton.Image")));
            this.SelectSignalsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectSignalsButton.Name = "SelectSignalsButton";
            this.SelectSignalsButton.Size = new System.Drawing.Size(23, 22);
            this.SelectSignalsButton.Text = "toolStripButton1";
            this.SelectSignalsButton.ToolTipText = "Add/remove bus  or signal";
            this.SelectSignalsButton.Visible = false;
            this.SelectSignalsButton.Click += new System.EventHandler(this.SelectSignalsButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // SearchPrev
            // 
            this.SearchPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SearchPrev.Image = ((System.Drawing.Image)(resources.GetObject("SearchPrev.Image")));
            this.SearchPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchPrev.Name = "SearchPrev";
            this.SearchPrev.Size = new System.Drawing.Size(23, 22);
            this.SearchPrev.Text = "toolStripButton1";
            this.SearchPrev.ToolTipText = "Search prev.";
            this.SearchPrev.Click += new System.EventHandler(this.SearchPrev_Click);
            // 
            // SearchSettiings
            // 
            this.SearchSettiings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SearchSettiings.Image = ((System.Drawing.Image)(resources.GetObject("SearchSettiings.Image")));
            this.SearchSettiings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchSettiings.Name = "SearchSettiings";
            this.SearchSettiings.Size = new System.Drawing.Size(23, 22);
            this.SearchSettiings.Text = "toolStripButton2";
            this.SearchSettiings.ToolTipText = "Search settings";
            this.SearchSettiings.Click += new System.EventHandler(this.SearchSettiings_Click);
            // 
            // SearchNext
            // 
            this.SearchNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SearchNext.Image = ((System.Drawing.Image)(resources.GetObject("SearchNext.Image")));
            this.SearchNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchNext.Name = "SearchNext";
            this.SearchNext.Size = new System.Drawing.Size(23, 22);
            this.SearchNext.Text = "toolStripButton3";
            this.SearchNext.ToolTipText = "Search next";
            this.SearchNext.Click += new System.EventHandler(this.SearchNext_Click);
            // 
            // ExportSeparator
            // 
            this.ExportSeparator.Name = "ExportSeparator";
            this.ExportSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // desyncAllButton
            // 
            this.desyncAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.desyncAllButton.Enabled = false;
            this.desyncAllButton.Image = ((System.Drawing.Image)(resources.GetObject("desyncAllButton.Image")));
            this.desyncAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.desyncAllButton.Name = "desyncAllButton";
            this.desyncAllButton.Size = new System.Drawing.Size(23, 22);
            this.desyncAllButton.Text = "toolStripButton1";
            this.desyncAllButton.ToolTipText = "Desynchronize all markers";
            this.desyncAllButton.Click += new System.EventHandler(this.desyncAllButton_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // ExportingLabel
            // 
            this.ExportingLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.ExportingLabel.Name = "ExportingLabel";
            this.ExportingLabel.Size = new System.Drawing.Size(65, 22);
            this.ExportingLabel.Text = "Exporting...";
            this.ExportingLabel.Visible = false;
            // 
            // ExportProgressBar
            // 
            this.ExportProgressBar.Name = "ExportProgressBar";
            this.ExportProgressBar.Size = new System.Drawing.Size(100, 22);
            this.ExportProgressBar.Visible = false;
            // 
            // ExportStop
            // 
            this.ExportStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExportStop.Image = ((System.Drawing.Image)(resources.GetObject("ExportStop.Image")));
            this.ExportStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportStop.Name = "ExportStop";
            this.ExportStop.Size = new System.Drawing.Size(23, 22);
            this.ExportStop.Text = "Stop exporting data";
            this.ExportStop.Visible = false;
            this.ExportStop.Click += new System.EventHandler(this.ExportStop_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitDataGrid);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(536, 557);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(536, 582);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.Color.Black;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // imageListBus
            // 
            this.imageListBus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBus.ImageStream")));
            this.imageListBus.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBus.Images.SetKeyName(0, "Plus.ico");
            this.imageListBus.Images.SetKeyName(1, "Minus.ico");
            this.imageListBus.Images.SetKeyName(2, "Blank.ico");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Samples.ico");
            this.imageList.Images.SetKeyName(1, "Time2.ico");
            // 
            // MarkersToolbarImageList
            // 
            this.MarkersToolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MarkersToolbarImageList.ImageStream")));
            this.MarkersToolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.MarkersToolbarImageList.Images.SetKeyName(0, "AddCursor.png");
            this.MarkersToolbarImageList.Images.SetKeyName(1, "RemoveCursor.png");
            this.MarkersToolbarImageList.Images.SetKeyName(2, "trash.ico");
            this.MarkersToolbarImageList.Images.SetKeyName(3, "king.ico");
            this.MarkersToolbarImageList.Images.SetKeyName(4, "syncro.png");
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // DataViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(535, 585);
            this.Controls.Add(this.toolStripContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "DataViewForm";
            this.Text = "DataViewForm";
            this.Load += new System.EventHandler(this.DataViewForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataViewForm_FormClosing);
            this.contextMenuDataGrid.ResumeLayout(false);
            this.splitDataGrid.Panel1.ResumeLayout(false);
            this.splitDataGrid.Panel2.ResumeLayout(false);
            this.splitDataGrid.ResumeLayout(false);
            this.splitMarkes_Data.Panel1.ResumeLayout(false);
            this.splitMarkes_Data.Panel2.ResumeLayout(false);
            this.splitMarkes_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericToFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkers)).EndInit();
            this.Markers_ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridNormal)).EndInit();
            this.splitMarkers_DataHS.Panel1.ResumeLayout(false);
            this.splitMarkers_DataHS.Panel2.ResumeLayout(false);
            this.splitMarkers_DataHS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkersHS)).EndInit();
            this.Markers_ContextMenuHS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridHS)).EndInit();
            this.contextMenuDataGridHS.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip contextMenuDataGrid;
        private System.Windows.Forms.ToolStripMenuItem addMarkerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveSelecetedMarkerHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showThisSampleOnWaveformViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem gotoThisCursorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem goToToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem SaveToCsv;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem representationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem binaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hexadecimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mSBItem;
        private System.Windows.Forms.SplitContainer splitDataGrid;
        private System.Windows.Forms.SplitContainer splitMarkes_Data;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl NumericToFormat;
        private System.Windows.Forms.DataGridView gridMarkers;
        private System.Windows.Forms.DataGridViewImageColumn Master;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerPositionAbs;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerPositionRel;
        private System.Windows.Forms.DataGridViewTextBoxColumn MasterText;
        private System.Windows.Forms.DataGridViewTextBoxColumn SyncStatus;
        private System.Windows.Forms.DataGridViewImageColumn Syncronized;
        private System.Windows.Forms.ContextMenuStrip Markers_ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolstripMarkerAdd;
        private System.Windows.Forms.ToolStripMenuItem toolstripMarkerDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkerSetMaster;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkerClearList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem gotoThisMarkerToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem DisplayMode;
        private System.Windows.Forms.ToolStripMenuItem syncroItem;
        private System.Windows.Forms.ToolStripMenuItem desyncronizeAlNormalItem;
        private MelleVex.Instruments.OBVIMEX.Classes.MyDataGridView DataGridNormal;
        private System.Windows.Forms.SplitContainer splitMarkers_DataHS;
        private System.Windows.Forms.DataGridView gridMarkersHS;
        private System.Windows.Forms.DataGridViewImageColumn MasterHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerIDHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerPositionAbsHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarkerPositionRelHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MasterTextHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SyncroState;
        private System.Windows.Forms.DataGridViewImageColumn Syncronization;
        private System.Windows.Forms.ContextMenuStrip Markers_ContextMenuHS;
        private System.Windows.Forms.ToolStripMenuItem toolstripMarkerAddHS;
        private System.Windows.Forms.ToolStripMenuItem toolstripMarkerDeleteHS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkerSetMasterHS;
        private System.Windows.Forms.ToolStripMenuItem toolStripMarkerClearListHS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem gotoThisMarkerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem DisplayModeHS;
        private System.Windows.Forms.ToolStripMenuItem syncroItemHS;
        private System.Windows.Forms.ToolStripMenuItem desyncronizeAllHSItem;
        private MelleVex.Instruments.OBVIMEX.Classes.MyDataGridView DataGridHS;
        private System.Windows.Forms.ContextMenuStrip contextMenuDataGridHS;
        private System.Windows.Forms.ToolStripMenuItem addMarkerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem moveSelectedMarkerHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showThisSampleOnWaveformViewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem gotoThisMarkerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem SaveToCsvHS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem representationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem binaryToolStripMenuItemHS;
        private System.Windows.Forms.ToolStripMenuItem hexadecimalToolStripMenuItemHS;
        private System.Windows.Forms.ToolStripMenuItem decimalToolStripMenuItemHS;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton SelectSignalsButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton SearchPrev;
        private System.Windows.Forms.ToolStripButton SearchSettiings;
        private System.Windows.Forms.ToolStripButton SearchNext;
        private System.Windows.Forms.ToolStripSeparator ExportSeparator;
        private System.Windows.Forms.ToolStripButton desyncAllButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel ExportingLabel;
        private System.Windows.Forms.ToolStripProgressBar ExportProgressBar;
        private System.Windows.Forms.ToolStripButton ExportStop;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ImageList imageListBus;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ImageList MarkersToolbarImageList;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
