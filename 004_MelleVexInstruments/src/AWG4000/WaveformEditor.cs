/*
 * Sets up and holds the state of a dockable editor window (a DockContent) that works on a
 * WaveformCollection, shows it in an AdvTree and draws it on a graph with markers. The constructor
 * builds the designer controls and applies the application font and background color from
 * settings. It then creates an empty collection, fills the signal-type and operation combo boxes
 * and zeroes the selection indexes. The fields wave, segment and component, together with their
 * tree nodes and ushort indexes, are the selection state that the editor's methods share.
 * UpdateSampleRate derives timeUnit from sampleRate, rebuilds the tree, reselects the current
 * waveform by name and redraws the chart, so sampleRate has to hold the rate before that call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FlatTabControl;
using Evaluant.Calculator;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using DevComponents.AdvTree;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {
        /// <summary>
        /// The setter only stores the reference in listWaveform. It does not rebuild the tree,
        /// redraw the chart or set ChannelId, unlike the constructor, which sets ChannelId on the
        /// collection it creates.
        /// </summary>
        internal WaveformCollection WaveformList { get { return listWaveform; } set { listWaveform = value; } }
        private string projectFilename = "Project";
        private string projectFileExtension = ".prj";
        /// <summary>
        /// Color is a struct, and C# allows const only for primitive types, enums and strings, so
        /// these two colors are instance fields rather than constants like the values below them.
        /// </summary>
        private Color DEFAULT_MARKER_COLOR = Color.Cyan;
        private Color DEFAULT_MARKER_MASTER_COLOR = Color.LimeGreen;
        /// <summary>
        /// The prefix matches the names of the fields numericEdit0 to numericEdit4, and the label
        /// prefix matches label0 to label4. For example, "numericEdit" plus index 2 gives the name
        /// of numericEdit2.
        /// </summary>
        private const string FIELD_NUMERIC_EDIT = "numericEdit";
        private const string LABEL_NUMERIC_EDIT = "label";
        /// <summary>
        /// The filter prefixes match numericEditF0 to numericEditF4 and labelF0 to labelF4. Because
        /// "numericEdit" is itself a prefix of "numericEditF", any name test that uses only the
        /// shorter prefix would also match the filter fields.
        /// </summary>
        private const string FIELD_FILTER_EDIT = "numericEditF";
        private const string LABEL_FILTER_EDIT = "labelF";
        private const string DEFAULT_NAME_WAVEFORM = "Waveform";
        private const string DEFAULT_NAME_WAVEFORM_DDS = "Carrier";
        private const string DEFAULT_NAME_SEGMENT = "Segment";
        private const string DEFAULT_NAME_COMPONENT = "Component";
        private const int DEFAULT_SEGMENT_LENGTH = 250;
        private const int FILTER_NOISE_MARKER_OFFSET = 10000;
        private const string FORMULA_CHAR_SUBST_TIME = "%";
        private const string FORMULA_CHAR_SUBST_SAMPLE = "#";
        /// <summary>
        /// These are the two x-axis captions. modeTime and chartModeTime below both start as true.
        /// </summary>
        private const string LABEL_XAXES_TIME = "Time [s]";
        private const string LABEL_XAXES_SAMPLES = "Samples";
        private const int PANEL2_SEGMENT_MIN_SIZE = 400;
        private const int PANEL2_COMPONENT_MIN_SIZE = 400;
        private const int PANEL2_WAVE_MIN_SIZE = 400;
        private const string LABEL_DELETE_WAVEFORM = "Delete";
        private const string LABEL_ADD_WAVEFORM = "Add Waveform";
        private const string LABEL_CONFIRM_SEGMENT = "Confirm Segment";
        private const string LABEL_DELETE_SEGMENT = "Delete Segment";
        private const string LABEL_ADD_SEGMENT = "Add Segment";
        private const string LABEL_CONFIRM_COMPONENT = "Confirm Component";
        private const string LABEL_DELETE_COMPONENT = "Delete Component";
        private const string LABEL_ADD_COMPONENT = "Add Component";
        /// <summary>
        /// 2048 is 2 to the power 11.
        /// </summary>
        private const int DDS_HIGH_SPEED_SAMPLES = 2048;
        /// <summary>
        /// Selection state follows: wave, segment and component are the current objects, the Node
        /// fields are their tree entries, and the index fields are their positions.
        /// </summary>
        private Functionality projectType;
        private WaveformCollection listWaveform;
        private Waveform wave;
        private WaveformSegment segment;
        private WaveformComponent component;
        private Node nodeWave;
        private Node nodeSegment;
        private Node nodeComponent;
        private Node nodeOver;
        /// <summary>
        /// These are ushort, so each index is limited to the range 0 to 65535. The constructor sets
        /// all three to 0 explicitly, although that is already their default.
        /// </summary>
        private ushort indexWave;
        private ushort indexSegment;
        private ushort indexComponent;
        /// <summary>
        /// sampleRate is the field's default of 0.0 until it is assigned, and UpdateSampleRate
        /// divides by it.
        /// </summary>
        private double sampleRate;
        private double timeUnit;
        /// <summary>
        /// channelId has no initializer, so it is 0 when the constructor copies it into
        /// listWaveform.ChannelId.
        /// </summary>
        private byte channelId;
        private bool modeTime = true;
        private bool chartModeTime = true;
        private string waveformSaveDirectory;
        private ushort minWavePoints;                                   // Minimum number of points of waveform
        private UInt32 pointsResolutionBits;
        /// <summary>
        /// The free-memory total starts at 0. The explicit initializer gives the same value as the
        /// default for a long.
        /// </summary>
        private long waveformMemoryTotalFree = 0;
        private double xPosMasterMarker;
        private double yPosMasterMarker;
        private WaveformGraphConfig graphConfig;
        /// <summary>
        /// Created when the instance is built, before the constructor body runs, so it already
        /// exists during InitializeComponent.
        /// </summary>
        private Control.ATTracer mytracer = new Control.ATTracer();
        private bool drawLeafTop;
        private bool drawLeafBottom;
        private NumericEdit tbFormatValue;
        private bool someValueChanged;
        private double maxYValue;
        private double minYValue;
        private bool componentFillMode;
        /// <summary>
        /// Starts false; the explicit initializer matches the default for a bool.
        /// </summary>
        private bool isShowDialog = false;
        private string[] existingWaveformNames;
        /// <summary>
        /// Created in the constructor before InitializeComponent, so it is already set during
        /// InitializeComponent.
        /// </summary>
        private Pen headerPen;
        private WaveformEditorChangedHandler waveformEditorChanged;
        /// <summary>
        /// Built by the constructor as a hidden 20x20 button with the text "O", with its Click
        /// event wired to OSKButton_Click.
        /// </summary>
        Button OSKButton;
        string newAdvancedWaveName;
        ushort newAdvancedWaveIndex;

        /// <summary>
        /// Form controls from here onward. The constructor reads some of them, such as xPosRel and
        /// toolStripMenuBar, only after InitializeComponent, because before that call these fields
        /// are null and the reads would throw NullReferenceException.
        /// </summary>
        private GroupBox groupFormModal;
        private Panel panelLeft;
        private Panel panelRight;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private Panel panelRightUpper;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private Panel panelRightLower;
        private Panel panelLeftUpper;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter3;
        private Panel panelLeftBottom;
        private MyTextBoxControl tb_error;
        private GroupBox groupBox1;
        private ToolStrip toolStripMenuBar;
        private ToolStripButton toolStripExport;
        private ToolStripButton toolStripBtnReinitializeWaveform;
        private ToolStripButton toolStripAddSegmentComponent;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripDelete;
        private GroupBox groupBoxMarkers;
        private ToolStrip toolStrip_Marker;
        private ToolStripButton btn_SetMarkerMaster;
        private ToolStripButton btn_ClearAllMarkers;
        private ToolStripButton btn_AddMarker;
        private ToolStripButton btn_RemoveMarker;
        private DataGridView gridMarkers;
        private DataGridViewImageColumn Master;
        private DataGridViewTextBoxColumn MarkerID;
        private DataGridViewTextBoxColumn MarkerPositionAbs;
        private DataGridViewTextBoxColumn MarkerPositionRel;
        private DataGridViewTextBoxColumn MasterText;
        private ToolStrip toolStripGraphControls;
        private ToolStripButton tsbtnGraphXAxisMode;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbtnGraphNone;
        private ToolStripButton tsbtnGraphPan;
        private ToolStripButton tsbtnGraphZoomReset;
        private ToolStripButton tsbtnGraphZoom;
        private ToolStripDropDownButton tsbtnGraphZoomMenu;
        private ToolStripMenuItem tsbtnGraphZoomX;
        private ToolStripMenuItem tsbtnGraphZoomY;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSplitButton tsbtnGraphPlotMenu;
        private ToolStripMenuItem tsbtnGraphPointStyle;
        private ToolStripMenuItem crossPointStyleToolStripMenuItem;
        private ToolStripMenuItem emptyCirclePointStyleToolStripMenuItem;
        private ToolStripMenuItem emptyDiamondPointStyleToolStripMenuItem;
        private ToolStripMenuItem emptySquarePointStyleToolStripMenuItem;
        private ToolStripMenuItem nonePointStyleToolStripMenuItem;
        private ToolStripMenuItem plusPointStyleToolStripMenuItem;
        private ToolStripMenuItem solidCirclePointStyleToolStripMenuItem;
        private ToolStripMenuItem solidDiamondPointStyleToolStripMenuItem;
        private ToolStripMenuItem solidSquarePointStyleToolStripMenuItem;
        private ToolStripMenuItem tsbtnGraphPointColor;
        private ToolStripMenuItem lineStyleToolStripMenuItem;
        private ToolStripMenuItem dashLineToolStripMenuItem;
        private ToolStripMenuItem dashDotLineToolStripMenuItem;
        private ToolStripMenuItem dashDotDotLineToolStripMenuItem;
        private ToolStripMenuItem dotLineToolStripMenuItem;
        private ToolStripMenuItem noneLineToolStripMenuItem;
        private ToolStripMenuItem solidLineToolStripMenuItem;
        private ToolStripMenuItem tsbtnGraphLineColor;
        private ToolStripMenuItem lineWidthToolStripMenuItem;
        private ToolStripMenuItem lineWidth1MenuItem;
        private ToolStripMenuItem lineWidth2MenuItem;
        private ToolStripMenuItem lineWidth3MenuItem;
        private ToolStripMenuItem lineWidth4MenuItem;
        private ToolStripMenuItem lineWidth5MenuItem;
        private ToolStripMenuItem antialiasedToolStripMenuItem;
        private ToolStripMenuItem fillToolStripMenuItem;
        private ToolStripMenuItem fillBaseToolStripMenuItem;
        private ToolStripMenuItem fillBaseXValueToolStripMenuItem;
        private ToolStripMenuItem fillBaseYValueToolStripMenuItem;
        private ToolStripMenuItem fillBasePlotToolStripMenuItem;
        private ToolStripMenuItem fillModeToolStripMenuItem;
        private ToolStripMenuItem fillModeNoneToolStripMenuItem;
        private ToolStripMenuItem fillModeFillToolStripMenuItem;
        private ToolStripMenuItem fillModeLinesToolStripMenuItem;
        private ToolStripMenuItem fillModeFillAndLinesToolStripMenuItem;
        private ToolStripMenuItem fillModeBinsToolStripMenuItem;
        private ToolStripMenuItem fillModeFillAndBinsToolStripMenuItem;
        private ToolStripMenuItem fillToBaseColorToolStripMenuItem;
        private ToolStripMenuItem lineToBaseColorToolStripMenuItem;
        private ToolStripMenuItem lineToBaseStyleToolStripMenuItem;
        private ToolStripMenuItem dashLineToBaseToolStripMenuItem;
        private ToolStripMenuItem dashDotLineToBaseToolStripMenuItem;
        private ToolStripMenuItem dashDotDotLineToBaseToolStripMenuItem;
        private ToolStripMenuItem dotLineToBaseToolStripMenuItem;
        private ToolStripMenuItem noneLineToBaseToolStripMenuItem;
        private ToolStripMenuItem solidLineToBaseToolStripMenuItem;
        private ToolStripMenuItem lineToBaseWidthToolStripMenuItem;
        private ToolStripMenuItem lineToBaseWidth1MenuItem;
        private ToolStripMenuItem lineToBaseWidth2MenuItem;
        private ToolStripMenuItem lineToBaseWidth3MenuItem;
        private ToolStripMenuItem lineToBaseWidth4MenuItem;
        private ToolStripMenuItem lineToBaseWidth5MenuItem;
        private ToolStripButton tsbtnGraphLockScale;
        private GroupBox gbAbsMarkerPos;
        private System.Windows.Forms.Label labelyPosAbs;
        private MyNumericControl xPosAbs;
        private MyNumericControl yPosAbs;
        private System.Windows.Forms.Label labelxPosAbs;
        private WaveformGraph waveformGraph;
        private WaveformPlot waveformPlot1;
        private XAxis xAxis1;
        private YAxis yAxis1;
        private GroupBox gbRelMarkerPos;
        private System.Windows.Forms.Label labelyPosRel;
        private MyNumericControl xPosRel;
        private MyNumericControl yPosRel;
        private System.Windows.Forms.Label labelxPosRel;
        private GroupBox groupBoxComponentDefinition;
        private GroupBox groupBoxSegment;
        private System.Windows.Forms.Label label10;
        private MyNumericControl tb_Repetitions;
        private System.Windows.Forms.Label label9;
        private MyTextBoxControl tb_SegmentName;
        private GroupBox groupBoxCalculator;
        private GroupBox groupBox9;
        private ColorButton btnFormulaGiga;
        private ColorButton btnFormulaMega;
        private ColorButton btnFormulaKilo;
        private ColorButton btnFormulaMilli;
        private ColorButton btnFormulaMicro;
        private ColorButton btnFormulaNano;
        private GroupBox groupBox8;
        private ComboBox cbFormulaFunctions;
        private ColorButton btnFormulaInt;
        private ColorButton btnFormulaExp;
        private ColorButton btnFormulaAbs;
        private ColorButton btnFormulaLn;
        private ColorButton btnFormulaTan;
        private ColorButton btnFormulaSign;
        private ColorButton btnFormulaUp;
        private ColorButton btnFormulaLog;
        private ColorButton btnFormulaCos;
        private ColorButton btnFormulaSqrt;
        private ColorButton btnFormulaLog2;
        private ColorButton btnFormulaSin;
        private GroupBox groupBox7;
        private ColorButton btnFormulaPI;
        private ColorButton btnFormulaMin;
        private ColorButton btnFormulaNat;
        private ColorButton btnFormulaPlus;
        private ColorButton btnFormulaRPar;
        private ColorButton btnFormulaMul;
        private ColorButton btnFormulaLPar;
        private ColorButton btnFormulaDiv;
        private GroupBox groupBox6;
        private ColorButton btnFormulaE;
        private ColorButton btnFormulaDot;
        private ColorButton btnFormula0;
        private ColorButton btnFormula3;
        private ColorButton btnFormula2;
        private ColorButton btnFormula1;
        private ColorButton btnFormula6;
        private ColorButton btnFormula5;
        private ColorButton btnFormula4;
        private ColorButton btnFormula9;
        private ColorButton btnFormula8;
        private ColorButton btnFormula7;
        private GroupBox groupBox5;
        private ColorButton btnFormulaConfirm;
        private ColorButton btnFormulaClose;
        private ColorButton btnFormulaT;
        private ColorButton btnFormulaX;
        private ColorButton btnFormulaCanc;
        private ColorButton btnFormulaClear;
        private ColorButton btnFormulaPreview;
        private TextBox tbFormulaExpression;
        private GroupBox groupBoxComponentParams;
        private ComboBox cbFrequencyCycles;
        private MyNumericControl numericEdit2;
        private System.Windows.Forms.Label label0;
        private MyNumericControl numericEdit0;
        private System.Windows.Forms.Label label1;
        private MyNumericControl numericEdit4;
        private MyNumericControl numericEdit1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private MyNumericControl numericEdit3;
        private System.Windows.Forms.Label label3;
        private GroupBox groupBoxFormula;
        private MyTextBoxControl tbFormulaView;
        private ColorButton btnEditFormula;
        private GroupBox groupBoxFromFile;
        private ColorButton btnFromFileBrowse;
        private MyTextBoxControl tbFromFilePath;
        private GroupBox groupBoxComponentType;
        private System.Windows.Forms.Label label8;
        private MyTextBoxControl tb_ComponentName;
        private ComboBox cbComponentSignalType;
        private System.Windows.Forms.Label labelOperation;
        private System.Windows.Forms.Label labelType;
        private ComboBox cbComponentOperation;
        private GroupBox groupBoxLength;
        private MyNumericControl tbsegmentDuration;
        private System.Windows.Forms.Label labelDuration;
        private ColorButton btnChangeTimeMode;
        private FlatTabControl.FlatTabControl tabFilterNoise;
        private TabPage tabSettings;
        private GroupBox groupBox10;
        private System.Windows.Forms.Label label7;
        private MyTextBoxControl tb_WaveName;
        private GroupBox groupBoxSettingFilterNoise;
        private System.Windows.Forms.Label label6;
        private ComboBox cbWaveFilterAndNoise;
        private TabPage tabFilter;
        private GroupBox groupBoxParametersFilter;
        private MyNumericControl numericEditF4;
        private System.Windows.Forms.Label labelF4;
        private MyNumericControl numericEditF3;
        private System.Windows.Forms.Label labelF3;
        private System.Windows.Forms.Label labelF2;
        private MyNumericControl numericEditF2;
        private System.Windows.Forms.Label labelF1;
        private MyNumericControl numericEditF0;
        private MyNumericControl numericEditF1;
        private System.Windows.Forms.Label labelF0;
        private GroupBox groupBoxFilterRange;
        private System.Windows.Forms.Label FilterMarker2;
        private System.Windows.Forms.Label FilterMarker1;
        private MyTextBoxControl tbFilterMarker2;
        private MyTextBoxControl tbFilterMarker1;
        private MyNumericControl xPosFilterMarker2;
        private MyNumericControl yPosFilterMarker2;
        private MyNumericControl xPosFilterMarker1;
        private MyNumericControl yPosFilterMarker1;
        private Panel panel1;
        private RadioButton rbFilterRange;
        private RadioButton rbFilterAll;
        private GroupBox groupBoxFilterType;
        private System.Windows.Forms.Label label5;
        private ComboBox cbType;
        private System.Windows.Forms.Label labelTopology;
        private ComboBox cbTopology;
        private System.Windows.Forms.Label labelDigitalMode;
        private ComboBox cbDigitalMode;
        private ColorButton btnApplyFilter;
        private TabPage tabNoise;
        private ColorButton btnApplyNoise;
        private GroupBox groupBoxNoiseRange;
        private System.Windows.Forms.Label NoiseMarker1;
        private System.Windows.Forms.Label NoiseMarker2;
        private MyTextBoxControl tbNoiseMarker2;
        private MyTextBoxControl tbNoiseMarker1;
        private MyNumericControl xPosNoiseMarker2;
        private MyNumericControl yPosNoiseMarker2;
        private MyNumericControl xPosNoiseMarker1;
        private MyNumericControl yPosNoiseMarker1;
        private Panel panel2;
        private RadioButton rbNoiseRange;
        private RadioButton rbNoiseAll;
        private GroupBox groupBoxNoiseType;
        private System.Windows.Forms.Label labelN0;
        private MyNumericControl numericEditN0;
        private System.Windows.Forms.Label labelScaleFactor;
        private MyNumericControl tbScaleFactor;
        private System.Windows.Forms.Label labelNoiseType;
        private ComboBox cbNoiseType;
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStripWave;
        private ToolStripMenuItem toolStripMoveUpItem;
        private ToolStripMenuItem toolStripMoveDownItem;
        private ToolStripMenuItem contextMenutoolStripAddItem;
        private ToolStripMenuItem contextMenutoolStripExport;
        private ColorDialog colorDialog1;
        private ImageList imageListGraphToolbar;
        private System.Windows.Forms.ToolTip toolTip1;
        private ContextMenuStrip contextMenuStripMarkers;
        private ToolStripMenuItem toolstripMarkerAdd;
        private ToolStripMenuItem toolstripMarkerDelete;
        private ToolStripMenuItem toolStripMarkerSetMaster;
        private ToolStripMenuItem toolStripMarkerClearList;
        private ErrorProvider errorProvider1;
        private ColorButton btnCancel;
        private ColorButton btnOK;
        private DevComponents.AdvTree.AdvTree treeListViewWaveManager;
        private NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader colWaveform;
        private DevComponents.AdvTree.ColumnHeader colEffects;
        private DevComponents.AdvTree.ColumnHeader colRepetitions;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;

        /// <summary>
        /// Custom accessors route subscriptions into the private delegate waveformEditorChanged;
        /// code that raises the event must invoke it, and a null one means there are no
        /// subscribers.
        /// </summary>
        public event WaveformEditorChangedHandler WaveformEditorChanged
        {
            // Synchronized on an event accessor locks the whole instance, so concurrent add/remove
            // on waveformEditorChanged cannot lose a subscriber; raising the event still reads it
            // without that lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                waveformEditorChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                waveformEditorChanged -= value;
            }
        }

        /// <summary>
        /// Order matters here: headerPen is created first, and InitializeComponent must run before
        /// any step that touches a control field or walks Controls. Before that call the Controls
        /// collection is empty, and xPosRel and toolStripMenuBar are null.
        /// </summary>
        public WaveformEditor()
        {
            headerPen = new Pen(Color.LightGray);
            InitializeComponent();
            // Font and BackColor are ambient in Windows Forms. Child controls that have not set
            // their own value take the form's value, so these two assignments restyle most of the
            // window at once.
            Font = Settings.Default.FontApp;
            BackColor = Settings.Default.ColorBackAppl;
            // Only top-level controls are enumerated here. Reaching nested controls depends
            // entirely on Utils.ResetAllControlsBackColor, which is called once for each direct
            // child.
            foreach (System.Windows.Forms.Control ctl in Controls) Utils.ResetAllControlsBackColor(ctl);
            // A fresh graph configuration whose plot line color is set to yellow. Every other
            // setting stays at whatever WaveformGraphConfig provides by default.
            graphConfig = new WaveformGraphConfig();
            graphConfig.PlotLineColor = Color.Yellow;

            // A new empty collection, so listWaveform.Count is 0 right after construction.
            // UpdateSampleRate therefore does nothing beyond computing timeUnit until waveforms
            // are added or WaveformList is replaced.
            listWaveform = new WaveformCollection();
            // No code before this point assigns channelId, so at this point the collection is
            // always tagged with channel 0.
            listWaveform.ChannelId = channelId;
            // Populate combo box of signal types.
            PopulateComponentSignalType();
            // Populate combo box of operation on signals.
            PopulateComponentOperationType();


            indexWave = 0;
            indexSegment = 0;
            indexComponent = 0;
            // The minimum point count is read once, at construction, from application settings. A
            // later change to Settings.Default.WaveformMinPoints does not reach an editor that
            // already exists.
            minWavePoints = Settings.Default.WaveformMinPoints;

            // Assigns imageList1 as the menu bar's image source; this works only after
            // InitializeComponent has created toolStripMenuBar.
            toolStripMenuBar.ImageList = imageList1;

            // This NumericEdit is not added to the Controls collection here. It only receives
            // xPosRel's FormatMode as it stands at construction time.
            tbFormatValue = new NumericEdit();
            tbFormatValue.FormatMode = xPosRel.FormatMode;


            OSKButton = new Button();
            OSKButton.Size = new Size(20, 20);
            OSKButton.Visible = false;
            OSKButton.Text = "O";
            OSKButton.Click += new EventHandler(OSKButton_Click);
        }

        /// <summary>
        /// Recomputes timeUnit, then rebuilds the view when at least one waveform exists. The tree
        /// is refilled and the chart redrawn only when the current waveform (wave) is non-null,
        /// while the chart alone is redrawn whenever the list is non-empty.
        /// </summary>
        public void UpdateSampleRate()
        {
            // Seconds per sample. For example, a sampleRate of 1e9 gives a timeUnit of 1e-9, and
            // 250 samples then span 2.5e-7 s. This is double division, so a sampleRate of 0 does
            // not throw; it yields positive infinity.
            timeUnit = 1.0 / sampleRate;
            // With an empty list the method stops after updating timeUnit. Neither the tree nor
            // the chart is touched.
            if (listWaveform.Count > 0)
            {
                if (wave != null)
                {
                    // The name is read before FillTreeListView, so the same waveform can be found
                    // again by name in the refilled tree.
                    String name = wave.Name;
                    FillTreeListView();

                    // The lookup is by name. If no node carries that name, n is null and nothing
                    // is selected. If several nodes share it, the one that FindNodeByName returns
                    // is the one selected.
                    Node n = treeListViewWaveManager.FindNodeByName(name);
                    if (n != null)
                        n.SetSelectedCell(n.Cells[0], eTreeAction.Code);
                }
                // Runs on every call where the list is non-empty, even when wave is null and the
                // tree was not refilled. The chart is therefore redrawn with the new timeUnit in
                // either case.
                DrawChart(DrawChartMode.DrawWaveform);
            }
        }
    }
}
