// Stand-in for DevComponents DotNetBar (commercial library, not to be had): PanelEx, a panel painted
// with a two-colour gradient, an optional single-line border and its text, from its Style.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour given either explicitly or as a part of the colour scheme.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ColorEx
    {
        private readonly Control owner;
        private Color color = Color.Empty;
        private eColorSchemePart part;

        public ColorEx(Control owner) { this.owner = owner; }

        public Color Color
        {
            get { return color; }
            set { color = value; part = eColorSchemePart.None; owner?.Invalidate(); }
        }

        public eColorSchemePart ColorSchemePart
        {
            get { return part; }
            set { part = value; owner?.Invalidate(); }
        }

        /// <summary>The colour in effect.</summary>
        public Color GetColor() { return ColorScheme.Resolve(color, part); }
    }

    /// <summary>The look of a PanelEx.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemStyle
    {
        private readonly Control owner;
        private eBorderType border;
        private int gradientAngle;
        private StringAlignment alignment = StringAlignment.Near;

        public ItemStyle(Control owner)
        {
            this.owner = owner;
            BackColor1 = new ColorEx(owner);
            BackColor2 = new ColorEx(owner);
            BorderColor = new ColorEx(owner);
            ForeColor = new ColorEx(owner);
        }

        public ColorEx BackColor1 { get; }
        public ColorEx BackColor2 { get; }
        public ColorEx BorderColor { get; }
        public ColorEx ForeColor { get; }

        public eBorderType Border { get { return border; } set { border = value; owner?.Invalidate(); } }
        public int GradientAngle { get { return gradientAngle; } set { gradientAngle = value; owner?.Invalidate(); } }
        public StringAlignment Alignment { get { return alignment; } set { alignment = value; owner?.Invalidate(); } }
    }

    public class PanelEx : Panel
    {
        private Color canvasColor = SystemColors.Control;

        public PanelEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Style = new ItemStyle(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemStyle Style { get; }

        /// <summary>The colour behind the panel, shown where the style paints nothing.</summary>
        public Color CanvasColor { get { return canvasColor; } set { canvasColor = value; Invalidate(); } }

        /// <summary>
        /// Stored only: nothing in this stub reads it, so it leaves the colours unchanged, whereas
        /// in DotNetBar this style chooses the colour scheme that scheme parts are drawn from.
        /// </summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            using (var canvas = new SolidBrush(canvasColor.IsEmpty ? BackColor : canvasColor))
                e.Graphics.FillRectangle(canvas, r);
            Color c1 = Style.BackColor1.GetColor();
            Color c2 = Style.BackColor2.GetColor();
            if (c1.IsEmpty) c1 = c2;
            if (c2.IsEmpty) c2 = c1;
            if (!c1.IsEmpty && r.Width > 0 && r.Height > 0)
            {
                using (var b = new LinearGradientBrush(r, c1, c2, Style.GradientAngle))
                    e.Graphics.FillRectangle(b, r);
            }
            // Only a single-line border is drawn here; every other border type paints no border in
            // this stub, while DotNetBar draws its other border types too.
            if (Style.Border == eBorderType.SingleLine && r.Width > 0 && r.Height > 0)
            {
                Color bc = Style.BorderColor.GetColor();
                using (var p = new Pen(bc.IsEmpty ? SystemColors.ControlDark : bc))
                    e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text))
                return;
            Color fc = Style.ForeColor.GetColor();
            using (var b = new SolidBrush(fc.IsEmpty ? ForeColor : fc))
            using (var sf = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, sf);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
