// Stand-in for DevComponents AdvTree (commercial library, not to be had): Node, Cell, ColumnHeader,
// NodeConnector, the collections and the node event types, as the code uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    /// <summary>How a node came to be selected.</summary>
    public enum eTreeAction { Code, Mouse, Keyboard }

    /// <summary>How a selected node is marked: the whole row, or only its cells.</summary>
    public enum eSelectionStyle { FullRowSelect, HighlightCells, NodeMarker }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(eTreeAction action, Node node)
        {
            Action = action;
            Node = node;
        }

        public eTreeAction Action { get; }
        public Node Node { get; }
    }

    /// <summary>One text cell of a node; cell 0 holds the node's own text, cell N shows in column N.</summary>
    public class Cell
    {
        private string text = "";

        public Cell() { }

        public Cell(string text) { this.text = text ?? ""; }

        public Node Parent { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Parent?.TreeControl?.Invalidate(); }
        }
    }

    public class CellCollection : NotifyingCollection<Cell>
    {
        private readonly Node owner;

        internal CellCollection(Node owner) { this.owner = owner; }

        protected override void OnInserted(Cell cell) { cell.Parent = owner; owner.TreeControl?.Invalidate(); }
        protected override void OnRemoved(Cell cell) { cell.Parent = null; owner.TreeControl?.Invalidate(); }
    }

    public class Node
    {
        private bool expanded;
        private int imageIndex = -1;

        public Node()
        {
            Cells = new CellCollection(this);
            Cells.Add(new Cell());
            Nodes = new NodeCollection(this, null);
        }

        public Node(string text) : this() { Text = text; }

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The node's own text (the text of cell 0).</summary>
        public string Text
        {
            get { return Cells.Count > 0 ? Cells[0].Text : ""; }
            set { if (Cells.Count > 0) Cells[0].Text = value; }
        }

        public CellCollection Cells { get; }
        public NodeCollection Nodes { get; }
        public Node Parent { get; internal set; }

        /// <summary>The tree this node is shown in, or null while it is not in one.</summary>
        public AdvTree TreeControl
        {
            get
            {
                Node n = this;
                while (n.Parent != null) n = n.Parent;
                return n.RootTree;
            }
        }

        internal AdvTree RootTree { get; set; }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; TreeControl?.Invalidate(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                TreeControl?.LayoutChanged();
            }
        }

        public void Expand() { Expanded = true; }
        public void Collapse() { Expanded = false; }
        public void Toggle() { Expanded = !Expanded; }

        /// <summary>Depth: 0 for a node at the top of the tree.</summary>
        public int Level
        {
            get { int l = 0; for (Node p = Parent; p != null; p = p.Parent) l++; return l; }
        }

        public int Index
        {
            get
            {
                if (Parent != null) return Parent.Nodes.IndexOf(this);
                AdvTree t = RootTree;
                return t != null ? t.Nodes.IndexOf(this) : -1;
            }
        }

        /// <summary>The texts of the node and its parents from the top, joined by the tree's PathSeparator.</summary>
        public string FullPath
        {
            get
            {
                AdvTree t = TreeControl;
                string sep = t != null ? t.PathSeparator : "\\";
                string path = Text;
                for (Node p = Parent; p != null; p = p.Parent)
                    path = p.Text + sep + path;
                return path;
            }
        }

        /// <summary>Where the node's content (its text, after the expand box and image) is drawn, in the
        /// tree's client coordinates; empty while the node is not shown.</summary>
        public Rectangle Bounds
        {
            get
            {
                AdvTree t = TreeControl;
                return t != null ? t.GetNodeBounds(this) : Rectangle.Empty;
            }
        }

        public bool IsSelected
        {
            get { AdvTree t = TreeControl; return t != null && t.SelectedNodes.Contains(this); }
        }

        /// <summary>The cell last selected through SetSelectedCell.</summary>
        public Cell SelectedCell { get; private set; }

        /// <summary>Selects this node in its tree (alone) with the given cell, and raises AfterNodeSelect.
        /// A node not yet in a tree only remembers the cell.</summary>
        public void SetSelectedCell(Cell cell, eTreeAction action)
        {
            SelectedCell = cell;
            TreeControl?.SelectNode(this, action, false, true);
        }

        public void Remove()
        {
            if (Parent != null) Parent.Nodes.Remove(this);
            else RootTree?.Nodes.Remove(this);
        }

        public override string ToString() { return Text; }
    }

    /// <summary>Base list that tells its owner about every insertion and removal.</summary>
    public abstract class NotifyingCollection<T> : IEnumerable<T>, IEnumerable
    {
        private readonly List<T> items = new List<T>();

        public int Count { get { return items.Count; } }
        public T this[int index] { get { return items[index]; } }

        public int Add(T item)
        {
            items.Add(item);
            OnInserted(item);
            return items.Count - 1;
        }

        public void AddRange(T[] range)
        {
            foreach (T item in range) Add(item);
        }

        public void Insert(int index, T item)
        {
            items.Insert(index, item);
            OnInserted(item);
        }

        public void Remove(T item)
        {
            if (items.Remove(item)) OnRemoved(item);
        }

        public void RemoveAt(int index)
        {
            T item = items[index];
            items.RemoveAt(index);
            OnRemoved(item);
        }

        public void Clear()
        {
            T[] old = items.ToArray();
            items.Clear();
            foreach (T item in old) OnRemoved(item);
        }

        public bool Contains(T item) { return items.Contains(item); }
        public int IndexOf(T item) { return items.IndexOf(item); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        protected abstract void OnInserted(T item);
        protected abstract void OnRemoved(T item);
    }

    /// <summary>The child nodes of a node, or the top nodes of a tree.</summary>
    public class NodeCollection : NotifyingCollection<Node>
    {
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;

        internal NodeCollection(Node ownerNode, AdvTree ownerTree)
        {
            this.ownerNode = ownerNode;
            this.ownerTree = ownerTree;
        }

        private AdvTree Tree { get { return ownerTree ?? ownerNode?.TreeControl; } }

        protected override void OnInserted(Node node)
        {
            if (node.Parent != null && node.Parent != ownerNode) node.Parent.Nodes.Remove(node);
            else if (node.RootTree != null && node.RootTree != ownerTree) node.RootTree.Nodes.Remove(node);
            node.Parent = ownerNode;
            node.RootTree = ownerTree;
            Tree?.LayoutChanged();
        }

        protected override void OnRemoved(Node node)
        {
            AdvTree tree = Tree ?? node.TreeControl;
            tree?.Deselect(node);
            node.Parent = null;
            node.RootTree = null;
            tree?.LayoutChanged();
        }
    }

    /// <summary>The selected nodes of a tree, in the order they were selected.</summary>
    public class SelectedNodesCollection : IEnumerable<Node>, IEnumerable
    {
        private readonly List<Node> items = new List<Node>();
        private readonly AdvTree tree;

        internal SelectedNodesCollection(AdvTree tree) { this.tree = tree; }

        public int Count { get { return items.Count; } }
        public Node this[int index] { get { return items[index]; } }
        public bool Contains(Node node) { return items.Contains(node); }

        /// <summary>Unselects every node.</summary>
        public void Clear()
        {
            items.Clear();
            tree.Invalidate();
        }

        internal void Add(Node node) { if (!items.Contains(node)) items.Add(node); }
        internal bool Remove(Node node) { return items.Remove(node); }
        internal void RemoveDetached() { items.RemoveAll(n => n.TreeControl != tree); }

        public IEnumerator<Node> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Width of a column: a share of the tree's width in percent when Relative is set, else pixels.</summary>
    public class ColumnWidth
    {
        private readonly ColumnHeader owner;
        private int relative;
        private int absolute = 100;

        internal ColumnWidth(ColumnHeader owner) { this.owner = owner; }

        public int Relative { get { return relative; } set { relative = value; owner.Changed(); } }
        public int Absolute { get { return absolute; } set { absolute = value; owner.Changed(); } }
    }

    public class ColumnHeader
    {
        private string text = "";

        public ColumnHeader() { Width = new ColumnWidth(this); }

        public ColumnHeader(string text) : this() { this.text = text ?? ""; }

        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public ColumnWidth Width { get; }

        internal AdvTree Tree { get; set; }

        internal void Changed() { Tree?.LayoutChanged(); }
    }

    public class ColumnHeaderCollection : NotifyingCollection<ColumnHeader>
    {
        private readonly AdvTree tree;

        internal ColumnHeaderCollection(AdvTree tree) { this.tree = tree; }

        protected override void OnInserted(ColumnHeader column) { column.Tree = tree; tree.LayoutChanged(); }
        protected override void OnRemoved(ColumnHeader column) { column.Tree = null; tree.LayoutChanged(); }
    }

    /// <summary>The look of the lines that join nodes to their parents.</summary>
    public class NodeConnector
    {
        public Color LineColor { get; set; } = SystemColors.ControlText;
        public int LineWidth { get; set; } = 1;
    }
}
