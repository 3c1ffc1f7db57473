/*
 * Turns the user's signal selection into a list of bus and single-signal channels, fills a
 * normal-rate grid and an optional high-speed grid from captured samples, and saves or restores
 * that state with binary serialization. TreeListToObviMexBus rebuilds OBVIMEXBus, signalsList and
 * SignalProtocolArray from selectedSignalTree and sets NormalEnable and HSEnable. UpdateDataGrid
 * then sizes both grids from pBuffer and the sample files, runs protocol decoding when one is
 * chosen, and restores scroll positions and markers. LoadForm reads the saved files, calls
 * InitDataGrid and UpdateDataGrid, and restores saved markers only if that update succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;
using DataGridViewIconHeader;
using System.Collections.Generic;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
namespace MelleVex.Instruments.OBVIMEX
{	
	public partial class DataViewForm : DockContent
     {
        
        #region private methods

        /// <summary>
        /// Builds channel entries from the top-level rows of selectedSignalTree, merging them into
        /// OBVIMEXBus by ChannelDescription, then prunes OBVIMEXBus to entries that are still
        /// selected or exempt. NormalEnable and HSEnable are only set to true here and never
        /// cleared, so a grid stays enabled after its last signal is removed.
        /// </summary>
        private void TreeListToObviMexBus()
        {
            // SignalProtocolArray and signalsList start empty on each call, so they describe only
            // the current selection.
            SignalProtocolArray = new List<Bus_Class>();

            int index = 0;
            // signalsList holds each distinct parsed signal index once, in first-seen order; a
            // channel's ChannelNumber is its position in this list, not the raw index.
            signalsList = new List<int>();



            foreach (TreeListViewItem item in selectedSignalTree.Items)
            {

                // An existing entry with the same description is updated in place below; -1 means
                // the row is new and is appended.
                int indexBus = OBVIMEXBus.FindIndex(o => o.ChannelDescription == item.Text);

                // The row Tag selects the handling: "Bus" rows have child signals, "Signal" rows
                // stand alone, and any other tag is ignored.
                switch (((ListViewItem)item).Tag.ToString())
                {
                    case "Bus":
                        Bus_Class BusElement = new Bus_Class();
                        BusElement.SamplesScale = false;
                        BusElement.Id = GetNewId();
                        // SubItems[3] holds the rate code: "0" makes the bus normal-rate, and any
                        // other value makes it high-speed.
                        if (((ListViewItem)item).SubItems[3].Text == "0")
                        {
                            BusElement.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                            BusElement.ChannelDescription = item.Text;
                            NormalEnable = true;
                        }
                        else
                        {
                            BusElement.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                            BusElement.ChannelDescription = item.Text;
                            HSEnable = true;
                        }
                        BusElement.BusType = OBVIMEXBusType.Bus;
                        BusElement.RowState = OBVIMEXRowState.Collapsed;
                        BusElement.PlotColor = Color.White;
                        BusElement.DisplayFormat = DisplayFormat_type.Hexadecimal;
                        BusElement.BusDisplayMode = OBVIMEXBusDisplayMode_type.Normal;

                        // Each child row becomes a Single entry inside the bus, typed from the
                        // parent's rate code rather than its own.
                        BusElement.ChannelList = new List<Bus_Class>();
                        foreach (TreeListViewItem itemS in item.Items)
                        {
                            Bus_Class SignalElement = new Bus_Class();
                            SignalElement.SamplesScale = false;
                            SignalElement.ChannelDescription = itemS.Text;
                            // The index is the text of SubItems[1] after its first two characters;
                            // int.Parse throws if that remainder is not an integer.
                            index = int.Parse(((ListViewItem)itemS).SubItems[1].Text.Substring(2));
                            SignalElement.Id = GetNewId();
                            // Example: children whose parsed indexes are 5, 3, 5 give signalsList
                            // [5, 3] and channel numbers 0, 1, 0, so repeated indexes share one
                            // column.
                            if (!signalsList.Contains(index))
                            { signalsList.Add(index); }
                            SignalElement.ChannelNumber = signalsList.IndexOf(index);
                            if (((ListViewItem)item).SubItems[3].Text == "0")
                            { 
                                SignalElement.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                SignalElement.ChannelDescription = itemS.Text;
                            }
                            else
                            {
                                SignalElement.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                SignalElement.ChannelDescription = itemS.Text;
                            }
                            SignalElement.BusType = OBVIMEXBusType.Single;
                            SignalElement.RowState = OBVIMEXRowState.Collapsed;
                            SignalElement.PlotColor = Color.White;
                            BusElement.Group = new Group_Class();

                            // When the bus already exists and has a child with the same
                            // description, that child's description is copied onto the new
                            // element.
                            int indexSignal = -1;
                            if (indexBus != -1)
                            {
                                List<Bus_Class> signalList = OBVIMEXBus[indexBus].ChannelList;
                                indexSignal = signalList.FindIndex(q => q.ChannelDescription == itemS.Text);
                            }
                            if (indexSignal != -1)
                            {
                                SignalElement.ChannelDescription = OBVIMEXBus[indexBus].ChannelList[indexSignal].ChannelDescription;
                            }

                            BusElement.ChannelList.Add(SignalElement);
                        }
                        // For an existing bus only Id, ChannelList, ChannelType and BusType are
                        // replaced, so settings such as display format, colour and MSB on the
                        // stored entry carry over.
                        if (indexBus != -1)
                        {
                            OBVIMEXBus[indexBus].Id = BusElement.Id;
                            OBVIMEXBus[indexBus].ChannelList = BusElement.ChannelList;
                            OBVIMEXBus[indexBus].ChannelType = BusElement.ChannelType;
                            OBVIMEXBus[indexBus].BusType = BusElement.BusType;
                        }
                        else
                        {
                            OBVIMEXBus.Add(BusElement);
                        }
                        break;
                    // A standalone signal follows the same index-to-ChannelNumber mapping as bus
                    // children.
                    case "Signal":
                        Bus_Class SignalElem_bus = new Bus_Class();
                        SignalElem_bus.SamplesScale = false;
                        SignalElem_bus.ChannelDescription = item.Text;
                        index = int.Parse(((ListViewItem)item).SubItems[1].Text.Substring(2));
                        if (!signalsList.Contains(index))
                        { signalsList.Add(index); }
                        SignalElem_bus.ChannelNumber = signalsList.IndexOf(index);
                        SignalElem_bus.Id = GetNewId();

                        SignalElem_bus.BusType = OBVIMEXBusType.Single;
                        SignalElem_bus.RowState = OBVIMEXRowState.Collapsed;
                        SignalElem_bus.PlotColor = Color.White;
                        // Codes "0", "2" and "3" are normal-rate and "1" is high-speed; any other
                        // code leaves ChannelType unset and raises neither enable flag.
                        switch (((ListViewItem)item).SubItems[3].Text)
                        {
                            case "0":
                                SignalElem_bus.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                SignalElem_bus.ChannelDescription = item.Text;
                                NormalEnable = true;
                                break;
                            case "1":
                                SignalElem_bus.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                SignalElem_bus.ChannelDescription = item.Text;
                                HSEnable = true;
                                break;
                            case "2":
                                SignalElem_bus.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                SignalElem_bus.ChannelDescription = item.Text;
                                // Only code "2" signals are added to SignalProtocolArray, which
                                // SaveForm writes to its own file.
                                SignalProtocolArray.Add(SignalElem_bus);
                                NormalEnable = true;
                                break;
                            case "3":
                                SignalElem_bus.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                SignalElem_bus.ChannelDescription = item.Text;
                                NormalEnable = true;
                                break;
                            default: break;
                        }
                        // Unlike a bus, an existing single signal is replaced by the new object
                        // entirely; only its stored description is kept.
                        if (indexBus != -1)
                        {
                            SignalElem_bus.ChannelDescription = OBVIMEXBus[indexBus].ChannelDescription;
                            OBVIMEXBus[indexBus] = SignalElem_bus;
                        }
                        else
                        {
                            OBVIMEXBus.Add(SignalElem_bus);
                        }

                        break;
                    default: break;
                }

            }

            // Pruning pass. An entry stays if it has SamplesScale set, is Analog, or its
            // description is still found in the tree. The index advances only when an entry is
            // kept, because RemoveAt shifts the following entries down into the current slot.
            index = 0;
            while (index < OBVIMEXBus.Count)
            {
                if (OBVIMEXBus[index].SamplesScale == true || OBVIMEXBus[index].ChannelType == OBVIMEXChannelType.Analog || TreeSearch(selectedSignalTree, OBVIMEXBus[index].ChannelDescription) == true)
                {
                    // For kept bus entries flagged MSB, the child list is reversed in place. Each
                    // call rebuilds the lists in tree order, so the reversal is applied to that
                    // fresh order.
                    if (OBVIMEXBus[index].BusType == OBVIMEXBusType.Bus && OBVIMEXBus[index].MSB == true)
                    {
                        OBVIMEXBus[index].ChannelList.Reverse();
                    }
                    index++;
                }
                else
                {
                    OBVIMEXBus.RemoveAt(index);
                }
            }
        }

		/// <summary>
		/// Refreshes both grids from the current capture and returns false without changing the
		/// grids when a sample file is missing. NormalEnable, HSEnable, signalsList and OBVIMEXBus
		/// must already be set, by TreeListToObviMexBus or LoadForm, because row, column and
		/// protocol sizes come from them.
		/// </summary>
		public bool UpdateDataGrid()
		{
            Error.ClearError();

            // Every path in Input.PathArray must exist; the first missing one shows a warning,
            // records error (2, 1001), reports "Error !" and stops before the cursor or grids
            // change.
            for (int i = 0; i < Input.PathArray.Count; i++)
            {
                if (!File.Exists(Input.PathArray[i]))
                {
                    MessageBox.Show("Samples file not found. You have to acquire data to update it.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Error.SetError(2, 1001);
                    WaitMessageEvent.Invoke(this, "Error !");
                    return false;
                }
            }

            WaitMessageEvent.Invoke(this, "Retrieving data...");

            this.Cursor = Cursors.WaitCursor;

            int normalFirstVisColumnInx = 0;
            int normalFirstVisRowInx = 0;

            // The top-left visible cell of each enabled grid is remembered so the view can be put
            // back after rows and columns are rebuilt; a disabled grid is restored to [0, 0].
            if (NormalEnable)
            {
                normalFirstVisRowInx = DataGridNormal.FirstDisplayedCell.RowIndex;
                normalFirstVisColumnInx = DataGridNormal.FirstDisplayedCell.ColumnIndex;
            }

            int HSFirstVisColumnInx = 0;
            int HSFirstVisRowInx = 0;

            if (HSEnable)
            {
                HSFirstVisRowInx = DataGridHS.FirstDisplayedCell.RowIndex;
                HSFirstVisColumnInx = DataGridHS.FirstDisplayedCell.ColumnIndex;
            }

            // Each normal sample takes 5 buffer bytes per device; for example, 10000 bytes with 2
            // devices gives 1000 rows. Rows are cleared only when that count changes.
            NormalSamplesNumber = pBuffer.Length / (5 * Input.DeviceNumber);
            if (DataGridNormal.RowCount != NormalSamplesNumber)
            {
                DataGridNormal.Rows.Clear();
                DataGridNormal.RowCount = NormalSamplesNumber;
            }

            int numberOfColumns = CalcNumberOfColumns();

            // The grids hold two fixed columns plus numberOfColumns + 1 signal columns, hence the
            // "- 3". For example, numberOfColumns = 4 gives 2 + 5 = 7 columns, and 7 - 3 = 4
            // matches, so the next call skips the rebuild. Both grids, and the high-speed rows,
            // are rebuilt together.
            if (DataGridNormal.ColumnCount - 3 != numberOfColumns)
            {
                DataGridNormal.Columns.Clear();
                DataGridHS.Columns.Clear();
                DataGridHS.Rows.Clear();
                DataGridNormal.Columns.Add(AddColumn(0, 0, "Samples"));
                DataGridNormal.Columns.Add(AddColumn(1, 1, "Time"));
                DataGridHS.Columns.Add( AddColumn(0, 0, "Samples"));
                DataGridHS.Columns.Add( AddColumn(1, 1, "Time" ));

                // Each signal column starts hidden and carries its own
                // DataGridColumnProperty_Class in Tag and an IconColumnHeader.
                for (int i = 0; i <= numberOfColumns; i++)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.DefaultHeaderCellType = typeof(IconColumnHeader);
                    column.HeaderCell = new IconColumnHeader();
                    DataGridColumnProperty_Class properties = new DataGridColumnProperty_Class();
                    column.Tag = properties;
                    DataGridNormal.Columns.Add(column);
                    DataGridNormal.Columns[i+2].Visible = false;
                    
                    column = new DataGridViewTextBoxColumn();
                    column.DefaultHeaderCellType = typeof(IconColumnHeader);
                    column.HeaderCell = new IconColumnHeader();
                    properties = new DataGridColumnProperty_Class();
                    column.Tag = properties;
                    DataGridHS.Columns.Add( column );
                    DataGridHS.Columns[i + 2].Visible = false;
                }
            }
            
            // The first FreqArray and OffsetArray entries belong to the normal capture.
            // EndTime_normal is that step times the sample count, for example 1000 samples at step
            // 0.5 gives 500.
            DeltaT_normal = Input.FreqArray[0];
            x_offset_normal = Input.OffsetArray[0];
            NormalSamplesNumber = pBuffer.Length / (5 * input.DeviceNumber);
            ConvertFromLogicFormat(ref pBuffer, ref NormalSamplesArray);

            EndTime_normal = DeltaT_normal * NormalSamplesNumber;

            // The colour array has two more slots than there are normal samples.
            ColorArray = new Color[NormalSamplesNumber + 2];
            
            // The high-speed grid is filled only when a second timebase exists; its rows and
            // colour array are sized from HSSamplesNumber after ReadHSFile reads the second path.
            if (Input.FreqArray.Count >= 2)
            {
                DeltaT_hispeed = Input.FreqArray[1];
                x_offset_hispeed = Input.OffsetArray[1];
                ReadHSFile(Input.PathArray[1], ref HiSpeedSamplesArray);
                DataGridHS.RowCount = HSSamplesNumber;
                ColorArrayHS = new Color[HSSamplesNumber];
               
                // Moves the trigger from normal-sample units to high-speed-sample units. Example:
                // trigger 100, DeltaT_normal 10, DeltaT_hispeed 1 and offset 50 give 100 * 10 / 1
                // - 50 = 950. Context menu item 5 is enabled only when the result is not negative.
                TriggerHS = input.Trigger * DeltaT_normal / DeltaT_hispeed - x_offset_hispeed;
                
                contextMenuDataGridHS.Items[5].Enabled = (TriggerHS >= 0);
            }

            Search.NumberOfPod = NumberOfPod;
            Search.NumberOfDisplayedSignals = signalsList.Count;

            // The analyzer receives the sample step, end time and signal index list before
            // decoding NormalSamplesArray. ColorArray is reset to white before ProtocolCommand
            // builds the per-signal colours.
            if (input.ProtocolToAnalyze != ProtocolAnalyze_Type.None)
            {
                ProtocolAnalyzer.DeltaT_normal = DeltaT_normal;
                ProtocolAnalyzer.EndTime_normal = EndTime_normal;
                ProtocolAnalyzer.NumberOfPod = signalsList.Count;
                ProtocolAnalyzer.SignalsList = signalsList;
                ProtocolAnalyzer.ProtocolAnalisys(input.ProtocolToAnalyze, ref NormalSamplesArray, ProjectSettings);
                
                //Color init new
                for (int i = 0; i < ColorArray.Length; i++)
                {
                    ColorArray[i] = Color.White;
                }
                ProtocolCommand();
            }

            MakeDataGrid(NormalEnable, HSEnable);

            // Restores the remembered scroll positions; these indexes must still exist in the
            // rebuilt grids.
            DataGridNormal.FirstDisplayedCell = DataGridNormal[normalFirstVisColumnInx, normalFirstVisRowInx];
            DataGridHS.FirstDisplayedCell = DataGridHS[HSFirstVisColumnInx, HSFirstVisRowInx];
            
            // An enabled grid with no markers gets one at sample 0, and item 1 of its marker menu
            // is disabled. LoadMarkers relies on this marker being row 0.
            if(NormalEnable == true && gridMarkers.RowCount == 0)
            {
                AddMarker(0);
                Markers_ContextMenu.Items[1].Enabled = false;
            }

            if (HSEnable == true && gridMarkersHS.RowCount == 0)
            {
                AddMarkerHS(0);
                Markers_ContextMenuHS.Items[1].Enabled = false;
            }

            if (NormalEnable)
            {
                UpdateDataGrid_Markers();
                DataGridNormal.Refresh();
            }
            if (HSEnable)
            {
                UpdateDataGridHS_Markers();
                DataGridHS.Refresh();
                
            }
            this.Cursor = Cursors.Arrow;

            WaitMessageEvent.Invoke(this, "Ready");
            
            return true;
		}

       /// <summary>
       /// Converts ProtocolAnalyzer.ProtocolList into a text label at each decoded frame's start
       /// sample (protocolCommandArray) and one colour array per protocol line (ListColorArray).
       /// Colours come from ArrayOfColor indexed by each entry's ProtocolTransition.
       /// </summary>
       private void ProtocolCommand()
        {
            int i = 0;
            string command = "";
            ListColorArray = new List<Color[]>();
            // NormalSamplesArray holds one value per displayed signal per sample, so dividing by
            // signalsList.Count gives samples per signal; for example, 3000 values over 3 signals
            // gives 1000 slots. An empty signalsList makes this integer division throw.
            protocolCommandArray = new string[NormalSamplesArray.Length / signalsList.Count];
            
           switch (input.ProtocolToAnalyze)
           {
               case ProtocolAnalyze_Type.I2C:
                   
                   i = 0;
                   command = "";
                   Color[] i2cColors0 = new Color[NormalSamplesArray.Length / signalsList.Count];
                   Color[] i2cColors1 = new Color[NormalSamplesArray.Length / signalsList.Count];
                    // I2C entries are read in pairs: the texts of entries i and i + 1 are joined
                    // with a space and stored at entry i's start sample. An odd entry count makes
                    // the last i + 1 index out of range.
                    while (i < ProtocolAnalyzer.ProtocolList.Count)
                    {
                        command = ProtocolAnalyzer.ProtocolList[i].StringToVisualize + " ";
                        command = command + ProtocolAnalyzer.ProtocolList[i + 1].StringToVisualize;
                        protocolCommandArray[ProtocolAnalyzer.ProtocolList[i].StartSamples] = command;
                        i += 2;
                    }
                    i = 0;
                    // Each entry colours samples from StartSamples up to, but not including,
                    // EndSamples on the array for its ProtocolSignal. Other signal numbers are
                    // skipped, and samples no entry covers keep the default Color value.
                    while (i < ProtocolAnalyzer.ProtocolList.Count)
                    {
                        for (int sample = ProtocolAnalyzer.ProtocolList[i].StartSamples; sample < ProtocolAnalyzer.ProtocolList[i].EndSamples; sample++)
                        {
                            if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 0)
                            {
                                i2cColors0[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                            else if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 1)
                            {
                                i2cColors1[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                        }
                        i++;
                    }
                    ListColorArray.Add(i2cColors0);
                    ListColorArray.Add(i2cColors1);

                   break;

               case ProtocolAnalyze_Type.SPI:

                   i = 0;
                   command = "";
                   Color[] spiColors0 = new Color[NormalSamplesArray.Length / signalsList.Count];
                   Color[] spiColors1 = new Color[NormalSamplesArray.Length / signalsList.Count];
                   Color[] spiColors2 = new Color[NormalSamplesArray.Length / signalsList.Count];
                    // SPI entries are read in threes, joined with spaces, and stored at the first
                    // entry's start sample; the count must be a multiple of three. Signals 0, 1
                    // and 2 each get their own colour array.
                    while (i < ProtocolAnalyzer.ProtocolList.Count)
                    {
                        command = ProtocolAnalyzer.ProtocolList[i].StringToVisualize + " ";
                        command = command + ProtocolAnalyzer.ProtocolList[i + 1].StringToVisualize + " ";
                        command = command + ProtocolAnalyzer.ProtocolList[i + 2].StringToVisualize;
                        protocolCommandArray[ProtocolAnalyzer.ProtocolList[i].StartSamples] = command;
                        i += 3;

                    }
                    i = 0;
                    while (i < ProtocolAnalyzer.ProtocolList.Count)
                    {
                        for (int sample = ProtocolAnalyzer.ProtocolList[i].StartSamples; sample < ProtocolAnalyzer.ProtocolList[i].EndSamples; sample++)
                        {
                            if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 0)
                            {
                                spiColors0[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                            else if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 1)
                            {
                                spiColors1[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                            else if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 2)
                            {
                                spiColors2[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                        }
                        i++;
                    }
                    ListColorArray.Add(spiColors0);
                    ListColorArray.Add(spiColors1);
                    ListColorArray.Add(spiColors2);

                   break;

               case ProtocolAnalyze_Type.RS232:
                   
                   i = 0;
                   command = "";
                   Color[] rs232Colors0 = new Color[NormalSamplesArray.Length / signalsList.Count];
                   Color[] rs232Colors1 = new Color[NormalSamplesArray.Length / signalsList.Count];
                    while (i < ProtocolAnalyzer.ProtocolList.Count)
                    {
                        if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 0)
                        {
                            if (!ProtocolAnalyzer.ProtocolList[i].StringToVisualize.StartsWith("RxD"))
                            {
                                command = "RxD: " + ProtocolAnalyzer.ProtocolList[i].StringToVisualize + "; ";
                            }
                            else
                            {
                                command = ProtocolAnalyzer.ProtocolList[i].StringToVisualize + "; ";
                            }
                            protocolCommandArray[ProtocolAnalyzer.ProtocolList[i].StartSamples] = command;
                        }
                        else
                        {
                            // Other lines get a "TxD: " prefix and are appended to the slot. An
                            // RxD and a TxD frame starting at the same sample give "RxD: a; TxD:
                            // b", but only when the RxD entry comes first, because a later RxD
                            // overwrites the slot.
                            if (!ProtocolAnalyzer.ProtocolList[i].StringToVisualize.StartsWith("TxD"))
                            {
                                command = "TxD: " + ProtocolAnalyzer.ProtocolList[i].StringToVisualize;
                            }
                            else
                            {
                                command = ProtocolAnalyzer.ProtocolList[i].StringToVisualize;
                            }
                            protocolCommandArray[ProtocolAnalyzer.ProtocolList[i].StartSamples] = protocolCommandArray[ProtocolAnalyzer.ProtocolList[i].StartSamples] + command;
                        }
                        i++;
                   }
                   i = 0;
                    while (i < ProtocolAnalyzer.ProtocolList.Count)
                    {
                        for (int sample = ProtocolAnalyzer.ProtocolList[i].StartSamples; sample < ProtocolAnalyzer.ProtocolList[i].EndSamples; sample++)
                        {
                            if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 0)
                            {
                                rs232Colors0[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                            else if (ProtocolAnalyzer.ProtocolList[i].ProtocolSignal == 1)
                            {
                                rs232Colors1[sample] = ArrayOfColor[(int)ProtocolAnalyzer.ProtocolList[i].ProtocolTransition];
                            }
                        }
                        i++;
                    }
                    ListColorArray.Add(rs232Colors0);
                    ListColorArray.Add(rs232Colors1);

                   break;

               default: break;
           }

           
        }
        
        /// <summary>
        /// Fills the two save slots: index 0 is the normal grid and index 1 the high-speed grid.
        /// Method is copied from the Properties field for both slots. Representation, master index
        /// and marker positions are written only for enabled grids; the other slot's PositionArray
        /// is left unset.
        /// </summary>
        private void MakePropertiesStruct(ref DataViewPropertySaveType[] MarkersToSave)
        {   
            MarkersToSave[0].Enable = NormalEnable;
            MarkersToSave[0].Method = Properties[0].Method;
            MarkersToSave[1].Method = Properties[1].Method;
            MarkersToSave[1].Enable = HSEnable;

            if (NormalEnable == true)
            {
                MarkersToSave[0].Representation = MarkerRepresentation;
                MarkersToSave[0].MasterIndex = MasterMarkerIndex;
                MarkersToSave[0].PositionArray = new int[gridMarkers.RowCount];
                for (int i = 0; i < gridMarkers.RowCount; i++)
                {
                    // Each marker row's Tag holds its sample index as an int; the cast throws if a
                    // row has no such Tag.
                    MarkersToSave[0].PositionArray[i] = (int)gridMarkers.Rows[i].Tag;
                }
            }
            if (HSEnable == true)
            {
                MarkersToSave[1].Representation = MarkerRepresentationHS;
                MarkersToSave[1].MasterIndex = MasterMarkerIndexHS;
                MarkersToSave[1].PositionArray = new int[gridMarkersHS.RowCount];
                for (int i = 0; i < gridMarkersHS.RowCount; i++)
                {
                    MarkersToSave[1].PositionArray[i] = (int)gridMarkersHS.Rows[i].Tag;
                }
            }

        }

        /// <summary>
        /// Restores saved markers into a grid only when that grid is enabled and positions were
        /// saved. Representation true shows time and false shows samples.
        /// </summary>
        private void LoadMarkers(ref DataViewPropertySaveType[] MarkersToSave)
        {
            if (NormalEnable == true && MarkersToSave[0].PositionArray != null)
            {
                MarkerRepresentation = MarkersToSave[0].Representation;
                if (MarkerRepresentation == true) { DisplayMode.Text = "Display in Time"; }
                else {DisplayMode.Text = "Display in Samples";}

                for (int i = 0; i < MarkersToSave[0].PositionArray.Length; i++)
                {
                    AddMarker(MarkersToSave[0].PositionArray[i]);  
                }
                // UpdateDataGrid has already added a default marker at sample 0 as row 0, so that
                // row is removed after the saved markers are added. The saved MasterIndex then
                // addresses the restored markers in their saved order.
                RemoveMarker(gridMarkers.Rows[0]);
                // After choosing the master marker, the grid's current cell moves to the master's
                // sample row, in column 0.
                SetMasterMarker(gridMarkers.Rows[MarkersToSave[0].MasterIndex]);
                int i_index = (int)gridMarkers.Rows[MasterMarkerIndex].Tag;
                DataGridNormal.CurrentCell = DataGridNormal.Rows[i_index].Cells[0];
            }
            if (HSEnable == true && MarkersToSave[1].PositionArray != null)
            {
                MarkerRepresentationHS = MarkersToSave[1].Representation;
                if (MarkerRepresentationHS == true) { DisplayModeHS.Text = "Display in Time"; }
                else { DisplayModeHS.Text = "Display in Samples"; }

                for (int i = 0; i < MarkersToSave[1].PositionArray.Length; i++)
                {
                    AddMarkerHS(MarkersToSave[1].PositionArray[i]);
                }
                RemoveMarkerHS(gridMarkersHS.Rows[0]);
                SetMasterMarkerHS(gridMarkersHS.Rows[MarkersToSave[1].MasterIndex]);
                int i_index = (int)gridMarkersHS.Rows[MasterMarkerIndexHS].Tag;
                DataGridHS.CurrentCell = DataGridHS.Rows[i_index].Cells[0];
            }
        }
        
        /// <summary>
        /// Outside the "Logic Analyzer" product, the first change raises ModifyEvent once; further
        /// changes raise nothing while someValueChanged stays true.
        /// </summary>
        private void Modify()
        {
            if (Application.ProductName != "Logic Analyzer")
            {
                if(!someValueChanged)
                {
                    someValueChanged = true;
                    ModifyEvent.Invoke(this, 0); //change app state to "not saved".
                }
            }
        }

        /// <summary>
        /// Save the data in the data view window
        /// </summary>
        public void SaveForm()
        {

            // Writes four files under Input.BasePath, each replaced by FileMode.Create: the
            // channel list, the two-slot marker and property array, SignalProtocolArray, and the
            // signal index list.
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            string path = Input.BasePath + BUSSIG_FILE_NAME;
            
            using (FileStream fileStream = new FileStream(path, FileMode.Create,FileAccess.Write))
            {
                binaryFormatter.Serialize(fileStream,OBVIMEXBus);
            }

            path = Input.BasePath + PROPERTY_FILE_NAME;
            DataViewPropertySaveType[] MarkersToSave = new DataViewPropertySaveType[2];
            MakePropertiesStruct(ref MarkersToSave);

            using (FileStream fileStream = new FileStream(path, FileMode.Create,FileAccess.Write))
            {
                binaryFormatter.Serialize(fileStream, MarkersToSave);
            }

            path = Input.BasePath + SIGNALPROTOCOL_FILE_NAME;
            using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                binaryFormatter.Serialize(fileStream, SignalProtocolArray);
            }

            // With no signalsList the index file is not written, so any earlier copy on disk stays
            // as it was.
            if (signalsList != null)
            {
                path = Input.BasePath + ARRAYSIGNALS_FILE_NAME;
                using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    BinaryWriter writer = new BinaryWriter(fileStream);

                    // Each index is written as a 4-byte Int32 with no count header; LoadForm works
                    // out the count from the file length.
                    foreach (int signal in signalsList)
                    {
                        writer.Write(signal);
                    }
                }
            }
     
        }

       /// <summary>
       /// Reads the property array and SignalProtocolArray only if their files exist; a missing
       /// file leaves the current field value in place. ProjectFileBinder is set as the Binder
       /// before either read.
       /// </summary>
       public void LoadProperty()
       {
              BinaryFormatter binaryFormatter = new BinaryFormatter();
              binaryFormatter.Binder = new ProjectFileBinder();

              string path = Input.BasePath + PROPERTY_FILE_NAME;
              
              if (File.Exists(path))
              {
                  Properties = new DataViewPropertySaveType[2];
                  using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                  {
                      Properties = (DataViewPropertySaveType[])binaryFormatter.Deserialize(fileStream);
                  }
              }
             
            
              path = Input.BasePath + SIGNALPROTOCOL_FILE_NAME;
              
              if (File.Exists(path))
              {
                  using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                  {
                      SignalProtocolArray = new List<Bus_Class>();
                      SignalProtocolArray = (List<Bus_Class>)binaryFormatter.Deserialize(fileStream);
                  }
              }
       }

        /// <summary>
        /// Load data for the data view window from the hard disk and calls InitDatagrid to view the data
        /// </summary>
        private void LoadForm()
        {
            // Reads saved state and rebuilds the view. The property, channel and protocol files
            // are opened without an existence check, so a missing one throws; only the signal
            // index file is optional.
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Binder = new ProjectFileBinder();

            string path = Input.BasePath + PROPERTY_FILE_NAME;
            // This local array shadows the Properties field. The loaded values set the enable
            // flags and feed LoadMarkers, but the field that MakePropertiesStruct reads Method
            // from is not updated here.
            DataViewPropertySaveType[] Properties = new DataViewPropertySaveType[2];

            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                Properties = (DataViewPropertySaveType[])binaryFormatter.Deserialize(fileStream);
            }
            NormalEnable = Properties[0].Enable;
            HSEnable = Properties[1].Enable;

            path = input.BasePath + BUSSIG_FILE_NAME;

            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                OBVIMEXBus = new List<Bus_Class>();
                OBVIMEXBus = (List<Bus_Class>)binaryFormatter.Deserialize(fileStream);
            }

            path = Input.BasePath + SIGNALPROTOCOL_FILE_NAME;
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                SignalProtocolArray = new List<Bus_Class>();
                SignalProtocolArray = (List<Bus_Class>)binaryFormatter.Deserialize(fileStream);
            }

            path = Input.BasePath + ARRAYSIGNALS_FILE_NAME;
            // Without the index file, signalsList keeps whatever value it had before this call.
            if (File.Exists(path))
            {
                using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader reader = new BinaryReader(fileStream);

                    signalsList = new List<int>();
                    // One Int32 is read per 4 bytes of file; for example, a 12-byte file gives 3
                    // indexes.
                    for (int i = 0; i < (fileStream.Length / 4); i++)
                    {
                        signalsList.Add(reader.ReadInt32());
                    }
                }
            }
            // The grids are initialised and scrolled to [0, 0] first, so UpdateDataGrid captures
            // and restores the top-left position.
            InitDataGrid();
            DataGridNormal.FirstDisplayedCell = DataGridNormal[0, 0];
            DataGridHS.FirstDisplayedCell = DataGridHS[0, 0];

            // Markers are restored only after a successful update, because LoadMarkers needs the
            // grid rows and the default marker that UpdateDataGrid creates.
            if (UpdateDataGrid() == true)
            {
                LoadMarkers(ref Properties);
            }
            
        }


        /// <summary>
        /// Counts grid signal columns: a bus adds one column for itself plus one per child, and a
        /// single signal adds one. For example, an 8-signal bus and two singles give 9 + 2 = 11.
        /// </summary>
        private int CalcNumberOfColumns()
        {
            int numberOfColumns = 0;

            for (int i = 0; i < OBVIMEXBus.Count; i++)
            {
                if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus)
                {
                    numberOfColumns = numberOfColumns + OBVIMEXBus[i].ChannelList.Count + 1;
                }
                else
                {
                    numberOfColumns++;
                }
            }
            return numberOfColumns;
        }
        #endregion
    }
}
