/*
 * Keeps the selected channels, the bus model and the stored sample data in step when the user's
 * signal selection changes. TreeListToObviMexBus turns a selection tree into Bus_Class entries in
 * OBVIMEXBus and rebuilds Decimation.SignalsArray, the shared list of raw channel numbers whose
 * positions become each entry's ChannelNumber. Before a tree is rebuilt, StoreArrayListBeforeMod
 * or its New variant captures the old raw channel set. ResetSignal or ResetSignalNew then compares
 * that set with the new SignalsArray to clear the sample blocks of dropped channels and seed added
 * ones. PatternUpdateSelectedSignalTreeNew runs this sequence over every saved waveform file,
 * while InitSignal and UpdatePlot drive the selection dialog and the plot refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes; 

namespace MelleVex.Instruments.OBVIMEX
{
    partial class WaveformView : DockContent
    {
        //First detect the signals that have been removed since we have a single datamodel
        //Delete the signals from the binary file
        #region Ispan...
        private void ResetSignalNew(SingleWaveform_Class Waveform, int[] SignalArrayStore, string wavName)
        {
            // Applies a channel change to one waveform's sample file. SamplesArray holds one block
            // of WaveformLength bytes per raw channel number, so channel i occupies bytes
            // i*WaveformLength up to (i+1)*WaveformLength-1; with length 100, channel 3 is bytes
            // 300 to 399. The file is loaded at most once, on the first block that needs changing,
            // and is written back only if it was loaded, so an unchanged channel set leaves it
            // untouched. Waveform.GroupSignalIndex must already be refreshed for the new bus,
            // because it is read below.
            bool dataLoaded = false;
            WaveformData_Class wfd = new WaveformData_Class();
            int WaveformLength = (int)Waveform.Length;
            int SignalIndex;
            int SignalIndexStore;
            // All zeros, so copying it over a block clears that channel. CopyTo throws
            // ArgumentException if the block would run past the end of SamplesArray.
            byte[] voidSample = new byte[WaveformLength];

            foreach (int i in SignalArrayStore)
            {
                // A channel in the old set but absent from the new SignalsArray was removed from
                // the selection, so its block is cleared.
                if (!Decimation.SignalsArray.Contains(i))
                {
                    if (!dataLoaded)
                    {
                        wfd = LoadWaveformData(Path.GetFileName(wavName));
                        dataLoaded = true;
                    }
                    voidSample.CopyTo(wfd.SamplesArray, i * WaveformLength);
                }
            }

            // With an empty old set nothing is seeded: added channels are looked for only when a
            // previous selection existed.
            if (SignalArrayStore.Length != 0)
            {
                //Find if there is any signal connected at the same port
                foreach (int i in Decimation.SignalsArray)
                {
                    // Only channels new to this selection are seeded; channels that were present
                    // before keep their own samples.
                    if (Array.IndexOf(SignalArrayStore, i) == -1)
                    {
                        if (!dataLoaded)
                        {
                            wfd = LoadWaveformData(Path.GetFileName(wavName));
                            dataLoaded = true;
                        }
                        SignalIndex = i * WaveformLength;
                        // FindSignalByChannelNumber takes the index within SignalsArray, matching
                        // how ChannelNumber is assigned in TreeListToObviMexBus.
                        Group_Class gc = FindSignalByChannelNumber(Decimation.SignalsArray.IndexOf(i));
                        // The group must be in GroupList, since its index is used directly. A
                        // GroupSignalIndex of -1 means the group has no signal recorded, and the
                        // new channel is then left as loaded.
                        int groupIndex = GroupList.IndexOf(gc);
                        if (Waveform.GroupSignalIndex[groupIndex] != -1)
                        {
                            // The result is used as a block index in the same way as i; -1 means
                            // no source block was found.
                            int positionSignal = FindSignalChannelOfGruop(gc, i);
                            if (positionSignal != -1)
                            {
                                SignalIndexStore = positionSignal * WaveformLength;
                                for (int samples = 0; samples < WaveformLength; samples++)
                                {
                                    // Only samples equal to 2 are copied, and every other byte of
                                    // the new block keeps its value. For example, source 0,2,1
                                    // over target 0,0,0 gives 0,2,0.
                                    if (wfd.SamplesArray[SignalIndexStore + samples] == 2)
                                    {
                                        wfd.SamplesArray[samples + SignalIndex] = 2;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (dataLoaded)
            {
                SaveWaveformData(Path.GetFileName(wavName), wfd);
            }
        }
        #endregion

        /// <summary>
        /// Same procedure as ResetSignalNew, applied to the waveform already in memory. Nothing is
        /// loaded or saved here; waveformDataLoaded.SamplesArray is edited in place, with blocks
        /// sized by waveformLoaded.Length.
        /// </summary>
        private void ResetSignal(int waveformIndex, int[] SignalArrayStore)
        {
            int WaveformLength = (int)waveformLoaded.Length;
            int SignalIndex;
            int SignalIndexStore;
            byte[] voidSample = new byte[WaveformLength];

            foreach (int i in SignalArrayStore)
            {
                if (!Decimation.SignalsArray.Contains(i))
                {
                    voidSample.CopyTo(waveformDataLoaded.SamplesArray, i * WaveformLength);
                }
            }

            if (SignalArrayStore.Length != 0)
            {
                //Find if there is any signal connected at the same port
                foreach (int i in Decimation.SignalsArray)
                {
                    if (Array.IndexOf(SignalArrayStore, i) == -1)
                    {
                        SignalIndex = i * WaveformLength;
                        Group_Class gc = FindSignalByChannelNumber(Decimation.SignalsArray.IndexOf(i));
                        int groupIndex = GroupList.IndexOf(gc);
                        // Same precondition as in ResetSignalNew: the group must be in GroupList.
                        if (waveformLoaded.GroupSignalIndex[groupIndex] != -1)
                        {
                            int positionSignal = FindSignalChannelOfGruop(gc, i);
                            if (positionSignal != -1)
                            {
                                SignalIndexStore = positionSignal * WaveformLength;
                                for (int samples = 0; samples < WaveformLength; samples++)
                                {
                                    if (waveformDataLoaded.SamplesArray[SignalIndexStore + samples] == 2)
                                    {
                                        waveformDataLoaded.SamplesArray[samples + SignalIndex] = 2;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public int[] StoreArrayListBeforeModNew(TreeListView Signals)
        {
            // Collects the distinct raw channel numbers in a selection tree, in first-seen order.
            // It reads the children of "Bus" items and the "Signal" items themselves. Items with
            // any other tag are skipped, and only one level of bus children is read.
            List<int> SignalArrayStore = new List<int>();
            int signalChannelNumber;
            int groupChannelNumber = 0;

            foreach (TreeListViewItem item in Signals.Items)
            {
                switch (item.Tag.ToString())
                {
                    case "Bus":
                        foreach (TreeListViewItem itemS in item.Items)
                        {
                            // The channel number is the second column's text after its first two
                            // characters, so two prefix characters followed by 12 give 12. Shorter
                            // text throws from Substring, and non-numeric text throws
                            // FormatException.
                            signalChannelNumber = Convert.ToInt32(itemS.SubItems[1].Text.Substring(2));
                            groupChannelNumber = signalChannelNumber;
                            // Duplicates are dropped, so a channel listed under two buses is
                            // stored once.
                            if (!SignalArrayStore.Contains(groupChannelNumber))
                            {
                                SignalArrayStore.Add(groupChannelNumber);
                            }
                        }
                        break;
                    case "Signal":
                        signalChannelNumber = Convert.ToInt32(item.SubItems[1].Text.Substring(2));
                        groupChannelNumber = signalChannelNumber;
                        if (!SignalArrayStore.Contains(groupChannelNumber))
                        {
                            SignalArrayStore.Add(groupChannelNumber);
                        }
                        break;
                }

            }
            return SignalArrayStore.ToArray();
        }

        public int[] StoreArrayListBeforeMod(int index)
        {
            // Same collection as StoreArrayListBeforeModNew, read from the tree at position index
            // of selectedSignalsList.
            List<int> SignalArrayStore = new List<int>();
            int signalChannelNumber;
            int groupChannelNumber = 0;

            foreach (TreeListViewItem item in selectedSignalsList[index].Items)
            {
                switch (item.Tag.ToString())
                {
                    case "Bus":
                        foreach (TreeListViewItem itemS in item.Items)
                        {
                            signalChannelNumber = Convert.ToInt32(itemS.SubItems[1].Text.Substring(2));
                            groupChannelNumber = signalChannelNumber;
                            if (!SignalArrayStore.Contains(groupChannelNumber))
                            {
                                SignalArrayStore.Add(groupChannelNumber);
                            }
                        }
                        break;
                    case "Signal":
                        signalChannelNumber = Convert.ToInt32(item.SubItems[1].Text.Substring(2));
                        groupChannelNumber = signalChannelNumber;
                        if (!SignalArrayStore.Contains(groupChannelNumber))
                        {
                            SignalArrayStore.Add(groupChannelNumber);
                        }
                        break;
                }

            }
            return SignalArrayStore.ToArray();
        }

        public void PatternUpdateSelectedSignalTreeNew()
        {
            // Rebuilds every saved waveform in Input.BasePath against the current mainsignalTree.
            // For each .wfm file it loads the waveform and its saved tree, builds a new tree from
            // the main items still named in the waveform's bus, and rebuilds the bus and group
            // indices. It then patches the sample file and saves the waveform and the tree back.
            // Files are processed in the order Directory.GetFiles returns them.
            string[] wFiles;
            SingleWaveform_Class Waveform = new SingleWaveform_Class(0);
            TreeListView TreeOr = new TreeListView();

            wFiles = Directory.GetFiles(Input.BasePath, "*.wfm");

            if (wFiles.Length > 0)
            {
                for (int k = 0; k < wFiles.Length; k++)
                {
                    Waveform = LoadSingleWaveform(Path.GetFileName(wFiles[k]));
                    TreeOr = LoadWaveformSignals(Path.GetFileName(wFiles[k]));
                    // The channel set must be taken from the saved tree before TreeListToObviMexBus
                    // replaces Decimation.SignalsArray, because ResetSignalNew compares the two.
                    int[] SignalArrayStore = StoreArrayListBeforeModNew(TreeOr);
                    // The saved tree is discarded. The new tree holds only main-tree items whose
                    // text matches a ChannelDescription in this waveform's SignalsBus, so bus
                    // entries with no matching main item drop out.
                    TreeOr = new TreeListView();

                    foreach (TreeListViewItem item in mainsignalTree.Items)
                    {
                        if (Waveform.SignalsBus.FindIndex(o => o.ChannelDescription == item.Text) != -1)
                        {
                            // The item and each child are cloned, so the saved tree shares no
                            // items with mainsignalTree. Names are set to the text and the state
                            // image is reset to 0.
                            TreeListViewItem itemCopy = (TreeListViewItem)item.Clone();

                            for (int i = 0; i < item.Items.Count; i++)
                            {
                                TreeListViewItem nextChannel = (TreeListViewItem)item.Items[i].Clone();
                                nextChannel.Name = nextChannel.Text;
                                nextChannel.StateImageIndex = 0;
                                itemCopy.Items.Add(nextChannel);
                            }
                            itemCopy.Items.SortOrder = SortOrder.Descending;
                            itemCopy.Name = itemCopy.Text;
                            itemCopy.StateImageIndex = 0;
                            itemCopy.CollapseAll();
                            TreeOr.Items.Add(itemCopy);
                        }
                    }
                    // TreeListToObviMexBus edits OBVIMEXBus in place, so pointing it at SignalsBus makes
                    // the edits land in the waveform saved below.
                    OBVIMEXBus = Waveform.SignalsBus;
                    TreeListToObviMexBus(TreeOr);

                    // All group indices are cleared before UpdateGroupSignalIndex refills them
                    // from the rebuilt bus. This must come before ResetSignalNew, which reads them
                    // to decide which added channels to seed.
                    for (int i = 0; i < Waveform.GroupSignalIndex.Count; i++)
                    {
                        Waveform.GroupSignalIndex[i] = -1;
                    }

                    foreach (Bus_Class sb in OBVIMEXBus)
                    {
                        Waveform.UpdateGroupSignalIndex(sb, groupList);
                    }
                    //First detect the signals that have been removed since we have a single datamodel
                    //Delete the signals from the binary file
                    ResetSignalNew(Waveform, SignalArrayStore, wFiles[k]);


                    // Kept entries are scaled-sample entries, analog entries and those named at
                    // the top level of the new tree. The index advances only when nothing was
                    // removed, so no entry is skipped after RemoveAt.
                    for (int i = 0; i < Waveform.SignalsBus.Count;)
                    {
                        if (Waveform.SignalsBus[i].SamplesScale || Waveform.SignalsBus[i].ChannelType == OBVIMEXChannelType.Analog || TreeSearch(TreeOr, Waveform.SignalsBus[i].ChannelDescription))
                            i++;
                        else
                            Waveform.SignalsBus.RemoveAt(i);
                    }

                    SaveSingleWaveform(Path.GetFileName(wFiles[k]), Waveform);
                    SaveWaveformSignals(Path.GetFileName(wFiles[k]), TreeOr);
                }

                // Each pass above leaves OBVIMEXBus and SignalsArray describing the last file
                // processed. The selected waveform is reloaded to bring them back in line with the
                // grid.
                wFiles = Directory.GetFiles(Input.BasePath, "*.wfm");

                // Runs only when a grid row is selected and files remain; the file name is the
                // row's second cell plus ".wfm".
                if (WaveformListGrid.SelectedRows.Count > 0 && wFiles.Length > 0)
                {
                    string selectedWafeform = WaveformListGrid.SelectedRows[0].Cells[1].Value + ".wfm";
                    Waveform = LoadSingleWaveform(selectedWafeform);
                    TreeOr = LoadWaveformSignals(selectedWafeform);
                    OBVIMEXBus = Waveform.SignalsBus;
                    TreeListToObviMexBus(TreeOr);

                    // SignalsList is rebuilt from the SignalsArray that TreeListToObviMexBus just
                    // produced for the selected file.
                    Waveform.SignalsList = ConvertToSignalList(Decimation.SignalsArray);
                    WafeformListGrid_ModifySelectionNew(WaveformListGrid.SelectedRows[0].Index);
                    CheckWaveform();
                }
            }
        }

        public void SetAvailableSignals()
        {
            // Appends to selectedSignalTree a copy of each main-tree item whose fourth column is
            // "2" or "3", with cloned children named after their text. InitSignal and UpdatePlot
            // use this so those entries are already in the output tree when the selection dialog
            // opens. Existing items of selectedSignalTree are not removed first.
            foreach (TreeListViewItem item in mainsignalTree.Items)
            {
                if (item.SubItems[3].Text == "2" || item.SubItems[3].Text == "3")
                {
                    TreeListViewItem itemCopy = (TreeListViewItem)item.Clone();

                    for (int i = 0; i < item.Items.Count; i++)
                    {
                        TreeListViewItem nextChannel = (TreeListViewItem)item.Items[i].Clone();
                        nextChannel.Name = nextChannel.Text;
                        itemCopy.Items.Add(nextChannel);
                    }
                    itemCopy.Items.SortOrder = SortOrder.Descending;
                    itemCopy.Name = itemCopy.Text;
                    itemCopy.CollapseAll();
                    selectedSignalTree.Items.Add(itemCopy);
                }
            }
        }

        private bool InitSignal(bool cancelEnabled)
        {
            // Opens the signal selection dialog with the pre-filled selectedSignalTree as its
            // output tree. On anything but OK it returns false and leaves the bus unchanged,
            // though the items added by SetAvailableSignals stay in selectedSignalTree. On OK the
            // dialog's tree is converted into the bus before it replaces selectedSignalTree, and
            // PatternModify then runs.
            SetAvailableSignals();
            SignalSelectionForm ISF = new SignalSelectionForm();

            ISF.CancelEnabled = cancelEnabled;
            ISF.TreeListOut = selectedSignalTree;
            ISF.Init(mainsignalTree);
            if (ISF.ShowDialog() != DialogResult.OK) return false;
            ISF.Close();
            Refresh();
            TreeListToObviMexBus(ISF.TreeListOut);
            selectedSignalTree = ISF.TreeListOut;
            PatternModify();
            return true;
        }

        private void InitGroupList()
        {
            Group_Class newGroupClass;
            int i = 0;

            for (i = 0; i < HiZGroupNumber; i++)
            {
                newGroupClass = new Group_Class();
                newGroupClass.CompatibilityList.Add(CompatibilityProperty_type.AllHiZ);
                groupList.Add(newGroupClass);
            }

            for (i = 0; i < equivalentGroupNumber; i++)
            {
                newGroupClass = new Group_Class();
                newGroupClass.CompatibilityList.Add(CompatibilityProperty_type.Equivalent);
                groupList.Add(newGroupClass);
            }

            for (i = 0; i < noHiZGroupNumber; i++)
            {
                newGroupClass = new Group_Class();
                newGroupClass.CompatibilityList.Add(CompatibilityProperty_type.NoHiZ);
                groupList.Add(newGroupClass);
            }

            for (i = 0; i < noEditableGroup; i++)
            {
                newGroupClass = new Group_Class();
                newGroupClass.CompatibilityList.Add(CompatibilityProperty_type.NoEditable);
                groupList.Add(newGroupClass);
            }
        }

        private void InitAnalogSignal(int AnalogSignalIndex, int channel)
        {
            // Adds or refreshes the single analog entry for AnalogSignalIndex, named by its
            // one-based number, so index 0 gives "Analog Ch1". A new entry takes its color from
            // AnalogColorArray at that index and the group GroupList[0]. An existing entry keeps
            // its color, group and layout, and only gets the new channel and a new Id.
            Bus_Class singlechan = new Bus_Class();
            singlechan.ChannelDescription = "Analog Ch" + (AnalogSignalIndex + 1);
            int index = OBVIMEXBus.FindIndex(o => o.ChannelDescription == singlechan.ChannelDescription);

            if (index == -1)
            {
                singlechan.SamplesScale = false;
                singlechan.ChannelNumber = channel;
                singlechan.Id = GetNewId();
                singlechan.ChannelType = OBVIMEXChannelType.Analog;
                singlechan.PlotColor = AnalogColorArray[AnalogSignalIndex];
                singlechan.BusType = OBVIMEXBusType.Single;
                singlechan.Group = GroupList[0];
                OBVIMEXBus.Add(singlechan);
            }
            else
            {
                OBVIMEXBus[index].ChannelNumber = channel;
                OBVIMEXBus[index].Id = GetNewId();
            }
        }

        public bool UpdatePlot()
        {
            // Opens the selection dialog only when nothing is selected yet, and returns false if
            // the dialog is not confirmed. Otherwise it rebuilds the bus from selectedSignalTree,
            // converts the raw buffer and redraws. Unlike InitSignal, it does not call
            // PatternModify.
            if (selectedSignalTree.Items.Count == 0)
            {
                SetAvailableSignals();
                SignalSelectionForm ISF = new SignalSelectionForm();
                ISF.CancelEnabled = true;
                ISF.TreeListOut = selectedSignalTree;
                ISF.Init(mainsignalTree);         
                if (ISF.ShowDialog() != DialogResult.OK) return false;
                ISF.Close();
                this.Refresh();
                selectedSignalTree = ISF.TreeListOut;
            }
            TreeListToObviMexBus(selectedSignalTree);
            
            // Integer division truncates; for example, a 1000-byte pBuffer over 2 devices gives
            // 1000 / 2 / 5 = 100.
            dataBufferLength = pBuffer.Length / Decimation.NumberOfDevice / 5;

            Decimation.ConvertFromLogicFormat(ref pBuffer, Input.DeviceNumber, ref NormalSamplesArray, dataBufferLength);

            // High-speed samples are read only when a high-speed file name is set; otherwise
            // HiSpeedSamplesArray keeps its current contents.
            if (Original_FileName_hispeed != null)
            {
                Decimation.ReadHSFile(Original_FileName_hispeed, ref HiSpeedSamplesArray);
            }
            AddBusCollection();
            GridChanged();
            return true;
        }

        //Search if a signal exists in the tree
        private bool TreeSearch(TreeListView TreeIn, string SearchString)
        {
            // Linear, exact, case-sensitive match on the text of top-level items only; children of
            // bus items are not searched.
            for (int i = 0; i < TreeIn.Items.Count; i++)
            {
                if (TreeIn.Items[i].Text == SearchString)
                    return true;
            }
            return false;
        }

        //convert the items of the tree to Bus_Class
        private void TreeListToObviMexBus(TreeListView TreeIn)
        {
            // Rebuilds OBVIMEXBus in place from a selection tree and fills Decimation.SignalsArray
            // with the distinct raw channel numbers in tree order. Each channel's ChannelNumber is
            // its position in that list, so channels 7, 3, 7 give SignalsArray [7, 3] and
            // ChannelNumbers 0, 1, 0. Entries matched by description keep some display settings
            // and unmatched tree items are appended. At the end, entries not in the tree are
            // removed unless they are scaled or analog.
            int eachSig;

            counterId = 0;
            Decimation.SignalsArray = new System.Collections.ArrayList();
            // The new list is replaced at once, so OBVIMEXBusInit refers to the same list as
            // OBVIMEXBus and reflects every change made below.
            OBVIMEXBusInit = new List<Bus_Class>();
            OBVIMEXBusInit = OBVIMEXBus;
            SignalProtocolArray = new List<Bus_Class>();
   
            foreach (TreeListViewItem item in TreeIn.Items)
            {
                // With OBVIMEXBus null, no item is processed.
                if(OBVIMEXBus != null)
                {
                    int position = OBVIMEXBus.FindIndex(o => o.ChannelDescription == item.Text);
                    switch (item.Tag.ToString())
                    {
                        case "Bus":
                            Bus_Class bb = new Bus_Class();
                            bb.SamplesScale = false;
                            // A fourth-column value of "0" gives a normal-frequency bus; any other
                            // value gives high speed.
                            if (item.SubItems[3].Text == "0")
                            {
                                bb.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                bb.ChannelDescription = item.Text;
                            }
                            else
                            {
                                bb.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                bb.ChannelDescription = item.Text;
                            }
                            bb.Id = GetNewId();
                            bb.BusType = OBVIMEXBusType.Bus;
                            bb.RowState = OBVIMEXRowState.Collapsed;
                            bb.PlotColor = Color.White;
                            bb.DisplayFormat = DisplayFormat_type.Hexadecimal;
                            bb.BusDisplayMode = OBVIMEXBusDisplayMode_type.Normal;
                            bb.ChannelList = new List<Bus_Class>();
                            bb.BusDataModeProperty = new AnalogSignals_Class();
                            bb.Group = new Group_Class();
                            foreach (TreeListViewItem itemS in item.Items)
                            {
                                Bus_Class cc = new Bus_Class();
                                cc.SamplesScale = false;
                                int wholeSignalArrayCh = Convert.ToInt32(itemS.SubItems[1].Text.Substring(2));
                                cc.ChannelDescription = itemS.Text;
                                eachSig = wholeSignalArrayCh;
                                // The group comes from the fourth column's Tag through a direct
                                // cast, so that Tag must be a Group_Class or null, or an
                                // InvalidCastException is thrown.
                                cc.Group = (Group_Class)itemS.SubItems[3].Tag;

                                if (!Decimation.SignalsArray.Contains(eachSig))
                                    Decimation.SignalsArray.Add(eachSig);

                                cc.ChannelNumber = Decimation.SignalsArray.IndexOf(eachSig);
                                cc.Id = GetNewId();
                                if (itemS.SubItems[3].Text == "0")
                                {
                                    cc.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    cc.ChannelDescription = itemS.Text;
                                }
                                else
                                {
                                    cc.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                    cc.ChannelDescription = itemS.Text;
                                }
                                cc.BusType = OBVIMEXBusType.Single;
                                cc.RowState = OBVIMEXRowState.Collapsed;
                                cc.PlotColor = Color.White;

                                // Color and row geometry are carried over from the existing bus's
                                // child of the same name, when both that bus and that child exist.
                                int ePosInd = -1;
                                if (position != -1 && OBVIMEXBus[position].ChannelList != null)
                                    ePosInd = OBVIMEXBus[position].ChannelList.FindIndex(q => q.ChannelDescription == itemS.Text);

                                if (ePosInd != -1)
                                {
                                    cc.PlotColor = OBVIMEXBus[position].ChannelList[ePosInd].PlotColor;
                                    cc.RowHeight = OBVIMEXBus[position].ChannelList[ePosInd].RowHeight;
                                    cc.RowYStart = OBVIMEXBus[position].ChannelList[ePosInd].RowYStart;
                                }
                                bb.ChannelList.Add(cc);
                            }
                            // An existing bus keeps its description, color and other settings.
                            // Only its Id, children, channel type, bus type and, when still
                            // default, DisplayFormat are replaced.
                            if (position != -1)
                            {
                                OBVIMEXBus[position].Id = bb.Id;
                                OBVIMEXBus[position].ChannelList = bb.ChannelList;
                                OBVIMEXBus[position].ChannelType = bb.ChannelType;
                                OBVIMEXBus[position].BusType = bb.BusType;
                                if(OBVIMEXBus[position].DisplayFormat == default(DisplayFormat_type))
                                    OBVIMEXBus[position].DisplayFormat = bb.DisplayFormat;
                            }
                            else
                                OBVIMEXBus.Add(bb);
                            break;
                        case "Signal":
                            Bus_Class dd = new Bus_Class();
                            dd.SamplesScale = false;
                            dd.ChannelDescription = item.Text;
                            int wholeSignalArrayCha = Convert.ToInt32(item.SubItems[1].Text.Substring(2));
                            eachSig = wholeSignalArrayCha;
                            if (!Decimation.SignalsArray.Contains(eachSig))
                                Decimation.SignalsArray.Add(eachSig);
                            dd.Group = (Group_Class)item.SubItems[3].Tag;
                            dd.ChannelNumber = Decimation.SignalsArray.IndexOf(eachSig);
                                                       
                            dd.Id = GetNewId();
                            dd.BusType = OBVIMEXBusType.Single;
                            dd.RowState = OBVIMEXRowState.Collapsed;
                            dd.PlotColor = Color.White;
                            // Values other than "0" to "3" leave ChannelType at its default. Only
                            // "2" signals are also listed in SignalProtocolArray.
                            switch (item.SubItems[3].Text)
                            {
                                case "0":
                                    dd.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    dd.ChannelDescription = item.Text;
                                    break;
                                case "1":
                                    dd.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                    dd.ChannelDescription =item.Text;
                                    break;
                                case "2":
                                    dd.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    dd.ChannelDescription = item.Text;
                                    SignalProtocolArray.Add(dd);
                                    break;
                                case "3":
                                    dd.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    dd.ChannelDescription = item.Text;
                                    break;
                            }
                            
                            // An existing entry is replaced by the new object, keeping only its
                            // description, color and row geometry; its other settings, such as
                            // SamplesScale, are not carried over.
                            if (position != -1)
                            {
                                dd.ChannelDescription = OBVIMEXBus[position].ChannelDescription;
                                dd.PlotColor = OBVIMEXBus[position].PlotColor;
                                dd.RowHeight = OBVIMEXBus[position].RowHeight;
                                dd.RowYStart = OBVIMEXBus[position].RowYStart;
                                OBVIMEXBus[position] = dd;
                            }
                            else
                                OBVIMEXBus.Add(dd);
                            break;
                    }
                }                
            }
            // Entries are kept if scaled, analog or named at the top level of TreeIn. The index
            // advances only on a kept entry, so RemoveAt skips none.
            for (int pos = 0; pos < OBVIMEXBus.Count;)
            {
                if (OBVIMEXBus[pos].SamplesScale || OBVIMEXBus[pos].ChannelType == OBVIMEXChannelType.Analog || TreeSearch(TreeIn, OBVIMEXBus[pos].ChannelDescription))
                {
                    // A kept MSB bus has its children reversed from their stored order; a kept
                    // analog entry gets a fresh Id.
                    if (OBVIMEXBus[pos].BusType == OBVIMEXBusType.Bus && OBVIMEXBus[pos].MSB)
                    {
                        OBVIMEXBus[pos].ChannelList.Reverse();
                    }
                    else if (OBVIMEXBus[pos].ChannelType == OBVIMEXChannelType.Analog)
                    {
                        OBVIMEXBus[pos].Id = GetNewId();
                    }                   
                    pos++;
                }
                else
                {
                    OBVIMEXBus.RemoveAt(pos);
                }
            }
        }
    }
}
