/*
 * Fills a checked list with the top-level items of the main tree and turns the checked ones into a
 * new tree on OK. Items are matched only by their Text, both when Init ticks the entries already
 * in TreeListOut and when MakeSelectedTree picks the checked entries. The caller must set
 * TreeListOut, call Init and then show the form modally.
 */
using System;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Picks the signals and buses of the main signal tree that a view shows. TreeListOut holds
    /// the selection: set before Init it gives the starting choice, read after OK it is the new one.
    /// </summary>
    internal partial class SignalSelectionForm : Form
    {
        /// <summary>
        /// Set only by Init; btnOK_Click passes it to MakeSelectedTree, so Init must run before OK
        /// can be clicked.
        /// </summary>
        private TreeListView mainTree;

        /// <summary>
        /// Starts as an empty tree, so if the caller sets nothing, Init leaves every entry
        /// unchecked.
        /// </summary>
        private TreeListView treeListOut = new TreeListView();
        public TreeListView TreeListOut
        {
            get { return treeListOut; }
            set { treeListOut = value; }
        }

        public bool CancelEnabled
        {
            get { return btnCancel.Enabled; }
            set { btnCancel.Enabled = value; }
        }

        public SignalSelectionForm()
        {
            InitializeComponent();
            // Applied after InitializeComponent so the settings replace the designer's font and
            // color.
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
        }

        public void Init(TreeListView MainTree)
        {
            mainTree = MainTree;
            SignalList.Items.Clear();
            foreach (TreeListViewItem item in mainTree.Items)
            {
                bool selected = false;
                // A caller may set TreeListOut to null; every entry then starts unchecked.
                if (treeListOut != null)
                    foreach (TreeListViewItem sel in treeListOut.Items)
                        if (sel.Text == item.Text) selected = true;
                SignalList.Items.Add(item.Text, selected);
            }
        }

        /// <summary>
        /// Copies the checked entries of the main tree (with their channels) into a new tree.
        /// </summary>
        internal static TreeListView MakeSelectedTree(TreeListView MainTree, CheckedListBox List)
        {
            TreeListView tree = new TreeListView();
            foreach (TreeListViewItem item in MainTree.Items)
            {
                // The list holds the Text strings added by Init, so this compares names; two
                // main-tree items with the same Text are both copied when that name is checked.
                if (!List.CheckedItems.Contains(item.Text))
                    continue;
                // Each child is cloned and added to the copy, which is renamed after its Text and
                // collapsed.
                TreeListViewItem newItem = (TreeListViewItem)item.Clone();
                for (int j = 0; j < item.Items.Count; j++)
                {
                    TreeListViewItem newSubItem = (TreeListViewItem)item.Items[j].Clone();
                    newSubItem.Name = newSubItem.Text;
                    newSubItem.StateImageIndex = 0;
                    newItem.Items.Add(newSubItem);
                }
                newItem.Items.SortOrder = SortOrder.Descending;
                newItem.Name = newItem.Text;
                newItem.StateImageIndex = 0;
                newItem.CollapseAll();
                tree.Items.Add(newItem);
            }
            return tree;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Returning without setting DialogResult keeps the dialog open, so an empty selection
            // never reaches TreeListOut.
            if (SignalList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Select at least one signal", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            treeListOut = MakeSelectedTree(mainTree, SignalList);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
