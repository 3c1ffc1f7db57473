#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



using MelleVex;
using MelleVex.Instruments.AWG4000.Classes;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using WeifenLuo.WinFormsUI.Docking;

#endregion

namespace MelleVex.Instruments.AWG4000
{
	/// <summary>
	/// Modulation editor dialog.
	/// </summary>
	public partial class ModulationEditor : DockContent
	{
        #region Methods
		/// <summary>
		/// Builds the editor layout. The Add Entry, Add Segment and Remove buttons have no Click
		/// handler of their own, so they act only through toolStripOperations_ItemClicked.
		/// tbScaleAmpFactor takes its value from the knob through Source.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModulationEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill2 = new NationalInstruments.UI.ScaleRangeFill();
            NationalInstruments.UI.ScaleRangeFill scaleRangeFill1 = new NationalInstruments.UI.ScaleRangeFill();
            this.toolStripOperations = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnAddEntry = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnAddSegment = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbModulationType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridModulation = new System.Windows.Forms.DataGridView();
            this.Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amplitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripExpImp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.importModulationLawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportModulationLawToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModMemStatusBar = new System.Windows.Forms.StatusStrip();
            this.memOccLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.memOccProgressBar = new System.Windows.Forms.ToolStripProgressBar();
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
            this.modulationGraph = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.groupBoxEntry = new System.Windows.Forms.GroupBox();
            this.labelEntryY = new System.Windows.Forms.Label();
            this.labelEntryX = new System.Windows.Forms.Label();
            this.groupBoxSegment = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.slideAmplitudeScaleFactor = new NationalInstruments.UI.WindowsForms.Knob();
            this.labelCycles = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbComponentSignalType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panelComponent = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_IsImportedWave = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderASK = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelExBottom = new DevComponents.DotNetBar.PanelEx();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelExLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelExRight = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.tbBaseFrequency = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbCursorY = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbCursorX = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.FormatEngToString = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbIndex = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tb_errormessage = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tbSegmentName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tbScaleAmpFactor = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbDuration = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.tbCycles = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.numericEdit3 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.numericEdit0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.numericEdit1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.numericEdit2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.entryDuration = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.entryYValue = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.toolStripOperations.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModulation)).BeginInit();
            this.contextMenuStripExpImp.SuspendLayout();
            this.ModMemStatusBar.SuspendLayout();
            this.toolStripGraphControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modulationGraph)).BeginInit();
            this.groupBoxEntry.SuspendLayout();
            this.groupBoxSegment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideAmplitudeScaleFactor)).BeginInit();
            this.panelComponent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderASK)).BeginInit();
            this.panelExBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelExLeft.SuspendLayout();
            this.panelExRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBaseFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatEngToString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScaleAmpFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryYValue)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripOperations
            // 
            this.toolStripOperations.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnImport,
            this.toolStripBtnExport,
            this.toolStripBtnClear,
            this.toolStripBtnAddEntry,
            this.toolStripBtnAddSegment,
            this.toolStripBtnDelete});
            this.toolStripOperations.Location = new System.Drawing.Point(5, 4);
            this.toolStripOperations.Name = "toolStripOperations";
            this.toolStripOperations.Size = new System.Drawing.Size(150, 25);
            this.toolStripOperations.TabIndex = 0;
            this.toolStripOperations.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripOperations_ItemClicked);
            // 
            // toolStripBtnImport
            // 
            this.toolStripBtnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnImport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnImport.Image")));
            this.toolStripBtnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnImport.Name = "toolStripBtnImport";
            this.toolStripBtnImport.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnImport.Text = "Import Modulation Law";
            this.toolStripBtnImport.Click += new System.EventHandler(this.toolStripBtnImport_Click);
            // 
            // toolStripBtnExport
            // 
            this.toolStripBtnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnExport.Image")));
            this.toolStripBtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnExport.Name = "toolStripBtnExport";
            this.toolStripBtnExport.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnExport.Text = "Export Modulation Law";
            this.toolStripBtnExport.Click += new System.EventHandler(this.toolStripBtnExport_Click);
            // 
            // toolStripBtnClear
            // 
            this.toolStripBtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnClear.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnClear.Image")));
            this.toolStripBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnClear.Name = "toolStripBtnClear";
            this.toolStripBtnClear.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnClear.Text = "Clear Modulation Law";
            this.toolStripBtnClear.Click += new System.EventHandler(this.toolStripBtnClear_Click);
            // 
            // toolStripBtnAddEntry
            // 
            this.toolStripBtnAddEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnAddEntry.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnAddEntry.Image")));
            this.toolStripBtnAddEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnAddEntry.Name = "toolStripBtnAddEntry";
            this.toolStripBtnAddEntry.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnAddEntry.Text = "Add Entry";
            // 
            // toolStripBtnAddSegment
            // 
            this.toolStripBtnAddSegment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnAddSegment.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnAddSegment.Image")));
            this.toolStripBtnAddSegment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnAddSegment.Name = "toolStripBtnAddSegment";
            this.toolStripBtnAddSegment.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnAddSegment.Text = "Add Segment";
            // 
            // toolStripBtnDelete
            // 
            this.toolStripBtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnDelete.Image")));
            this.toolStripBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnDelete.Name = "toolStripBtnDelete";
            this.toolStripBtnDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnDelete.Text = "Remove element";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.toolStripOperations);
            this.panel2.Controls.Add(this.tbBaseFrequency);
            this.panel2.Controls.Add(this.cbModulationType);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(358, 105);
            this.panel2.TabIndex = 15;
            // 
            // cbModulationType
            // 
            this.cbModulationType.DropDownHeight = 200;
            this.cbModulationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModulationType.FormattingEnabled = true;
            this.cbModulationType.IntegralHeight = false;
            this.cbModulationType.Location = new System.Drawing.Point(111, 45);
            this.cbModulationType.Name = "cbModulationType";
            this.cbModulationType.Size = new System.Drawing.Size(138, 21);
            this.cbModulationType.TabIndex = 9;
            this.cbModulationType.SelectionChangeCommitted += new System.EventHandler(this.cbModulationType_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label6.Location = new System.Drawing.Point(11, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Modulation Type";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label8.Location = new System.Drawing.Point(11, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Base Frequency";
            // 
            // dataGridModulation
            // 
            this.dataGridModulation.AllowDrop = true;
            this.dataGridModulation.AllowUserToAddRows = false;
            this.dataGridModulation.AllowUserToDeleteRows = false;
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
            this.Amplitude,
            this.Duration});
            this.dataGridModulation.ContextMenuStrip = this.contextMenuStripExpImp;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridModulation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridModulation.EnableHeadersVisualStyles = false;
            this.dataGridModulation.Location = new System.Drawing.Point(5, 104);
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
            this.dataGridModulation.Size = new System.Drawing.Size(260, 235);
            this.dataGridModulation.TabIndex = 13;
            this.dataGridModulation.DoubleClick += new System.EventHandler(this.dataGridModulation_DoubleClick);
            this.dataGridModulation.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridModulation_CellMouseMove);
            this.dataGridModulation.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridModulation_DragOver);
            this.dataGridModulation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridModulation_CellClick);
            this.dataGridModulation.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridModulation_DragEnter);
            this.dataGridModulation.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridModulation_DragDrop);
            // 
            // Idx
            // 
            this.Idx.HeaderText = "Idx";
            this.Idx.Name = "Idx";
            this.Idx.ReadOnly = true;
            this.Idx.Visible = false;
            // 
            // Amplitude
            // 
            this.Amplitude.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Amplitude.HeaderText = "Amplitude";
            this.Amplitude.Name = "Amplitude";
            this.Amplitude.ReadOnly = true;
            // 
            // Duration
            // 
            this.Duration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Duration.HeaderText = "Duration";
            this.Duration.Name = "Duration";
            this.Duration.ReadOnly = true;
            // 
            // contextMenuStripExpImp
            // 
            this.contextMenuStripExpImp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importModulationLawToolStripMenuItem,
            this.exportModulationLawToolStripMenuItem,
            this.clearListToolStripMenuItem});
            this.contextMenuStripExpImp.Name = "contextMenuStripExpImp";
            this.contextMenuStripExpImp.Size = new System.Drawing.Size(196, 70);
            this.contextMenuStripExpImp.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripExpImp_ItemClicked);
            // 
            // importModulationLawToolStripMenuItem
            // 
            this.importModulationLawToolStripMenuItem.Name = "importModulationLawToolStripMenuItem";
            this.importModulationLawToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.importModulationLawToolStripMenuItem.Text = "Import Modulation Law...";
            // 
            // exportModulationLawToolStripMenuItem
            // 
            this.exportModulationLawToolStripMenuItem.Name = "exportModulationLawToolStripMenuItem";
            this.exportModulationLawToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exportModulationLawToolStripMenuItem.Text = "Export Modulation Law";
            // 
            // clearListToolStripMenuItem
            // 
            this.clearListToolStripMenuItem.Name = "clearListToolStripMenuItem";
            this.clearListToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.clearListToolStripMenuItem.Text = "Clear List";
            // 
            // ModMemStatusBar
            // 
            this.ModMemStatusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ModMemStatusBar.AutoSize = false;
            this.ModMemStatusBar.BackColor = System.Drawing.Color.Transparent;
            this.ModMemStatusBar.Dock = System.Windows.Forms.DockStyle.None;
            this.ModMemStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.memOccLabel,
            this.memOccProgressBar});
            this.ModMemStatusBar.Location = new System.Drawing.Point(6, 342);
            this.ModMemStatusBar.Name = "ModMemStatusBar";
            this.ModMemStatusBar.Size = new System.Drawing.Size(343, 23);
            this.ModMemStatusBar.TabIndex = 14;
            this.ModMemStatusBar.Text = "statusStrip1";
            // 
            // memOccLabel
            // 
            this.memOccLabel.BackColor = System.Drawing.Color.Transparent;
            this.memOccLabel.ForeColor = System.Drawing.Color.White;
            this.memOccLabel.Name = "memOccLabel";
            this.memOccLabel.Size = new System.Drawing.Size(78, 18);
            this.memOccLabel.Text = "Memory Usage";
            // 
            // memOccProgressBar
            // 
            this.memOccProgressBar.Name = "memOccProgressBar";
            this.memOccProgressBar.Size = new System.Drawing.Size(100, 17);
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
            this.toolStripGraphControls.Location = new System.Drawing.Point(11, 4);
            this.toolStripGraphControls.Name = "toolStripGraphControls";
            this.toolStripGraphControls.Size = new System.Drawing.Size(194, 25);
            this.toolStripGraphControls.TabIndex = 2;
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
            // modulationGraph
            // 
            this.modulationGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modulationGraph.BackColor = System.Drawing.Color.Black;
            this.modulationGraph.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)((((((((NationalInstruments.UI.GraphInteractionModes.ZoomX | NationalInstruments.UI.GraphInteractionModes.ZoomY) 
            | NationalInstruments.UI.GraphInteractionModes.ZoomAroundPoint) 
            | NationalInstruments.UI.GraphInteractionModes.PanX) 
            | NationalInstruments.UI.GraphInteractionModes.PanY) 
            | NationalInstruments.UI.GraphInteractionModes.DragCursor) 
            | NationalInstruments.UI.GraphInteractionModes.DragAnnotationCaption) 
            | NationalInstruments.UI.GraphInteractionModes.EditRange)));
            this.modulationGraph.Location = new System.Drawing.Point(12, 72);
            this.modulationGraph.Name = "modulationGraph";
            this.modulationGraph.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1});
            this.modulationGraph.Size = new System.Drawing.Size(495, 291);
            this.modulationGraph.TabIndex = 26;
            this.modulationGraph.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.modulationGraph.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.modulationGraph.AfterDrawPlotArea += new NationalInstruments.UI.AfterDrawEventHandler(this.modulationGraph_AfterDrawPlotArea);
            // 
            // scatterPlot1
            // 
            this.scatterPlot1.LineColor = System.Drawing.Color.Yellow;
            this.scatterPlot1.LineStep = NationalInstruments.UI.LineStep.XYStep;
            this.scatterPlot1.LineStyle = NationalInstruments.UI.LineStyle.None;
            this.scatterPlot1.PointStyle = NationalInstruments.UI.PointStyle.Plus;
            this.scatterPlot1.ToolTipXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.scatterPlot1.ToolTipYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.scatterPlot1.XAxis = this.xAxis1;
            this.scatterPlot1.YAxis = this.yAxis1;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Time";
            this.xAxis1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.CaptionForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.Interval = 0.001;
            this.xAxis1.MajorDivisions.LabelBackColor = System.Drawing.Color.Transparent;
            this.xAxis1.MajorDivisions.LabelForeColor = System.Drawing.Color.White;
            this.xAxis1.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Engineering, "s2");
            this.xAxis1.MajorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis1.MinorDivisions.GridColor = System.Drawing.Color.DarkGray;
            this.xAxis1.MinorDivisions.GridVisible = true;
            this.xAxis1.MinorDivisions.Interval = 0.0001;
            this.xAxis1.MinorDivisions.TickColor = System.Drawing.Color.White;
            this.xAxis1.Range = new NationalInstruments.UI.Range(0D, 1E-05);
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Amplitude";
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
            this.yAxis1.Range = new NationalInstruments.UI.Range(0D, 1D);
            // 
            // groupBoxEntry
            // 
            this.groupBoxEntry.Controls.Add(this.labelEntryY);
            this.groupBoxEntry.Controls.Add(this.entryDuration);
            this.groupBoxEntry.Controls.Add(this.entryYValue);
            this.groupBoxEntry.Controls.Add(this.labelEntryX);
            this.groupBoxEntry.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxEntry.Location = new System.Drawing.Point(10, 7);
            this.groupBoxEntry.Name = "groupBoxEntry";
            this.groupBoxEntry.Size = new System.Drawing.Size(250, 83);
            this.groupBoxEntry.TabIndex = 18;
            this.groupBoxEntry.TabStop = false;
            this.groupBoxEntry.Text = "Edit Entry";
            this.groupBoxEntry.Visible = false;
            // 
            // labelEntryY
            // 
            this.labelEntryY.AutoSize = true;
            this.labelEntryY.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelEntryY.Location = new System.Drawing.Point(15, 19);
            this.labelEntryY.Name = "labelEntryY";
            this.labelEntryY.Size = new System.Drawing.Size(53, 13);
            this.labelEntryY.TabIndex = 15;
            this.labelEntryY.Text = "Amplitude";
            // 
            // labelEntryX
            // 
            this.labelEntryX.AutoSize = true;
            this.labelEntryX.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelEntryX.Location = new System.Drawing.Point(15, 45);
            this.labelEntryX.Name = "labelEntryX";
            this.labelEntryX.Size = new System.Drawing.Size(47, 13);
            this.labelEntryX.TabIndex = 17;
            this.labelEntryX.Text = "Duration";
            // 
            // groupBoxSegment
            // 
            this.groupBoxSegment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSegment.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSegment.Controls.Add(this.tb_errormessage);
            this.groupBoxSegment.Controls.Add(this.label10);
            this.groupBoxSegment.Controls.Add(this.tbSegmentName);
            this.groupBoxSegment.Controls.Add(this.tbScaleAmpFactor);
            this.groupBoxSegment.Controls.Add(this.labelCycles);
            this.groupBoxSegment.Controls.Add(this.tbDuration);
            this.groupBoxSegment.Controls.Add(this.label11);
            this.groupBoxSegment.Controls.Add(this.cbComponentSignalType);
            this.groupBoxSegment.Controls.Add(this.label9);
            this.groupBoxSegment.Controls.Add(this.tbCycles);
            this.groupBoxSegment.Controls.Add(this.slideAmplitudeScaleFactor);
            this.groupBoxSegment.Controls.Add(this.panelComponent);
            this.groupBoxSegment.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxSegment.Location = new System.Drawing.Point(10, 7);
            this.groupBoxSegment.Name = "groupBoxSegment";
            this.groupBoxSegment.Size = new System.Drawing.Size(770, 171);
            this.groupBoxSegment.TabIndex = 17;
            this.groupBoxSegment.TabStop = false;
            this.groupBoxSegment.Text = "Edit Segment";
            this.groupBoxSegment.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label10.Location = new System.Drawing.Point(178, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Name";
            // 
            // slideAmplitudeScaleFactor
            // 
            this.slideAmplitudeScaleFactor.Border = NationalInstruments.UI.Border.Etched;
            this.slideAmplitudeScaleFactor.Caption = "Decimation Factor";
            this.slideAmplitudeScaleFactor.CaptionBackColor = System.Drawing.Color.Transparent;
            this.slideAmplitudeScaleFactor.CaptionForeColor = System.Drawing.Color.LemonChiffon;
            this.slideAmplitudeScaleFactor.DialColor = System.Drawing.Color.Black;
            this.slideAmplitudeScaleFactor.ForeColor = System.Drawing.Color.LemonChiffon;
            this.slideAmplitudeScaleFactor.KnobStyle = NationalInstruments.UI.KnobStyle.RaisedWithThinNeedle3D;
            this.slideAmplitudeScaleFactor.Location = new System.Drawing.Point(17, 19);
            this.slideAmplitudeScaleFactor.Name = "slideAmplitudeScaleFactor";
            this.slideAmplitudeScaleFactor.PointerColor = System.Drawing.Color.White;
            this.slideAmplitudeScaleFactor.Range = new NationalInstruments.UI.Range(0D, 100D);
            scaleRangeFill2.Range = new NationalInstruments.UI.Range(0D, 50D);
            scaleRangeFill2.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Green, System.Drawing.Color.Yellow, 0.5D);
            scaleRangeFill1.Range = new NationalInstruments.UI.Range(50D, 100D);
            scaleRangeFill1.Style = NationalInstruments.UI.ScaleRangeFillStyle.CreateGradientStyle(System.Drawing.Color.Yellow, System.Drawing.Color.Red, 0.5D);
            this.slideAmplitudeScaleFactor.RangeFills.AddRange(new NationalInstruments.UI.ScaleRangeFill[] {
            scaleRangeFill2,
            scaleRangeFill1});
            this.slideAmplitudeScaleFactor.ScaleArc = new NationalInstruments.UI.Arc(270F, -270F);
            this.slideAmplitudeScaleFactor.Size = new System.Drawing.Size(150, 143);
            this.slideAmplitudeScaleFactor.TabIndex = 22;
            this.slideAmplitudeScaleFactor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.slideAmplitudeScaleFactor_MouseDown);
            this.slideAmplitudeScaleFactor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.slideAmplitudeScaleFactor_MouseUp);
            // 
            // labelCycles
            // 
            this.labelCycles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCycles.AutoSize = true;
            this.labelCycles.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelCycles.Location = new System.Drawing.Point(179, 107);
            this.labelCycles.Name = "labelCycles";
            this.labelCycles.Size = new System.Drawing.Size(38, 13);
            this.labelCycles.TabIndex = 9;
            this.labelCycles.Text = "Cycles";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label11.Location = new System.Drawing.Point(178, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Duration [s]";
            // 
            // cbComponentSignalType
            // 
            this.cbComponentSignalType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbComponentSignalType.DropDownHeight = 200;
            this.cbComponentSignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComponentSignalType.FormattingEnabled = true;
            this.cbComponentSignalType.IntegralHeight = false;
            this.cbComponentSignalType.Location = new System.Drawing.Point(243, 75);
            this.cbComponentSignalType.Name = "cbComponentSignalType";
            this.cbComponentSignalType.Size = new System.Drawing.Size(116, 21);
            this.cbComponentSignalType.TabIndex = 7;
            this.cbComponentSignalType.SelectedValueChanged += new System.EventHandler(this.cbComponentSignalType_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label9.Location = new System.Drawing.Point(178, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Type";
            // 
            // panelComponent
            // 
            this.panelComponent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelComponent.Controls.Add(this.label3);
            this.panelComponent.Controls.Add(this.numericEdit3);
            this.panelComponent.Controls.Add(this.label2);
            this.panelComponent.Controls.Add(this.label0);
            this.panelComponent.Controls.Add(this.label1);
            this.panelComponent.Controls.Add(this.numericEdit0);
            this.panelComponent.Controls.Add(this.numericEdit1);
            this.panelComponent.Controls.Add(this.numericEdit2);
            this.panelComponent.Location = new System.Drawing.Point(365, 14);
            this.panelComponent.Name = "panelComponent";
            this.panelComponent.Size = new System.Drawing.Size(251, 111);
            this.panelComponent.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label3.Location = new System.Drawing.Point(10, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = LABEL_NUMERIC_EDIT;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label2.Location = new System.Drawing.Point(10, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = LABEL_NUMERIC_EDIT;
            // 
            // label0
            // 
            this.label0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label0.AutoSize = true;
            this.label0.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label0.Location = new System.Drawing.Point(10, 8);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(29, 13);
            this.label0.TabIndex = 11;
            this.label0.Text = LABEL_NUMERIC_EDIT;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(10, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = LABEL_NUMERIC_EDIT;
            // 
            // lb_IsImportedWave
            // 
            this.lb_IsImportedWave.AutoSize = true;
            this.lb_IsImportedWave.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_IsImportedWave.Location = new System.Drawing.Point(11, 38);
            this.lb_IsImportedWave.Name = "lb_IsImportedWave";
            this.lb_IsImportedWave.Size = new System.Drawing.Size(84, 13);
            this.lb_IsImportedWave.TabIndex = 11;
            this.lb_IsImportedWave.Text = "Base Frequency";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProviderASK
            // 
            this.errorProviderASK.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProviderASK.ContainerControl = this;
            // 
            // panelExBottom
            // 
            this.panelExBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExBottom.Controls.Add(this.lb_IsImportedWave);
            this.panelExBottom.Controls.Add(this.groupBoxSegment);
            this.panelExBottom.Controls.Add(this.groupBoxEntry);
            this.panelExBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelExBottom.Location = new System.Drawing.Point(0, 375);
            this.panelExBottom.Name = "panelExBottom";
            this.panelExBottom.Size = new System.Drawing.Size(792, 191);
            this.panelExBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExBottom.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.panelExBottom.Style.BackColor2.Color = System.Drawing.Color.DimGray;
            this.panelExBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExBottom.Style.GradientAngle = 90;
            this.panelExBottom.TabIndex = 19;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.expandableSplitter2);
            this.panelTop.Controls.Add(this.panelExRight);
            this.panelTop.Controls.Add(this.panelExLeft);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(792, 369);
            this.panelTop.TabIndex = 31;
            // 
            // panelExLeft
            // 
            this.panelExLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelExLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelExLeft.Controls.Add(this.dataGridModulation);
            this.panelExLeft.Controls.Add(this.ModMemStatusBar);
            this.panelExLeft.Controls.Add(this.panel2);
            this.panelExLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelExLeft.Location = new System.Drawing.Point(0, 0);
            this.panelExLeft.Name = "panelExLeft";
            this.panelExLeft.Size = new System.Drawing.Size(277, 369);
            this.panelExLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExLeft.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.panelExLeft.Style.BackColor2.Color = System.Drawing.Color.DimGray;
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
            this.panelExRight.Controls.Add(this.tbCursorY);
            this.panelExRight.Controls.Add(this.tbCursorX);
            this.panelExRight.Controls.Add(this.FormatEngToString);
            this.panelExRight.Controls.Add(this.tbIndex);
            this.panelExRight.Controls.Add(this.modulationGraph);
            this.panelExRight.Controls.Add(this.toolStripGraphControls);
            this.panelExRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExRight.Location = new System.Drawing.Point(277, 0);
            this.panelExRight.Name = "panelExRight";
            this.panelExRight.Size = new System.Drawing.Size(515, 369);
            this.panelExRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelExRight.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.panelExRight.Style.BackColor2.Color = System.Drawing.Color.DimGray;
            this.panelExRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelExRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelExRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelExRight.Style.GradientAngle = 90;
            this.panelExRight.TabIndex = 1;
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
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 369);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(792, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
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
            this.expandableSplitter2.Location = new System.Drawing.Point(277, 0);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(6, 369);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 2;
            this.expandableSplitter2.TabStop = false;
            // 
            // tbBaseFrequency
            // 
            this.tbBaseFrequency.CoercionInterval = 0.0001D;
            this.tbBaseFrequency.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbBaseFrequency.Location = new System.Drawing.Point(111, 72);
            this.tbBaseFrequency.Name = "tbBaseFrequency";
            this.tbBaseFrequency.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbBaseFrequency.Size = new System.Drawing.Size(138, 20);
            this.tbBaseFrequency.TabIndex = 12;
            this.tbBaseFrequency.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbBaseFrequency_AfterChangeValue);
            // 
            // tbCursorY
            // 
            this.tbCursorY.BackColor = System.Drawing.SystemColors.Control;
            this.tbCursorY.CoercionInterval = 0.0001D;
            this.tbCursorY.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.tbCursorY.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbCursorY.InteractionMode = default(NationalInstruments.UI.NumericEditInteractionModes);
            this.tbCursorY.Location = new System.Drawing.Point(156, 45);
            this.tbCursorY.Name = "tbCursorY";
            this.tbCursorY.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbCursorY.Size = new System.Drawing.Size(127, 20);
            this.tbCursorY.TabIndex = 30;
            // 
            // tbCursorX
            // 
            this.tbCursorX.BackColor = System.Drawing.SystemColors.Control;
            this.tbCursorX.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbCursorX.InteractionMode = default(NationalInstruments.UI.NumericEditInteractionModes);
            this.tbCursorX.Location = new System.Drawing.Point(12, 45);
            this.tbCursorX.Name = "tbCursorX";
            this.tbCursorX.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbCursorX.Size = new System.Drawing.Size(119, 20);
            this.tbCursorX.TabIndex = 29;
            // 
            // FormatEngToString
            // 
            this.FormatEngToString.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.FormatEngToString.Location = new System.Drawing.Point(427, 36);
            this.FormatEngToString.Name = "FormatEngToString";
            this.FormatEngToString.Size = new System.Drawing.Size(45, 20);
            this.FormatEngToString.TabIndex = 27;
            this.FormatEngToString.Visible = false;
            // 
            // tbIndex
            // 
            this.tbIndex.BackColor = System.Drawing.Color.Gray;
            this.tbIndex.Location = new System.Drawing.Point(400, 36);
            this.tbIndex.Name = "tbIndex";
            this.tbIndex.Size = new System.Drawing.Size(21, 20);
            this.tbIndex.TabIndex = 26;
            this.tbIndex.Visible = false;
            // 
            // tb_errormessage
            // 
            this.tb_errormessage.ForeColor = System.Drawing.Color.Red;
            this.tb_errormessage.Location = new System.Drawing.Point(243, 128);
            this.tb_errormessage.Multiline = true;
            this.tb_errormessage.Name = "tb_errormessage";
            this.tb_errormessage.ReadOnly = true;
            this.tb_errormessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_errormessage.Size = new System.Drawing.Size(373, 34);
            this.tb_errormessage.TabIndex = 26;
            this.tb_errormessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSegmentName
            // 
            this.tbSegmentName.Location = new System.Drawing.Point(243, 22);
            this.tbSegmentName.Name = "tbSegmentName";
            this.tbSegmentName.Size = new System.Drawing.Size(116, 20);
            this.tbSegmentName.TabIndex = 24;
            this.tbSegmentName.TextChanged += new System.EventHandler(this.tbSegmentName_TextChanged);
            // 
            // tbScaleAmpFactor
            // 
            this.tbScaleAmpFactor.CoercionInterval = 0.01D;
            this.tbScaleAmpFactor.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.tbScaleAmpFactor.Location = new System.Drawing.Point(112, 130);
            this.tbScaleAmpFactor.Name = "tbScaleAmpFactor";
            this.tbScaleAmpFactor.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbScaleAmpFactor.Range = new NationalInstruments.UI.Range(0D, 100D);
            this.tbScaleAmpFactor.Size = new System.Drawing.Size(47, 20);
            this.tbScaleAmpFactor.Source = this.slideAmplitudeScaleFactor;
            this.tbScaleAmpFactor.TabIndex = 23;
            this.tbScaleAmpFactor.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.tbScaleAmpFactor_AfterChangeValue);
            // 
            // tbDuration
            // 
            this.tbDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDuration.CoercionInterval = 0.0001D;
            this.tbDuration.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.tbDuration.Location = new System.Drawing.Point(243, 49);
            this.tbDuration.Name = "tbDuration";
            this.tbDuration.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.tbDuration.Range = new NationalInstruments.UI.Range(0D, 10D);
            this.tbDuration.Size = new System.Drawing.Size(116, 20);
            this.tbDuration.TabIndex = 4;
            this.tbDuration.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.segment_AfterChangeValue);
            // 
            // tbCycles
            // 
            this.tbCycles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbCycles.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.tbCycles.Location = new System.Drawing.Point(243, 102);
            this.tbCycles.Name = "tbCycles";
            this.tbCycles.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.tbCycles.Size = new System.Drawing.Size(116, 20);
            this.tbCycles.TabIndex = 10;
            this.tbCycles.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.segment_AfterChangeValue);
            // 
            // numericEdit3
            // 
            this.numericEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEdit3.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit3.Location = new System.Drawing.Point(110, 88);
            this.numericEdit3.Name = "numericEdit3";
            this.numericEdit3.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit3.Size = new System.Drawing.Size(138, 20);
            this.numericEdit3.TabIndex = 17;
            this.numericEdit3.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.segment_AfterChangeValue);
            // 
            // numericEdit0
            // 
            this.numericEdit0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEdit0.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit0.Location = new System.Drawing.Point(110, 8);
            this.numericEdit0.Name = "numericEdit0";
            this.numericEdit0.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit0.Size = new System.Drawing.Size(138, 20);
            this.numericEdit0.TabIndex = 12;
            this.numericEdit0.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.segment_AfterChangeValue);
            // 
            // numericEdit1
            // 
            this.numericEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEdit1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit1.Location = new System.Drawing.Point(110, 35);
            this.numericEdit1.Name = "numericEdit1";
            this.numericEdit1.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit1.Size = new System.Drawing.Size(138, 20);
            this.numericEdit1.TabIndex = 14;
            this.numericEdit1.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.segment_AfterChangeValue);
            // 
            // numericEdit2
            // 
            this.numericEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericEdit2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.numericEdit2.Location = new System.Drawing.Point(110, 61);
            this.numericEdit2.Name = "numericEdit2";
            this.numericEdit2.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.numericEdit2.Size = new System.Drawing.Size(138, 20);
            this.numericEdit2.TabIndex = 16;
            this.numericEdit2.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.segment_AfterChangeValue);
            // 
            // entryDuration
            // 
            this.entryDuration.CoercionInterval = 1E-08D;
            this.entryDuration.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.entryDuration.Location = new System.Drawing.Point(100, 45);
            this.entryDuration.Name = "entryDuration";
            this.entryDuration.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.entryDuration.Range = new NationalInstruments.UI.Range(0.0D, 16.77516D);
            this.entryDuration.Size = new System.Drawing.Size(138, 20);
            this.entryDuration.TabIndex = 18;
            this.entryDuration.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.entry_AfterChangeValue);
            // 
            // entryYValue
            // 
            this.entryYValue.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            this.entryYValue.Location = new System.Drawing.Point(100, 19);
            this.entryYValue.Name = "entryYValue";
            this.entryYValue.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.entryYValue.Range = new NationalInstruments.UI.Range(0.0D, 1.0D);
            this.entryYValue.Size = new System.Drawing.Size(138, 20);
            this.entryYValue.TabIndex = 16;
            this.entryYValue.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.entry_AfterChangeValue);
            // 
            // ModulationEditor
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelExBottom);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ModulationEditor";
            this.Load += new System.EventHandler(this.ModulationEditor_Load);
            this.Shown += new System.EventHandler(this.ModulationEditor_Shown);
            this.toolStripOperations.ResumeLayout(false);
            this.toolStripOperations.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModulation)).EndInit();
            this.contextMenuStripExpImp.ResumeLayout(false);
            this.ModMemStatusBar.ResumeLayout(false);
            this.ModMemStatusBar.PerformLayout();
            this.toolStripGraphControls.ResumeLayout(false);
            this.toolStripGraphControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modulationGraph)).EndInit();
            this.groupBoxEntry.ResumeLayout(false);
            this.groupBoxEntry.PerformLayout();
            this.groupBoxSegment.ResumeLayout(false);
            this.groupBoxSegment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideAmplitudeScaleFactor)).EndInit();
            this.panelComponent.ResumeLayout(false);
            this.panelComponent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderASK)).EndInit();
            this.panelExBottom.ResumeLayout(false);
            this.panelExBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelExLeft.ResumeLayout(false);
            this.panelExRight.ResumeLayout(false);
            this.panelExRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBaseFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCursorX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormatEngToString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScaleAmpFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryYValue)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
	}
}
