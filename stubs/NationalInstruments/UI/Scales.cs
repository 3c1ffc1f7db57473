// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// Scales: the axes of the graphs, their divisions (ticks, grid lines, labels), custom divisions and range fills.
using System;
using System.ComponentModel;
using System.Drawing;

namespace NationalInstruments.UI
{
    /// <summary>A scale: a range with divisions. The X and Y axes of the graphs are scales.</summary>
    public class Scale : Component
    {
        private Range range = new Range(0, 10);
        private AxisMode mode = AxisMode.AutoScaleLoose;
        internal System.Action OnChanged;
        internal Action<Scale> OnRangeChanged;
        internal Action<Scale> OnModeChanged;

        internal Scale()
        {
            MajorDivisions = new ScaleMajorDivisions(Changed);
            MinorDivisions = new ScaleMinorDivisions(Changed);
            CustomDivisions = new ScaleCustomDivisionCollection(Changed);
            EditRangeNumericFormatMode = NumericFormatMode.CreateSimpleDoubleMode(2);
            InteractionMode = ScaleInteractionMode.EditRange;
        }

        /// <summary>Fixed keeps the range as set; the AutoScale modes (AutoScaleLoose unless set) fit it to the plotted data.</summary>
        public AxisMode Mode
        {
            get { return mode; }
            set
            {
                if (mode == value) return;
                mode = value;
                if (OnModeChanged != null) OnModeChanged(this);
                Changed();
            }
        }

        public Range Range
        {
            get { return range; }
            set
            {
                if (value == null) throw new ArgumentNullException("value");
                if (value.Equals(range)) return;
                range = value;
                if (OnRangeChanged != null) OnRangeChanged(this);
                Changed();
            }
        }

        /// <summary>Sets the range as autoscaling found it (no change of mode).</summary>
        internal void SetRangeFromData(Range value)
        {
            if (value.Equals(range)) return;
            range = value;
            if (OnRangeChanged != null) OnRangeChanged(this);
        }

        /// <summary>The format of the box in which the user types a new end of the range.</summary>
        public NumericFormatMode EditRangeNumericFormatMode { get; set; }

        private bool inverted;

        /// <summary>An inverted scale runs the other way: a Y axis from its minimum at the top to its maximum at the bottom.</summary>
        public bool Inverted { get { return inverted; } set { inverted = value; Changed(); } }

        /// <summary>EditRange lets the user type a new minimum or maximum by double-clicking an end label.</summary>
        public ScaleInteractionMode InteractionMode { get; set; }

        public ScaleMajorDivisions MajorDivisions { get; private set; }
        public ScaleMinorDivisions MinorDivisions { get; private set; }
        public ScaleCustomDivisionCollection CustomDivisions { get; private set; }

        internal void Changed()
        {
            if (OnChanged != null) OnChanged();
        }
    }

    public class Axis : Scale
    {
        private string caption = "";
        private Color captionBackColor = Color.Transparent;
        private Color captionForeColor = Color.Empty;

        internal Axis() { }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public Color CaptionBackColor
        {
            get { return captionBackColor; }
            set { captionBackColor = value; Changed(); }
        }

        public Color CaptionForeColor
        {
            get { return captionForeColor; }
            set { captionForeColor = value; Changed(); }
        }
    }

    public class XAxis : Axis
    {
        public XAxis() { }
    }

    public class YAxis : Axis
    {
        public YAxis() { }
    }

    /// <summary>Evenly spaced divisions of a scale: ticks and grid lines.</summary>
    public class ScaleDivisions
    {
        private Color gridColor = Color.DimGray;
        private Color tickColor = Color.Empty;
        private bool gridVisible;
        private bool tickVisible = true;
        private double interval;
        internal readonly System.Action Changed;

        internal ScaleDivisions(System.Action changed) { Changed = changed; }

        public Color GridColor { get { return gridColor; } set { gridColor = value; Changed(); } }
        public Color TickColor { get { return tickColor; } set { tickColor = value; Changed(); } }
        public bool GridVisible { get { return gridVisible; } set { gridVisible = value; Changed(); } }
        public bool TickVisible { get { return tickVisible; } set { tickVisible = value; Changed(); } }

        /// <summary>The spacing of the divisions; 0 lets the scale choose one.</summary>
        public double Interval { get { return interval; } set { interval = value; Changed(); } }
    }

    /// <summary>Divisions that also carry labels.</summary>
    public class ScaleLabeledDivisions : ScaleDivisions
    {
        private Color labelBackColor = Color.Transparent;
        private Color labelForeColor = Color.Empty;
        private Font labelFont;
        private FormatString labelFormat = new FormatString(FormatStringMode.Engineering, "s");
        private bool labelVisible = true;

        internal ScaleLabeledDivisions(System.Action changed) : base(changed) { }

        public Color LabelBackColor { get { return labelBackColor; } set { labelBackColor = value; Changed(); } }
        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; Changed(); } }
        public Font LabelFont { get { return labelFont; } set { labelFont = value; Changed(); } }
        public FormatString LabelFormat { get { return labelFormat; } set { labelFormat = value; Changed(); } }
        public bool LabelVisible { get { return labelVisible; } set { labelVisible = value; Changed(); } }
    }

    public class ScaleMajorDivisions : ScaleLabeledDivisions
    {
        internal ScaleMajorDivisions(System.Action changed) : base(changed) { }
    }

    public class ScaleMinorDivisions : ScaleDivisions
    {
        internal ScaleMinorDivisions(System.Action changed) : base(changed) { }
    }

    /// <summary>A division at a chosen value, with its own tick and label.</summary>
    public class ScaleCustomDivision
    {
        private double value;
        private string text;
        private bool labelVisible = true;
        private bool tickVisible = true;
        private Color labelForeColor = Color.Empty;
        private Color tickColor = Color.Empty;
        private Font labelFont;
        private float lineWidth = 1;
        internal System.Action OnChanged;

        public ScaleCustomDivision() { }

        public double Value { get { return value; } set { this.value = value; Changed(); } }

        /// <summary>The label; null shows the value formatted by the scale.</summary>
        public string Text { get { return text; } set { text = value; Changed(); } }

        public bool LabelVisible { get { return labelVisible; } set { labelVisible = value; Changed(); } }
        public bool TickVisible { get { return tickVisible; } set { tickVisible = value; Changed(); } }
        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; Changed(); } }
        public Color TickColor { get { return tickColor; } set { tickColor = value; Changed(); } }
        public Font LabelFont { get { return labelFont; } set { labelFont = value; Changed(); } }
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; Changed(); } }

        private void Changed()
        {
            if (OnChanged != null) OnChanged();
        }
    }

    /// <summary>A custom division of an axis.</summary>
    public class AxisCustomDivision : ScaleCustomDivision
    {
        public AxisCustomDivision(double value)
        {
            Value = value;
        }

        public AxisCustomDivision(double value, string text)
        {
            Value = value;
            Text = text;
        }
    }

    /// <summary>A coloured band along a scale over a range of values.</summary>
    public class ScaleRangeFill
    {
        private Range range = new Range(0, 0);
        private ScaleRangeFillStyle style = ScaleRangeFillStyle.CreateGradientStyle(Color.Gray, Color.Gray, 0.5);
        internal System.Action OnChanged;

        public ScaleRangeFill() { }

        public Range Range
        {
            get { return range; }
            set { range = value; if (OnChanged != null) OnChanged(); }
        }

        public ScaleRangeFillStyle Style
        {
            get { return style; }
            set { style = value; if (OnChanged != null) OnChanged(); }
        }
    }
}
