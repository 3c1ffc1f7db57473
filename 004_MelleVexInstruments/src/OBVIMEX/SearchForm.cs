/*
 * Edits a Search_Class object that describes one signal search: which channel or bus to look at,
 * the compare operator, the value, its number base and the position to start from. InitSearchForm
 * fills SignalTree from the channel list, sets up the FromMenu start positions, and loads the
 * saved search into the group of controls that fits the channel's kind: bus, single digital or
 * single analog. Clicking a tree node runs UpdateSelection, which looks the channel up by Id
 * through GetBusById and rewrites the target channel numbers in LocalSearch. The OK handler copies
 * the visible controls back into LocalSearch, so the caller reads its results from that same
 * object after the dialog closes.
 */
#region USING
using System;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000;

using NationalInstruments.UI;
using Renderers;


#endregion

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// equals to SIGNAL_SEARCH
    /// </summary>
    public partial class SearchForm : Form
    {
        #region VARIABLES

        // OBVIMEX Signals
        private List<Bus_Class> OBVIMEXBus;

        // OBVIMEX Search Class
        Search_Class localSearch;
        /// <summary>
        /// The search being edited. Every handler in this form reads and writes it in place, so it
        /// must be set before InitSearchForm, and the caller finds the chosen settings here.
        /// </summary>
        internal Search_Class LocalSearch
        {
            get { return localSearch; }
            set { localSearch = value; }
        }

        // jumps: order as in PSLFilename; in AWGFilename only active channels are listed
        private ArrayList signalsArray;
        /// <summary>
        /// Read only in Pattern_Editing mode. There it is indexed by a channel's ChannelNumber, and
        /// each element is cast to int to give the number stored in ArrayOfSignals.
        /// </summary>
        public ArrayList SignalsArray
        {
            get { return signalsArray; }
            set { signalsArray = value; }
        }

        #endregion

        #region CODE

        /// <summary>
        /// Decides how channel numbers are resolved and whether From Trigger is offered. It starts
        /// as Logic and has to be changed before InitSearchForm, which reads it.
        /// </summary>
        public FuncType Mode;

        public SearchForm()
        {
            InitializeComponent();
            Mode = FuncType.Logic;

            // Font and background from the application settings replace the values
            // InitializeComponent just set, and each top-level control is then handed to
            // Utils.ResetAllControlsBackColor.
            this.Font = AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = AWG4000.Properties.Settings.Default.ColorBackAppl;
            foreach (Control ctrl in this.Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }
            FromToolbar.Renderer = new WindowsVistaRenderer();
        }

        /// <summary>
        /// Top-level entries are checked first, then the members of Bus entries, and the first
        /// match wins. When no Id matches, Channel keeps the value it came in with. OBVIMEXBus must
        /// not be empty, because entry 0 is read before the loop test.
        /// </summary>
        private void GetBusById(int Id, ref Bus_Class Channel)
        {
            // find stays true while nothing has matched, and both loops stop as soon as it turns
            // false.
            int j = 0;
            Boolean find = true;
            int i = 0;
            do
            {
                if (OBVIMEXBus[i].Id == Id)
                {
                    Channel = OBVIMEXBus[i];
                    find = false;
                }
                else
                {
                    j = 0;
                    // Only Bus entries are searched one level down. The inner do-while reads
                    // ChannelList[0] before its test, so a Bus entry reached here needs at least
                    // one member.
                    if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus) 
                    {
                        do
                        {
                            if (OBVIMEXBus[i].ChannelList[j].Id == Id)
                            {
                                Channel = OBVIMEXBus[i].ChannelList[j];
                                find = false;
                            }
                            j++;
                        }
                        while ((j < OBVIMEXBus[i].ChannelList.Count) && (find != false));                        
                    }
                }
                i++;
            }
            while ((i < OBVIMEXBus.Count) && (find != false));
        }

        /// <summary>
        /// Searches a single level of Nodes for the first node whose Tag equals Id and returns null
        /// when none does. Every Tag must be a boxed int, as InitSearchForm sets them, or the cast
        /// throws.
        /// </summary>
        private TreeNode SearchNode(TreeNodeCollection Nodes, int Id)
        {
            int i = 0;
            Boolean find = true;
            for (i = 0; (i < Nodes.Count) & find != false; i++)
            {
                if ((int)Nodes[i].Tag == Id)
                {
                    find = false;
                    return Nodes[i];
                }
            }
            if (find)
            {
                return null;
            }
            return null;
        }

        #region SetControls of Load SearchForm

        /// <summary>
        /// Preconditions are that LocalSearch and Mode are set, that SignalsArray is set in
        /// Pattern_Editing mode, and that OBVIMEXBus has at least one entry. Call this once per form,
        /// because markers are appended to FromMenu rather than replaced.
        /// </summary>
        public void InitSearchForm(List<Bus_Class> OBVIMEXBusIn, Boolean hispeedEn, bool analogEn, string[] MarkersArray)
        {
            // Kept for GetBusById, which every later lookup in this form goes through.
            OBVIMEXBus = OBVIMEXBusIn;
            int i = 0;

            SignalTree.Nodes.Clear();
            TreeNode groupNode;

            // Entries with SamplesScale set, and such members inside a bus, get no node. Every
            // other entry adds exactly one top-level node, which is why i advances only inside the
            // SamplesScale test, and why SignalTree.Nodes[i] is the node just added when bus
            // members are attached below it.
            foreach (Bus_Class item in OBVIMEXBus)
            {
                if (item.SamplesScale == false)
                {
                    if (item.BusType == OBVIMEXBusType.Bus)
                    {
                        // A bus becomes a parent node whose children are its members. Each node's
                        // Tag holds the Id that SearchNode and UpdateSelection look up.
                        groupNode = new TreeNode(item.ChannelDescription);
                        groupNode.BackColor = SignalTree.BackColor;
                        groupNode.ForeColor = SignalTree.ForeColor;

                    groupNode.Tag = item.Id;
                        // Channels other than Digital_NormalFreq get image index 1, and the rest
                        // keep the tree's default.
                        if (item.ChannelType != OBVIMEXChannelType.Digital_NormalFreq)
                        {
                            groupNode.ImageIndex = 1;
                            groupNode.SelectedImageIndex = 1;
                        }
                        SignalTree.Nodes.Add(groupNode);

                        foreach (Bus_Class chan in item.ChannelList)
                        {
                            if (chan.SamplesScale == false)
                            {
                                groupNode = new TreeNode(chan.ChannelDescription);
                                groupNode.BackColor = SignalTree.BackColor;
                                groupNode.ForeColor = SignalTree.ForeColor;

                                groupNode.Tag = chan.Id;
                            
                                if (chan.ChannelType != OBVIMEXChannelType.Digital_NormalFreq)
                                {
                                    groupNode.ImageIndex = 1;
                                    groupNode.SelectedImageIndex = 1;
                                }

                                SignalTree.Nodes[i].Nodes.Add(groupNode);
                            }
                        }
                    }
                    else
                    {
                        // Insert the digital signals
                        if (item.ChannelType != OBVIMEXChannelType.Analog)
                        {
                            groupNode = new TreeNode(item.ChannelDescription);
                            groupNode.BackColor = SignalTree.BackColor;
                            groupNode.ForeColor = SignalTree.ForeColor;

                            groupNode.Tag = item.Id;
                            if (item.ChannelType != OBVIMEXChannelType.Digital_NormalFreq)
                            {
                                groupNode.ImageIndex = 1;
                                groupNode.SelectedImageIndex = 1;
                            }
                            SignalTree.Nodes.Add(groupNode);
                        }
                        else // Insert the analog signals
                        {
                            // Analog channels get a top-level node with no image index set.
                            groupNode = new TreeNode(item.ChannelDescription);
                            groupNode.BackColor = SignalTree.BackColor;
                            groupNode.ForeColor = SignalTree.ForeColor;

                            groupNode.Tag = item.Id;
                            SignalTree.Nodes.Add(groupNode);
                        }
                    }
                    i++;
                }
            }

            // enable high speed signals "from end/start" and "from Gigaview Start/End
            if (hispeedEn == true)
            {
                // Items 3 and 4 are the Gigaview start and end entries, and 5 and 6 the analog
                // start and end entries. These indices rely on the order in which the designer
                // adds the items.
                FromMenu.DropDownItems[3].Visible = true;
                FromMenu.DropDownItems[4].Visible = true;
            }
            else
            {
                FromMenu.DropDownItems[3].Visible = false;
                FromMenu.DropDownItems[4].Visible = false;
            }

            // show or hide item analog start/end
            if (analogEn == true)
            {
                FromMenu.DropDownItems[5].Visible = true;
                FromMenu.DropDownItems[6].Visible = true;
            }
            else
            {
                FromMenu.DropDownItems[5].Visible = false;
                FromMenu.DropDownItems[6].Visible = false;
            }

            // remove item from trigger
            if (Mode == FuncType.Pattern_Editing)
            {
                // Item 2 is From Trigger, which Pattern_Editing does not offer.
                FromMenu.DropDownItems[2].Visible = false;
            }
            else
            {
                FromMenu.DropDownItems[2].Visible = true;
            }

            //PSLF wave envs (dac markers)
            for (i = 0; i < MarkersArray.Length; i++)
            {
                // Markers go after the seven fixed items, so marker i lands at index 7 + i.
                // Calling this method a second time would append them again.
                FromMenu.DropDownItems.Add(MarkersArray[i]);
                FromMenu.DropDownItems[FromMenu.DropDownItems.Count - 1].Tag = (7 + i);
            }

            // crete a index for all drop down FromMenu items
            for (i = 0; i < FromMenu.DropDownItems.Count; i++)
            {
                // Every item's Tag becomes its own index, hidden items included, so
                // LocalSearch.From always indexes this list no matter which items are hidden.
                FromMenu.DropDownItems[i].Tag = i;
            }

            // These are defaults for the compare lists. The switch further down overwrites the one
            // that becomes visible.
            SignalCompareList.SelectedIndex = 0;
            AnalogCompareList.SelectedIndex = 0;

            // GetBusById leaves Search_Channel as this new object when LocalSearch.Id matches
            // nothing.
            Bus_Class Search_Channel = new Bus_Class();
            GetBusById(LocalSearch.Id, ref Search_Channel);

            if (Search_Channel != null)
            {
                // look for group node
                i = 0;
                // The saved Id is looked up among top-level nodes first, then among the children
                // of each parent, stopping at the first hit. If it is still null, the selection is
                // settled at the end of this method.
                TreeNode SearchedNode = SearchNode(SignalTree.Nodes, LocalSearch.Id);
                // if not found
                if (SearchedNode == null)
                {
                    // s hold child nodes                                             
                    for (; i < SignalTree.Nodes.Count && SearchedNode == null; i++)
                    {
                        if (SignalTree.Nodes[i].Nodes.Count != 0)
                        {
                            SearchedNode = SearchNode(SignalTree.Nodes[i].Nodes, LocalSearch.Id);
                        }
                    }
                }
                SignalTree.SelectedNode = SearchedNode;
            }
            else
            {
                Search_Channel = OBVIMEXBus[0];
                SignalTree.SelectedNode = SignalTree.Nodes[0];
            }

            // A single channel yields one target number, and a bus yields one per member in member
            // order. In Pattern_Editing each ChannelNumber is mapped through SignalsArray,
            // otherwise it is used as is. For example, a 4-member bus on channels 8 to 11 gives
            // {8, 9, 10, 11} outside Pattern_Editing.
            if (Search_Channel.ChannelList == null)
            {
                LocalSearch.ArrayOfSignals = new int[1];
                if (Mode == FuncType.Pattern_Editing)
                {
                    LocalSearch.ArrayOfSignals[0] = (int)SignalsArray[Search_Channel.ChannelNumber];
                }
                else
                {
                    LocalSearch.ArrayOfSignals[0] = Search_Channel.ChannelNumber;
                }
            }
            else
            {
                LocalSearch.ArrayOfSignals = new int[Search_Channel.ChannelList.Count];
                for (i = 0; i < Search_Channel.ChannelList.Count; i++)
                {
                    if (Mode == FuncType.Pattern_Editing)
                    {
                        LocalSearch.ArrayOfSignals[i] = (int)SignalsArray[Search_Channel.ChannelList[i].ChannelNumber];
                    }
                    else
                    {
                        LocalSearch.ArrayOfSignals[i] = Search_Channel.ChannelList[i].ChannelNumber;
                    }                       
                }
            }

            // A saved From past the end of the list, such as a marker index when fewer markers are
            // passed, falls back to From Start and resets LocalSearch.From to 0. With 2 markers
            // there are 9 items, so From 9 or above falls back.
            if (LocalSearch.From < FromMenu.DropDownItems.Count)
            {
                FromMenu.Text = FromMenu.DropDownItems[LocalSearch.From].Text;
                FromMenu.Tag = LocalSearch.From;
            }
            else
            {
                FromMenu.Text = FromMenu.DropDownItems[0].Text;
                FromMenu.Tag = 0;
                LocalSearch.From = 0;
            }

            switch (Search_Channel.BusType)
            {
                case OBVIMEXBusType.Bus:
                    BusCompareList.Visible = true;
                    SignalCompareList.Visible = false;
                    BusValue.Visible = true;
                    BusValueFormat.Visible = true;
                    ValueFormat.Visible = true;
                    SignalValue.Visible = false;
                    AnalogCompareList.Visible = false;
                    AnalogValue.Visible = false;

                    // Tag carries the member count for BusBaseValue_SelectedIndexChanged. It must
                    // be set before SelectedIndex, because setting the index can raise that
                    // handler, which reads Tag to size the range.
                    BusValueFormat.Tag = (double)Search_Channel.ChannelList.Count;
                    BusValueFormat.SelectedIndex = LocalSearch.ValueFormat; // binary

                    // Assigned after the format handler has set Range. BusValue is set to coerce
                    // out-of-range values, so a saved value above 2^n - 1 is clamped.
                    BusValue.Value = LocalSearch.Value;

                    BusCompareList.SelectedIndex = (int)LocalSearch.Compare;

                    BusValue.Select();
                    // Compare index 4 is HiZ, which takes no value, so the value and its format
                    // are disabled.
                    BusValue.Enabled = !(BusCompareList.SelectedIndex == 4);
                    BusValueFormat.Enabled = BusValue.Enabled;
                    break;
                case OBVIMEXBusType.Single:
                    if (Search_Channel.ChannelType != OBVIMEXChannelType.Analog)
                    {
                        BusCompareList.Visible = false;
                        SignalCompareList.Visible = true;
                        BusValue.Visible = false;
                        BusValueFormat.Visible = false;
                        ValueFormat.Visible = false;
                        SignalValue.Visible = true;
                        AnalogCompareList.Visible = false;
                        AnalogValue.Visible = false;

                        // Check if previous search was saved (default value = -1)
                        if (LocalSearch.DigitalValue == ((DigitalValue_type)(-1)))
                        {
                            SignalValue.SelectedIndex = 0;
                        }
                        else
                        {
                            SignalValue.SelectedIndex = (int)LocalSearch.DigitalValue;
                        }
                        // Compare is stored as a list index, so its meaning depends on which
                        // compare list is shown. Here 0 is Is and 1 is Is Not.
                        SignalCompareList.SelectedIndex = (int)LocalSearch.Compare;
                        SignalValue.Select();
                    }
                    else
                    {
                        BusCompareList.Visible = false;
                        SignalCompareList.Visible = false;
                        BusValue.Visible = false;
                        BusValueFormat.Visible = false;
                        ValueFormat.Visible = false;
                        SignalValue.Visible = false;
                        AnalogCompareList.Visible = true;
                        AnalogValue.Visible = true;

                        AnalogValue.Value = LocalSearch.Value;
                        AnalogCompareList.SelectedIndex = (int)LocalSearch.Compare;
                        AnalogValue.Select();
                    }
                    break;
            }

            // special case if jump from anal change rec, we arrive here with SignalTree.SelectedNode==null
            // Must select a tree node
            if (SignalTree.SelectedNode == null)
            {
                SignalTree.SelectedNode = SignalTree.Nodes[0];
            }
            SignalTree.SelectedNode.ToString();
            // UpdateSelection reapplies the selection from the node's Tag and rewrites
            // ArrayOfSignals, Id and the search type fields of LocalSearch.
            UpdateSelection((int)SignalTree.SelectedNode.Tag);
        }

        #endregion

        #region Controls functions

        private void SearchFormOK_Click(object sender, EventArgs e)
        {
            // Which group is visible tells the channel kind chosen last: bus controls, the digital
            // value list, or else the analog controls. ValueFormat is not written here, because
            // BusBaseValue_SelectedIndexChanged stores it whenever the base changes.
            if (BusValue.Visible)
            {
                LocalSearch.Value = BusValue.Value;
                LocalSearch.Compare = (Compare_type)BusCompareList.SelectedIndex;
            }
            else if (SignalValue.Visible)
            {
                LocalSearch.DigitalValue = (DigitalValue_type)SignalValue.SelectedIndex;
                LocalSearch.Compare = (Compare_type)SignalCompareList.SelectedIndex;
            }
            else
            {
                LocalSearch.Value = AnalogValue.Value;
                LocalSearch.Compare = (Compare_type)AnalogCompareList.SelectedIndex;
            }
            
            // Setting DialogResult closes the dialog when it is shown modally and reports OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        private void SearchFormCancel_Click(object sender, EventArgs e)
        {
            // This handler leaves LocalSearch alone, but tree clicks, base changes and From
            // choices have already written to it by the time Cancel is pressed.
            DialogResult = DialogResult.Cancel;
        }
            
        /// <summary>
        /// Tag is a node's Id. GetBusById finds it at top level or inside a bus.
        /// </summary>
        private void UpdateSelection(int Tag)
        {
            Bus_Class Search_Channel = new Bus_Class();
            GetBusById(Tag,ref Search_Channel);

            localSearch.ChannelTypeSearch = Search_Channel.ChannelType;

            switch (Search_Channel.BusType)
            {
                #region Bus

                case OBVIMEXBusType.Bus: // Bus
                
                    BusCompareList.Visible = true;
                    SignalCompareList.Visible = false;
                    BusValue.Visible = true;
                    BusValueFormat.Visible = true;
                    ValueFormat.Visible = true;
                    SignalValue.Visible = false;
                    AnalogCompareList.Visible = false;
                    AnalogValue.Visible = false;

                    // The order is the same as in InitSearchForm, with the member count stored in
                    // Tag before the format index is set. The switch below reapplies the format
                    // itself, because moving between two buses with the same format index raises
                    // no SelectedIndexChanged.
                    BusValueFormat.Tag = (double)Search_Channel.ChannelList.Count;
                    BusValueFormat.SelectedIndex = LocalSearch.ValueFormat;

                    BusValue.Value = LocalSearch.Value;
                    BusCompareList.SelectedIndex = (int)LocalSearch.Compare;

                    // n members give n binary digits, ceil(n / 4) hex digits and a range of 0 to
                    // 2^n - 1. A 10-member bus gets 10 binary digits, 3 hex digits and a range of
                    // 0 to 1023.
                    switch (BusValueFormat.SelectedIndex)
                    {
                        case 0: // binary
                            BusValue.FormatMode = NumericFormatMode.CreateBinaryMode(Search_Channel.ChannelList.Count);
                            BusValue.AutoSize = true;
                            BusValue.AutoSize = false;
                            BusValue.Range = new NationalInstruments.UI.Range(0, Math.Pow(2, (double)Search_Channel.ChannelList.Count) - 1);
                            break;
                        case 1: // hex
                            BusValue.FormatMode = NumericFormatMode.CreateHexadecimalMode((int)Math.Ceiling((double)Search_Channel.ChannelList.Count / 4));
                            BusValue.AutoSize = true;
                            BusValue.AutoSize = false;
                            BusValue.Range = new NationalInstruments.UI.Range(0, Math.Pow(2, (double)Search_Channel.ChannelList.Count) - 1);
                            break;
                        case 2: // decimal           
                            BusValue.FormatMode = NumericFormatMode.CreateGenericMode("F0");
                            BusValue.Range = new NationalInstruments.UI.Range(0, Math.Pow(2, (double)Search_Channel.ChannelList.Count) - 1);
                            break;
                    }

                    // Rebuilt for the newly chosen bus, with one entry per member.
                    LocalSearch.ArrayOfSignals = new int[Search_Channel.ChannelList.Count];
                    for (int j = 0; j < Search_Channel.ChannelList.Count; j++)
                    {
                        if (Mode == FuncType.Pattern_Editing)
                        {
                            LocalSearch.ArrayOfSignals[j] = (int)SignalsArray[Search_Channel.ChannelList[j].ChannelNumber];
                        }
                        else
                        {
                            LocalSearch.ArrayOfSignals[j] = Search_Channel.ChannelList[j].ChannelNumber;
                        }                         
                    }
                    break;

                #endregion

                #region Single

                case OBVIMEXBusType.Single: // Single
                    if (Search_Channel.ChannelType != OBVIMEXChannelType.Analog)
                    {                            
                        SignalCompareList.Visible = true;
                        BusCompareList.Visible = false;
                        BusValue.Visible = false;
                        BusValueFormat.Visible = false;
                        ValueFormat.Visible = false;
                        SignalValue.Visible = true;
                        AnalogCompareList.Visible = false;
                        AnalogValue.Visible = false;
                    }
                    else
                    {
                        SignalCompareList.Visible = false;
                        BusCompareList.Visible = false;
                        BusValue.Visible = false;
                        BusValueFormat.Visible = false;
                        ValueFormat.Visible = false;
                        SignalValue.Visible = false;
                        AnalogCompareList.Visible = true;
                        AnalogValue.Visible = true;

                        // The file name takes the text after the last "h" of the description. For
                        // "Ch3" the index is 2, the suffix is "3" and the name is "Ch3Wav.dat".
                        // With no "h", LastIndexOf gives -1, the start becomes 0 and the whole
                        // description is used.
                        int BeginPathFilenameChNo = Search_Channel.ChannelDescription.LastIndexOf("h") + 1;
                        localSearch.FileName = "Ch" + Search_Channel.ChannelDescription.Substring(BeginPathFilenameChNo) + "Wav.dat";
                    }

                    // A single channel, digital or analog, targets exactly one signal.
                    LocalSearch.ArrayOfSignals = new int[1];
                    if (Mode == FuncType.Pattern_Editing)
                    {
                        LocalSearch.ArrayOfSignals[0] = (int)SignalsArray[Search_Channel.ChannelNumber];
                    }
                    else
                    {
                        LocalSearch.ArrayOfSignals[0] = Search_Channel.ChannelNumber;
                    }                     
                    break;

                #endregion
            }

            // These fields tell the caller which kind of channel the search now targets. Id lets
            // InitSearchForm find and select the same node next time.
            LocalSearch.BusTypeSearch = Search_Channel.BusType;
            LocalSearch.ChannelTypeSearch = Search_Channel.ChannelType;
            LocalSearch.Id = Search_Channel.Id;
        }

        private void SignalTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            UpdateSelection((int)e.Node.Tag);
        }

        private void BusBaseValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (BusValueFormat.SelectedIndex)
            {
                case 0: //Binary
                    // Tag holds the member count as a boxed double, set in InitSearchForm or
                    // UpdateSelection, so it is unboxed as double before the int cast.
                    BusValue.FormatMode = NumericFormatMode.CreateBinaryMode((int)(double)BusValueFormat.Tag);
                    BusValue.AutoSize = true;
                    BusValue.AutoSize = false;
                    BusValue.Range = new NationalInstruments.UI.Range(0, Math.Pow(2, (double)BusValueFormat.Tag) - 1);
                    break;
                case 1: // hex
                    BusValue.FormatMode = NumericFormatMode.CreateHexadecimalMode((int)Math.Ceiling((double)BusValueFormat.Tag / 4));
                    BusValue.AutoSize = true;
                    BusValue.AutoSize = false;
                    BusValue.Range = new NationalInstruments.UI.Range(0, Math.Pow(2, (double)BusValueFormat.Tag) - 1);
                    break;
                case 2: // decimal                        
                    BusValue.FormatMode = NumericFormatMode.CreateGenericMode("F0");
                    BusValue.Range = new NationalInstruments.UI.Range(0, Math.Pow(2, (double)BusValueFormat.Tag) - 1);
                    break;
            }
            // The chosen base is saved straight away rather than in the OK handler.
            LocalSearch.ValueFormat = (byte)BusValueFormat.SelectedIndex;
        }

        private void FromMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item's Tag is its index from InitSearchForm. It is written to LocalSearch
            // immediately, even if the dialog is later cancelled.
            FromMenu.Text = e.ClickedItem.Text;
            FromMenu.Tag = e.ClickedItem.Tag;
            LocalSearch.From = (byte)(int)e.ClickedItem.Tag;
        }

        private void SignalValue_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The levels 0, 1 and HiZ can be matched with Is or Is Not. The edges Rise, Fall and
            // Change have no such choice, so the compare list is disabled for them.
            switch (SignalValue.SelectedIndex)
            {
                // Static Values
                case 0: // "0":
                case 1: // "1":
                case 2: // "HiZ":
                    SignalCompareList.Enabled = true; 
                    break;
                // Dynamic values
                case 3: // "Rise":
                case 4: // "Fall":
                case 5: // "Change":        
                    SignalCompareList.Enabled = false;
                    break;
            }            
        }
        private void BusCompareList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is HiZ.
            BusValue.Enabled = !(BusCompareList.SelectedIndex == 4);
            BusValueFormat.Enabled = BusValue.Enabled;
        }
        #endregion

        #endregion
    }
}
