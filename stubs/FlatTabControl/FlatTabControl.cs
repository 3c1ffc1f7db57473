// Stand-in for the third-party FlatTabControl (not to be had): a TabControl drawn flat, its strip and
// tabs in the colours the code sets (myBackColor behind the tabs, myTabColor/myTabForeColor for the
// other tabs, myTabSelectedColor/myTabSelectedForeColor for the selected one).
using System.Drawing;
using System.Windows.Forms;

namespace FlatTabControl
{
    public class FlatTabControl : TabControl
    {
        private Color backColor = SystemColors.Control;
        private Color tabColor = SystemColors.ControlLight;
        private Color tabForeColor = SystemColors.ControlText;
        private Color tabSelectedColor = SystemColors.Window;
        private Color tabSelectedForeColor = SystemColors.ControlText;

        public FlatTabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color myBackColor { get { return backColor; } set { backColor = value; Invalidate(); } }
        public Color myTabColor { get { return tabColor; } set { tabColor = value; Invalidate(); } }
        public Color myTabForeColor { get { return tabForeColor; } set { tabForeColor = value; Invalidate(); } }
        public Color myTabSelectedColor { get { return tabSelectedColor; } set { tabSelectedColor = value; Invalidate(); } }
        public Color myTabSelectedForeColor { get { return tabSelectedForeColor; } set { tabSelectedForeColor = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var b = new SolidBrush(backColor))
                e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle page = DisplayRectangle;
            page.Inflate(2, 2);
            if (SelectedTab != null)
            {
                using (var b = new SolidBrush(SelectedTab.BackColor))
                    g.FillRectangle(b, page);
            }
            using (var border = new Pen(tabSelectedColor))
                g.DrawRectangle(border, page.X, page.Y, page.Width - 1, page.Height - 1);

            for (int i = 0; i < TabCount; i++)
            {
                Rectangle r = GetTabRect(i);
                bool selected = i == SelectedIndex;
                using (var b = new SolidBrush(selected ? tabSelectedColor : tabColor))
                    g.FillRectangle(b, r);
                using (var p = new Pen(selected ? tabSelectedColor : backColor))
                    g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(g, TabPages[i].Text, Font, r, selected ? tabSelectedForeColor : tabForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Invalidate();
        }
    }
}
