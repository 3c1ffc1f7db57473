/*
 * Holds the state of a dockable editor window for a waveform modulation, and releases its
 * components when the window is disposed. The window docks through the DockContent base class. Its
 * fields fall into three groups: form controls, NationalInstruments graph parts, and working
 * values. The working values are the modulation being edited, a component and an entry, sample
 * rate, time unit, resolution bits, repetitions, free memory, plot limits and graph settings.
 * Dispose frees the components container before handing off to the base class.
 */
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.AWG4000.Classes;
using System.Drawing.Drawing2D;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI;

namespace MelleVex.Instruments.AWG4000
{
	public partial class ModulationEditor : DockContent
	{
		/// <summary>
		/// Matches the name prefix of the numericEdit0 to numericEdit3 fields, so the full name of
		/// one of them is this string plus its digit.
		/// </summary>
		private const string FIELD_NUMERIC_EDIT = "numericEdit";
		/// <summary>
		/// Matches the name prefix of label fields such as label0, label1 and label2, which sit
		/// beside the numbered numeric edits.
		/// </summary>
		private const string LABEL_NUMERIC_EDIT = "label";
		/// <summary>
		/// Three distinct byte codes follow, with zero as the first; keep them distinct so a result
		/// can be told apart by value alone.
		/// </summary>
		private const byte WAVE_GENERATION_OK = 0;
		private const byte WAVE_NOT_ENOUGH_POINT = 1;
		private const byte WAVE_NOT_ENOUGH_MEMORY = 2;
		/// <summary>
		/// Container for components that need disposal; it may stay null, which is why Dispose
		/// checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox groupBoxSegment;
		private ToolStrip toolStripOperations;
		private ToolStripButton toolStripBtnAddEntry;
		private ToolStripButton toolStripBtnAddSegment;
		private GroupBox groupBoxEntry;
		private Label labelEntryY;
		private MyNumericControl entryDuration;
		private MyNumericControl entryYValue;
		private Label labelEntryX;
		private Label label3;
		private MyNumericControl numericEdit3;
		private MyNumericControl tbDuration;
		private MyNumericControl numericEdit2;
		private Label labelCycles;
		private MyNumericControl tbCycles;
		private Label label2;
		private Label label9;
		private Label label0;
		private MyNumericControl numericEdit1;
		private MyNumericControl numericEdit0;
		private Label label11;
		private ComboBox cbComponentSignalType;
		private Label label1;
		private Panel panelComponent;
		private Knob slideAmplitudeScaleFactor;
		private Label label8;
		private MyNumericControl tbBaseFrequency;
		private ComboBox cbModulationType;
		private Label label6;
		private MyNumericControl tbScaleAmpFactor;
		private ScatterGraph modulationGraph;
		private ScatterPlot scatterPlot1;
		private XAxis xAxis1;
		private YAxis yAxis1;
		private DataGridView dataGridModulation;
		private ToolStripButton toolStripBtnDelete;
		private Label label10;
		private MyTextBoxControl tbSegmentName;
		private MyTextBoxControl tbIndex;
		private ToolStrip toolStripGraphControls;
		private ToolStripButton tsbtnGraphXAxisMode;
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
		private MyNumericControl FormatEngToString;
		private MyNumericControl tbCursorX;
		private MyNumericControl tbCursorY;
		private ToolTip toolTip1;
		private MyTextBoxControl tb_errormessage;
		private ErrorProvider errorProvider1;
		private ContextMenuStrip contextMenuStripExpImp;
		private ToolStripMenuItem importModulationLawToolStripMenuItem;
		private ToolStripMenuItem exportModulationLawToolStripMenuItem;
		private ToolStripMenuItem clearListToolStripMenuItem;
		private ToolStripButton toolStripBtnClear;
		private ToolStripButton toolStripBtnExport;
		private ToolStripButton toolStripBtnImport;
		private DataGridViewTextBoxColumn Idx;
		private DataGridViewTextBoxColumn Amplitude;
		private DataGridViewTextBoxColumn Duration;
		private StatusStrip ModMemStatusBar;
		private ToolStripStatusLabel memOccLabel;
		private ToolStripProgressBar memOccProgressBar;
		private ToolStripButton tsbGraph_ShowCursor;
		private Panel panel2;
		private ErrorProvider errorProviderASK;
		private Label lb_IsImportedWave;
		private Panel panelTop;
		private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
		private DevComponents.DotNetBar.PanelEx panelExRight;
		private DevComponents.DotNetBar.PanelEx panelExLeft;
		private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
		private DevComponents.DotNetBar.PanelEx panelExBottom;
		/// <summary>
		/// The modulation, the component and the entry being worked on; each starts null until
		/// assigned.
		/// </summary>
		private WaveformModulation modulationDefinition;
		private WaveformModulationComponent segment;
		private WaveformModulationEntry entry;
		private Functionality functionalityMode;
		/// <summary>
		/// Sample rate and time unit are plain doubles with no unit recorded in their type, so
		/// every place that combines them must agree on the same units.
		/// </summary>
		private double sampleRate;
		private double timeUnit;
		/// <summary>
		/// The initializers here only restate the language defaults of zero and null; removing them
		/// does not change the starting state.
		/// </summary>
		private ushort repetResolutionBits = 0;
		private ulong repetitions = 0;
		private string modulationFilename = null;
		private uint pointsResolutionBits;
		/// <summary>
		/// Unsigned 64-bit count, so it can never go negative; a subtraction that goes below zero
		/// wraps to a very large value instead.
		/// </summary>
		private ulong memoryTotalFree;
		/// <summary>
		/// Stores the result of a grid hit test so later handlers can reuse the cell or row found,
		/// rather than testing the position again.
		/// </summary>
		private DataGridView.HitTestInfo hitTestOverItem;
		private bool drawLeafTop = false;
		private bool drawLeafBottom = false;
		/// <summary>
		/// With both limits at zero the range is empty until real limits are set, so any check
		/// against this range fails at first.
		/// </summary>
		private double lowerLimit = 0;
		private double upperLimit = 0;
		/// <summary>
		/// Graph settings start null, so code that reads them must first check that they have been
		/// set.
		/// </summary>
		private WaveformGraphConfig graphConfig = null;
		/// <summary>
		/// A flag that starts false; naming suggests it suppresses drawing while it is true.
		/// </summary>
		private bool noDraw = false;
		/// <summary>
		/// Handler list for the editor-changed notification; it stays null until something
		/// subscribes, and invoking a null delegate throws, so it must be checked before calling.
		/// </summary>
		private ModulationEditor.ModulationEditorChangedHandler modulationEditorChanged = null;

		/// <summary>
		/// Standard dispose pattern: disposing is true when called through Dispose() and false from
		/// a finalizer, where managed objects must not be touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Frees the container only on an explicit dispose and only when it exists; on a
			// finalizer pass the container may already be collected.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always runs, even when components is null, so the base form and docking window still
			// release their own handle and resources.
			base.Dispose(disposing);
		}
	}
}
