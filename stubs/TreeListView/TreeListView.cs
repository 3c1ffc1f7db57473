// Stand-in for the third-party TreeListView control (not to be had), in the namespace the code names it
// in (System.Windows.Forms): a ListView in Details view whose items hold child items. Only the shown
// items (those whose parents are all expanded) are rows of the ListView; the first column is drawn with
// the indent, a plus/minus box and the image. Clicking the box or double-clicking a row expands or
// collapses it. Items are kept in order by the collection's comparer when it sorts.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class TreeListView : ListView
    {
        internal const int IndentWidth = 16;
        private const int GlyphSize = 9;
        private TreeListViewItemCollection.TreeListViewItemCollectionComparer comparer = new TreeListViewItemCollection.TreeListViewItemCollectionComparer();

        public TreeListView()
        {
            View = View.Details;
            FullRowSelect = true;
            OwnerDraw = true;
            // Items and SelectedItems are declared new. Through a ListView reference they give the
            // base collections, which hold only the rows now shown, so items under a collapsed
            // parent are missing from them. Through a TreeListView reference they give the tree's
            // top items and the selected rows.
            Items = new TreeListViewItemCollection(this, null);
            SelectedItems = new SelectedTreeListViewItemCollection(this);
        }

        /// <summary>The top items of the tree.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TreeListViewItemCollection Items { get; }

        [Browsable(false)]
        public new SelectedTreeListViewItemCollection SelectedItems { get; }

        /// <summary>Sorts every level of the tree; SortOrder.None keeps the order the items were added in.</summary>
        public TreeListViewItemCollection.TreeListViewItemCollectionComparer Comparer
        {
            get { return comparer; }
            set
            {
                comparer = value ?? new TreeListViewItemCollection.TreeListViewItemCollectionComparer();
                Items.SortOrder = comparer.SortOrder;
            }
        }

        /// <summary>
        /// Sorting is declared new and never sets ListView.Sorting, so the base ListView does no
        /// sorting of its own here. Setting Sorting through a ListView reference goes to the base
        /// property instead, and the base ListView then sorts the shown rows by their text
        /// regardless of level.
        /// </summary>
        public new SortOrder Sorting
        {
            get { return comparer.SortOrder; }
            set { comparer.SortOrder = value; Items.SortOrder = value; }
        }

        public Color PlusMinusLineColor { get; set; } = Color.DarkGray;

        /// <summary>Whether a selected row is drawn in the system highlight colour (else in a plain frame).</summary>
        public bool UseXPHighlightStyle { get; set; } = true;

        #region The shown rows

        /// <summary>Shows an item (and its shown descendants) at its place among the rows.</summary>
        internal void ShowItem(TreeListViewItem item)
        {
            if (item.ListView == this)
                return;
            int position = RowAfter(item);
            BeginUpdate();
            base.Items.Insert(position, item);
            if (item.IsExpanded)
                ShowChildren(item);
            EndUpdate();
        }

        internal void ShowChildren(TreeListViewItem item)
        {
            int position = item.Index + 1;
            foreach (TreeListViewItem child in item.Items)
            {
                if (child.ListView == this)
                    continue;
                base.Items.Insert(position, child);
                position++;
                if (child.IsExpanded)
                {
                    ShowChildren(child);
                    position = LastShownRow(child) + 1;
                }
            }
        }

        /// <summary>Takes an item and its descendants off the rows.</summary>
        internal void HideItem(TreeListViewItem item, bool withItself)
        {
            BeginUpdate();
            foreach (TreeListViewItem child in item.Items)
                HideItem(child, true);
            if (withItself && item.ListView == this)
                base.Items.Remove(item);
            EndUpdate();
        }

        /// <summary>The row index where an item goes: after its previous sibling's last shown row, or after its parent.</summary>
        private int RowAfter(TreeListViewItem item)
        {
            TreeListViewItemCollection siblings = item.Parent != null ? item.Parent.Items : Items;
            for (int i = siblings.IndexOf(item) - 1; i >= 0; i--)
            {
                if (siblings[i].ListView == this)
                    return LastShownRow(siblings[i]) + 1;
            }
            return item.Parent != null ? item.Parent.Index + 1 : 0;
        }

        private int LastShownRow(TreeListViewItem item)
        {
            for (int i = item.Items.Count - 1; i >= 0; i--)
            {
                if (item.Items[i].ListView == this)
                    return LastShownRow(item.Items[i]);
            }
            return item.Index;
        }

        #endregion

        #region Drawing and mouse

        private int GlyphLeft(TreeListViewItem item) { return item.Bounds.Left + 2 + item.Level * IndentWidth; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        /// <summary>Paints the whole row first (a row may have fewer sub-items than columns); the cells follow.</summary>
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            bool selected = e.Item.Selected && (Focused || !HideSelection);
            Color back = e.Item.BackColor.IsEmpty ? BackColor : e.Item.BackColor;
            using (var b = new SolidBrush(selected && UseXPHighlightStyle ? SystemColors.Highlight : back))
                e.Graphics.FillRectangle(b, e.Bounds);
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            var item = e.Item as TreeListViewItem;
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            bool selected = e.Item.Selected && (Focused || !HideSelection);
            Color back = e.Item.BackColor.IsEmpty ? BackColor : e.Item.BackColor;
            Color fore = e.Item.ForeColor.IsEmpty ? ForeColor : e.Item.ForeColor;
            if (!e.Item.UseItemStyleForSubItems && e.SubItem != null)
            {
                back = e.SubItem.BackColor;
                fore = e.SubItem.ForeColor;
            }
            using (var b = new SolidBrush(back))
                g.FillRectangle(b, r);
            if (selected)
            {
                if (UseXPHighlightStyle)
                {
                    g.FillRectangle(SystemBrushes.Highlight, r);
                    fore = SystemColors.HighlightText;
                }
                else
                {
                    using (var p = new Pen(SystemColors.Highlight))
                        g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }

            int x = r.X + 2;
            if (e.ColumnIndex == 0 && item != null)
            {
                x = GlyphLeft(item);
                if (item.Items.Count > 0)
                {
                    int gy = r.Y + (r.Height - GlyphSize) / 2;
                    using (var p = new Pen(PlusMinusLineColor))
                    {
                        g.DrawRectangle(p, x, gy, GlyphSize - 1, GlyphSize - 1);
                        g.DrawLine(p, x + 2, gy + GlyphSize / 2, x + GlyphSize - 3, gy + GlyphSize / 2);
                        if (!item.IsExpanded)
                            g.DrawLine(p, x + GlyphSize / 2, gy + 2, x + GlyphSize / 2, gy + GlyphSize - 3);
                    }
                }
                x += IndentWidth;
                ImageList images = SmallImageList;
                int imageIndex = item.ImageIndex;
                if (images != null && !string.IsNullOrEmpty(item.ImageKey) && images.Images.ContainsKey(item.ImageKey))
                    imageIndex = images.Images.IndexOfKey(item.ImageKey);
                if (images != null && imageIndex >= 0 && imageIndex < images.Images.Count)
                {
                    Image img = images.Images[imageIndex];
                    g.DrawImage(img, x, r.Y + (r.Height - images.ImageSize.Height) / 2, images.ImageSize.Width, images.ImageSize.Height);
                    x += images.ImageSize.Width + 2;
                }
            }
            var textRect = new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height);
            Font font = e.Item.UseItemStyleForSubItems || e.SubItem == null ? e.Item.Font : e.SubItem.Font;
            TextRenderer.DrawText(g, e.SubItem != null ? e.SubItem.Text : e.Item.Text, font ?? Font, textRect, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if (GridLines)
            {
                using (var p = new Pen(SystemColors.ControlLight))
                {
                    g.DrawLine(p, r.X, r.Bottom - 1, r.Right, r.Bottom - 1);
                    g.DrawLine(p, r.Right - 1, r.Y, r.Right - 1, r.Bottom);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var item = GetItemAt(e.X, e.Y) as TreeListViewItem;
            if (item != null && e.Button == MouseButtons.Left && item.Items.Count > 0)
            {
                int gx = GlyphLeft(item);
                if (e.X >= gx && e.X < gx + IndentWidth)
                {
                    item.Toggle();
                    return;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var item = GetItemAt(e.X, e.Y) as TreeListViewItem;
            if (item != null && item.Items.Count > 0)
                item.Toggle();
            base.OnMouseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (SelectedItems.Count == 1)
            {
                TreeListViewItem item = SelectedItems[0];
                if (e.KeyCode == Keys.Right && item.Items.Count > 0 && !item.IsExpanded) { item.Expand(); e.Handled = true; }
                else if (e.KeyCode == Keys.Left && item.IsExpanded) { item.Collapse(); e.Handled = true; }
            }
            base.OnKeyDown(e);
        }

        #endregion
    }

    public class TreeListViewItem : ListViewItem
    {
        private bool expanded;

        public TreeListViewItem() { Items = new TreeListViewItemCollection(null, this); }

        public TreeListViewItem(string text) : base(text) { Items = new TreeListViewItemCollection(null, this); }

        public TreeListViewItem(string text, int imageIndex) : base(text, imageIndex) { Items = new TreeListViewItemCollection(null, this); }

        /// <summary>The child items.</summary>
        public TreeListViewItemCollection Items { get; }

        public TreeListViewItem Parent { get; internal set; }

        /// <summary>The tree the item belongs to (through its top parent), shown or not.</summary>
        public TreeListView TreeListView
        {
            get
            {
                TreeListViewItem top = this;
                while (top.Parent != null) top = top.Parent;
                return top.OwnerTree;
            }
        }

        internal TreeListView OwnerTree { get; set; }

        /// <summary>The number of direct children.</summary>
        public int ChildrenCount { get { return Items.Count; } }

        public int Level
        {
            get { int l = 0; for (TreeListViewItem p = Parent; p != null; p = p.Parent) l++; return l; }
        }

        /// <summary>The texts of the item and its parents from the top, joined by a backslash.</summary>
        public string FullPath
        {
            get
            {
                string path = Text;
                for (TreeListViewItem p = Parent; p != null; p = p.Parent)
                    path = p.Text + "\\" + path;
                return path;
            }
        }

        public bool IsExpanded { get { return expanded; } }

        /// <summary>Whether every parent is expanded, so the item is a row when its tree is shown.</summary>
        internal bool IsShowable
        {
            get
            {
                for (TreeListViewItem p = Parent; p != null; p = p.Parent)
                    if (!p.expanded) return false;
                return TreeListView != null;
            }
        }

        public void Expand()
        {
            if (expanded) return;
            expanded = true;
            if (ListView is TreeListView tree)
            {
                tree.BeginUpdate();
                tree.ShowChildren(this);
                tree.EndUpdate();
                tree.Invalidate();
            }
        }

        public void Collapse()
        {
            if (!expanded) return;
            expanded = false;
            if (ListView is TreeListView tree)
            {
                tree.HideItem(this, false);
                tree.Invalidate();
            }
        }

        public void Toggle()
        {
            if (expanded) Collapse();
            else Expand();
        }

        public void ExpandAll()
        {
            Expand();
            foreach (TreeListViewItem child in Items) child.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (TreeListViewItem child in Items) child.CollapseAll();
            Collapse();
        }

        /// <summary>Takes the item (with its children) out of its parent or its tree.</summary>
        public override void Remove()
        {
            if (Parent != null) Parent.Items.Remove(this);
            else if (OwnerTree != null) OwnerTree.Items.Remove(this);
            else base.Remove();
        }

        /// <summary>A copy of the item and its sub-items, in no tree and without children (callers copy the
        /// children they want themselves).</summary>
        public override object Clone()
        {
            var copy = new TreeListViewItem(Text, ImageIndex)
            {
                Name = Name,
                Tag = Tag,
                StateImageIndex = StateImageIndex,
                ImageKey = ImageKey,
                ForeColor = ForeColor,
                BackColor = BackColor,
                Font = Font,
                Checked = Checked,
                ToolTipText = ToolTipText,
                UseItemStyleForSubItems = UseItemStyleForSubItems
            };
            for (int i = 1; i < SubItems.Count; i++)
            {
                ListViewSubItem s = SubItems[i];
                copy.SubItems.Add(new ListViewSubItem(copy, s.Text, s.ForeColor, s.BackColor, s.Font) { Name = s.Name, Tag = s.Tag });
            }
            return copy;
        }
    }

    /// <summary>The child items of an item, or the top items of a tree.</summary>
    public class TreeListViewItemCollection : IList<TreeListViewItem>, IList
    {
        private readonly List<TreeListViewItem> items = new List<TreeListViewItem>();
        private readonly TreeListView ownerTree;
        private readonly TreeListViewItem ownerItem;
        private SortOrder sortOrder = SortOrder.None;

        internal TreeListViewItemCollection(TreeListView ownerTree, TreeListViewItem ownerItem)
        {
            this.ownerTree = ownerTree;
            this.ownerItem = ownerItem;
        }

        private TreeListView Tree { get { return ownerTree ?? ownerItem?.TreeListView; } }

        /// <summary>Order of these items and of every level below them; None leaves them as added.</summary>
        public SortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                foreach (TreeListViewItem item in items)
                    item.Items.SortOrder = value;
                Sort();
            }
        }

        public int Count { get { return items.Count; } }
        public bool IsReadOnly { get { return false; } }

        public TreeListViewItem this[int index]
        {
            get { return items[index]; }
            set { RemoveAt(index); Insert(index, value); }
        }

        public virtual int Add(TreeListViewItem item)
        {
            Insert(SortedPosition(item), item);
            return items.IndexOf(item);
        }

        public virtual TreeListViewItem Add(string text, int imageIndex)
        {
            var item = new TreeListViewItem(text, imageIndex);
            Add(item);
            return item;
        }

        public virtual TreeListViewItem Add(string text)
        {
            return Add(text, -1);
        }

        public void AddRange(TreeListViewItem[] range)
        {
            foreach (TreeListViewItem item in range) Add(item);
        }

        public void Insert(int index, TreeListViewItem item)
        {
            if (item.Parent != null || item.OwnerTree != null)
                item.Remove();
            items.Insert(index, item);
            item.Parent = ownerItem;
            item.OwnerTree = ownerTree;
            item.Items.sortOrder = sortOrder;
            TreeListView tree = Tree;
            if (tree != null && item.IsShowable)
                tree.ShowItem(item);
            tree?.Invalidate();
        }

        public bool Remove(TreeListViewItem item)
        {
            int index = items.IndexOf(item);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            TreeListViewItem item = items[index];
            TreeListView tree = Tree;
            if (tree != null) tree.HideItem(item, true);
            items.RemoveAt(index);
            item.Parent = null;
            item.OwnerTree = null;
            tree?.Invalidate();
        }

        public void Clear()
        {
            TreeListView tree = Tree;
            tree?.BeginUpdate();
            while (items.Count > 0) RemoveAt(items.Count - 1);
            tree?.EndUpdate();
        }

        public bool Contains(TreeListViewItem item) { return items.Contains(item); }
        public int IndexOf(TreeListViewItem item) { return items.IndexOf(item); }
        public void CopyTo(TreeListViewItem[] array, int index) { items.CopyTo(array, index); }

        /// <summary>Puts the items in the order of the tree's comparer (by the column it names).</summary>
        public void Sort()
        {
            if (sortOrder == SortOrder.None || items.Count < 2) return;
            var sorted = new List<TreeListViewItem>(items);
            var cmp = Comparer;
            // Stable sort, so equal items keep the order they were added in.
            var keyed = new List<KeyValuePair<int, TreeListViewItem>>();
            for (int i = 0; i < sorted.Count; i++) keyed.Add(new KeyValuePair<int, TreeListViewItem>(i, sorted[i]));
            keyed.Sort((a, b) => { int c = cmp.Compare(a.Value, b.Value); return c != 0 ? c : a.Key.CompareTo(b.Key); });
            bool changed = false;
            for (int i = 0; i < keyed.Count; i++)
                if (keyed[i].Value != items[i]) changed = true;
            if (!changed) return;
            TreeListView tree = Tree;
            tree?.BeginUpdate();
            var order = new List<TreeListViewItem>();
            foreach (var k in keyed) order.Add(k.Value);
            var selected = new List<TreeListViewItem>();
            foreach (TreeListViewItem item in order)
                if (item.Selected) selected.Add(item);
            foreach (TreeListViewItem item in order)
                if (tree != null) tree.HideItem(item, true);
            items.Clear();
            foreach (TreeListViewItem item in order)
            {
                items.Add(item);
                if (tree != null && item.IsShowable) tree.ShowItem(item);
            }
            foreach (TreeListViewItem item in selected) item.Selected = true;
            tree?.EndUpdate();
        }

        private TreeListViewItemCollectionComparer Comparer
        {
            get
            {
                TreeListView tree = Tree;
                var c = tree != null ? tree.Comparer : new TreeListViewItemCollectionComparer();
                return new TreeListViewItemCollectionComparer(sortOrder, c.Column);
            }
        }

        private int SortedPosition(TreeListViewItem item)
        {
            if (sortOrder == SortOrder.None) return items.Count;
            var cmp = Comparer;
            int i = items.Count;
            while (i > 0 && cmp.Compare(items[i - 1], item) > 0) i--;
            return i;
        }

        public IEnumerator<TreeListViewItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        void ICollection<TreeListViewItem>.Add(TreeListViewItem item) { Add(item); }
        int IList.Add(object value) { return Add((TreeListViewItem)value); }
        bool IList.Contains(object value) { return items.Contains(value as TreeListViewItem); }
        int IList.IndexOf(object value) { return items.IndexOf(value as TreeListViewItem); }
        void IList.Insert(int index, object value) { Insert(index, (TreeListViewItem)value); }
        void IList.Remove(object value) { Remove(value as TreeListViewItem); }
        object IList.this[int index] { get { return items[index]; } set { this[index] = (TreeListViewItem)value; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }

        /// <summary>Compares two items by the text of one column, in the given order.</summary>
        public class TreeListViewItemCollectionComparer : IComparer, IComparer<TreeListViewItem>
        {
            public TreeListViewItemCollectionComparer() : this(SortOrder.None, 0) { }

            public TreeListViewItemCollectionComparer(SortOrder sortOrder, int column)
            {
                SortOrder = sortOrder;
                Column = column;
            }

            public int Column { get; set; }
            public SortOrder SortOrder { get; set; }

            public int Compare(TreeListViewItem a, TreeListViewItem b)
            {
                if (SortOrder == SortOrder.None) return 0;
                string ta = a != null && Column < a.SubItems.Count ? a.SubItems[Column].Text : "";
                string tb = b != null && Column < b.SubItems.Count ? b.SubItems[Column].Text : "";
                int c = string.Compare(ta, tb, StringComparison.CurrentCultureIgnoreCase);
                return SortOrder == SortOrder.Descending ? -c : c;
            }

            public int Compare(object x, object y) { return Compare(x as TreeListViewItem, y as TreeListViewItem); }
        }
    }

    /// <summary>The selected rows of a TreeListView, in row order. Read from the rows themselves, so it is right
    /// also before the control has a window.</summary>
    public class SelectedTreeListViewItemCollection : IEnumerable<TreeListViewItem>, IEnumerable
    {
        private readonly TreeListView tree;

        internal SelectedTreeListViewItemCollection(TreeListView tree) { this.tree = tree; }

        /// <summary>
        /// The selection is rebuilt by scanning every shown row on each access, so Count, the
        /// indexer, Contains and enumeration each walk all rows. Rows under a collapsed parent are
        /// not in ListView.Items, so they are never counted as selected.
        /// </summary>
        private List<TreeListViewItem> Items
        {
            get
            {
                var list = new List<TreeListViewItem>();
                foreach (ListViewItem item in ((ListView)tree).Items)
                    if (item.Selected) list.Add((TreeListViewItem)item);
                return list;
            }
        }

        public int Count { get { return Items.Count; } }
        public TreeListViewItem this[int index] { get { return Items[index]; } }
        public bool Contains(TreeListViewItem item) { return Items.Contains(item); }
        public int IndexOf(TreeListViewItem item) { return Items.IndexOf(item); }

        /// <summary>Unselects every row.</summary>
        public void Clear()
        {
            foreach (TreeListViewItem item in Items)
                item.Selected = false;
        }

        public IEnumerator<TreeListViewItem> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
