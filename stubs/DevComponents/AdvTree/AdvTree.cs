// Stand-in for DevComponents AdvTree (commercial library, not to be had): a tree with columns. It draws
// its nodes with expand boxes, connector lines, images and one cell per column, selects nodes with the
// mouse and the keyboard (several with Ctrl when MultiSelect is set), expands and collapses them, and
// raises NodeDragStart (sender: the node) when a node is dragged, for the form to start the drag.
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class AdvTree : Control, ISupportInitialize
    {
        private const int Indent = 16;
        private const int GlyphSize = 9;

        /// <summary>
        /// Only a vertical scroll bar exists in this stub, so columns wider than the control are
        /// cut off at its right edge; the real AdvTree also scrolls horizontally.
        /// </summary>
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly List<Node> rows = new List<Node>();
        private bool layoutDirty = true;
        private int topRow;
        private Node dragCandidate;
        private Point dragStart;
        private ImageList imageList;

        public AdvTree()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Nodes = new NodeCollection(null, this);
            Columns = new ColumnHeaderCollection(this);
            SelectedNodes = new SelectedNodesCollection(this);
            vScroll.Dock = DockStyle.Right;
            vScroll.Visible = false;
            vScroll.ValueChanged += (s, e) => { topRow = vScroll.Value; Invalidate(); };
            Controls.Add(vScroll);
        }

        #region Properties

        public NodeCollection Nodes { get; }
        public ColumnHeaderCollection Columns { get; }
        public SelectedNodesCollection SelectedNodes { get; }
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public ElementStyle ColumnsBackgroundStyle { get; set; }
        public ElementStyle ColumnStyleNormal { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }

        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; LayoutChanged(); }
        }

        public bool MultiSelect { get; set; }
        public string PathSeparator { get; set; } = "\\";
        public eSelectionStyle SelectionBoxStyle { get; set; } = eSelectionStyle.HighlightCells;
        public bool GridRowLines { get; set; }
        /// <summary>
        /// DragDropNodeCopyEnabled, DropAsChildOffset and MultiNodeDragDropAllowed are only stored
        /// here. This stub moves or copies no node itself and leaves the whole drag to the
        /// NodeDragStart handler, whereas the real AdvTree carries out node drag and drop itself
        /// under these settings.
        /// </summary>
        public bool DragDropNodeCopyEnabled { get; set; } = true;
        public int DropAsChildOffset { get; set; }
        public bool MultiNodeDragDropAllowed { get; set; } = true;
        public string LicenseKey { get; set; } = "";

        /// <summary>The node selected last, or null; setting it selects that node alone.</summary>
        [Browsable(false)]
        public Node SelectedNode
        {
            get { return SelectedNodes.Count > 0 ? SelectedNodes[SelectedNodes.Count - 1] : null; }
            set
            {
                if (value == null) SelectedNodes.Clear();
                else SelectNode(value, eTreeAction.Code, false, true);
            }
        }

        #endregion

        public event AdvTreeNodeEventHandler AfterNodeSelect;

        /// <summary>Raised when the user drags a node; the sender is that node.</summary>
        public event EventHandler NodeDragStart;

        public void BeginInit() { }
        public void EndInit() { LayoutChanged(); }

        #region Finding nodes

        public Node FindNodeByName(string name) { return Find(Nodes, n => n.Name == name); }
        public Node FindNodeByText(string text) { return Find(Nodes, n => n.Text == text); }

        private static Node Find(NodeCollection nodes, Predicate<Node> match)
        {
            foreach (Node n in nodes)
            {
                if (match(n)) return n;
                Node found = Find(n.Nodes, match);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The node shown at a point of the client area, or null.</summary>
        public Node GetNodeAt(Point p)
        {
            return p.X >= 0 && p.X < ContentWidth ? GetNodeAt(p.Y) : null;
        }

        public Node GetNodeAt(int y)
        {
            EnsureLayout();
            if (y < HeaderHeight) return null;
            int index = topRow + (y - HeaderHeight) / RowHeight;
            return index >= 0 && index < rows.Count ? rows[index] : null;
        }

        #endregion

        #region Selection

        internal void SelectNode(Node node, eTreeAction action, bool add, bool raiseAlways)
        {
            if (node.TreeControl != this) return;
            bool changed = !node.IsSelected || (!add && SelectedNodes.Count != 1);
            if (!add) SelectedNodes.Clear();
            SelectedNodes.Add(node);
            for (Node p = node.Parent; p != null; p = p.Parent)
                if (!p.Expanded) p.Expanded = true;
            EnsureVisible(node);
            Invalidate();
            if (changed || raiseAlways)
                OnAfterNodeSelect(new AdvTreeNodeEventArgs(action, node));
        }

        internal void Deselect(Node node)
        {
            bool any = SelectedNodes.Remove(node);
            SelectedNodes.RemoveDetached();
            if (any) Invalidate();
        }

        protected virtual void OnAfterNodeSelect(AdvTreeNodeEventArgs e)
        {
            AfterNodeSelect?.Invoke(this, e);
        }

        #endregion

        #region Layout

        internal void LayoutChanged()
        {
            layoutDirty = true;
            SelectedNodes.RemoveDetached();
            Invalidate();
        }

        private int RowHeight
        {
            get
            {
                int h = Font.Height + 4;
                if (imageList != null) h = Math.Max(h, imageList.ImageSize.Height + 2);
                return h;
            }
        }

        private int HeaderHeight
        {
            get
            {
                if (Columns.Count == 0) return 0;
                int margins = ColumnStyleNormal != null ? ColumnStyleNormal.MarginTop + ColumnStyleNormal.MarginBottom : 0;
                return Font.Height + 6 + margins;
            }
        }

        private int ContentWidth { get { return ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0); } }

        private int VisibleRowCount { get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); } }

        private void EnsureLayout()
        {
            if (!layoutDirty) return;
            layoutDirty = false;
            rows.Clear();
            AddRows(Nodes);
            int visible = VisibleRowCount;
            bool needScroll = rows.Count > visible;
            vScroll.Visible = needScroll;
            if (needScroll)
            {
                vScroll.Minimum = 0;
                vScroll.Maximum = rows.Count - 1;
                vScroll.LargeChange = visible;
                vScroll.SmallChange = 1;
            }
            topRow = needScroll ? Math.Max(0, Math.Min(topRow, rows.Count - visible)) : 0;
            if (needScroll && vScroll.Value != topRow) vScroll.Value = topRow;
        }

        private void AddRows(NodeCollection nodes)
        {
            foreach (Node n in nodes)
            {
                rows.Add(n);
                if (n.Expanded) AddRows(n.Nodes);
            }
        }

        private void EnsureVisible(Node node)
        {
            EnsureLayout();
            int index = rows.IndexOf(node);
            if (index < 0 || !vScroll.Visible) return;
            int visible = VisibleRowCount;
            if (index < topRow) vScroll.Value = index;
            else if (index >= topRow + visible) vScroll.Value = Math.Min(vScroll.Maximum, index - visible + 1);
        }

        /// <summary>Left edge and width of each column (one column filling the width when none is defined).</summary>
        private List<Rectangle> ColumnSpans()
        {
            var spans = new List<Rectangle>();
            int width = ContentWidth;
            if (Columns.Count == 0)
            {
                spans.Add(new Rectangle(0, 0, width, 0));
                return spans;
            }
            int x = 0;
            foreach (ColumnHeader c in Columns)
            {
                int w = c.Width.Relative > 0 ? width * c.Width.Relative / 100 : c.Width.Absolute;
                spans.Add(new Rectangle(x, 0, w, 0));
                x += w;
            }
            return spans;
        }

        private int GlyphLeft(Node n) { return 2 + n.Level * Indent; }

        private int TextLeft(Node n)
        {
            int x = GlyphLeft(n) + Indent;
            if (imageList != null && n.ImageIndex >= 0) x += imageList.ImageSize.Width + 3;
            return x;
        }

        private int RowTop(int index) { return HeaderHeight + (index - topRow) * RowHeight; }

        internal Rectangle GetNodeBounds(Node node)
        {
            EnsureLayout();
            int index = rows.IndexOf(node);
            if (index < 0) return Rectangle.Empty;
            int left = TextLeft(node);
            List<Rectangle> spans = ColumnSpans();
            int right = Math.Max(left, spans[0].Right);
            return new Rectangle(left, RowTop(index), right - left, RowHeight);
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            Rectangle client = ClientRectangle;
            Color back = BackgroundStyle.BackColor.IsEmpty ? BackColor : BackgroundStyle.BackColor;
            using (var b = new SolidBrush(back))
                g.FillRectangle(b, client);
            BackgroundStyle.PaintBackground(g, client);

            List<Rectangle> spans = ColumnSpans();
            int rowHeight = RowHeight;
            int headerHeight = HeaderHeight;
            int width = ContentWidth;

            if (headerHeight > 0)
            {
                var header = new Rectangle(0, 0, width, headerHeight);
                if (ColumnsBackgroundStyle != null && !ColumnsBackgroundStyle.BackColor.IsEmpty)
                    ColumnsBackgroundStyle.PaintBackground(g, header);
                else
                    g.FillRectangle(SystemBrushes.Control, header);
                Color headerText = ColumnStyleNormal != null && !ColumnStyleNormal.TextColor.IsEmpty ? ColumnStyleNormal.TextColor : SystemColors.ControlText;
                Color headerLine = ColumnsBackgroundStyle != null && !ColumnsBackgroundStyle.BorderColor.IsEmpty ? ColumnsBackgroundStyle.BorderColor : SystemColors.ControlDark;
                using (var pen = new Pen(headerLine))
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        var r = new Rectangle(spans[i].X + 3, 0, spans[i].Width - 6, headerHeight);
                        TextRenderer.DrawText(g, Columns[i].Text, Font, r, headerText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        g.DrawLine(pen, spans[i].Right - 1, 2, spans[i].Right - 1, headerHeight - 3);
                    }
                    g.DrawLine(pen, 0, headerHeight - 1, width, headerHeight - 1);
                }
            }

            g.SetClip(new Rectangle(0, headerHeight, width, Math.Max(0, client.Height - headerHeight)));
            SelectionColorTable selection = null;
            var renderer = GlobalManager.Renderer as Office2007Renderer;
            if (renderer != null)
                selection = Focused ? renderer.ColorTable.AdvTree.Selection.FullRowSelect : renderer.ColorTable.AdvTree.Selection.FullRowSelectInactive;
            Color textColor = NodeStyle != null && !NodeStyle.TextColor.IsEmpty ? NodeStyle.TextColor : ForeColor;
            Color lineColor = NodesConnector != null ? NodesConnector.LineColor : SystemColors.ControlDark;

            int last = Math.Min(rows.Count, topRow + VisibleRowCount + 1);
            for (int i = topRow; i < last; i++)
            {
                Node n = rows[i];
                int y = RowTop(i);
                var rowRect = new Rectangle(0, y, width, rowHeight);
                int textLeft = TextLeft(n);
                bool selected = SelectedNodes.Contains(n);

                if (selected)
                {
                    Rectangle sel = SelectionBoxStyle == eSelectionStyle.FullRowSelect ? rowRect
                        : new Rectangle(textLeft - 1, y, Math.Max(0, spans[0].Right - textLeft), rowHeight);
                    if (selection != null && selection.Fill != null) selection.Fill.Paint(g, sel);
                    else g.FillRectangle(SystemBrushes.Highlight, sel);
                    if (selection != null && selection.Border != null) selection.Border.Paint(g, sel);
                }
                if (GridRowLines)
                {
                    using (var pen = new Pen(SystemColors.ControlLight))
                        g.DrawLine(pen, 0, y + rowHeight - 1, width, y + rowHeight - 1);
                }

                DrawConnectors(g, n, y, rowHeight, lineColor);

                if (n.Nodes.Count > 0)
                {
                    int gx = GlyphLeft(n) + (Indent - GlyphSize) / 2;
                    int gy = y + (rowHeight - GlyphSize) / 2;
                    using (var b = new SolidBrush(back))
                        g.FillRectangle(b, gx, gy, GlyphSize - 1, GlyphSize - 1);
                    using (var pen = new Pen(SystemColors.ControlDark))
                        g.DrawRectangle(pen, gx, gy, GlyphSize - 1, GlyphSize - 1);
                    using (var pen = new Pen(textColor))
                    {
                        g.DrawLine(pen, gx + 2, gy + GlyphSize / 2, gx + GlyphSize - 3, gy + GlyphSize / 2);
                        if (!n.Expanded) g.DrawLine(pen, gx + GlyphSize / 2, gy + 2, gx + GlyphSize / 2, gy + GlyphSize - 3);
                    }
                }

                if (imageList != null && n.ImageIndex >= 0 && n.ImageIndex < imageList.Images.Count)
                {
                    Image img = imageList.Images[n.ImageIndex];
                    g.DrawImage(img, GlyphLeft(n) + Indent, y + (rowHeight - img.Height) / 2, img.Width, img.Height);
                }

                Color fore = selected && SelectionBoxStyle != eSelectionStyle.NodeMarker ? SystemColors.HighlightText : textColor;
                var textRect = new Rectangle(textLeft, y, Math.Max(0, spans[0].Right - textLeft), rowHeight);
                TextRenderer.DrawText(g, n.Text, Font, textRect, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                for (int c = 1; c < n.Cells.Count && c < spans.Count; c++)
                {
                    var cellRect = new Rectangle(spans[c].X + 3, y, spans[c].Width - 6, rowHeight);
                    TextRenderer.DrawText(g, n.Cells[c].Text, Font, cellRect, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
            g.ResetClip();

            Color border = BackgroundStyle.BorderColor.IsEmpty ? SystemColors.ControlDark : BackgroundStyle.BorderColor;
            using (var pen = new Pen(border))
                g.DrawRectangle(pen, 0, 0, client.Width - 1, client.Height - 1);
            base.OnPaint(e);
        }

        /// <summary>Dotted lines from each node to its parent and on to its next siblings.</summary>
        private void DrawConnectors(Graphics g, Node n, int y, int rowHeight, Color color)
        {
            using (var pen = new Pen(color) { DashStyle = DashStyle.Dot })
            {
                int mid = y + rowHeight / 2;
                int cx = GlyphLeft(n) + Indent / 2;
                bool hasPrevious = n.Index > 0 || n.Parent != null;
                bool hasNext = n.Index < Siblings(n).Count - 1;
                g.DrawLine(pen, cx, mid, cx + Indent / 2, mid);
                if (hasPrevious) g.DrawLine(pen, cx, y, cx, mid);
                if (hasNext) g.DrawLine(pen, cx, mid, cx, y + rowHeight);
                for (Node a = n.Parent; a != null; a = a.Parent)
                {
                    if (a.Index < Siblings(a).Count - 1)
                    {
                        int ax = GlyphLeft(a) + Indent / 2;
                        g.DrawLine(pen, ax, y, ax, y + rowHeight);
                    }
                }
            }
        }

        private NodeCollection Siblings(Node n) { return n.Parent != null ? n.Parent.Nodes : Nodes; }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChanged();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutChanged();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        #endregion

        #region Mouse and keyboard

        private bool OnGlyph(Node n, Point p)
        {
            int gx = GlyphLeft(n);
            return n.Nodes.Count > 0 && p.X >= gx && p.X < gx + Indent;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            Node n = GetNodeAt(e.Location);
            if (n != null && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
            {
                if (e.Button == MouseButtons.Left && OnGlyph(n, e.Location))
                {
                    n.Toggle();
                }
                else
                {
                    bool add = MultiSelect && (ModifierKeys & Keys.Control) != 0;
                    if (add && n.IsSelected)
                    {
                        SelectedNodes.Remove(n);
                        Invalidate();
                    }
                    else if (!(e.Button == MouseButtons.Right && n.IsSelected))
                    {
                        SelectNode(n, eTreeAction.Mouse, add, false);
                    }
                    if (e.Button == MouseButtons.Left)
                    {
                        dragCandidate = n;
                        dragStart = e.Location;
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragCandidate != null && (e.Button & MouseButtons.Left) != 0)
            {
                Size d = SystemInformation.DragSize;
                if (Math.Abs(e.X - dragStart.X) > d.Width || Math.Abs(e.Y - dragStart.Y) > d.Height)
                {
                    Node n = dragCandidate;
                    dragCandidate = null;
                    NodeDragStart?.Invoke(n, EventArgs.Empty);
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragCandidate = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            Node n = GetNodeAt(e.Location);
            if (n != null && !OnGlyph(n, e.Location) && n.Nodes.Count > 0)
                n.Toggle();
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (vScroll.Visible)
            {
                int v = vScroll.Value - Math.Sign(e.Delta) * 3;
                vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, v));
            }
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            EnsureLayout();
            Node current = SelectedNode;
            int index = current != null ? rows.IndexOf(current) : -1;
            Node next = null;
            switch (e.KeyCode)
            {
                case Keys.Up: if (index > 0) next = rows[index - 1]; break;
                case Keys.Down: if (index < rows.Count - 1) next = rows[index + 1]; break;
                case Keys.Home: if (rows.Count > 0) next = rows[0]; break;
                case Keys.End: if (rows.Count > 0) next = rows[rows.Count - 1]; break;
                case Keys.Left:
                    if (current != null && current.Expanded && current.Nodes.Count > 0) current.Collapse();
                    else if (current != null) next = current.Parent;
                    break;
                case Keys.Right:
                    if (current != null && current.Nodes.Count > 0 && !current.Expanded) current.Expand();
                    break;
            }
            if (next != null)
            {
                SelectNode(next, eTreeAction.Keyboard, false, false);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        #endregion
    }
}
