/*
 * Custom-drawn push button. OnPaint hands the control, its hover and pressed state and its Image
 * to the static PaintButton, which layers rounded gradient paths, a radial glow, centred text and
 * the image, using colours from WindowsVistaColorTable. The mouse handlers are the only writers of
 * _State, and each one invalidates the control so the new look is painted. The designer properties
 * store their value and invalidate. While Active is false the mouse handlers ignore input, so the
 * look stays as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Renderers;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Push button drawn entirely by OnPaint, the sibling of ColorCheckBox. The hover and pressed
    /// look comes from the private _State, which only the mouse handlers set. Colours come from the
    /// Vista colour table.
    /// </summary>
    public class ColorButton : Button
    {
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
        /// Clicked counts as hovered too when OnPaint builds the flags.
        /// </summary>
        private enum _States { Normal, MouseOver, Clicked }

        private _States _State;
        private ButtonStyles _ButtonStyle;
        /// <summary>
        /// Gates all four mouse handlers; it is separate from Enabled, which is what PaintButton
        /// reads for the text and image colour.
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

        WindowsVistaColorTable ColorTable;  // The vista colors

        public ColorButton()
        {
            this.Size = new Size(200, 40);
            this.Font = new Font("Verdana", 10, FontStyle.Bold);
            // ResizeRedraw repaints on resize because every shape is derived from ClientRectangle.
            // AllPaintingInWmPaint with DoubleBuffer draws everything in OnPaint into an
            // off-screen buffer, with no separate background erase.
            SetStyle(ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.UserMouse
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);

            ColorTable = new WindowsVistaColorTable();  // Initialize vista colors
        }

        [Category("ColorButton"), Description("Smoothing Quality")]
        public SmoothingQualities SmoothingQuality
        {
            get { return this._SmoothingQuality; }
            // This setter and the ones below store the value and invalidate so the change is
            // repainted.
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

        [Category("ColorButton"), Description("Enable the button?")]
        public bool Active
        {
            get { return this._Active; }
            set { this._Active = value; this.Invalidate(); }
        }

        public override String Text
        {
            get { return base.Text; }
            // Invalidates as well, because PaintButton draws the text itself.
            set { base.Text = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // backbrun is false, so the checked fill and checked glow never appear on this
            // control; mouseOver is true in both MouseOver and Clicked.
            PaintButton(e.Graphics, this, ColorTable, _State == _States.MouseOver || _State == _States.Clicked,
                _State == _States.Clicked, false, this.Image);
        }

        /// <summary>
        /// Paints a button the way ColorCheckBox paints itself; backbrun draws the alternate
        /// (checked) fill. radioColorButton paints with it too.
        /// </summary>
        internal static void PaintButton(Graphics g, ButtonBase control, WindowsVistaColorTable ColorTable,
            Boolean mouseOver, Boolean mouseDown, Boolean backbrun, Image image)
        {
            // Antialiasing is set on the caller's Graphics and stays set after return.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rrect = control.ClientRectangle;
            // r1 is one pixel narrower and shorter than the client area because a one-pixel
            // outline of a W-wide rectangle covers W+1 pixels. r2 and r3 each shrink one more
            // pixel per side: for 200×40, r1 is 0,0,199,39, r2 is 1,1,197,37 and r3 is 2,2,195,35.
            Rectangle r1 = new Rectangle(rrect.Left, rrect.Top, rrect.Width - 1, rrect.Height - 1);
            Rectangle r2 = r1;
            r2.Inflate(-1, -1);
            Rectangle r3 = r2;
            r3.Inflate(-1, -1);

            // Upper Rect
            Rectangle r4 = r1;
            // Integer halving: r4 height is 39/2 = 19, and r5 below gets 35/2 = 17.
            r4.Height /= 2;

            // Upper Rect
            Rectangle r5 = r3;
            r5.Height /= 2;

            // Bottom rect
            var r6 = Rectangle.FromLTRB(r1.Left, r1.Top + Convert.ToInt32(Convert.ToSingle(r1.Height) * 0.5f), r1.Right, r1.Bottom);

            // r6 starts at half of r1's height rounded by Convert.ToInt32, which rounds halves to
            // even: 39 × 0.5 = 19.5 becomes 20, so r6 spans y 20..39. corr is the corner value
            // given to the GraphicsTools paths, except the checked fill and glow clip, which pass
            // 2 directly.
            Int32 corr = 2;

            // Black goes down first so the corners outside the rounded paths show black.
            g.FillRectangle(Brushes.Black, rrect);
            g.DrawRectangle(Pens.Black, rrect);

            // Draw outer white border
            using (GraphicsPath path1 = GraphicsTools.CreateRoundRectangle(r1, corr))
            {
                using (Pen borderPen = new Pen(ColorTable.ButtonOuterBorder))
                {
                    g.DrawPath(borderPen, path1);
                }
            }

            // If checked, draw ALT fill color
            if (backbrun)
            {
                // The checked fill sits inside r3, under the glossy top, and uses the hot colour
                // when hovered.
                using (GraphicsPath path = GraphicsTools.CreateRoundRectangle(r3, 2))
                {
                    using (SolidBrush backalt = new SolidBrush(mouseOver ? ColorTable.CheckedButtonFillHot : ColorTable.CheckedButtonFill))
                    {
                        g.FillPath(backalt, path);
                    }
                }
            }

            // Draw glossy building
            using (GraphicsPath path3 = GraphicsTools.CreateTopRoundRectangle(r4, corr))
            {
                using (LinearGradientBrush glossyNorth = new LinearGradientBrush(new Point(0, r4.Top), new Point(0, r4.Bottom),
                    ColorTable.GlossyEffectNorth, ColorTable.GlossyEffectSouth))
                {
                    g.FillPath(glossyNorth, path3);
                }
            }

            // Hovered, pressed or checked buttons get the highlighted layers; only an idle,
            // unchecked button takes the else branch.
            if (mouseOver || mouseDown || backbrun)
            {
                // Color and the inner border
                using (GraphicsPath borderPath = GraphicsTools.CreateRoundRectangle(r2, corr))
                {
                    using (Pen buttonBorderPen = new Pen(ColorTable.ButtonBorder))
                    {
                        g.DrawPath(buttonBorderPen, borderPath);
                    }
                }

                Color UpperFill = mouseDown ? ColorTable.ButtonFillNorthPressed : ColorTable.ButtonFillNorth;
                Color LowerFill = mouseDown ? ColorTable.ButtonFillSouthPressed : ColorTable.ButtonFillSouth;

                using (GraphicsPath path4 = GraphicsTools.CreateTopRoundRectangle(r5, corr))
                {
                    using (LinearGradientBrush FillBrush4 = new LinearGradientBrush(new Point(0, r5.Top), new Point(0, r5.Bottom), UpperFill, LowerFill))
                    {
                        g.FillPath(FillBrush4, path4);
                    }
                }

                // The inner border takes the pressed colour when checked as well as when pressed.
                Color innerborder = (mouseDown || backbrun) ? ColorTable.ButtonInnerBorderPressed : ColorTable.ButtonInnerBorder;

                using (GraphicsPath path2 = GraphicsTools.CreateRoundRectangle(r3, corr))
                {
                    using (Pen onep = new Pen(innerborder))
                    {
                        g.DrawPath(onep, path2);
                    }
                }

                // DRAW: GLOW
                using (GraphicsPath pp = GraphicsTools.CreateRoundRectangle(r6, 2))
                {
                    // Clipping to the rounded lower half keeps the oversized ellipse from
                    // CreateBottomRadialPath inside r6.
                    g.SetClip(pp, CombineMode.Intersect);

                    Color glowColor = ColorTable.Glow;
                    if (backbrun)
                    {
                        glowColor = mouseOver ? ColorTable.CheckedGlowHot : ColorTable.CheckedGlow;
                    }

                    using (GraphicsPath path = CreateBottomRadialPath(r6))
                    {
                        using (PathGradientBrush brush = new PathGradientBrush(path))
                        {
                            RectangleF bounds = path.GetBounds();

                            // The centre is the middle of the ellipse bounds, which
                            // CreateBottomRadialPath places on r6's bottom edge; the colour is
                            // opaque there and fades to alpha 0 at the ellipse edge.
                            brush.CenterPoint = new PointF((bounds.Left + bounds.Right) / 2f, (bounds.Top + bounds.Bottom) / 2f);
                            brush.CenterColor = Color.FromArgb(255, glowColor);
                            brush.SurroundColors = new Color[] { Color.FromArgb(0, glowColor) };

                            g.FillPath(brush, path);
                        }
                    }
                    // ResetClip clears the clip entirely, so the text and image drawn later are
                    // not clipped.
                    g.ResetClip();
                }
            }
            else
            {
                /* DRAW THE NORMAL STATE */
                using (GraphicsPath path4 = GraphicsTools.CreateTopRoundRectangle(r5, corr))
                {
                    using (LinearGradientBrush FillBrush4 = new LinearGradientBrush(new Point(0, r5.Top), new Point(0, r5.Bottom),
                        ColorTable.BackgroundNorth, ColorTable.BackgroundSouth))
                    {
                        g.FillPath(FillBrush4, path4);
                    }
                }

                // DRAW: GLOW
                Rectangle bounds = new Rectangle(0, 0, control.Width - 1, (30));

                // A fixed 30-pixel band from the top, whatever the height; the gradient runs from
                // transparent at its bottom to full BackgroundGlow just above its top.
                using (LinearGradientBrush glossyBrush = new LinearGradientBrush(new Point(0, bounds.Bottom), new PointF(0, bounds.Top - 1),
                    Color.FromArgb(0, ColorTable.BackgroundGlow), ColorTable.BackgroundGlow))
                {
                    using (GraphicsPath glossyBrushPath = GraphicsTools.CreateBottomRoundRectangle(bounds, corr))
                    {
                        g.FillPath(glossyBrush, glossyBrushPath);
                    }
                }
            }

            SizeF MS = g.MeasureString(control.Text, control.Font);
            // Integer centring: width 200 and text 80.6 wide give 100 - 40 = 60; text wider than
            // the button gets a negative x and is cut at both sides.
            Int32 TX = control.Size.Width / 2 - (int)(MS.Width / 2); // Center text
            Int32 TY = control.Size.Height / 2 - (int)(MS.Height / 2); // Center text

            // Grey text follows Enabled, not Active.
            using (SolidBrush textBrush = new SolidBrush(control.Enabled ? Color.White : Color.Gray))
            {
                g.DrawString(control.Text, control.Font, textBrush, TX, TY);
            }

            if (image != null)
            {
                // The image is centred the same way; an image larger than the control gets
                // negative offsets.
                Int32 imageX = control.Size.Width / 2 - (image.Width / 2); // Center image inside
                Int32 imageY = control.Size.Height / 2 - (image.Height / 2); // Center image inside
                if (control.Enabled)
                {
                    g.DrawImage(image, imageX, imageY, image.Width, image.Height);
                }
                else
                {
                    // Greyscale matrix, as in ColorCheckBox.
                    float[][] colorMatrixElements = {
                               new float[] {0.3f,  0.3f,  0.3f,  0,  0},
                               new float[] {0.59f, 0.59f, 0.59f, 0,  0},
                               new float[] {0.11f, 0.11f, 0.11f, 0,  0},
                               new float[] {0,  0,  0,  1,  0},
                               new float[] {0,  0,  0,  0,  1}};

                    // Each output R, G and B becomes 0.3R + 0.59G + 0.11B of the source while
                    // alpha passes through, so the image turns grey and keeps its transparency.
                    ImageAttributes imageAttributes = new ImageAttributes();
                    imageAttributes.SetColorMatrix(new ColorMatrix(colorMatrixElements));

                    g.DrawImage(image, new Rectangle(imageX, imageY, image.Width, image.Height),
                        0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
                }
            }
        }

        private static GraphicsPath CreateBottomRadialPath(Rectangle rectangle)
        {
            GraphicsPath path = new GraphicsPath();
            RectangleF rect = rectangle;
            // Widening to 1.7 times from 0.35 widths left puts the centre x at -0.35 + 0.85 = 0.5
            // width, the middle; 2.3 times as tall from 0.15 heights up puts the centre y at -0.15
            // + 1.15 = 1.0 height, the bottom edge. For r6 0,20,199,19 the ellipse is
            // -69.65,17.15,338.3,43.7, centred at 99.5,39.
            rect.X -= rect.Width * 0.35f;
            rect.Y -= rect.Height * 0.15f;
            rect.Width *= 1.7f;
            rect.Height *= 2.3f;

            path.AddEllipse(rect);
            path.CloseFigure();

            return path;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // While inactive, neither the state nor the base handler runs, so MouseLeave
            // subscribers get no event; the other handlers behave the same way.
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

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_Active)
            {
                // Release returns to hover rather than Normal, wherever the pointer is; a later
                // MouseLeave resets it to Normal.
                _State = _States.MouseOver;
                this.Invalidate();
                base.OnMouseUp(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_Active)
            {
                // Clicked gives the pressed fill until OnMouseUp or OnMouseLeave replaces it.
                _State = _States.Clicked;
                this.Invalidate();
                base.OnMouseDown(e);
            }
        }
    }
}
