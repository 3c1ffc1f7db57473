// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// NumericEdit: a numeric entry field with up/down buttons, a display format, coercion to an interval and a range,
// and an optional binding to a knob (Source).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    public class NumericEdit : Control, ISupportInitialize
    {
        private const int ButtonWidth = 16;

        private readonly TextBox box = new TextBox();
        private readonly SpinButtons buttons;
        private double value;
        private Range range = new Range(double.NegativeInfinity, double.PositiveInfinity);
        private NumericFormatMode formatMode = NumericFormatMode.CreateSimpleDoubleMode(2);
        private NumericCoercionMode coercionMode = NumericCoercionMode.None;
        private double coercionInterval = 1;
        private double coercionIntervalBase;
        private NumericOutOfRangeMode outOfRangeMode = NumericOutOfRangeMode.CoerceToRange;
        private NumericEditInteractionModes interactionMode = NumericEditInteractionModes.ArrowKeys | NumericEditInteractionModes.Buttons | NumericEditInteractionModes.Text;
        private Control source;
        private bool initializing;
        private bool settingText;
        private bool fromSource;

        public NumericEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            box.BorderStyle = BorderStyle.Fixed3D;
            box.TextAlign = HorizontalAlignment.Left;
            box.KeyDown += BoxKeyDown;
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.LostFocus += BoxLostFocus;
            box.GotFocus += (s, e) => OnGotFocus(e);
            box.MouseClick += (s, e) => OnMouseClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.TextChanged += BoxTextChanged;
            buttons = new SpinButtons(this);
            Controls.Add(box);
            Controls.Add(buttons);
            Size = new Size(100, 20);
            RefreshText();
            LayoutChildren();
        }

        public event AfterChangeNumericValueEventHandler AfterChangeValue;
        public event EventHandler ValueChanged;

        // ---- value ---------------------------------------------------------------------------------------------

        public double Value
        {
            get { return value; }
            set { SetValue(value, Action.Programmatic); }
        }

        /// <summary>The value as the format mode shows it.</summary>
        public string FormattedValue
        {
            get { return formatMode.Format(value); }
        }

        private void SetValue(double v, Action action)
        {
            if (initializing)
            {
                value = v;
                return;
            }
            double nv = Coerce(v);
            if (nv.Equals(value))
            {
                RefreshText();
                return;
            }
            double old = value;
            value = nv;
            RefreshText();
            PushToSource(action);
            OnValueChanged(EventArgs.Empty);
            OnAfterChangeValue(new AfterChangeNumericValueEventArgs(old, nv, action));
        }

        private double Coerce(double v)
        {
            if (coercionMode == NumericCoercionMode.ToInterval && coercionInterval > 0 && !double.IsNaN(v) && !double.IsInfinity(v))
                v = Numbers.ToInterval(v, coercionInterval, coercionIntervalBase);
            v = outOfRangeMode.Apply(v, range);
            // A bound knob coerces what it is given once more: the field holds the value in force.
            Knob k = source as Knob;
            return k != null ? k.Coerce(v) : v;
        }

        private void Recoerce()
        {
            if (!initializing) SetValue(value, Action.Programmatic);
        }

        protected virtual void OnAfterChangeValue(AfterChangeNumericValueEventArgs e)
        {
            if (AfterChangeValue != null) AfterChangeValue(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        public Range Range
        {
            get { return range; }
            set { range = value ?? range; Recoerce(); }
        }

        public NumericFormatMode FormatMode
        {
            get { return formatMode; }
            set { formatMode = value ?? formatMode; RefreshText(); }
        }

        public NumericCoercionMode CoercionMode { get { return coercionMode; } set { coercionMode = value; Recoerce(); } }
        public double CoercionInterval { get { return coercionInterval; } set { coercionInterval = value; Recoerce(); } }
        public double CoercionIntervalBase { get { return coercionIntervalBase; } set { coercionIntervalBase = value; Recoerce(); } }
        public NumericOutOfRangeMode OutOfRangeMode { get { return outOfRangeMode; } set { outOfRangeMode = value ?? outOfRangeMode; Recoerce(); } }

        /// <summary>When a typed value is taken: on commit (Enter, leaving the field) or at every keystroke.</summary>
        public NumericEditValidationMode ValidationMode { get; set; }

        /// <summary>Arrow keys, buttons and typing, as flags; Indicator (none of them) is a read-only display.</summary>
        public NumericEditInteractionModes InteractionMode
        {
            get { return interactionMode; }
            set
            {
                interactionMode = value;
                box.ReadOnly = (value & NumericEditInteractionModes.Text) == 0;
                box.TabStop = value != NumericEditInteractionModes.Indicator;
                LayoutChildren();
            }
        }

        // ---- binding to a knob ---------------------------------------------------------------------------------

        /// <summary>A knob whose value this field shows and sets.</summary>
        public Control Source
        {
            get { return source; }
            set
            {
                Knob old = source as Knob;
                if (old != null)
                {
                    old.ValueChanged -= SourceValueChanged;
                    old.Initialized -= SourceInitialized;
                }
                source = value;
                Knob k = source as Knob;
                if (k != null)
                {
                    k.ValueChanged += SourceValueChanged;
                    k.Initialized += SourceInitialized;
                    SourceValueChanged(k, EventArgs.Empty);
                }
            }
        }

        private void SourceValueChanged(object sender, EventArgs e)
        {
            Knob k = (Knob)sender;
            if (fromSource) return;
            fromSource = true;
            try
            {
                SetValue(k.Value, k.LastAction == Action.Drag || k.LastAction == Action.SetValue ? Action.Drag : k.LastAction);
            }
            finally
            {
                fromSource = false;
            }
        }

        /// <summary>The knob's designer value is set after the binding: take it once both are initialized, silently.</summary>
        private void SourceInitialized(object sender, EventArgs e)
        {
            if (initializing) return;
            value = Coerce(((Knob)sender).Value);
            RefreshText();
        }

        private void PushToSource(Action action)
        {
            Knob k = source as Knob;
            if (k == null || fromSource) return;
            fromSource = true;
            try
            {
                k.SetValue(value, action);
            }
            finally
            {
                fromSource = false;
            }
        }

        // ---- text ----------------------------------------------------------------------------------------------

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        /// <summary>Selects part of the text.</summary>
        public void Select(int start, int length)
        {
            box.Select(start, length);
        }

        private void RefreshText()
        {
            settingText = true;
            try
            {
                box.Text = FormattedValue;
            }
            finally
            {
                settingText = false;
            }
        }

        /// <summary>Takes the typed text as the new value (a text that does not parse is put back); the text shown
        /// for the value, left as it is, keeps the value exactly.</summary>
        private void Commit()
        {
            double v;
            if (!box.ReadOnly && box.Text != FormattedValue && formatMode.TryParse(box.Text, out v)) SetValue(v, Action.Text);
            RefreshText();
        }

        private void BoxTextChanged(object sender, EventArgs e)
        {
            if (settingText || ValidationMode != NumericEditValidationMode.AcceptOnKeystroke || box.ReadOnly) return;
            double v;
            if (!formatMode.TryParse(box.Text, out v)) return;
            // Take the value but leave the text as typed.
            double nv = Coerce(v);
            if (nv.Equals(value)) return;
            double old = value;
            value = nv;
            PushToSource(Action.Text);
            OnValueChanged(EventArgs.Empty);
            OnAfterChangeValue(new AfterChangeNumericValueEventArgs(old, nv, Action.Text));
        }

        private void BoxKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Enter)
            {
                Commit();
                box.SelectAll();
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                RefreshText();
                e.Handled = e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && (interactionMode & NumericEditInteractionModes.ArrowKeys) != 0)
            {
                Step(e.KeyCode == Keys.Up);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void BoxLostFocus(object sender, EventArgs e)
        {
            if (!box.ReadOnly) Commit();
            OnLostFocus(e);
        }

        /// <summary>One step up or down: the coercion interval, or 1.</summary>
        internal void Step(bool up)
        {
            double v;
            if (!box.ReadOnly && formatMode.TryParse(box.Text, out v) && !Coerce(v).Equals(value)) SetValue(v, Action.Text);
            double step = coercionMode == NumericCoercionMode.ToInterval && coercionInterval > 0 ? coercionInterval : 1;
            SetValue(value + (up ? step : -step), up ? Action.Increment : Action.Decrement);
        }

        // ---- look and layout -----------------------------------------------------------------------------------

        private bool ShowsButtons { get { return (interactionMode & NumericEditInteractionModes.Buttons) != 0; } }

        private void LayoutChildren()
        {
            if (buttons == null) return;
            int bw = ShowsButtons ? ButtonWidth : 0;
            buttons.Visible = bw > 0;
            box.SetBounds(0, 0, Math.Max(1, Width - bw), Height);
            buttons.SetBounds(Width - bw, 0, bw, Math.Max(box.Height, Height));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChildren();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            box.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            box.ForeColor = ForeColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            box.Font = Font;
            LayoutChildren();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (buttons != null) buttons.Invalidate();
        }

        /// <summary>With AutoSize the field takes the width of its widest text (ends of the range or value).</summary>
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
                if (value) Size = GetPreferredSize(Size.Empty);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int w = 0;
            foreach (double v in new[] { value, range.Minimum, range.Maximum })
                if (!double.IsInfinity(v)) w = Math.Max(w, TextRenderer.MeasureText(formatMode.Format(v), Font).Width);
            return new Size(w + 12 + (ShowsButtons ? ButtonWidth : 0), box.PreferredHeight);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Knob k = source as Knob;
            value = Coerce(k != null ? k.Value : value);
            RefreshText();
        }

        /// <summary>The up/down buttons: a click steps once, holding the button repeats.</summary>
        private sealed class SpinButtons : Control
        {
            private readonly NumericEdit owner;
            private readonly Timer repeat = new Timer();
            private bool up;
            private int pressed;

            internal SpinButtons(NumericEdit owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.Selectable, false);
                repeat.Tick += delegate
                {
                    repeat.Interval = 80;
                    owner.Step(up);
                };
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                int h = Height / 2;
                Rectangle top = new Rectangle(0, 0, Width, h), bottom = new Rectangle(0, h, Width, Height - h);
                ControlPaint.DrawButton(g, top, pressed == 1 ? ButtonState.Pushed : ButtonState.Normal);
                ControlPaint.DrawButton(g, bottom, pressed == 2 ? ButtonState.Pushed : ButtonState.Normal);
                Color c = owner.Enabled ? SystemColors.ControlText : SystemColors.GrayText;
                using (Brush b = new SolidBrush(c))
                {
                    float cx = Width / 2f;
                    g.FillPolygon(b, new[] { new PointF(cx - 3, top.Bottom - 3), new PointF(cx + 4, top.Bottom - 3), new PointF(cx + 0.5f, top.Top + 3) });
                    g.FillPolygon(b, new[] { new PointF(cx - 3, bottom.Top + 3), new PointF(cx + 4, bottom.Top + 3), new PointF(cx + 0.5f, bottom.Bottom - 3) });
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left || !owner.Enabled) return;
                up = e.Y < Height / 2;
                pressed = up ? 1 : 2;
                Invalidate();
                owner.Step(up);
                repeat.Interval = 400;
                repeat.Start();
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                repeat.Stop();
                pressed = 0;
                Invalidate();
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) repeat.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
