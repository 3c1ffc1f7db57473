/*
 * A RadioButton that hands all of its drawing to ColorButton.PaintButton. The mouse handlers move
 * a private three-value state (Normal, MouseOver, Clicked) and invalidate the control. OnPaint
 * then turns that state, together with Checked, into the hover, pressed and checked flags the
 * painter uses. Every style property also invalidates on set, and Active gates all mouse handling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Renderers;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Radio button drawn entirely by OnPaint like ColorButton; a checked button is painted with
    /// the alternate (checked) fill.
    /// </summary>
    public class radioColorButton : RadioButton
    {
        /// <summary>
        /// These nested enums are distinct types from ColorButton's enums of the same names. Their
        /// values do not convert to ColorButton's enums without a cast.
        /// </summary>
        public enum SmoothingQualities
        {
            None,
            HighSpeed,
            AntiAlias,
            HighQuality,
        }

        public enum GradientStyles
        {
            Horizontal,
            Vertical,
            ForwardDiagonal,
            BackwardDiagonal,
        }

        public enum ButtonStyles
        {
            Rectangle,
            Ellipse,
        }

        /// <summary>
        /// _State is never assigned in the constructor, so it begins as Normal, the enum's default
        /// value of 0.
        /// </summary>
        private enum _States { Normal, MouseOver, Clicked }

        private _States _State;
        private ButtonStyles _ButtonStyle;
        /// <summary>
        /// While false, the four mouse handlers return early: _State does not change, no repaint is
        /// requested, and the base handlers (and so the MouseEnter, MouseLeave, MouseDown and
        /// MouseUp events) are skipped.
        /// </summary>
        private bool _Active = true;
        private GradientStyles _GradientStyle = GradientStyles.Vertical;
        private SmoothingQualities _SmoothingQuality = SmoothingQualities.AntiAlias;
        private Color _NormalBorderColor = Color.Green;
        private Color _NormalColorA = Color.Green;
        private Color _NormalColorB = Color.Honeydew;
        private Color _HoverBorderColor = Color.MediumVioletRed;
        private Color _HoverColorA = Color.MediumVioletRed;
        private Color _HoverColorB = Color.White;

        /// <summary>
        /// Created once per button and passed to every paint call, so a repaint never allocates a
        /// new table.
        /// </summary>
        WindowsVistaColorTable ColorTable;  // The vista colors

        /// <summary>
        /// These are defaults only; the designer or caller can set Size and Font afterwards.
        /// ResizeRedraw repaints the whole button on resize. UserMouse keeps mouse handling in this
        /// class. AllPaintingInWmPaint with DoubleBuffer draws off-screen to limit flicker.
        /// </summary>
        public radioColorButton()
        {
            this.Size = new Size(200, 40);
            this.Font = new Font("Verdana", 10, FontStyle.Bold);
            SetStyle(ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.UserMouse
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);

            ColorTable = new WindowsVistaColorTable();  // Initialize vista colors
        }

        /// <summary>
        /// Each style setter calls Invalidate even when the value is unchanged, so the next paint
        /// always reflects the current fields.
        /// </summary>
        [Category("ColorButton"), Description("Smoothing Quality")]
        public SmoothingQualities SmoothingQuality
        {
            get { return this._SmoothingQuality; }
            set { this._SmoothingQuality = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("Gradient Style")]
        public GradientStyles GradientStyle
        {
            get { return this._GradientStyle; }
            set { this._GradientStyle = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("Button Style")]
        public ButtonStyles ButtonStyle
        {
            get { return this._ButtonStyle; }
            set { this._ButtonStyle = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("The normal border color")]
        public Color NormalBorderColor
        {
            get { return this._NormalBorderColor; }
            set { this._NormalBorderColor = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("The hover border color")]
        public Color HoverBorderColor
        {
            get { return this._HoverBorderColor; }
            set { this._HoverBorderColor = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("Normal color A")]
        public Color NormalColorA
        {
            get { return this._NormalColorA; }
            set { this._NormalColorA = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("Normal color B")]
        public Color NormalColorB
        {
            get { return this._NormalColorB; }
            set { this._NormalColorB = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("Hover color A")]
        public Color HoverColorA
        {
            get { return this._HoverColorA; }
            set { this._HoverColorA = value; this.Invalidate(); }
        }

        [Category("ColorButton"), Description("Hover color B")]
        public Color HoverColorB
        {
            get { return this._HoverColorB; }
            set { this._HoverColorB = value; this.Invalidate(); }
        }

        /// <summary>
        /// Turning Active off does not reset _State. A button switched off while hovered or pressed
        /// keeps painting that state until Active is set back to true and a mouse event changes it.
        /// </summary>
        [Category("ColorButton"), Description("Enable the button?")]
        public bool Active
        {
            get { return this._Active; }
            set { this._Active = value; this.Invalidate(); }
        }

        /// <summary>
        /// Only Invalidate is added, so new text is drawn by the custom painter on the next paint.
        /// </summary>
        public override String Text
        {
            get { return base.Text; }
            set { base.Text = value; this.Invalidate(); }
        }

        /// <summary>
        /// The first flag is true for MouseOver and Clicked, and the second only for Clicked. For
        /// example, pressing a checked button passes hover=true, pressed=true, checked=true.
        /// base.OnPaint is not called, so the stock radio glyph and the Paint event are skipped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ColorButton.PaintButton(e.Graphics, this, ColorTable, _State == _States.MouseOver || _State == _States.Clicked,
                _State == _States.Clicked, this.Checked, this.Image);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (_Active)
            {
                _State = _States.Normal;
                this.Invalidate();
                base.OnMouseLeave(e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (_Active)
            {
                _State = _States.MouseOver;
                this.Invalidate();
                base.OnMouseEnter(e);
            }
        }

        /// <summary>
        /// Goes back to MouseOver, not Normal, because the pointer is taken to still be over the
        /// button. Only a later MouseLeave returns the state to Normal.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_Active)
            {
                _State = _States.MouseOver;
                this.Invalidate();
                base.OnMouseUp(e);
            }
        }

        /// <summary>
        /// Clicked is set before the base handler runs, so the pressed look is already requested
        /// when MouseDown subscribers run.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_Active)
            {
                _State = _States.Clicked;
                this.Invalidate();
                base.OnMouseDown(e);
            }
        }
    }
}
