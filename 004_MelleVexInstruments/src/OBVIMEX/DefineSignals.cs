/*
 * A docking dialog where the user names signals and buses and binds each one to channels picked
 * from a channel table, then hands the resulting tree back to the caller. The caller sets
 * MainSignalsTree, LANumber, NumberOfPod, Editmode and optionally OBVIMEXBus before the form
 * loads. Load copies the caller's tree into SignalTree and fills ChannelTable. Each tree item's
 * Tag string marks its role: Add creates an unassigned "Bus", one assigned channel turns it into a
 * "Signal", and several channels turn it into a "Bus" with numbered "Child" members. Renames and
 * removals are also applied to matching ChannelDescription entries in OBVIMEXBus, including their
 * "HS"-prefixed twins, and OK returns SignalTree once every top-level item has a channel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using WeifenLuo.WinFormsUI.Docking;
using System.Text.RegularExpressions;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;


namespace MelleVex.Instruments.OBVIMEX
{
    public partial class DefineSignals : DockContent
    {
        /// <summary>
        /// Tag values stored on tree items. Every handler branches on item.Tag.ToString() against
        /// these, so a tag outside the three matches no branch.
        /// </summary>
        const string DEFAULT_NAME_BUS = "Bus";
        const string DEFAULT_NAME_BUS_CHILD = "Child";
        const string DEFAULT_NAME_SIGNAL = "Signal";
        /// <summary>
        /// Number of LA blocks. FillChannelTable adds one group of numberOfPod rows per LA.
        /// </summary>
        private int NumLA;
        /// <summary>
        /// When false, SetEditModeSettings hides every editing control and disables OK, which
        /// leaves the dialog read-only.
        /// </summary>
        private bool editMode;
        /// <summary>
        /// Bus descriptions kept in step with the tree. Entries are matched by ChannelDescription
        /// against item text, both plain and with an "HS" prefix, and a bus entry holds its members
        /// in ChannelList.
        /// </summary>
        List<List<Bus_Class>> obviMexBus = new List<List<Bus_Class>>();
        /// <summary>
        /// Input tree on load, output tree after OK. Load enumerates its Items, so it must be set
        /// before the form loads.
        /// </summary>
        private TreeListView mainsignalTree;
        /// <summary>
        /// Light-gray pen that DrawColumn uses to outline the two header labels.
        /// </summary>
        private Pen headerPen;


        public bool Editmode
        {
            get { return editMode; }
            set { editMode = value; }
        }

        /// <summary>
        /// The caller may pass null; Apply_Click and Remove_Click then skip the bus bookkeeping and
        /// edit only the tree.
        /// </summary>
        public List<List<Bus_Class>> OBVIMEXBus
        {
            get { return obviMexBus; }
            set { obviMexBus = value; }
        }

        public TreeListView MainSignalsTree
        {
            get { return mainsignalTree; }
            set { mainsignalTree = value; }
        }

        /// <summary>
        /// LANumber and NumberOfPod together set the ChannelTable size (NumLA * numberOfPod rows).
        /// They are read only in Load, so setting them later has no effect on the table.
        /// </summary>
        public int LANumber 
        {
            get { return NumLA; }
            set { NumLA = value; }
        }

        private FuncType functionality;
        private int numberOfPod;
        private bool modified;

        public FuncType Functionality
        {
            get { return functionality; }
            set { functionality = value; }
        }

        public int NumberOfPod
        {
            get { return numberOfPod; }
            set { numberOfPod = value; }
        }

        /// <summary>
        /// Cleared on Load and set to true by the add, apply, remove, add-to-bus and update
        /// handlers. The caller can read it to see whether the user touched the tree.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// Builds the designer controls, then applies colours and fonts from application settings
        /// and places the header labels over the tree.
        /// </summary>
        public DefineSignals()
        {
            InitializeComponent();

            // With the colour configuration on, both the tree and the channel table use the
            // alternate image list. It has the same 12 slots, with bus at 0 and unknown at 11, so
            // the index rules below apply to either list.
            if (Settings.Default.ColorConfiguration)
            {
                imagePods = imagePodsNew;
                SignalTree.SmallImageList = imagePodsNew;
            }

            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            // Resets colours on every child control before the header labels get their own
            // colours. Done in the other order, the reset could override the header colours.
            foreach (Control c in this.Controls)
            {
                Utils.ResetAllControlsBackColor(c);
            }
            labColHeader1.BackColor = Settings.Default.ColorTableHeader;
            labColHeader1.ForeColor = Settings.Default.ColorTableHeaderFore;
            labColHeader2.BackColor = Settings.Default.ColorTableHeader;
            labColHeader2.ForeColor = Settings.Default.ColorTableHeaderFore;

            // SignalTree has HeaderStyle None, so these labels act as its column headers. Each
            // sits one pixel above the tree and takes the width of its column, the second starting
            // just past column 0.
            labColHeader1.Left = SignalTree.Left;
            labColHeader1.Top = SignalTree.Top - labColHeader1.Height - 1;
            labColHeader1.Width = SignalTree.Columns[0].Width + 2;

            labColHeader2.Left = SignalTree.Left + SignalTree.Columns[0].Width + 1;
            labColHeader2.Top = SignalTree.Top - labColHeader2.Height - 1;
            labColHeader2.Width = SignalTree.Columns[1].Width + 3;

            headerPen = new Pen(Color.LightGray);
        }

        /// <summary>
        /// Resets the modified flag, applies edit mode and fills the channel table. Add-to-bus and
        /// update start disabled until a tree item is selected. It then copies each caller item and
        /// its direct children into SignalTree, recoloured to the tree's own colours.
        /// </summary>
        private void DefineSignals_Load(object sender, EventArgs e)
        {
            modified = false; 
            SetEditModeSettings();
            FillChannelTable();
            AddToBusButton.Enabled = false;
            UpdateButton.Enabled = false;
            // Only top-level items and their direct children are copied, so the tree is handled as
            // two levels: buses or signals, then bus members.
            foreach ( TreeListViewItem item in mainsignalTree.Items )
            {
                TreeListViewItem ItemCopy = (TreeListViewItem)item.Clone();
                ItemCopy.BackColor = SignalTree.BackColor;
                ItemCopy.ForeColor = SignalTree.ForeColor;
                for (int i = 0; i < ItemCopy.SubItems.Count; i++)
                {
                    ItemCopy.SubItems[i].BackColor = SignalTree.BackColor;
                    ItemCopy.SubItems[i].ForeColor = SignalTree.ForeColor;
                }

                for (int i = 0; i < item.Items.Count; i++)
                {
                    TreeListViewItem ChildItemCopy = (TreeListViewItem)item.Items[i].Clone();
                    ChildItemCopy.BackColor = SignalTree.BackColor;
                    ChildItemCopy.ForeColor = SignalTree.ForeColor;
                    for (int j = 0; j < ChildItemCopy.SubItems.Count; j++)
                    {
                        ChildItemCopy.SubItems[j].BackColor = SignalTree.BackColor;
                        ChildItemCopy.SubItems[j].ForeColor = SignalTree.ForeColor;
                    }
                    // Name is set from Text because Apply_Click and the renumbering code build
                    // member names from item.Name and cut parent prefixes off it by length.
                    ChildItemCopy.Name = ChildItemCopy.Text;
                    ItemCopy.Items.Add(ChildItemCopy);
                }
                // Members sort descending, so the highest-numbered member, for example "Data(02)",
                // is listed first.
                ItemCopy.Items.SortOrder = SortOrder.Descending;
                ItemCopy.Name = ItemCopy.Text;
                ItemCopy.CollapseAll();
                SignalTree.Items.Add(ItemCopy);
            }
            
        }

        /// <summary>
        /// Each edit control's visibility follows editMode, and OK is enabled only in edit mode.
        /// </summary>
        private void SetEditModeSettings()
        {
            ChannelTable.Visible = editMode;
            Add.Visible = editMode;
            Apply.Visible = editMode;
            SignalName.Visible = editMode;
            Remove.Visible = editMode;
            AddToBusButton.Visible = editMode;
            UpdateButton.Visible = editMode;
            label1.Visible = editMode;    
            btnOK.Enabled = editMode;
        }

        /// <summary>
        /// Adds NumLA * numberOfPod rows, whose channel text restarts at "Ch0" for each LA. The
        /// image index runs 1..9 and wraps across all rows, independent of the channel number. With
        /// NumLA = 2 and numberOfPod = 5, the rows are Ch0..Ch4 with images 1..5, then Ch0..Ch4
        /// with images 6, 7, 8, 9, 1.
        /// </summary>
        private void FillChannelTable()
        {
            int iImageNo = 1;
            
            for (int i = 0; i < NumLA; i++)
            {
                for (int j = 0; j < numberOfPod; j++)
                {
                    ChannelTable.Rows.Add(new object[] { imagePods.Images[iImageNo], "Ch" + j.ToString() });
                    // Wraps after 9 so only image slots 1..9 are used, never bus (0) or unknown
                    // (11).
                    if (iImageNo == 9)
                    {
                        iImageNo = 1;
                    }
                    else
                    {
                        iImageNo++;
                    }
                }
            }
            
            
        }

        /// <summary>
        /// Creates a new top-level item with the name from the text box, tagged "Bus" and shown
        /// with the unknown image until a channel is assigned.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            if (!ValidateSignalName())
            {
                return;
            }
            // Set before the duplicate test, so a rejected duplicate still marks the dialog
            // modified.
            modified = true;
            int TempIndex = 0;
            TreeListViewItem item = new TreeListViewItem(SignalName.Text, TempIndex);
            item.BackColor = SignalTree.BackColor;
            item.ForeColor = SignalTree.ForeColor;
            item.Name = SignalName.Text;
            item.Text = SignalName.Text;
            item.Tag = DEFAULT_NAME_BUS;
            item.ImageIndex = 11; //unknown pod
            item.Expand();

            // The duplicate test compares case-sensitively against top-level item texts only; a
            // bus member with the same name does not block it.
            if (SignalCheckIfPresent(SignalName.Text))
            {
                MessageBox.Show("Duplicated Signal Name ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The previous selection is cleared so the new item becomes the only selection,
                // and its selection then enables the assignment buttons.
                SignalTree.SelectedItems.Clear();
                SignalTree.Items.Add(item);
                item.Selected = true;
                AddToBusButton.Enabled = true; 
                UpdateButton.Enabled = true;
            }
        }

        /// <summary>
        /// Renames the selected bus or signal to the text box value. It updates matching OBVIMEXBus
        /// entries and, for a bus, every member's name prefix.
        /// </summary>
        private void Apply_Click(object sender, EventArgs e)
        {
            if (!ValidateSignalName())
            {
                return;
            }

            // Returns silently if the new name equals any top-level text, which also covers
            // re-applying the item's current name.
            if (SignalCheckIfPresent(SignalName.Text))
            {
                return;
            }

            SelectedTreeListViewItemCollection selectedItem = SignalTree.SelectedItems;
            if (selectedItem.Count > 0)
            {
                modified = true;
                int Count = -1;
                int Count_HS = -1;
                Count = -1;
                Count_HS = -1;
                TreeListViewItem item = selectedItem[0];
                if (OBVIMEXBus != null)
                {
                    foreach (List<Bus_Class> templist in OBVIMEXBus)
                    {
                        // In each inner list, finds the entry for this item and its "HS" twin by
                        // the old text, then renames both.
                        Count = templist.FindIndex(delegate(Bus_Class o) { return o.ChannelDescription == item.Text; });
                        Count_HS = templist.FindIndex(delegate(Bus_Class o) { return o.ChannelDescription == "HS" + item.Text; });
                        if (Count != -1)
                            templist[Count].ChannelDescription = SignalName.Text;
                        if (Count_HS != -1)
                            templist[Count_HS].ChannelDescription = "HS" + SignalName.Text;
                        int Index_Prec = -1;
                        int Index_Prec_HS = -1;
                        string NValue = "";
                        for (int i = 0; i < item.Items.Count; i++)
                        {
                            string tempString = item.Name.ToString();                           
                            Index_Prec = -1;
                            
                            // A member's suffix is its Name minus the parent's Name length. Bus
                            // "Data" with member "Data(03)" gives "(03)", so renaming to "Addr"
                            // yields "Addr(03)" and "HSAddr(03)" in the member lists.
                            NValue = item.Items[i].Name.Substring(tempString.Length);
                            if (Count != -1)
                            {
                                Index_Prec = templist[Count].ChannelList.FindIndex(delegate(Bus_Class q) { return q.ChannelDescription == item.Items[i].Text; });
                                if (Index_Prec != -1)
                                {
                                    templist[Count].ChannelList[Index_Prec].ChannelDescription = SignalName.Text + NValue;
                                }
                            }
                            if (Count_HS != -1)
                            {
                                Index_Prec_HS = templist[Count_HS].ChannelList.FindIndex(delegate(Bus_Class q) { return q.ChannelDescription == "HS" + item.Items[i].Text; });
                                if (Index_Prec_HS != -1)
                                {
                                    templist[Count_HS].ChannelList[Index_Prec_HS].ChannelDescription = "HS" + SignalName.Text + NValue;
                                }
                            }
                        } 
                    }
                }
                // A signal has no members, so only its own text and name change.
                if (item.Tag.ToString() == DEFAULT_NAME_SIGNAL)
                {
                    item.Text = SignalName.Text;
                    item.Name = SignalName.Text;
                    return;
                }
                // Sorting is switched off while members are renamed by index, then left off; the
                // suffix logic is the same as for the bus lists above.
                if (item.Tag.ToString() == DEFAULT_NAME_BUS)
                {
                    string tempString = item.Name.ToString();
                    string NValue = "";
                    item.Items.SortOrder = SortOrder.None;
                    for ( int j = 0; j < item.Items.Count; j++)
                    {
                        NValue = item.Items[j].Name.Substring(tempString.Length);
                        item.Items[j].Name = SignalName.Text + NValue;
                        item.Items[j].Text = SignalName.Text + NValue;
                    }
                    item.Text = SignalName.Text  ;
                    item.Name = SignalName.Text ;

                }
            }
        }

        /// <summary>
        /// Removes the selected node and any matching OBVIMEXBus entries. Removing a bus member
        /// renumbers the members that are left, and a bus reduced to one member turns back into a
        /// single signal.
        /// </summary>
        private void Remove_Click(object sender, EventArgs e)
        {
            SelectedTreeListViewItemCollection selectedItem = SignalTree.SelectedItems;
            if (selectedItem.Count > 0)
            {
                modified = true;
                TreeListViewItem item = selectedItem[0];
                TreeListViewItem ItemParent = item.Parent;
                int Count = -1;
                int Count_HS = -1;
                Count = -1;
                Count_HS = -1;
                if (OBVIMEXBus != null)
                {
                    foreach (List<Bus_Class> templist in OBVIMEXBus)
                    {
                        // Removes the entries named after the item itself, plain and "HS", from
                        // every inner list.
                        Count = templist.FindIndex(delegate(Bus_Class o) { return o.ChannelDescription == item.Text; });
                        if (Count > -1)
                        { 
                            templist.RemoveAt(Count);
                        }
                        Count_HS = templist.FindIndex(delegate(Bus_Class o) { return o.ChannelDescription == "HS" +  item.Text; });

                        if (Count_HS > -1)
                        {
                            templist.RemoveAt(Count_HS);
                        }
                        // A bus member is held in its bus's channel list.
                        if (ItemParent != null)
                        {
                            Count = templist.FindIndex(delegate(Bus_Class o) { return o.ChannelDescription == ItemParent.Text; });
                            if (Count > -1 && templist[Count].ChannelList != null)
                                templist[Count].ChannelList.RemoveAll(delegate(Bus_Class q) { return q.ChannelDescription == item.Text; });
                            Count_HS = templist.FindIndex(delegate(Bus_Class o) { return o.ChannelDescription == "HS" + ItemParent.Text; });
                            if (Count_HS > -1 && templist[Count_HS].ChannelList != null)
                                templist[Count_HS].ChannelList.RemoveAll(delegate(Bus_Class q) { return q.ChannelDescription == "HS" + item.Text; });
                        }
                    }
                }

                // Picks which remaining member to select after a member is removed: the item's
                // Index less 2, and less the parent's Index for a member, clamped to 0.
                int Index_Item = item.Index - 2 ;
                
                // update selection
                if (ItemParent != null)
                    Index_Item -= ItemParent.Index;
                
                if (Index_Item < 0)
                {
                    Index_Item = 0;
                }

                // A signal is removed only when it has no children; a bus is emptied and removed;
                // a member goes through the renumbering below.
                if (item.ChildrenCount == 0 && (item.Tag.ToString() == DEFAULT_NAME_SIGNAL))
                {
                    item.Remove();                    
                }
                
                if (item.Tag.ToString() == DEFAULT_NAME_BUS)
                {
                    item.Items.Clear();                    
                    item.Remove();
                }
                if (item.Tag.ToString() == DEFAULT_NAME_BUS_CHILD)
                {
                    item.Remove();

                    // Sorting is switched off while the loop renames members by position, and
                    // restored to descending at the end.
                    ItemParent.Items.SortOrder = SortOrder.None;
                    // Old name to new name of each member, with and without "HS", for the bus
                    // descriptions below.
                    Dictionary<string, string> NewNames = new Dictionary<string, string>();
                    for (int i = 0; i < ItemParent.ChildrenCount; i++)
                    {
                        // Members are renumbered from the top, with the first listed taking the
                        // highest number, zero-padded to two digits. With three members left, they
                        // become "(02)", "(01)" and "(00)".
                        string tag = (ItemParent.ChildrenCount-i-1).ToString();
                        if (tag.Length < 2)
                            tag = "0" + tag;
                        NewNames[ItemParent.Items[i].Text] = ItemParent.Name.ToString() + "(" + tag + ")";
                        NewNames["HS" + ItemParent.Items[i].Text] = "HS" + ItemParent.Name.ToString() + "(" + tag + ")";
                        ItemParent.Items[i].Name = ItemParent.Name.ToString() + "(" + tag + ")";
                        ItemParent.Items[i].Text = ItemParent.Name.ToString() + "(" + tag + ")";
                    }
                    // The bus members take their new names all at once, since one member's old
                    // name can be another's new one.
                    if (OBVIMEXBus != null)
                    {
                        foreach (List<Bus_Class> templist in OBVIMEXBus)
                        {
                            foreach (Bus_Class bus in templist)
                            {
                                if ((bus.ChannelDescription == ItemParent.Text || bus.ChannelDescription == "HS" + ItemParent.Text) && bus.ChannelList != null)
                                {
                                    foreach (Bus_Class member in bus.ChannelList)
                                    {
                                        if (NewNames.ContainsKey(member.ChannelDescription))
                                            member.ChannelDescription = NewNames[member.ChannelDescription];
                                    }
                                }
                            }
                        }
                    }
                    if (ItemParent.ChildrenCount == 1)
                    {
                        //set parent as signal
                        ItemParent.Tag = DEFAULT_NAME_SIGNAL;
                        // Removes every subitem after the first, so the parent keeps only its text
                        // before taking the last member's channel and optional LA number.
                        for (int i = ItemParent.SubItems.Count - 1, j = 0; j < i; j++)
                        {
                            ItemParent.SubItems.RemoveAt(1);
                        }
                        ItemParent.SubItems.Add(ItemParent.Items[0].SubItems[1].Text.ToString());
                        if (ItemParent.Items[0].SubItems.Count > 2)
                        {
                            ItemParent.SubItems.Add(ItemParent.Items[0].SubItems[2].Text.ToString());
                        }
                        string Pod = ItemParent.Items[0].SubItems[1].Text;
                        // Image index from the channel number: "Ch12" gives 12 % 9 + 1 = 4,
                        // keeping it in slots 1..9.
                        ItemParent.ImageIndex = ((int.Parse(Pod.Substring(2))) % 9 + 1);
                        ItemParent.Items[0].Remove();
                        ItemParent.Selected = true;
                        SignalName.Text = ItemParent.Name;
                        AddToBusButton.Enabled = true;
                    }
                    else
                    {
                        // With two or more members left, the member at the computed index is
                        // selected, and add-to-bus is disabled because a member is now selected.
                        ItemParent.Items[Index_Item].Selected = true;
                        AddToBusButton.Enabled = false;
                    }
                    ItemParent.Items.SortOrder = SortOrder.Descending;
                }
                
            }
            // Nothing selected after the removal, so the assignment buttons are turned off.
            if (SignalTree.SelectedItems.Count == 0)
            {
                AddToBusButton.Enabled = false;
                UpdateButton.Enabled = false;
            }
        }

        /// <summary>
        /// Assigns the selected channel rows to the selected tree item, turning an unassigned item
        /// into a signal or bus, or adding members to an existing one. It needs at least one row
        /// and one tree item selected. A selected member matches no case, so only the modified flag
        /// changes.
        /// </summary>
        private void AddToBusButton_Click(object sender, EventArgs e)
        {
            SelectedTreeListViewItemCollection selectedItem = SignalTree.SelectedItems;
            int mulBus = 0;
            if ((ChannelTable.SelectedRows.Count > 0) && selectedItem.Count > 0)
            {
                modified = true;
                TreeListViewItem item = selectedItem[0];
                
                switch ((item.Tag.ToString()))
                {
                    case DEFAULT_NAME_BUS:
                        // An item with no members and only its text subitem has no channel yet,
                        // such as a fresh item from Add_Click.
                        if ((item.Items.Count == 0) && (item.SubItems.Count == 1))
                        {
                            // Several rows make a bus of new members. Members are numbered from
                            // the row count down, so three rows under "Data" give "Data(02)",
                            // "Data(01)" and "Data(00)", each showing the channel from its row.
                            if (ChannelTable.SelectedRows.Count > 1)
                            {
                                //convert to bus
                                item.ImageIndex = 0;
                                for (int i = 0; i < ChannelTable.SelectedRows.Count; i++)
                                {
                                    TreeListViewItem item1 = new TreeListViewItem();
                                    item1.BackColor = SignalTree.BackColor;
                                    item1.ForeColor = SignalTree.ForeColor;
                                    string Tag = (ChannelTable.SelectedRows.Count - i -1).ToString();
                                    item1.ImageIndex = int.Parse(Tag) % 9 + 1;
                                    if (Tag.Length < 2)
                                        Tag = "0" + Tag;
                                    item1.Name = item.Text.ToString() + "(" + Tag +")";
                                    item1.Text = item1.Name;
                                    item1.Tag = DEFAULT_NAME_BUS_CHILD;
                                    string temp = ChannelTable.SelectedRows[i].Cells[1].Value.ToString();
                                    // This overrides the image set from the member number two
                                    // lines up, so the icon follows the channel.
                                    item1.ImageIndex = ((int.Parse(temp.Substring(2))) % 9 + 1);
                                    item1.SubItems.Add(temp);
                                    item1.SubItems[0].BackColor = SignalTree.BackColor;
                                    item1.SubItems[0].ForeColor = SignalTree.ForeColor;
                                    item.Items.Add(item1);
                                    item.Expand();
                                }
                                ChannelTable.ClearSelection();
                            }
                            else
                            {
                                
                                // A single row turns the item into a signal whose second subitem
                                // holds the channel text, for example "Ch3".
                                item.Tag = DEFAULT_NAME_SIGNAL;
                                string temp = ChannelTable.SelectedRows[0].Cells[1].Value.ToString();
                                item.ImageIndex = ((int.Parse(temp.Substring(2))) % 9 + 1);
                                item.SubItems.Add(temp);
                                ChannelTable.ClearSelection();
                            }
                        }
                        else
                        {
                            // Appending to a bus continues the numbering above the existing
                            // members. With two members and three rows, the new ones are "(04)",
                            // "(03)" and "(02)".
                            mulBus = item.Items.Count;                            
                            for (int i = 0; i < ChannelTable.SelectedRows.Count; i++)
                            { 
                                TreeListViewItem item1 = new TreeListViewItem();
                                item1.BackColor = SignalTree.BackColor;
                                item1.ForeColor = SignalTree.ForeColor;
                                string Tag = (ChannelTable.SelectedRows.Count -i + mulBus -1).ToString();
                                item1.ImageIndex = int.Parse(Tag) % 9 + 1;
                                if (Tag.Length < 2)
                                    Tag = "0" + Tag;
                                item1.Name = item.Text.ToString() + "(" + Tag +")";
                                item1.Text = item1.Name;
                                item1.Tag = DEFAULT_NAME_BUS_CHILD;
                                string temp = ChannelTable.SelectedRows[i].Cells[1].Value.ToString();
                                item1.ImageIndex = ((int.Parse(temp.Substring(2))) % 9 + 1);
                                item1.SubItems.Add(temp);
                                item.Items.Add(item1);
                            }
                            item.Items.SortOrder = SortOrder.Descending;
                            item.Expand();
                            ChannelTable.ClearSelection();
                        }
                        break;

                    case DEFAULT_NAME_SIGNAL:
                        //Step 1: create a BUS                        
                        item.Tag = DEFAULT_NAME_BUS;
                        item.ImageIndex = 0;
                        TreeListViewItem item1_s = new TreeListViewItem();
                        item1_s.BackColor = SignalTree.BackColor;
                        item1_s.ForeColor = SignalTree.ForeColor;
                        item1_s.Name = item.Name.ToString() + "(00)";
                        item1_s.Text = item1_s.Name;
                        item1_s.Tag = DEFAULT_NAME_BUS_CHILD;
                        // The signal's current channel becomes member "(00)", so it is kept when
                        // the signal turns into a bus.
                        item1_s.SubItems.Add(item.SubItems[1].Text);
                        string temp_ = item.SubItems[1].Text;
                        item1_s.ImageIndex = ((int.Parse(temp_.Substring(2))) % 9 + 1);
                        item.Items.Add(item1_s);

                        //remove Channel
                        for (int i = item.SubItems.Count - 1, j = 0; j < i; j++)
                        {
                            // Removes the signal's channel and any later subitems, since a bus
                            // keeps its channels only on its members.
                            item.SubItems.RemoveAt(1);
                        }

                        // mulBus is 1 here, so two selected rows become "(02)" and "(01)" above
                        // the original "(00)".
                        mulBus = item.Items.Count;
                        for (int i = 0; i < ChannelTable.SelectedRows.Count; i++)
                        { 
                            TreeListViewItem item1 = new TreeListViewItem();
                            item1.BackColor = SignalTree.BackColor;
                            item1.ForeColor = SignalTree.ForeColor;
                            string temp1 = (ChannelTable.SelectedRows.Count -i + mulBus -1).ToString();
                            if (temp1.Length < 2)
                                temp1 = "0" + temp1;
                            item1.Name = item.Name.ToString() + "(" + temp1 + ")";
                            item1.Text = item1.Name;
                            item1.Tag = DEFAULT_NAME_BUS_CHILD;
                            item1.SubItems.Add(ChannelTable.SelectedRows[i].Cells[1].Value.ToString());
                            string temp = item1.SubItems[1].Text;
                            item1.ImageIndex = ((int.Parse(temp.Substring(2))) % 9 + 1);
                            item.Items.Add(item1);
                        }
                        item.Items.SortOrder = SortOrder.Descending;
                        item.Expand();
                        ChannelTable.ClearSelection();
                        break;
                }                            
            }
        }

        /// <summary>
        /// Copies the selected item's text into the name box and sets the buttons. For a member,
        /// only update is enabled. For a signal or bus, add-to-bus and apply are enabled, and
        /// update is enabled only for an item without members when exactly one channel row is
        /// selected.
        /// </summary>
        private void SignalTree_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {            
            SelectedTreeListViewItemCollection selectedItem = SignalTree.SelectedItems;
            if (selectedItem.Count > 0)
            {
                TreeListViewItem item = selectedItem[0];
                SignalName.Text = item.Text;
                if (item.Tag.ToString() == DEFAULT_NAME_BUS_CHILD)
                {
                    AddToBusButton.Enabled = false;
                    UpdateButton.Enabled = true;
                    Apply.Enabled = false;
                    return;
                }
                else
                {
                    AddToBusButton.Enabled = true;
                    Apply.Enabled = true;
                    if (item.ChildrenCount > 0)
                    {
                        UpdateButton.Enabled = false;
                    }
                    else
                    {
                        if (ChannelTable.SelectedRows.Count == 1)
                        {
                            UpdateButton.Enabled = true;
                        }
                        else
                        {
                            UpdateButton.Enabled = false;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Reassigns the selected item to the first selected channel row. The row's second cell
        /// holds the "ChN" text.
        /// </summary>
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            if (ChannelTable.SelectedRows.Count > 0)
            {
                UpdateAssignment(ChannelTable.SelectedRows[0].Cells[1].Value.ToString());
                modified = true; 
            }
        }

        /// <summary>
        /// Double-clicking a channel row reassigns the selected tree item the same way as the
        /// update button.
        /// </summary>
        private void TableDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ChannelTable.SelectedRows.Count > 0)
                UpdateAssignment(ChannelTable.SelectedRows[0].Cells[1].Value.ToString());
        }

        /// <summary>
        /// Writes a "ChN" channel into the selected item. A member or signal has its channel
        /// subitem replaced, and an unassigned bus with no members becomes a signal. Both paths
        /// derive the image as N % 9 + 1.
        /// </summary>
        private void UpdateAssignment(string PodAssignment)
        {
            SelectedTreeListViewItemCollection selectedItem = SignalTree.SelectedItems;
            if (selectedItem.Count > 0)
            {               
                TreeListViewItem item = selectedItem[0];
                string tag = item.Tag.ToString();
                // tag was read before either branch, so a bus converted to a signal in the second
                // branch is not processed again by this one.
                if ((tag == DEFAULT_NAME_BUS_CHILD) || (tag == DEFAULT_NAME_SIGNAL))
                {
                    item.SubItems[1].Text = PodAssignment;
                    item.Text = item.Text;

                    string temp = item.SubItems[1].Text;
                    int n = int.Parse(temp.Substring(2));
                    item.ImageIndex = (n % 9 + 1);
                    item.Selected = true;
                }
                if ((tag == DEFAULT_NAME_BUS) && (item.Items.Count == 0))
                {
                    item.Tag = DEFAULT_NAME_SIGNAL;
                    item.SubItems.Add(PodAssignment);
                    string temp = item.SubItems[1].Text;
                    int n = int.Parse(temp.Substring(2));
                    item.ImageIndex = (n % 9 + 1);
                }
            }
        }

        /// <summary>
        /// Warns and returns false if the name box is empty or contains anything other than ASCII
        /// letters, digits, '_' or '#'. The text box itself caps input at 20 characters.
        /// </summary>
        private bool ValidateSignalName()
        {
            Regex NameCtrl = new Regex("^[a-zA-Z0-9_#]+$");
            string message = "Workspace {0} cannot: \n " +
               "- contain any of the following characters: /?:&\\*\"<>|#%" +
               "\n - contain Unicode control characters\n" +
               " - be system or reserved file name\n" +
               " - be . o ..\n\n" +
               "Please enter a valid name";
            if (string.IsNullOrEmpty(SignalName.Text))
            {
                MessageBox.Show("Please enter a signal name",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                if (!NameCtrl.IsMatch(SignalName.Text))
                {
                    string str = String.Format(message, "name");
                    MessageBox.Show(str,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Case-sensitive search over top-level item texts only; the parameter shadows the
        /// SignalName text box field.
        /// </summary>
        private bool SignalCheckIfPresent(string SignalName)
        {
            if (SignalTree != null)
            {
                foreach (TreeListViewItem item in SignalTree.Items)
                {
                    if (item.Text == SignalName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false as soon as a top-level item still has image 11, which Add_Click sets until
        /// a channel is assigned. An empty tree returns true.
        /// </summary>
        private bool checkUnassignedSignal()
        {
            for (int i = 0; i < SignalTree.Items.Count; i++)
            {               
                    TreeListViewItem mainItem = SignalTree.Items[i];

                    if (mainItem.ImageIndex == 11)
                        return false;
                
            }
            return true;
        }

        /// <summary>
        /// Accepts only when every top-level item has a channel. It then gives every top-level item
        /// and member at least four subitems, sets the fourth to "0", and returns the tree.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // set SubItems
            if (checkUnassignedSignal() == true)
            {
                for (int i = 0; i < SignalTree.Items.Count; i++)
                {
                    TreeListViewItem mainItem = SignalTree.Items[i];

                    // Pads up to index 3 so the following write to SubItems[3] cannot go out of
                    // range. An item with only its text gets three empty subitems.
                    int temp= (4 - mainItem.SubItems.Count);
                    for (int t = 0; t < temp; t++)
                        mainItem.SubItems.Add("");
                    mainItem.SubItems[3].Text = "0";
                    for (int j = 0; j < mainItem.Items.Count; j++)
                    {
                        
                        temp = (4 - mainItem.Items[j].SubItems.Count);
                        for (int t = 0; t < temp; t++)
                            mainItem.Items[j].SubItems.Add("");
                        mainItem.Items[j].SubItems[3].Text = "0";
                    }
                }
                // Hands back this dialog's own tree control, not a copy, so the caller reads the
                // edited items from MainSignalsTree.
                mainsignalTree = SignalTree;
                // Setting DialogResult closes a form shown with ShowDialog; on the warning path it
                // stays open.
                this.DialogResult = DialogResult.OK; 
            }
            else
                MessageBox.Show("No pod assigned to one or more signals/bus",
                                           Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The selection is drawn only while the tree has focus.
        /// </summary>
        private void SignalTree_Leave(object sender, EventArgs e)
        {
            SignalTree.HideSelection = true;
        }

        private void SignalTree_Enter(object sender, EventArgs e)
        {
            SignalTree.HideSelection = false;
        }

        /// <summary>
        /// Outlines the area being painted with the light-gray header pen; the label's own painting
        /// supplies the text.
        /// </summary>
        private void DrawColumn(PaintEventArgs e, string caption)
        {
            e.Graphics.DrawRectangle(headerPen, e.ClipRectangle);
        }


        private void labColHeader1_Paint(object sender, PaintEventArgs e)
        {
            DrawColumn(e, labColHeader1.Text);
        }

        private void labColHeader2_Paint(object sender, PaintEventArgs e)
        {
            DrawColumn(e, labColHeader2.Text);
        }

       
        /// <summary>
        /// Update is offered only when at most one channel row is selected, since one item takes
        /// one channel.
        /// </summary>
        private void ChannelTable_SelectionChanged(object sender, EventArgs e)
        {
            if (ChannelTable.SelectedRows.Count >  1)
            {
                UpdateButton.Enabled = false; 
            }
            else
            {
                UpdateButton.Enabled = true; 
            }
        }
       
    }
}
