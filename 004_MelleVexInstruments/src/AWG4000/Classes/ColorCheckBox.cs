/*
 * Draws a checkbox as a glossy rounded button, repainting it from a three-value hover/press state
 * plus the Checked flag. The mouse overrides move _State between Normal, MouseOver and Clicked,
 * and each one calls Invalidate so that OnPaint redraws. OnPaint stacks layers in a set order:
 * background, rounded borders, gradient fills and a radial glow clipped to the lower half, then
 * centred text and image. Every shape and colour comes from the GraphicsTools path builders and
 * the WindowsVistaColorTable held in ColorTable. Each designer property setter stores its value
 * and invalidates, so a change shows on the next paint.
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
    /// A CheckBox subclass that paints itself in full; the base class still keeps the Checked
    /// value, which OnPaint reads.
    /// </summary>
    public class ColorCheckBox : CheckBox
    {
        /// <summary>
        /// Choices exposed through SmoothingQuality; OnPaint sets its own SmoothingMode and does
        /// not read this value.
        /// </summary>
        public enum SmoothingQualities
        {
            None,
            HighSpeed,
            AntiAlias,
            HighQuality,
        }

        /// <summary>
        /// Gradient directions offered through GradientStyle; this value is stored and invalidated
        /// but not read by either paint method.
        /// </summary>
        public enum GradientStyles
        {
            Horizontal,
            Vertical,
            ForwardDiagonal,
            BackwardDiagonal,
        }

        /// <summary>
        /// Outline shapes for ButtonStyle; the stored field keeps its default, Rectangle, the first
        /// member, until the property is set.
        /// </summary>
        public enum ButtonStyles
        {
            Rectangle,
            Ellipse,
        }

        /// <summary>
        /// Hover and press state driven by the mouse overrides; a new control starts in Normal, the
        /// enum's default value.
        /// </summary>
        private enum _States { Normal, MouseOver, Clicked }

        /// <summary>
        /// Read by OnPaint and OnPaintx to choose the highlighted or the normal rendering; written
        /// only by the four mouse overrides.
        /// </summary>
        private _States _State;
        private ButtonStyles _ButtonStyle;
        /// <summary>
        /// Gates every mouse override: while false, mouse events neither change _State nor reach
        /// the base handlers, so the control keeps its current look.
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
        /// Source of every colour used when painting; it is created once in the constructor and
        /// reused on each paint.
        /// </summary>
        WindowsVistaColorTable ColorTable;  // The vista colors

        /// <summary>
        /// Gives a default 200 x 40 size with a bold Verdana caption, then turns on custom painting
        /// styles.
        /// </summary>
        public ColorCheckBox()
        {
            this.Size = new Size(200, 40);
            this.Font = new Font("Verdana", 10, FontStyle.Bold);
            // ResizeRedraw repaints after any size change, so the centred text and the half-height
            // rectangles are recomputed. AllPaintingInWmPaint with DoubleBuffer paints into a
            // buffer, which keeps the many layered fills from flickering.
            SetStyle(ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.UserMouse
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);

            ColorTable = new WindowsVistaColorTable();  // Initialize vista colors
        }

        /// <summary>
        /// The property setters below all share one pattern: assign the backing field, then
        /// Invalidate so the control repaints.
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
        /// Feeds _Active, which the mouse overrides check before they change state or call the base
        /// handler.
        /// </summary>
        [Category("ColorButton"), Description("Enable the button?")]
        public bool Active
        {
            get { return this._Active; }
            set { this._Active = value; this.Invalidate(); }
        }

        /// <summary>
        /// Overridden only to add Invalidate, so a new caption is re-centred and drawn right away.
        /// </summary>
        public override String Text
        {
            get { return base.Text; }
            set { base.Text = value; this.Invalidate(); }
        }

        /// <summary>
        /// Fills the top half of t with a north-to-south glossy gradient, shifted down by offset
        /// pixels. For a 200 x 40 control with offset 1 the rectangle is (0, 1, 199, 19), because
        /// (40 - 1) / 2 rounds down to 19 in integer division.
        /// </summary>
        private void DrawGlossyEffect(Graphics g, Rectangle t, Int32 offset)
        {
            Rectangle r = new Rectangle(0, offset, t.Width - 1, (t.Height - 1) / 2);
            using (LinearGradientBrush b = new LinearGradientBrush(r.Location, new PointF(0, r.Bottom), ColorTable.GlossyEffectNorth, ColorTable.GlossyEffectSouth))
            {
                using (GraphicsPath p = GraphicsTools.CreateTopRoundRectangle(r, 2))
                {
                    g.FillPath(b, p);
                }
            }
        }

        /// <summary>
        /// Builds an ellipse much larger than the given rectangle, to feed the glow's
        /// PathGradientBrush; callers clip to the rectangle, so only the ellipse's upper part
        /// shows.
        /// </summary>
        private static GraphicsPath CreateBottomRadialPath(Rectangle rectangle)
        {
            GraphicsPath path = new GraphicsPath();
            RectangleF rect = rectangle;
            // Worked example for r6 = (0, 20, 199, 19): X = -69.65, Y = 17.15, Width = 338.3,
            // Height = 43.7. The ellipse centre is then (99.5, 39), the bottom edge of the button,
            // so the glow is brightest at the bottom middle.
            rect.X -= rect.Width * 0.35f;
            rect.Y -= rect.Height * 0.15f;
            rect.Width *= 1.7f;
            rect.Height *= 2.3f;

            // The ellipse is already a closed figure; CloseFigure only ends it before the path is
            // returned to the caller, who owns and disposes it.
            path.AddEllipse(rect);
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// An alternative paint routine, driven only by _State and ignoring Checked. It draws the
        /// same layers in a different order and lays the glossy highlight over the fill when not
        /// hovered.
        /// </summary>
        protected void OnPaintx(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            // MeasureString gives the caption size in the current font, so TX and TY put its
            // centre at the control's centre. For example, an 80-pixel-wide caption in a 200-wide
            // control starts at TX = 100 - 40 = 60.
            SizeF MS = e.Graphics.MeasureString(this.Text, this.Font);
            int TX = 0, TY = 0;

            TX = this.Size.Width / 2 - (int)(MS.Width / 2f); // Center text
            TY = this.Size.Height / 2 - (int)(MS.Height / 2f); // Center text

            Rectangle rrect = this.ClientRectangle;
            // For a 200 x 40 control: r1 = (0,0,199,39), the outline drawable inside the client
            // area; r2 = (1,1,197,37) and r3 = (2,2,195,35) each step 1 pixel inward.
            Rectangle r1 = new Rectangle(rrect.Left, this.ClientRectangle.Top, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);

            Rectangle r2 = r1;
            r2.Inflate(-1, -1);

            Rectangle r3 = r2;
            r3.Inflate(-1, -1);

            // Upper Rect
            Rectangle r4 = r1;
            // Integer halving: 39 / 2 gives r4 height 19, and r5 (from r3's 35) gets height 17. r6
            // starts at Convert.ToInt32(19.5f), which rounds to the even value 20, and runs to
            // r1's bottom.
            r4.Height /= 2;

            // Upper Rect
            Rectangle r5 = r3;
            r5.Height /= 2;

            // Bottom rect
            var r6 = Rectangle.FromLTRB(r1.Left, r1.Top + Convert.ToInt32(Convert.ToSingle(r1.Height) * 0.5f), r1.Right, r1.Bottom);

            // Corner value passed to every GraphicsTools round-rectangle call here.
            Int32 corr = 2;

            // Clears the whole client area to black first, so the rounded corners left outside the
            // paths show black, not stale pixels.
            e.Graphics.FillRectangle(Brushes.Black, this.ClientRectangle);
            e.Graphics.DrawRectangle(Pens.Black, this.ClientRectangle);

            Boolean mouseDown = false;
            // mouseOver starts true and the switch below leaves it unchanged, so this method
            // always takes the pressed inner-border colour. Whenever the glow is drawn it uses
            // CheckedGlowHot.
            Boolean mouseOver = true;
            Boolean fakemouseover = false;

            // Clicked sets both mouseDown and fakemouseover; MouseOver sets only fakemouseover;
            // Normal clears both. fakemouseover alone chooses between the glossy-overlay and the
            // glow renderings below.
            switch (_State)
            {
                case _States.Clicked:
                    mouseDown = true;
                    fakemouseover = true;
                    break;
                case _States.MouseOver:
                    mouseDown = false;
                    fakemouseover = true;
                    break;
                case _States.Normal:
                    mouseDown = false;
                    fakemouseover = false;
                    break;
            }

            /* DRAW BORDERS */
            // Draw outer border
            using (GraphicsPath outerPath = GraphicsTools.CreateRoundRectangle(r1, corr))
            {
                using (Pen outerPen = new Pen(ColorTable.ButtonOuterBorder))
                {
                    e.Graphics.DrawPath(outerPen, outerPath);
                }
            }

            // Draw Inner Border
            using (GraphicsPath innerPath = GraphicsTools.CreateRoundRectangle(r2, corr))
            {
                using (Pen innerPen = new Pen(Color.White))
                {
                    e.Graphics.DrawPath(innerPen, innerPath);
                }
            }

            /* DRAW INNER FILL COLOR */
            if (this.Enabled)
            {
                // While pressed, the top-half gradient switches to the table's Pressed pair.
                Color UpperFill = mouseDown ? ColorTable.ButtonFillNorthPressed : ColorTable.ButtonFillNorth;
                Color LowerFill = mouseDown ? ColorTable.ButtonFillSouthPressed : ColorTable.ButtonFillSouth;

                using (GraphicsPath FillPath = GraphicsTools.CreateTopRoundRectangle(r5, corr))
                {
                    using (Brush bgBrush = new LinearGradientBrush(new Point(0, r5.Top), new Point(0, r5.Bottom), UpperFill, LowerFill))
                    {
                        e.Graphics.FillPath(bgBrush, FillPath);
                    }
                }

                // Draw Inner Border
                Color innerborder = (mouseDown || mouseOver) ? ColorTable.ButtonInnerBorderPressed : ColorTable.ButtonInnerBorder;
                // Drawn again after the glossy overlay further down, so that a border covered by
                // the overlay reappears on top.
                using (GraphicsPath innerBorderPath = GraphicsTools.CreateRoundRectangle(r3, corr))
                {
                    using (Pen innerPen = new Pen(innerborder))
                    {
                        e.Graphics.DrawPath(innerPen, innerBorderPath);
                    }
                }

                /* DRAW EXTRA THINGS */
                // Extra Effect 1
                if (!fakemouseover)
                {
                    // Shown only when not hovered: a full-height gradient from GlossyEffectSouth
                    // to BackgroundGlow over r2, with the DrawGlossyEffect highlight on top of it.
                    using (LinearGradientBrush glossyBrush = new LinearGradientBrush(Point.Empty, new PointF(0, this.ClientRectangle.Height), ColorTable.GlossyEffectSouth, ColorTable.BackgroundGlow))
                    {
                        using (GraphicsPath glossyBrushPath = GraphicsTools.CreateRoundRectangle(r2, corr))
                        {
                                e.Graphics.FillPath(glossyBrush, glossyBrushPath);
                        }
                    }

                    // DRAW: Glossy effect northern half
                    DrawGlossyEffect(e.Graphics, this.ClientRectangle, 1);
                }

                // Draw Inner Border 3
                using (GraphicsPath innerBorderPath3 = GraphicsTools.CreateRoundRectangle(r3, corr))
                {
                    using (Pen innerPen = new Pen(innerborder))
                    {
                        e.Graphics.DrawPath(innerPen, innerBorderPath3);
                    }
                }

                // DRAW UPPER HALF ABOVE EVERYTHING!
                if (fakemouseover)
                {
                    // When hovered or pressed, the glossy gradient covers the upper half r4,
                    // painted after the borders so it sits above them.
                    using (GraphicsPath rrgg = GraphicsTools.CreateTopRoundRectangle(r4, corr))
                    {
                        using (LinearGradientBrush glossyNorth = new LinearGradientBrush(new Point(0, r4.Top), new Point(0, r4.Bottom),
                            ColorTable.GlossyEffectNorth, ColorTable.GlossyEffectSouth))
                        {
                            e.Graphics.FillPath(glossyNorth, rrgg);
                        }
                    }
                }

                // DRAW: GLOW
                if (fakemouseover)
                {
                    // The glow layer, clipped to the rounded bottom half r6 and filled with a
                    // radial fade.
                    using (GraphicsPath pp = GraphicsTools.CreateRoundRectangle(r6, 2))
                    {
                        // Intersect narrows the current clip to r6's path. ResetClip further down
                        // undoes it before the text is drawn, so the caption is not cut to the
                        // bottom half.
                        e.Graphics.SetClip(pp, CombineMode.Intersect);

                        Color glowColor = ColorTable.Glow;
                        if (mouseOver)
                        {
                            if (fakemouseover)
                            {
                                glowColor = ColorTable.CheckedGlowHot;
                            }
                            else
                            {
                                glowColor = ColorTable.CheckedGlow;
                            }
                        }

                        // PathGradientBrush blends from CenterColor at CenterPoint to
                        // SurroundColors at the path edge. This gives an opaque glow colour at the
                        // ellipse centre that fades to fully transparent at its rim.
                        using (GraphicsPath path = CreateBottomRadialPath(r6))
                        {
                            using (PathGradientBrush brush = new PathGradientBrush(path))
                            {
                                int a = 255;

                                RectangleF bounds = path.GetBounds();

                                brush.CenterPoint = new PointF((bounds.Left + bounds.Right) / 2f, (bounds.Top + bounds.Bottom) / 2f);
                                brush.CenterColor = Color.FromArgb(a, glowColor);
                                brush.SurroundColors = new Color[] { Color.FromArgb(0, glowColor) };

                                e.Graphics.FillPath(brush, path);
                            }
                        }
                    }
                }
            }

            // Clears any clip set by the glow, including on the paths where no clip was set.
            e.Graphics.ResetClip();

            // White caption when enabled and gray when disabled, at the centred TX, TY computed
            // above.
            if (this.Enabled)
                e.Graphics.DrawString(Text, this.Font, new SolidBrush(Color.White), TX, TY);
            else
                e.Graphics.DrawString(Text, this.Font, new SolidBrush(Color.Gray), TX, TY);

            // The image is centred on its own size and drawn after the text, so it covers any
            // overlapping text.
            if (this.Image != null)
            {
                Int32 imageX = this.Size.Width / 2 - (this.Image.Width / 2); // Center image inside
                Int32 imageY = this.Size.Height / 2 - (this.Image.Height / 2); // Center image inside
                e.Graphics.DrawImage(this.Image, imageX, imageY,
                        this.Image.Width, this.Image.Height);
            }
           
        }

        /// <summary>
        /// The live paint routine. Hover, press or Checked selects the highlighted branch;
        /// otherwise the normal branch runs. In both, the centred text and then the image are drawn
        /// last.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rrect = this.ClientRectangle;
            // Same rectangle set as in OnPaintx: r1 outline, r2 and r3 one and two pixels inset,
            // r4 and r5 their upper halves, r6 the lower half of r1.
            Rectangle r1 = new Rectangle(rrect.Left, this.ClientRectangle.Top, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            Rectangle r2 = r1;
            r2.Inflate(-1, -1);
            Rectangle r3 = r2;
            r3.Inflate(-1, -1);

            // Upper Rect
            Rectangle r4 = r1;
            r4.Height /= 2;

            // Upper Rect
            Rectangle r5 = r3;
            r5.Height /= 2;

            // Bottom rect
            var r6 = Rectangle.FromLTRB(r1.Left, r1.Top + Convert.ToInt32(Convert.ToSingle(r1.Height) * 0.5f), r1.Right, r1.Bottom);

            Boolean mouseDown = false;
            Boolean mouseOver = false;
            // Checked alone is enough to show the highlighted look even without the mouse, so a
            // checked box stays lit.
            Boolean backbrun = this.Checked;
            Int32 corr = 2;

            // Black background under everything, so corners outside the rounded paths read as
            // black.
            g.FillRectangle(Brushes.Black, this.ClientRectangle);
            g.DrawRectangle(Pens.Black, this.ClientRectangle);

            // Clicked counts as both pressed and hovered; MouseOver as hovered only; Normal as
            // neither.
            switch (_State)
            {
                case _States.Clicked:
                    mouseDown = true;
                    mouseOver = true;
                    break;
                case _States.MouseOver:
                    mouseDown = false;
                    mouseOver = true;
                    break;
                case _States.Normal:
                    mouseDown = false;
                    mouseOver = false;
                    break;
            }

            // The highlighted branch draws these layers in order: outer border, checked fill,
            // glossy upper half, r2 border, top-half fill, inner border, then glow. Each layer
            // paints over the ones before it, so reordering changes the look.
            if (mouseOver || mouseDown || backbrun)
            {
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
                    // The checked fill covers r3 in full with a solid colour, using the Hot
                    // variant while hovered; the later gradient covers only its top half.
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
                    // Glossy gradient over r4, the upper half of the outline rectangle.
                    using (LinearGradientBrush glossyNorth = new LinearGradientBrush(new Point(0, r4.Top), new Point(0, r4.Bottom),
                        ColorTable.GlossyEffectNorth, ColorTable.GlossyEffectSouth))
                    {
                        g.FillPath(glossyNorth, path3);
                    }
                }

                // Color and the inner border
                using (GraphicsPath borderPath = GraphicsTools.CreateRoundRectangle(r2, corr))
                {
                    using (Pen buttonBorderPen = new Pen(ColorTable.ButtonBorder))
                    {
                        g.DrawPath(buttonBorderPen, borderPath);
                    }
                }

                // Draw fill background

                
                Color UpperFill = mouseDown ? ColorTable.ButtonFillNorthPressed : ColorTable.ButtonFillNorth;          // Draw upper fill
                Color LowerFill = mouseDown ? ColorTable.ButtonFillSouthPressed : ColorTable.ButtonFillSouth;

                // Top-half gradient over r5, switching to the Pressed colours while the mouse
                // button is down.
                using (GraphicsPath path4 = GraphicsTools.CreateTopRoundRectangle(r5, corr))
                {
                    using (LinearGradientBrush FillBrush4 = new LinearGradientBrush(new Point(0, r5.Top), new Point(0, r5.Bottom), UpperFill, LowerFill))
                    {
                        g.FillPath(FillBrush4, path4); 
                    }
                }


                // Pressed or checked buttons get the pressed inner-border colour around r3.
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
                    // Clips the glow to the rounded lower half r6; ResetClip at the end of this
                    // block restores the full area before the text is drawn.
                    g.SetClip(pp, CombineMode.Intersect);

                    // Unchecked buttons glow with Glow; checked ones use CheckedGlowHot while
                    // hovered and CheckedGlow otherwise.
                    Color glowColor = ColorTable.Glow;
                    if (backbrun)
                    {
                        if (mouseOver)
                        {
                            glowColor = ColorTable.CheckedGlowHot;
                        }
                        else
                        {
                            glowColor = ColorTable.CheckedGlow;
                        }
                    }

                    using (GraphicsPath path = CreateBottomRadialPath(r6))
                    {
                        using (PathGradientBrush brush = new PathGradientBrush(path))
                        {
                            int a = 255;

                            RectangleF bounds = path.GetBounds();

                            // The centre is the middle of the oversized ellipse, which for a 200 x
                            // 40 control is (99.5, 39), the bottom centre of the button.
                            brush.CenterPoint = new PointF((bounds.Left + bounds.Right) / 2f, (bounds.Top + bounds.Bottom) / 2f);
                            brush.CenterColor = Color.FromArgb(a, glowColor);
                            brush.SurroundColors = new Color[] { Color.FromArgb(0, glowColor) };

                            g.FillPath(brush, path);
                        }
                    }
                    g.ResetClip();
                }
            }
            else
            {
                /* DRAW THE NORMAL STATE */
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

                // Draw fill background
                Color UpperFill = mouseDown? ColorTable.ButtonFillNorthPressed : ColorTable.ButtonFillNorth ;          // Draw upper fill
                Color LowerFill = mouseDown ? ColorTable.ButtonFillSouthPressed : ColorTable.ButtonFillSouth;
                
                // The normal look overrides both fill colours with the background pair, so the top
                // half is drawn with BackgroundNorth to BackgroundSouth.
                UpperFill = ColorTable.BackgroundNorth;
                LowerFill = ColorTable.BackgroundSouth;

                using (GraphicsPath path4 = GraphicsTools.CreateTopRoundRectangle(r5, corr))
                {
                    using (LinearGradientBrush FillBrush4 = new LinearGradientBrush(new Point(0, r5.Top), new Point(0, r5.Bottom), UpperFill, LowerFill))
                    {
                        g.FillPath(FillBrush4, path4);
                    }
                }


                Color innerborder = (mouseDown|| backbrun)? ColorTable.ButtonInnerBorderPressed : ColorTable.ButtonInnerBorder;

                // DRAW: GLOW
                Int32 offset = Convert.ToInt32(Convert.ToSingle(this.Height) * 0.15f);
                // The band height is fixed at 30 pixels whatever the control's height; its width
                // follows the control.
                Rectangle bounds = new Rectangle(0, 0, this.Width - 1, (30));

                // Runs from transparent BackgroundGlow at the band's bottom to opaque
                // BackgroundGlow just above its top, so the glow is strongest along the upper
                // edge.
                using (LinearGradientBrush glossyBrush = new LinearGradientBrush(new Point(0, bounds.Bottom), new PointF(0, bounds.Top - 1),
                    Color.FromArgb(0, ColorTable.BackgroundGlow), ColorTable.BackgroundGlow))
                {
                    using (GraphicsPath glossyBrushPath = GraphicsTools.CreateBottomRoundRectangle(bounds, corr))
                    {
                        e.Graphics.FillPath(glossyBrush, glossyBrushPath);
                    }
                }
            }
            // Text is measured and centred after either branch, so it always sits on top of the
            // button layers.
            SizeF MS = g.MeasureString(this.Text, this.Font);
            Int32 TX = this.Size.Width / 2 - (int)(MS.Width / 2); // Center text
            Int32 TY = this.Size.Height / 2 - (int)(MS.Height / 2); // Center text

            if (this.Enabled)
                g.DrawString(this.Text, this.Font, new SolidBrush(Color.White), TX, TY);
            else
                g.DrawString(this.Text, this.Font, new SolidBrush(Color.Gray), TX, TY);

            // Centres the image on its own pixel size; a 32 x 32 image in a 200 x 40 control lands
            // at (84, 4).
            if (this.Image != null)
            {
                Int32 imageX = this.Size.Width / 2 - (this.Image.Width / 2); // Center image inside
                Int32 imageY = this.Size.Height / 2 - (this.Image.Height / 2); // Center image inside
                if (this.Enabled)
                {
                    g.DrawImage(this.Image, imageX, imageY,
                            this.Image.Width, this.Image.Height);
                }
                else
                {
                    // Grayscale matrix: each output red, green and blue channel becomes 0.3 R +
                    // 0.59 G + 0.11 B of the source pixel, and alpha passes through unchanged, so
                    // a disabled button shows a gray image.
                    float[][] colorMatrixElements = { 
                               new float[] {0.3f,  0.3f,  0.3f,  0,  0},
                               new float[] {0.59f, 0.59f, 0.59f, 0,  0},
                               new float[] {0.11f, 0.11f, 0.11f, 0,  0},
                               new float[] {0,  0,  0,  1,  0},
                               new float[] {0,  0,  0,  0,  1}};

                    ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);
                    ImageAttributes imageAttributes = new ImageAttributes();
                    imageAttributes.SetColorMatrix(colorMatrix);

                    // This DrawImage overload is needed to apply ImageAttributes; the source
                    // rectangle is the whole image, drawn at its own size.
                    g.DrawImage(
                        this.Image,
                        new Rectangle(imageX, imageY, this.Image.Width, this.Image.Height),  // destination rectangle 
                        0, 0,        // upper-left corner of source rectangle 
                        this.Image.Width,       // width of source rectangle
                        this.Image.Height,      // height of source rectangle
                        GraphicsUnit.Pixel,
                        imageAttributes);
                }
            }


        }

        /// <summary>
        /// Returns to Normal and repaints when the pointer leaves; when _Active is false,
        /// MouseLeave is not raised to subscribers.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (_Active)
            {
                _State = _States.Normal;
                this.Invalidate();
                base.OnMouseLeave(e);
            }
        }

        /// <summary>
        /// Enters MouseOver and repaints; the base call is skipped when _Active is false.
        /// </summary>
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
        /// Releasing the button goes back to MouseOver, not Normal, because the pointer is assumed
        /// still over the control; a later MouseLeave sets Normal.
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
        /// Pressing sets Clicked, which OnPaint draws with the Pressed fill colours.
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

        /// <summary>
        /// Passes straight to CheckBox.OnClick, which raises Click and, with AutoCheck on, toggles
        /// Checked, which the next paint reads.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
    }
}
