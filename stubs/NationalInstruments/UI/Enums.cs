// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// The enumerations of NationalInstruments.UI, with the members the callers use.
using System;

namespace NationalInstruments.UI
{
    /// <summary>What caused a value, cursor or range change. Text (typed entry) is the default value.</summary>
    public enum Action
    {
        Text = 0,
        Programmatic,
        Drag,
        Increment,
        Decrement,
        Commit,
        SetValue,
        Up,
        Pan,
        None
    }

    public enum AnnotationToolTipMode { None = 0, Caption }

    public enum AxisMode { Fixed = 0, AutoScaleLoose, AutoScaleVisibleExact, AutoScaleVisibleLoose }

    public enum BoundsAlignment { None = 0 }

    public enum CaptionPosition { Top = 0, Bottom }

    /// <summary>FullLength: a line across the whole plot area; EndPoint: a line from the axis to the cursor point.</summary>
    public enum CursorCrosshairMode { None = 0, FullLength, EndPoint }

    /// <summary>NearestPoint: onto the nearest data point; ToPlot: onto the curve at the cursor's X; Independent: free.</summary>
    public enum CursorSnapMode { NearestPoint = 0, ToPlot, Independent }

    /// <summary>What a plain left-button drag in the plot area does.</summary>
    public enum GraphDefaultInteractionMode { ZoomXY = 0, ZoomX, ZoomY, PanXY, None }

    /// <summary>What the user is allowed to do on a graph.</summary>
    [Flags]
    public enum GraphInteractionModes
    {
        None = 0,
        ZoomX = 1,
        ZoomY = 2,
        ZoomAroundPoint = 4,
        PanX = 8,
        PanY = 16,
        DragCursor = 32,
        DragAnnotationCaption = 64,
        EditRange = 128
    }

    public enum ImageAlignment { Center = 0 }

    public enum KnobStyle { RaisedWithThinNeedle = 0, RaisedWithThinNeedle3D }

    /// <summary>None joins the points with straight lines; XYStep goes horizontally to the next X, then vertically.</summary>
    public enum LineStep { None = 0, XYStep }

    public enum NumericCoercionMode { None = 0, ToInterval }

    /// <summary>What the user may do with a numeric edit. Indicator (no flag) is a read-only display.</summary>
    [Flags]
    public enum NumericEditInteractionModes
    {
        Indicator = 0,
        ArrowKeys = 1,
        Buttons = 2,
        Text = 4
    }

    /// <summary>AllInputsValid: the typed value is taken when the entry is committed; AcceptOnKeystroke: at every keystroke that parses.</summary>
    public enum NumericEditValidationMode { AllInputsValid = 0, AcceptOnKeystroke }

    public enum PlotFillMode { None = 0, Lines, Fill, Bins, FillAndLines, FillAndBins }

    public enum PointAlignment { Auto = 0 }

    [Flags]
    public enum RadialNumericPointerInteractionModes
    {
        DragPointer = 1,
        SnapPointer = 2,
        EditRange = 4
    }

    public enum ScaleInteractionMode { None = 0, EditRange }

    public enum ScaleType { Linear = 0, Logarithmic }

    public enum ShapeStyle { Rectangle = 0 }

    public enum SwitchStyle { VerticalRocker = 0 }

    /// <summary>
    /// Show both coordinates (XY) or only the Y value next to the cursor.
    /// </summary>
    public enum XYCursorLabelDisplay { XY = 0, Y }

    /// <summary>
    /// The base a plot is filled or lined to: the horizontal line Y = 0 (YValue), the vertical line X = 0 (XValue),
    /// the bottom of the plot area (Plot) or its top (YMax).
    /// </summary>
    public enum XYPlotFillBase { YValue = 0, XValue, Plot, YMax }
}
