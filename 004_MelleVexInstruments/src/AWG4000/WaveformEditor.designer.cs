namespace MelleVex.Instruments.AWG4000
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using WeifenLuo.WinFormsUI.Docking;

    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;
    using NationalInstruments.Analysis.Math;

    using DevComponents.DotNetBar;
    using DevComponents.AdvTree;

    using Evaluant.Calculator;

    using FlatTabControl;


    using MelleVex.Instruments.AWG4000.Classes;
	
	partial class WaveformEditor
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // ************************************************************************************
        // Method:		InitializeComponent
        // Description: Function called to create components and load localized data.
        // Arguments:	none
        // Returns:		void
        // Exceptions:	none
        // ************************************************************************************
        private void InitializeComponent()
        {    
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaveformEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupFormModal = new System.Windows.Forms.GroupBox();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelLeftUpper = new System.Windows.Forms.Panel();
            this.tb_error = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeListViewWaveManager = new DevComponents.AdvTree.AdvTree();
            this.colWaveform = new DevComponents.AdvTree.ColumnHeader();
            this.colEffects = new DevComponents.AdvTree.ColumnHeader();
            this.colRepetitions = new DevComponents.AdvTree.ColumnHeader();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.contextMenuStripWave = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMoveUpItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMoveDownItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenutoolStripAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenutoolStripExport = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.toolStripMenuBar = new System.Windows.Forms.ToolStrip();
            this.toolStripExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnReinitializeWaveform = new System.Windows.Forms.ToolStripButton();
            this.toolStripAddSegmentComponent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDelete = new System.Windows.Forms.ToolStripButton();
            this.expandableSplitter3 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.groupBoxMarkers = new System.Windows.Forms.GroupBox();
            this.toolStrip_Marker = new System.Windows.Forms.ToolStrip();
            this.btn_SetMarkerMaster = new System.Windows.Forms.ToolStripButton();
            this.btn_ClearAllMarkers = new System.Windows.Forms.ToolStripButton();
            this.btn_AddMarker = new System.Windows.Forms.ToolStripButton();
            this.btn_RemoveMarker = new System.Windows.Forms.ToolStripButton();
            this.gridMarkers = new System.Windows.Forms.DataGridView();
            this.Master = new System.Windows.Forms.DataGridViewImageColumn();
            this.MarkerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionAbs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarkerPositionRel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripMarkers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstripMarkerAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolstripMarkerDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerSetMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMarkerClearList = new System.Windows.Forms.ToolStripMenuItem();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelRightUpper = new System.Windows.Forms.Panel();
            this.toolStripGraphControls = new System.Windows.Forms.ToolStrip();
            this.tsbtnGraphXAxisMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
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
            this.tsbtnGraphLockScale = new System.Windows.Forms.ToolStripButton();
            this.gbAbsMarkerPos = new System.Windows.Forms.GroupBox();
            this.labelyPosAbs = new System.Windows.Forms.Label();
            this.xPosAbs = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.yPosAbs = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelxPosAbs = new System.Windows.Forms.Label();
            this.waveformGraph = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.gbRelMarkerPos = new System.Windows.Forms.GroupBox();
            this.labelyPosRel = new System.Windows.Forms.Label();
            this.xPosRel = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.yPosRel = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelxPosRel = new System.Windows.Forms.Label();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelRightLower = new System.Windows.Forms.Panel();
            this.groupBoxComponentDefinition = new System.Windows.Forms.GroupBox();
            this.groupBoxFromFile = new System.Windows.Forms.GroupBox();
            this.btnFromFileBrowse = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.tbFromFilePath = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.groupBoxCalculator = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnFormulaGiga = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaMega = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaKilo = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaMilli = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaMicro = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaNano = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbFormulaFunctions = new System.Windows.Forms.ComboBox();
            this.btnFormulaInt = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaExp = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaAbs = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaLn = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaTan = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaSign = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaUp = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaLog = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaCos = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaSqrt = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaLog2 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaSin = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnFormulaPI = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaMin = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaNat = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaPlus = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaRPar = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaMul = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaLPar = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaDiv = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnFormulaE = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaDot = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula0 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula3 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula2 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula1 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula6 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula5 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula4 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula9 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula8 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormula7 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnFormulaConfirm = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaClose = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaT = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaX = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaCanc = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaClear = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnFormulaPreview = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.tbFormulaExpression = new System.Windows.Forms.TextBox();
            this.groupBoxComponentType = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_ComponentName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.cbComponentSignalType = new System.Windows.Forms.ComboBox();
            this.labelOperation = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.cbComponentOperation = new System.Windows.Forms.ComboBox();
            this.groupBoxLength = new System.Windows.Forms.GroupBox();
            this.tbsegmentDuration = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelDuration = new System.Windows.Forms.Label();
            this.btnChangeTimeMode = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBoxComponentParams = new System.Windows.Forms.GroupBox();
            this.cbFrequencyCycles = new System.Windows.Forms.ComboBox();
            this.numericEdit2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label0 = new System.Windows.Forms.Label();
            this.numericEdit0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEdit4 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.numericEdit1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEdit3 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxFormula = new System.Windows.Forms.GroupBox();
            this.tbFormulaView = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.btnEditFormula = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBoxSegment = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_Repetitions = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_SegmentName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tabFilterNoise = new global::FlatTabControl.FlatTabControl();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_WaveName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.groupBoxSettingFilterNoise = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbWaveFilterAndNoise = new System.Windows.Forms.ComboBox();
            this.tabFilter = new System.Windows.Forms.TabPage();
            this.groupBoxParametersFilter = new System.Windows.Forms.GroupBox();
            this.numericEditF4 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelF4 = new System.Windows.Forms.Label();
            this.numericEditF3 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelF3 = new System.Windows.Forms.Label();
            this.labelF2 = new System.Windows.Forms.Label();
            this.numericEditF2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelF1 = new System.Windows.Forms.Label();
            this.numericEditF0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.numericEditF1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelF0 = new System.Windows.Forms.Label();
            this.groupBoxFilterRange = new System.Windows.Forms.GroupBox();
            this.FilterMarker2 = new System.Windows.Forms.Label();
            this.FilterMarker1 = new System.Windows.Forms.Label();
            this.tbFilterMarker2 = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tbFilterMarker1 = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.xPosFilterMarker2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.yPosFilterMarker2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.xPosFilterMarker1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.yPosFilterMarker1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbFilterRange = new System.Windows.Forms.RadioButton();
            this.rbFilterAll = new System.Windows.Forms.RadioButton();
            this.groupBoxFilterType = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.labelTopology = new System.Windows.Forms.Label();
            this.cbTopology = new System.Windows.Forms.ComboBox();
            this.labelDigitalMode = new System.Windows.Forms.Label();
            this.cbDigitalMode = new System.Windows.Forms.ComboBox();
            this.btnApplyFilter = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.tabNoise = new System.Windows.Forms.TabPage();
            this.btnApplyNoise = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupBoxNoiseRange = new System.Windows.Forms.GroupBox();
            this.NoiseMarker1 = new System.Windows.Forms.Label();
            this.NoiseMarker2 = new System.Windows.Forms.Label();
            this.tbNoiseMarker2 = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.tbNoiseMarker1 = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.xPosNoiseMarker2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.yPosNoiseMarker2 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.xPosNoiseMarker1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.yPosNoiseMarker1 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbNoiseRange = new System.Windows.Forms.RadioButton();
            this.rbNoiseAll = new System.Windows.Forms.RadioButton();
            this.groupBoxNoiseType = new System.Windows.Forms.GroupBox();
            this.labelN0 = new System.Windows.Forms.Label();
            this.numericEditN0 = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelScaleFactor = new System.Windows.Forms.Label();
            this.tbScaleFactor = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.labelNoiseType = new System.Windows.Forms.Label();
            this.cbNoiseType = new System.Windows.Forms.ComboBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.imageListGraphToolbar = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.groupFormModal.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftUpper.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListViewWaveManager)).BeginInit();
            this.contextMenuStripWave.SuspendLayout();
            this.toolStripMenuBar.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.groupBoxMarkers.SuspendLayout();
            this.toolStrip_Marker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarkers)).BeginInit();
            this.contextMenuStripMarkers.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelRightUpper.SuspendLayout();
            this.toolStripGraphControls.SuspendLayout();
            this.gbAbsMarkerPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosAbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosAbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph)).BeginInit();
            this.gbRelMarkerPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosRel)).BeginInit();
            this.panelRightLower.SuspendLayout();
            this.groupBoxComponentDefinition.SuspendLayout();
            this.groupBoxFromFile.SuspendLayout();
            this.groupBoxCalculator.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxComponentType.SuspendLayout();
            this.groupBoxLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbsegmentDuration)).BeginInit();
            this.groupBoxComponentParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEdit3)).BeginInit();
            this.groupBoxFormula.SuspendLayout();
            this.groupBoxSegment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Repetitions)).BeginInit();
            this.tabFilterNoise.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBoxSettingFilterNoise.SuspendLayout();
            this.tabFilter.SuspendLayout();
            this.groupBoxParametersFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditF1)).BeginInit();
            this.groupBoxFilterRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosFilterMarker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosFilterMarker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xPosFilterMarker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosFilterMarker1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxFilterType.SuspendLayout();
            this.tabNoise.SuspendLayout();
            this.groupBoxNoiseRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPosNoiseMarker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosNoiseMarker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xPosNoiseMarker1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yPosNoiseMarker1)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBoxNoiseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericEditN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScaleFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupFormModal
            // 
            this.groupFormModal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupFormModal.BackColor = System.Drawing.Color.Transparent;
            this.groupFormModal.Controls.Add(this.expandableSplitter1);
            this.groupFormModal.Controls.Add(this.panelRight);
            this.groupFormModal.Controls.Add(this.panelLeft);
            this.groupFormModal.Location = new System.Drawing.Point(-2, -14);
            this.groupFormModal.Name = "groupFormModal";
            this.groupFormModal.Size = new System.Drawing.Size(797, 528);
            this.groupFormModal.TabIndex = 0;
            this.groupFormModal.TabStop = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.panelLeft;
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
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(312, 16);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 509);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 0;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelLeftUpper);
            this.panelLeft.Controls.Add(this.expandableSplitter3);
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(3, 16);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(309, 509);
            this.panelLeft.TabIndex = 0;
            // 
            // panelLeftUpper
            // 
            this.panelLeftUpper.Controls.Add(this.tb_error);
            this.panelLeftUpper.Controls.Add(this.groupBox1);
            this.panelLeftUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftUpper.Location = new System.Drawing.Point(0, 0);
            this.panelLeftUpper.Name = "panelLeftUpper";
            this.panelLeftUpper.Size = new System.Drawing.Size(309, 328);
            this.panelLeftUpper.TabIndex = 2;
            // 
            // tb_error
            // 
            this.tb_error.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_error.BackColor = System.Drawing.SystemColors.Control;
            this.tb_error.Location = new System.Drawing.Point(7, 277);
            this.tb_error.Multiline = true;
            this.tb_error.Name = "tb_error";
            this.tb_error.ReadOnly = true;
            this.tb_error.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_error.Size = new System.Drawing.Size(284, 39);
            this.tb_error.TabIndex = 6;
            this.tb_error.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.treeListViewWaveManager);
            this.groupBox1.Controls.Add(this.toolStripMenuBar);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 264);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Waveform Manager";
            // 
            // treeListViewWaveManager
            // 
            this.treeListViewWaveManager.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeListViewWaveManager.AllowDrop = true;
            this.treeListViewWaveManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListViewWaveManager.BackColor = System.Drawing.SystemColors.Window;
            this.treeListViewWaveManager.BackgroundStyle.Class = "TreeBorderKey";
            this.treeListViewWaveManager.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeListViewWaveManager.Columns.Add(this.colWaveform);
            this.treeListViewWaveManager.Columns.Add(this.colEffects);
            this.treeListViewWaveManager.Columns.Add(this.colRepetitions);
            this.treeListViewWaveManager.ColumnsBackgroundStyle = this.elementStyle3;
            this.treeListViewWaveManager.ColumnStyleNormal = this.elementStyle2;
            this.treeListViewWaveManager.ContextMenuStrip = this.contextMenuStripWave;
            this.treeListViewWaveManager.DragDropNodeCopyEnabled = false;
            this.treeListViewWaveManager.DropAsChildOffset = 100;
            this.treeListViewWaveManager.GridRowLines = true;
            this.treeListViewWaveManager.ImageList = this.imageList1;
            this.treeListViewWaveManager.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.treeListViewWaveManager.Location = new System.Drawing.Point(6, 53);
            this.treeListViewWaveManager.MultiNodeDragDropAllowed = false;
            this.treeListViewWaveManager.MultiSelect = true;
            this.treeListViewWaveManager.Name = "treeListViewWaveManager";
            this.treeListViewWaveManager.NodesConnector = this.nodeConnector1;
            this.treeListViewWaveManager.NodeStyle = this.elementStyle1;
            this.treeListViewWaveManager.PathSeparator = ";";
            this.treeListViewWaveManager.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.treeListViewWaveManager.Size = new System.Drawing.Size(280, 205);
            this.treeListViewWaveManager.Styles.Add(this.elementStyle1);
            this.treeListViewWaveManager.Styles.Add(this.elementStyle2);
            this.treeListViewWaveManager.Styles.Add(this.elementStyle3);
            this.treeListViewWaveManager.TabIndex = 1;
            this.treeListViewWaveManager.NodeDragStart += new System.EventHandler(this.treeListViewWaveManager_NodeDragStart);
            this.treeListViewWaveManager.DragOver += new System.Windows.Forms.DragEventHandler(this.treeListViewWaveManager_DragOver);
            this.treeListViewWaveManager.AfterNodeSelect += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.treeListViewWaveManager_AfterNodeSelect);
            this.treeListViewWaveManager.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListViewWaveManager_MouseUp);
            this.treeListViewWaveManager.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListViewWaveManager_DragDrop);
            this.treeListViewWaveManager.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeListViewWaveManager_DragEnter);
            // 
            // colWaveform
            // 
            this.colWaveform.Name = "colWaveform";
            this.colWaveform.Text = DEFAULT_NAME_WAVEFORM;
            this.colWaveform.Width.Relative = 60;
            // 
            // colEffects
            // 
            this.colEffects.Name = "colEffects";
            this.colEffects.Text = "Effects";
            this.colEffects.Width.Relative = 20;
            // 
            // colRepetitions
            // 
            this.colRepetitions.Name = "colRepetitions";
            this.colRepetitions.Text = "Repet";
            this.colRepetitions.Width.Relative = 20;
            // 
            // elementStyle3
            // 
            this.elementStyle3.BackColor = System.Drawing.Color.Black;
            this.elementStyle3.BackColor2 = System.Drawing.Color.Black;
            this.elementStyle3.Class = "";
            this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle3.Name = "elementStyle3";
            // 
            // elementStyle2
            // 
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.MarginBottom = 5;
            this.elementStyle2.MarginTop = 5;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.Color.White;
            // 
            // contextMenuStripWave
            // 
            this.contextMenuStripWave.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMoveUpItem,
            this.toolStripMoveDownItem,
            this.contextMenutoolStripAddItem,
            this.contextMenutoolStripExport});
            this.contextMenuStripWave.Name = "contextMenuStripWave";
            this.contextMenuStripWave.Size = new System.Drawing.Size(172, 92);
            this.contextMenuStripWave.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripWave_ItemClicked);
            // 
            // toolStripMoveUpItem
            // 
            this.toolStripMoveUpItem.Name = "toolStripMoveUpItem";
            this.toolStripMoveUpItem.Size = new System.Drawing.Size(171, 22);
            this.toolStripMoveUpItem.Text = "Move Up";
            // 
            // toolStripMoveDownItem
            // 
            this.toolStripMoveDownItem.Name = "toolStripMoveDownItem";
            this.toolStripMoveDownItem.Size = new System.Drawing.Size(171, 22);
            this.toolStripMoveDownItem.Text = "Move Down";
            // 
            // contextMenutoolStripAddItem
            // 
            this.contextMenutoolStripAddItem.Name = "contextMenutoolStripAddItem";
            this.contextMenutoolStripAddItem.Size = new System.Drawing.Size(171, 22);
            this.contextMenutoolStripAddItem.Text = "Add item";
            // 
            // contextMenutoolStripExport
            // 
            this.contextMenutoolStripExport.Enabled = false;
            this.contextMenutoolStripExport.Name = "contextMenutoolStripExport";
            this.contextMenutoolStripExport.Size = new System.Drawing.Size(171, 22);
            this.contextMenutoolStripExport.Text = "Export Waveform...";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OpenedFolder.png");
            this.imageList1.Images.SetKeyName(1, "Segment.png");
            this.imageList1.Images.SetKeyName(2, "Component.png");
            this.imageList1.Images.SetKeyName(3, "AddWaveform.ico");
            this.imageList1.Images.SetKeyName(4, "AddSegment.ico");
            this.imageList1.Images.SetKeyName(5, "Waveform-n.ico");
            this.imageList1.Images.SetKeyName(6, "button_ok.ico");
            this.imageList1.Images.SetKeyName(7, "Cancel.png");
            this.imageList1.Images.SetKeyName(8, "Blank.ico");
            this.imageList1.Images.SetKeyName(9, "Noise.ico");
            this.imageList1.Images.SetKeyName(10, "Filter.ico");
            this.imageList1.Images.SetKeyName(11, "king.ico");
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // toolStripMenuBar
            // 
            this.toolStripMenuBar.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripExport,
            this.toolStripBtnReinitializeWaveform,
            this.toolStripAddSegmentComponent,
            this.toolStripSeparator1,
            this.toolStripDelete});
            this.toolStripMenuBar.Location = new System.Drawing.Point(6, 21);
            this.toolStripMenuBar.Name = "toolStripMenuBar";
            this.toolStripMenuBar.Size = new System.Drawing.Size(110, 25);
            this.toolStripMenuBar.TabIndex = 0;
            this.toolStripMenuBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMenuBar_ItemClicked);
            // 
            // toolStripExport
            // 
            this.toolStripExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExport.Image")));
            this.toolStripExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExport.Name = "toolStripExport";
            this.toolStripExport.Size = new System.Drawing.Size(23, 22);
            this.toolStripExport.Text = "Export Waveform";
            // 
            // toolStripBtnReinitializeWaveform
            // 
            this.toolStripBtnReinitializeWaveform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtnReinitializeWaveform.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnReinitializeWaveform.Image")));
            this.toolStripBtnReinitializeWaveform.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnReinitializeWaveform.Name = "toolStripBtnReinitializeWaveform";
            this.toolStripBtnReinitializeWaveform.Size = new System.Drawing.Size(23, 22);
            this.toolStripBtnReinitializeWaveform.Text = "Reinitialize Waveform";
            this.toolStripBtnReinitializeWaveform.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripAddSegmentComponent
            // 
            this.toolStripAddSegmentComponent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAddSegmentComponent.Image = ((System.Drawing.Image)(resources.GetObject("toolStripAddSegmentComponent.Image")));
            this.toolStripAddSegmentComponent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAddSegmentComponent.Name = "toolStripAddSegmentComponent";
            this.toolStripAddSegmentComponent.Size = new System.Drawing.Size(23, 22);
            this.toolStripAddSegmentComponent.Text = "Add Segment/Component";
            this.toolStripAddSegmentComponent.Click += new System.EventHandler(this.toolStripAddComponent_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDelete
            // 
            this.toolStripDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDelete.Image")));
            this.toolStripDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDelete.Name = "toolStripDelete";
            this.toolStripDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripDelete.Text = LABEL_DELETE_WAVEFORM;
            // 
            // expandableSplitter3
            // 
            this.expandableSplitter3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter3.ExpandableControl = this.panelLeftBottom;
            this.expandableSplitter3.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter3.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter3.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter3.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter3.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter3.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter3.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter3.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter3.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter3.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter3.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter3.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter3.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter3.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter3.Location = new System.Drawing.Point(0, 328);
            this.expandableSplitter3.Name = "expandableSplitter3";
            this.expandableSplitter3.Size = new System.Drawing.Size(309, 6);
            this.expandableSplitter3.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter3.TabIndex = 1;
            this.expandableSplitter3.TabStop = false;
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.Controls.Add(this.groupBoxMarkers);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 334);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(309, 175);
            this.panelLeftBottom.TabIndex = 0;
            // 
            // groupBoxMarkers
            // 
            this.groupBoxMarkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMarkers.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMarkers.Controls.Add(this.toolStrip_Marker);
            this.groupBoxMarkers.Controls.Add(this.gridMarkers);
            this.groupBoxMarkers.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxMarkers.Location = new System.Drawing.Point(7, 3);
            this.groupBoxMarkers.Name = "groupBoxMarkers";
            this.groupBoxMarkers.Size = new System.Drawing.Size(292, 165);
            this.groupBoxMarkers.TabIndex = 5;
            this.groupBoxMarkers.TabStop = false;
            this.groupBoxMarkers.Text = "Marker List";
            this.groupBoxMarkers.Enter += new System.EventHandler(this.groupBoxMarkers_Enter);
            // 
            // toolStrip_Marker
            // 
            this.toolStrip_Marker.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Marker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_SetMarkerMaster,
            this.btn_ClearAllMarkers,
            this.btn_AddMarker,
            this.btn_RemoveMarker});
            this.toolStrip_Marker.Location = new System.Drawing.Point(10, 18);
            this.toolStrip_Marker.Name = "toolStrip_Marker";
            this.toolStrip_Marker.Size = new System.Drawing.Size(104, 25);
            this.toolStrip_Marker.TabIndex = 2;
            this.toolStrip_Marker.Text = "toolStrip1";
            this.toolStrip_Marker.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_Marker_ItemClicked);
            // 
            // btn_SetMarkerMaster
            // 
            this.btn_SetMarkerMaster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_SetMarkerMaster.Image = ((System.Drawing.Image)(resources.GetObject("btn_SetMarkerMaster.Image")));
            this.btn_SetMarkerMaster.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_SetMarkerMaster.Name = "btn_SetMarkerMaster";
            this.btn_SetMarkerMaster.Size = new System.Drawing.Size(23, 22);
            this.btn_SetMarkerMaster.Text = "Set Marker Master";
            // 
            // btn_ClearAllMarkers
            // 
            this.btn_ClearAllMarkers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_ClearAllMarkers.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClearAllMarkers.Image")));
            this.btn_ClearAllMarkers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ClearAllMarkers.Name = "btn_ClearAllMarkers";
            this.btn_ClearAllMarkers.Size = new System.Drawing.Size(23, 22);
            this.btn_ClearAllMarkers.Text = "Clear All Markers";
            // 
            // btn_AddMarker
            // 
            this.btn_AddMarker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_AddMarker.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddMarker.Image")));
            this.btn_AddMarker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_AddMarker.Name = "btn_AddMarker";
            this.btn_AddMarker.Size = new System.Drawing.Size(23, 22);
            this.btn_AddMarker.Text = "Add Marker";
            // 
            // btn_RemoveMarker
            // 
            this.btn_RemoveMarker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_RemoveMarker.Image = ((System.Drawing.Image)(resources.GetObject("btn_RemoveMarker.Image")));
            this.btn_RemoveMarker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_RemoveMarker.Name = "btn_RemoveMarker";
            this.btn_RemoveMarker.Size = new System.Drawing.Size(23, 22);
            this.btn_RemoveMarker.Text = "Remove Marker";
            // 
            // gridMarkers
            // 
            this.gridMarkers.AllowUserToAddRows = false;
            this.gridMarkers.AllowUserToDeleteRows = false;
            this.gridMarkers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMarkers.ColumnHeadersHeight = 25;
            this.gridMarkers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridMarkers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Master,
            this.MarkerID,
            this.MarkerPositionAbs,
            this.MarkerPositionRel,
            this.MasterText});
            this.gridMarkers.ContextMenuStrip = this.contextMenuStripMarkers;
            this.gridMarkers.EnableHeadersVisualStyles = false;
            this.gridMarkers.GridColor = System.Drawing.Color.LemonChiffon;
            this.gridMarkers.Location = new System.Drawing.Point(6, 48);
            this.gridMarkers.MultiSelect = false;
            this.gridMarkers.Name = "gridMarkers";
            this.gridMarkers.ReadOnly = true;
            this.gridMarkers.RowHeadersVisible = false;
            this.gridMarkers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMarkers.Size = new System.Drawing.Size(280, 111);
            this.gridMarkers.TabIndex = 1;
            this.gridMarkers.SelectionChanged += new System.EventHandler(this.gridMarkers_SelectionChanged);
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
            // contextMenuStripMarkers
            // 
            this.contextMenuStripMarkers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstripMarkerAdd,
            this.toolstripMarkerDelete,
            this.toolStripMarkerSetMaster,
            this.toolStripMarkerClearList});
            this.contextMenuStripMarkers.Name = "contextMenuStripMarkers";
            this.contextMenuStripMarkers.Size = new System.Drawing.Size(152, 92);
            this.contextMenuStripMarkers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripMarkers_ItemClicked);
            // 
            // toolstripMarkerAdd
            // 
            this.toolstripMarkerAdd.Name = "toolstripMarkerAdd";
            this.toolstripMarkerAdd.Size = new System.Drawing.Size(151, 22);
            this.toolstripMarkerAdd.Text = "Add marker";
            // 
            // toolstripMarkerDelete
            // 
            this.toolstripMarkerDelete.Name = "toolstripMarkerDelete";
            this.toolstripMarkerDelete.Size = new System.Drawing.Size(151, 22);
            this.toolstripMarkerDelete.Text = "Delete marker";
            // 
            // toolStripMarkerSetMaster
            // 
            this.toolStripMarkerSetMaster.Name = "toolStripMarkerSetMaster";
            this.toolStripMarkerSetMaster.Size = new System.Drawing.Size(151, 22);
            this.toolStripMarkerSetMaster.Text = "Set master";
            // 
            // toolStripMarkerClearList
            // 
            this.toolStripMarkerClearList.Name = "toolStripMarkerClearList";
            this.toolStripMarkerClearList.Size = new System.Drawing.Size(151, 22);
            this.toolStripMarkerClearList.Text = "Clear marker list";
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panelRightUpper);
            this.panelRight.Controls.Add(this.expandableSplitter2);
            this.panelRight.Controls.Add(this.panelRightLower);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(312, 16);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(482, 509);
            this.panelRight.TabIndex = 1;
            // 
            // panelRightUpper
            // 
            this.panelRightUpper.Controls.Add(this.toolStripGraphControls);
            this.panelRightUpper.Controls.Add(this.gbAbsMarkerPos);
            this.panelRightUpper.Controls.Add(this.waveformGraph);
            this.panelRightUpper.Controls.Add(this.gbRelMarkerPos);
            this.panelRightUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRightUpper.Location = new System.Drawing.Point(0, 0);
            this.panelRightUpper.Name = "panelRightUpper";
            this.panelRightUpper.Size = new System.Drawing.Size(482, 223);
            this.panelRightUpper.TabIndex = 2;
            // 
            // toolStripGraphControls
            // 
            this.toolStripGraphControls.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripGraphControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnGraphXAxisMode,
            this.toolStripSeparator2,
            this.tsbtnGraphNone,
            this.tsbtnGraphPan,
            this.tsbtnGraphZoomReset,
            this.tsbtnGraphZoom,
            this.tsbtnGraphZoomMenu,
            this.toolStripSeparator3,
            this.tsbtnGraphPlotMenu,
            this.tsbtnGraphLockScale});
            this.toolStripGraphControls.Location = new System.Drawing.Point(9, 7);
            this.toolStripGraphControls.Name = "toolStripGraphControls";
            this.toolStripGraphControls.Size = new System.Drawing.Size(200, 25);
            this.toolStripGraphControls.TabIndex = 30;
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
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
	}
}
