/*
 * Turns a tree of chosen signals into the window's shared list of displayed channels (OBVIMEXBus),
 * then loads the sample data and sets up the graph, scrollbars, markers and optional protocol
 * analysis for it. Init is the entry point: depending on mode and on whether the window is new, it
 * builds the signal list, loads a saved form or a pattern waveform, then calls UpdateGraph.
 * UpdatePlot and Init both call TreeListToObviMexBus before any graph work, because it refills
 * Decimation.SignalsArray, which the sample conversion and end-time arithmetic depend on.
 * InitAnalogSignal adds or refreshes one analog entry in the same list. GetSyncIndex reads the
 * sync column of the marker grid.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes;
using DevComponents.DotNetBar;

namespace MelleVex.Instruments.OBVIMEX
{
    partial class WEdit : DockContent
    {

        /// <summary>
        /// Finds the analog entry by its text "Analog Ch" plus the one-based index, so index 0
        /// matches "Analog Ch1". A new entry takes its color from
        /// AnalogColorArray[AnalogSignalIndex] and is placed in GroupList[0]. An entry that already
        /// exists keeps its color and group, and only gets the new channel number and a fresh Id.
        /// The channel argument is the position among enabled analog channels: enabled flags
        /// [1,0,1] give Ch1 channel 0 and Ch3 channel 1.
        /// </summary>
        private void InitAnalogSignal(int AnalogSignalIndex, int channel)
        {
            // This temporary object is used only to build the description for the lookup. It is
            // added to the list only when no entry has that description.
            Bus_Class singlechan = new Bus_Class();
            singlechan.ChannelDescription = "Analog Ch" + (AnalogSignalIndex + 1);
            int busPos = OBVIMEXBus.FindIndex(o => o.ChannelDescription == singlechan.ChannelDescription);
            if (busPos == -1)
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
                OBVIMEXBus[busPos].ChannelNumber = channel;
                OBVIMEXBus[busPos].Id = GetNewId();
            }
        }

        /// <summary>
        /// Returns false only when the selection dialog is cancelled, and in that case nothing is
        /// rebuilt. Otherwise it rebuilds the channel list from the selected tree, reconverts the
        /// normal-speed buffer, rereads the high-speed file if one is known, and refreshes the
        /// grid.
        /// </summary>
        public bool UpdatePlot()
        {
            // With no signals selected yet, the user must pick some first, because
            // TreeListToObviMexBus needs a non-empty tree to produce any channels.
            if (selectedSignalTree.Items.Count == 0)
            {
                SetAvailableSignals();
                SignalSelectionForm SelectionForm = new SignalSelectionForm();
                SelectionForm.CancelEnabled = true;
                SelectionForm.TreeListOut = selectedSignalTree;
                SelectionForm.Init(mainsignalTree);
                if (SelectionForm.ShowDialog() == DialogResult.OK)
                {
                    SelectionForm.Close();
                    this.Refresh();
                    // The dialog's output tree replaces the window's selected tree, so the rebuild
                    // below works from what the user just picked.
                    selectedSignalTree = SelectionForm.TreeListOut;
                }
                else
                {
                    return false;
                }
            }
            TreeListToObviMexBus(selectedSignalTree);

            // Integer division over the device count and then by 5. For example, a 1000-element
            // buffer with 2 devices gives 100, and any remainder is dropped.
            dataBufferLength = pBuffer.Length / Decimation.NumberOfDevice / 5;
            Decimation.ConvertFromLogicFormat(ref pBuffer, Input.DeviceNumber, ref NormalSamplesArray, dataBufferLength);



            if (Original_FileName_hispeed != null)
            {
                Decimation.ReadHSFile(Original_FileName_hispeed, ref HiSpeedSamplesArray);
            }

            AddBusCollection();
            GridChanged();
            return true;
        }

        /// <summary>
        /// Compares only the top-level items, by exact text, so channels nested inside a bus item
        /// are never matched here.
        /// </summary>
        private bool TreeSearch(TreeListView TreeIn, string SearchString)
        {
            for (int i = 0; i < TreeIn.Items.Count; i++)
            {
                if (TreeIn.Items[i].Text == SearchString)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds OBVIMEXBus from the tree and carries over the colors, row sizes and display
        /// format of entries whose description matches an item. Each raw channel number read from
        /// the tree is added once to Decimation.SignalsArray, and its position in that list becomes
        /// ChannelNumber. For example, raw channels 7, 3 and 7 give SignalsArray [7,3] and channel
        /// numbers 0, 1 and 0. Entries that are not found in the tree and are neither analog nor
        /// SamplesScale are removed at the end.
        /// </summary>
        private void TreeListToObviMexBus(TreeListView TreeIn)
        {
            // Resetting counterId here restarts the Ids handed out by GetNewId for this rebuild.
            counterId = 0;
            Decimation.SignalsArray = new ArrayList();
            OBVIMEXBusInit = new List<Bus_Class>();
            // After this line OBVIMEXBusInit refers to the same list object as OBVIMEXBus, so every
            // change below is visible through both, and the list created on the line above is
            // dropped.
            OBVIMEXBusInit = OBVIMEXBus;
            // Refilled below with the signal items whose type column is "2".
            SignalProtocolArray = new List<Bus_Class>();
            int chanNumber;
            int chanNumberBus = 0;
            foreach (TreeListViewItem item in TreeIn.Items)
            {
                if (OBVIMEXBus != null)
                {
                    // -1 means the item is new and will be appended. Otherwise the match is
                    // updated in place, which keeps its position in the list.
                    int busPos = OBVIMEXBus.FindIndex(o => o.ChannelDescription == item.Text);  // Trova la posizione del bus corretto
                    // Only tags whose text is "Bus" or "Signal" are handled; items with any other
                    // tag are skipped.
                    switch (item.Tag.ToString())
                    {
                        case "Bus":
                            Bus_Class Bus = new Bus_Class();
                            Bus.SamplesScale = false;

                            // For a bus, "0" in column 3 means normal frequency and any other
                            // value means high speed.
                            if (item.SubItems[3].Text == "0")
                            {
                                Bus.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                Bus.ChannelDescription = item.Text;
                            }
                            else
                            {
                                Bus.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                Bus.ChannelDescription = item.Text;
                            }
                            Bus.Id = GetNewId();
                            Bus.BusType = OBVIMEXBusType.Bus;
                            Bus.RowState = OBVIMEXRowState.Collapsed;
                            Bus.PlotColor = Color.White;
                            Bus.DisplayFormat = DisplayFormat_type.Hexadecimal;
                            Bus.BusDisplayMode = OBVIMEXBusDisplayMode_type.Normal;
                            Bus.ChannelList = new List<Bus_Class>();
                            Bus.BusDataModeProperty = new AnalogSignals_Class();
                            Bus.Group = new Group_Class();
                            foreach (TreeListViewItem itemS in item.Items)
                            {
                                Bus_Class BusC = new Bus_Class();
                                BusC.SamplesScale = false;
                                // Drops the first two characters of column 1 and parses the rest
                                // as the raw channel number. Text that is shorter than two
                                // characters or not numeric throws here.
                                int res = int.Parse(itemS.SubItems[1].Text.Substring(2));
                                BusC.ChannelDescription = itemS.Text;
                                chanNumberBus = res;
                                // The group object is carried in the Tag of column 3 of the child
                                // item.
                                BusC.Group = (Group_Class)itemS.SubItems[3].Tag;
                                if (!Decimation.SignalsArray.Contains(chanNumberBus))
                                {
                                    Decimation.SignalsArray.Add(chanNumberBus);
                                }
                                BusC.ChannelNumber = Decimation.SignalsArray.IndexOf(chanNumberBus);
                                BusC.Id = GetNewId();
                                if (itemS.SubItems[3].Text == "0")
                                {
                                    BusC.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    BusC.ChannelDescription = itemS.Text;
                                }
                                else
                                {
                                    BusC.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                    BusC.ChannelDescription = itemS.Text;
                                }
                                BusC.BusType = OBVIMEXBusType.Single;
                                BusC.RowState = OBVIMEXRowState.Collapsed;
                                BusC.PlotColor = Color.White;
                                int findPos = -1;
                                if (busPos != -1)
                                {
                                    if (OBVIMEXBus[busPos].ChannelList != null)
                                    {
                                        findPos = OBVIMEXBus[busPos].ChannelList.FindIndex(q => q.ChannelDescription == itemS.Text);  // Trova la posizione del bus corretto
                                    }
                                }
                                // A child with the same description under the existing bus keeps
                                // its previous color, row height and row start, so a rebuild does
                                // not reset the layout.
                                if (findPos != -1)
                                {

                                    BusC.PlotColor = OBVIMEXBus[busPos].ChannelList[findPos].PlotColor;
                                    BusC.RowHeight = OBVIMEXBus[busPos].ChannelList[findPos].RowHeight;
                                    BusC.RowYStart = OBVIMEXBus[busPos].ChannelList[findPos].RowYStart;
                                }
                                Bus.ChannelList.Add(BusC);
                            }

                            // The existing bus object is kept, so fields not copied here (such as
                            // MSB and PlotColor) survive. Its Id, channel list and types are
                            // replaced by the values just built.
                            if (busPos != -1)
                            {
                                OBVIMEXBus[busPos].Id = Bus.Id;
                                OBVIMEXBus[busPos].ChannelList = Bus.ChannelList;
                                OBVIMEXBus[busPos].ChannelType = Bus.ChannelType;
                                OBVIMEXBus[busPos].BusType = Bus.BusType;

                                if (OBVIMEXBus[busPos].DisplayFormat != default(DisplayFormat_type))
                                {
                                    // Il campo displayFormat non deve esser aggionrato perchè può esser stato aggiunto dal load nello XML
                                }
                                else
                                {
                                    OBVIMEXBus[busPos].DisplayFormat = Bus.DisplayFormat;
                                }


                            }
                            else
                            {
                                OBVIMEXBus.Add(Bus);
                            }


                            // SignalsArray now holds each raw channel of this bus, so later items
                            // that reuse one of them get the same compact index.
                            break;
                        case "Signal":
                            Bus_Class Single = new Bus_Class();
                            Single.SamplesScale = false;
                            Single.ChannelDescription = item.Text;
                            int rese = int.Parse(item.SubItems[1].Text.Substring(2));
                            chanNumber = rese;
                            // Same deduplication as for bus children: a raw channel already listed
                            // keeps its earlier index.
                            if (!Decimation.SignalsArray.Contains(rese))
                            {
                                Decimation.SignalsArray.Add(rese);
                            }
                            Single.Group = (Group_Class)item.SubItems[3].Tag;
                            Single.ChannelNumber = Decimation.SignalsArray.IndexOf(chanNumber);
                            Single.Id = GetNewId();
                            Single.BusType = OBVIMEXBusType.Single;
                            Single.RowState = OBVIMEXRowState.Collapsed;
                            Single.PlotColor = Color.White;
                            // Types "0", "2" and "3" all plot as normal frequency and "1" as high
                            // speed. Only "2" is also queued for protocol handling. Any other
                            // value leaves ChannelType unset.
                            switch (item.SubItems[3].Text)
                            {
                                case "0":
                                    Single.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    Single.ChannelDescription = item.Text;
                                    break;
                                case "1":
                                    Single.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                    Single.ChannelDescription = item.Text;
                                    break;
                                case "2":
                                    Single.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    Single.ChannelDescription = item.Text;
                                    SignalProtocolArray.Add(Single);
                                    break;
                                case "3":
                                    Single.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    Single.ChannelDescription = item.Text;
                                    break;
                                default:
                                    break;
                            }
                            // The new object replaces the old one at the same position, but it
                            // first takes over the old description, color and row geometry.
                            if (busPos != -1)
                            {
                                Single.ChannelDescription = OBVIMEXBus[busPos].ChannelDescription;
                                Single.PlotColor = OBVIMEXBus[busPos].PlotColor;
                                Single.RowHeight = OBVIMEXBus[busPos].RowHeight;
                                Single.RowYStart = OBVIMEXBus[busPos].RowYStart;
                                OBVIMEXBus[busPos] = Single;
                            }
                            else
                            {
                                OBVIMEXBus.Add(Single);
                            }
                            break;
                    }
                }
            }

            // Only entries with SamplesScale set, analog entries and entries named by a top-level
            // item survive. After RemoveAt, i is decremented so that the element shifted into slot
            // i is not skipped.
            for (int i = 0; i < OBVIMEXBus.Count; i++)
            {

                if (OBVIMEXBus[i].SamplesScale || OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Analog || TreeSearch(TreeIn, OBVIMEXBus[i].ChannelDescription))
                {

                    // ChannelList was just rebuilt in tree order, so an MSB bus is reversed once
                    // per rebuild and not compounded over repeated calls.
                    if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus && OBVIMEXBus[i].MSB == true)
                    {
                        OBVIMEXBus[i].ChannelList.Reverse();
                    }
                    else
                    {
                        // Analog entries are not rebuilt from the tree, so this is where they get
                        // an Id from the counter that was restarted above.
                        if (OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Analog)
                            OBVIMEXBus[i].Id = GetNewId();
                    }
                }
                else
                {
                    OBVIMEXBus.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Clears the graph and recomputes every time base and end time from Input. It reads the
        /// analog files when present, sizes the scrollbars, creates analog properties and markers
        /// if missing, optionally runs protocol analysis, plots, refreshes the grid and, in
        /// acquisition mode, draws the trigger label. It returns early with a warning if a required
        /// file is missing or empty.
        /// </summary>
        public void UpdateGraph()
        {
            // Each loop ends only when the count falls, so each Dispose call has to take its
            // element out of the graph's collection.
            while (XYGraph.Plots.Count > 0)
                XYGraph.Plots[0].Dispose();
            while (XYGraph.Annotations.Count > 0)
                XYGraph.Annotations[0].Dispose();
            while (XYGraph.Cursors.Count > 0)
                XYGraph.Cursors[0].Dispose();

            Error.ClearError();

            for (int i = 0; i < Input.PathArray.Count; i++)
            {
                // Only the first two paths are checked, and a path whose frequency is 0 is allowed
                // to be missing. On failure the grid is refreshed but nothing is plotted, and the
                // return happens before the wait cursor is set.
                if (!File.Exists(Input.PathArray[i]) && i < 2 && Input.FreqArray[i] != 0)
                {
                    MessageBox.Show("Samples file not found. You have to acquire data to update it.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    GtTEnable(false);
                    XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;
                    Error.SetError(2, 1001);
                    AddBusCollection();
                    return;
                }
            }
            Cursor = Cursors.WaitCursor;

            Drawing = false;
            UpdateWaveformMarkerList();
            XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
            vScrollBar.Minimum = 0;
            vScrollBar.Value = 0;
            Decimation.NumberOfDevice = Input.DeviceNumber;
            Search.NumberOfDevice = Input.DeviceNumber;
            Selection.NumberOfPod = numberOfPod;
            Decimation.NumberOfPod = numberOfPod;
            Search.NumberOfPod = numberOfPod;
            Search.NumberOfDisplayedSignals = Decimation.SignalsArray.Count;
            GtTEnable(true);
            DeltaT_normal = Input.FreqArray[0];
            x_offset_normal = Input.OffsetArray[0];
            Original_FileName_normal = Input.PathArray[0];
            // The trigger is stored as a sample index and is converted here to time using the
            // normal-speed interval.
            TriggerTime = input.Trigger * DeltaT_normal;

            dataBufferLength = pBuffer.Length / Decimation.NumberOfDevice / 5;
            Decimation.ConvertFromLogicFormat(ref pBuffer, Input.DeviceNumber, ref NormalSamplesArray, dataBufferLength);
            // Time span = interval × samples per signal, using integer division. For example, 8000
            // elements over 4 signals at 1e-8 gives 2000 × 1e-8 = 2e-5. A SignalsArray count of 0
            // makes this integer division throw.
            EndTime_normal = DeltaT_normal * (NormalSamplesArray.LongLength / Decimation.SignalsArray.Count);

            // High-speed data is used only when a second entry exists and its frequency is
            // nonzero. It enables two goto menu items and the hispeed flag.
            if (Input.FreqArray.Count >= 2 && Input.FreqArray[1] != 0)
            {
                Original_FileName_hispeed = Input.PathArray[1];
                DeltaT_hispeed = Input.FreqArray[1];
                x_offset_hispeed = Input.OffsetArray[1];
                Decimation.ReadHSFile(Original_FileName_hispeed, ref HiSpeedSamplesArray);
                // The high-speed sample count is split over both the signals and the devices,
                // unlike the normal-speed count above.
                EndTime_hispeed = DeltaT_hispeed * (HiSpeedSamplesArray.LongLength / (Decimation.SignalsArray.Count * Input.DeviceNumber));
                GtTTGotoMenu.DropDownItems[4].Enabled = true;
                GtTTGotoMenu.DropDownItems[5].Enabled = true;
                hispeedEn = true;
            }

            // A third path marks an analog capture folder. The file names below are appended
            // directly to it, so the path has to end with its separator.
            if (Input.FreqArray.Count >= 3)
            {
                Original_FileName_analog = Input.PathArray[2];
                numberOfAnalogSignals = 0;
                if (!File.Exists(Input.PathArray[2] + @"ChannelOn.dat"))
                {
                    MessageBox.Show(Input.PathArray[2] + @"Analog information file not found", "File not found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Cursor = Cursors.Arrow;
                    return;
                }

                byte[] plotAnalogChannel = Decimation.ReadAnalogChannelStateNew(Input.PathArray[2] + @"ChannelOn.dat");

                // Each flag equal to 1 adds or refreshes that analog channel with the next compact
                // index. Each other flag removes an existing entry of that name, so the list
                // matches the enabled set.
                for (int i = 0; i < plotAnalogChannel.Length; i++)
                {
                    if (plotAnalogChannel[i] == 1)
                    {
                        InitAnalogSignal(i, numberOfAnalogSignals);
                        numberOfAnalogSignals++;
                    }
                    else
                    {
                        int busPos = OBVIMEXBus.FindIndex(o => o.ChannelDescription == "Analog Ch" + (i + 1));
                        if (busPos != -1)
                        {
                            OBVIMEXBus.RemoveAt(busPos);
                        }
                    }
                }

                if (numberOfAnalogSignals != 0)
                {
                    Decimation.NumberOfAnalogSignals = numberOfAnalogSignals;
                    if (!File.Exists(Input.PathArray[2] + @"WavParam.dat"))
                    {
                        MessageBox.Show(Input.PathArray[2] + @"Analog parameter file not found", @"File not found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    AnalogParamType analogSaveParam = Decimation.ReadAnalogParamNew(Input.PathArray[2] + @"WavParam.dat");
                    if (analogSaveParam.AnalogSamples == 0)
                    {
                        MessageBox.Show("Number of analog samples = 0", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    // Allocates 8 bytes per sample per enabled channel. For example, 1000 samples
                    // on 2 channels gives 16000 bytes.
                    AnalogSamplesArray = new byte[(analogSaveParam.AnalogSamples) * 8 * numberOfAnalogSignals];

                    if (!Decimation.ReadAnalogOscDataNew(Input.PathArray[2], plotAnalogChannel, numberOfAnalogSignals,
                                                                ref AnalogSamplesArray, analogSaveParam.AnalogSamples))
                    {
                        MessageBox.Show("Analog waveform data file not found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    // This read must come before the next line, which overwrites FreqArray[2] with
                    // the analog sample interval from the parameter file.
                    DeltaT_hispeed = Input.FreqArray[2];
                    Input.FreqArray[2] = analogSaveParam.AnalogSampleInterval;
                    DeltaT_analog = Input.FreqArray[2];
                    // Offset in analog samples = (offset × previous interval − trigger time) /
                    // analog interval, truncated toward zero. For example, 100 × 1e-8 = 1e-6,
                    // minus 4e-7, divided by 1e-7 is about 6. EndTime_analog then becomes (samples
                    // + 6) × 1e-7.
                    x_offset_analog = (long)((Input.OffsetArray[2] * DeltaT_hispeed - analogSaveParam.AnalogTriggerTime) / DeltaT_analog);
                    EndTime_analog = (analogSaveParam.AnalogSamples + x_offset_analog) * DeltaT_analog;
                    GtTTGotoMenu.DropDownItems[6].Enabled = true;
                    GtTTGotoMenu.DropDownItems[7].Enabled = true;
                    analogEn = true;
                }
            }
            // The visible range is only ever shrunk here: if the data ends before the current
            // maximum, it becomes 0 to the end of the data. A wider data span leaves the range as
            // it is.
            if (Math.Max(EndTime_normal, EndTime_analog) < XYGraph.XAxes[0].Range.Maximum)
            {
                XYGraph.XAxes[0].Range = new Range(0, Math.Max(EndTime_normal, EndTime_analog));
            }

            hScrollBar.Minimum = 0;
            // Maps time to scrollbar units so that the longest end time fills the int range. For
            // example, an end of 2e-5 gives a factor of about 1.07e14. A negative quotient, which
            // happens when the larger end time is negative, is replaced by int.MaxValue.
            scrollbarFactor = (int.MaxValue / Math.Max(EndTime_normal, EndTime_analog));
            if (scrollbarFactor < 0)
            {
                scrollbarFactor = int.MaxValue;
            }
            hScrollBar.Maximum = (int)(Math.Max(EndTime_normal, EndTime_analog) * scrollbarFactor) - 1;
            // One large step is a fifteenth of the visible span and one small step is a twentieth.
            // Both are raised to at least 1 so the scrollbar always moves.
            hScrollBar.LargeChange = (int)((XYGraph.XAxes[0].Range.Interval * scrollbarFactor) / 15.0);
            if (hScrollBar.LargeChange <= 0)
            {
                hScrollBar.LargeChange = 1;
            }
            hScrollBar.SmallChange = (int)((XYGraph.XAxes[0].Range.Interval * scrollbarFactor) / 20.0);
            if (hScrollBar.SmallChange <= 0)
            {
                hScrollBar.SmallChange = 1;
            }
            GotoTimeValue.Range = new Range(0, Math.Max(EndTime_normal, EndTime_analog));

            // Retrieve or create the analog signals parameters
            if (AnalogPropertyArray == null || AnalogPropertyArray.Count == 0)
            {
                AnalogPropertyArray = new List<AnalogSignals_Class>();
                for (int i = 0; i < numberOfAnalogSignals; i++)
                {
                    AnalogSignals_Class prop = new AnalogSignals_Class();
                    AnalogPropertyArray.Add(prop);
                }
            }

            // Retrieve or create the markers list
            if (markerList == null)
            {
                markerList = new List<WaveformMarker_Class>();
                AddMarker();
                MTRemoveActiveMarker.Enabled = false;
                Markers_ContextMenu.Items[1].Enabled = false;
            }
            else
            {
                FillGridMarkers();
                UpdateGotoMarkersItemList();
            }

            // The analyzer gets the compact signal count as its pod count and a list copy of the
            // raw channel numbers. It receives NormalSamplesArray by reference.
            if (input.ProtocolToAnalyze != ProtocolList.NoProtocol)
            {
                ProtocolAnalyzer.DeltaT_normal = DeltaT_normal;
                ProtocolAnalyzer.EndTime_normal = EndTime_normal;
                ProtocolAnalyzer.NumberOfPod = Decimation.SignalsArray.Count;
                List<int> temp = new List<int>();
                temp = ConvertToSignalList(Decimation.SignalsArray);
                ProtocolAnalyzer.SignalsList = temp;
                ProtocolAnalyzer.ProtocolAnalisys(input.ProtocolToAnalyze, ref NormalSamplesArray, projectSettings);
            }

            Plotting();
            bool addBusCollectionRes = AddBusCollection();
            if (addBusCollectionRes == false)
            {
                MessageBox.Show("Fill Grid error");
            }
            UpdateCursorValue();

            // The Y axis spans the plot area's height, so rows are laid out in the same units as
            // the plot area bounds.
            XYGraph.YAxes[0].Range = new Range(0, XYGraph.PlotAreaBounds.Height);
            if (Mode == FuncType.Acquisition)
            {
                // The trigger label "T" is added and then styled through index 0, which is the
                // division just added whenever the collection was empty beforehand.
                AxisCustomDivision TriggerCustomDivision = new AxisCustomDivision(TriggerTime, "T");
                XYGraph.XAxes[0].CustomDivisions.Add(TriggerCustomDivision);
                ((ScaleCustomDivision)(XYGraph.XAxes[0].CustomDivisions[0])).LabelForeColor = Color.Red;
                FontFamily fm = new FontFamily("Times New Roman");
                ((ScaleCustomDivision)(XYGraph.XAxes[0].CustomDivisions[0])).LabelFont = new Font(fm, 12, FontStyle.Bold);
                ((ScaleCustomDivision)(XYGraph.XAxes[0].CustomDivisions[0])).TickVisible = false;
                ((ScaleCustomDivision)(XYGraph.XAxes[0].CustomDivisions[0])).LineWidth = 3;
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Returns false only when InitSignal fails; in every other case the window ends up set up
        /// and true is returned. Acquisition and pattern-visualize modes build the signal list and
        /// graph from captured data. Pattern mode loads a waveform for editing instead. NewWindow
        /// chooses between building from the current project and restoring or reusing saved state.
        /// </summary>
        public bool Init(bool NewWindow, FuncType Functionality)
        {
            Mode = Functionality;
            GtTAddRemoveSignals.Enabled = true;
            WaveformListGrid.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            if (Functionality == FuncType.Acquisition || Functionality == FuncType.Pattern_Visualize)  //// if acquire
            {
                desyncAllButton.Visible = true;
                desyncronizeAllItem.Visible = true;
                ToolbarEditingEnable(false);

                if (NewWindow)
                {

                    // A change of acquisition method makes the old channel list unusable, so
                    // signals are chosen again and the new method is recorded only after that
                    // succeeds.
                    if (projectSettings.Method != graphProperty.Method)
                    {
                        if (InitSignal(false))
                        {
                            graphProperty.Method = projectSettings.Method;
                            UpdateGraph();
                            SaveForm();
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // A channel list with no matching selection sends the user back to signal
                        // selection. Otherwise the list is rebuilt from the selected tree and
                        // redrawn without saving.
                        if (OBVIMEXBus.Count != 0)
                        {
                            MakeSelectedTree();
                            if (selectedSignalTree.Items.Count == 0)
                            {
                                if (InitSignal(true))
                                {
                                    UpdateGraph();
                                    SaveForm();
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                TreeListToObviMexBus(selectedSignalTree);
                                UpdateGraph();
                            }
                        }
                        else
                        {
                            if (InitSignal(true))
                            {
                                graphProperty.Method = projectSettings.Method;
                                UpdateGraph();
                                SaveForm();
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // A saved bus/signal file under the base path is loaded as it is, and adding
                    // or removing signals is then disabled.
                    if (File.Exists(input.BasePath + BUSSIG_FILE_NAME))
                    {
                        LoadForm();
                        GtTAddRemoveSignals.Enabled = false;
                    }
                    else
                    {
                        if (InitSignal(false))
                        {
                            input.FreqArray[0] = input.FreqArray[0] * 2; // for save time
                            UpdateGraph();
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                if (Functionality == FuncType.Pattern_Visualize)
                {
                    PatternGoto();
                }
                else
                {
                    //Center image
                    double range = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
                    // The current span is kept and centered on the trigger, clamped at 0. For
                    // example, span 10 with trigger 3 gives 0–10, and with trigger 20 gives 15–25.
                    double position = TriggerTime - range / 2;
                    if (position < 0)
                    {
                        position = 0;
                    }
                    XYGraph.XAxes[0].Range = new Range(position, position + range);
                    // Setting the initial master marker
                    XYGraph.Cursors[MasterMarkerIndex].XPosition = TriggerTime;

                    // Selects the master marker row and shows its column-1 value. If that text
                    // does not parse, TryParse leaves the value at 0.
                    gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
                    MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
                    double ppp;
                    double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out ppp);
                    ActiveMarker.Value = ppp;

                    Plotting();
                }
            }
            else	/// PATTERN
            {
                desyncAllButton.Visible = false;
                desyncronizeAllItem.Visible = false;
                syncroItem.Visible = false;


                if (NewWindow)
                {
                    SetAvailableSignals();
                    // The search is not recursive and foundArray[0] is read directly, so the menu
                    // must have a top-level item with this name or this line throws.
                    ToolStripItem[] foundArray = GridData_DigitalContextMenu.Items.Find("AddRemoveSignals", false);
                    int SignalIndex = GridData_DigitalContextMenu.Items.IndexOf(foundArray[0]);
                    GridData_DigitalContextMenu.Items[SignalIndex].Visible = false;
                    ToolbarEditingEnable(true);
                    DeltaT_normal = Input.FreqArray[0];
                    x_offset_normal = Input.OffsetArray[0];
                    Original_FileName_normal = Input.PathArray[0];

                    XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
                    vScrollBar.Minimum = 0;
                    vScrollBar.Value = 0;
                    GtTAddRemoveSignals.Enabled = false;
                   
                    Decimation.NumberOfDevice = Input.DeviceNumber;
                    Search.NumberOfDevice = Input.DeviceNumber;
                    // Analog channels are always initialized at 3
                    numberOfAnalogSignals = 3; 
                    Decimation.NumberOfAnalogSignals = numberOfAnalogSignals;
                    Selection.NumberOfPod = numberOfPod;
                    Decimation.NumberOfPod = numberOfPod;
                    Search.NumberOfPod = numberOfPod;
                    Search.NumberOfDisplayedSignals = numberOfPod;
                    GtTEnable(false);

                    LoadWaveform();
                    PatternUpdateSelectedSignalTree();
                    PatternGoto();
                    double EndTime = Math.Max(EndTime_normal, EndTime_analog);
                    XYGraph.XAxes[0].Range = new Range(0, EndTime);
                    Plotting();
                }
                else
                {
                    DeltaT_normal = Input.FreqArray[0];
                    x_offset_normal = Input.OffsetArray[0];
                    // On reopening, the first waveform is selected when any exist, and the
                    // selected tree is rebuilt from it.
                    if (waveformList.Count != 0)
                    {
                        WafeformListGrid_ModifySeletion(0);
                        PatternUpdateSelectedSignalTree();
                    }
                }
            }

            // The final state is unchecked. Setting it to true first makes the false step a real
            // change even when it was already unchecked.
            MTMarkersGridVisible.Checked= true;
            MTMarkersGridVisible.Checked= false;
            return true;
        }
        /// <summary>
        /// SaveSyncItemList
        /// </summary>
        public List<int> GetSyncIndex()
        {
            // Collects the indices of marker rows whose column-5 cell is true; for example, flags
            // [true,false,true] give [0,2]. The cast throws if a cell holds null or a value that
            // is not a bool.
            List<int> savedList = new List<int>();

            for (int i = 0; i < gridMarkers.RowCount; i++)
                if ((bool)gridMarkers.Rows[i].Cells[5].Value)
                    savedList.Add(i);

            return savedList;
        }
    }
}
