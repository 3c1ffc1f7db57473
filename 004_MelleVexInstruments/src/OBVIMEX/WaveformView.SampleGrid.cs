/*
 * Drives the sample-table side of the waveform editor. WafeformListGrid_ModifySeletion loads one
 * waveform's sample buffer and bus layout, MakeDataGrid builds one column per shown channel or
 * bus, and the virtual-mode grid computes every cell on demand through ValueNeeded or
 * CalcBusValue, which read the buffer channel by channel. Dragging a row in the waveform list
 * moves the waveform list, the per-waveform signal selections and the sequencer vector numbers
 * together. Mouse-down on the table sets a selection anchor and enables or disables the editing
 * commands. MakeDataGridEditSelection turns the selected block into Selection's channel list and
 * sample range, which dataGridEdit_CellParsing then writes typed values through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Control;

using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis.Dsp.Filters;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.UI;

using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : DockContent
    {
        
        /// <summary>
        /// Loads the waveform at RowIndex into the editor: its sample buffer, its length and its
        /// end time. A negative RowIndex, as a header click reports, does nothing. When the
        /// waveform has signals, the scroll bar, the bus mapping, the table, the plot and the
        /// cursors are rebuilt in that order; otherwise the graph is emptied and a warning is
        /// shown.
        /// </summary>
        private void WafeformListGrid_ModifySeletion(int RowIndex)
        {
          if (RowIndex >= 0)
            {
                NormalSamplesArray = waveformList[RowIndex].SamplesArray;
                SelectedWaveformLength = (int)waveformList[RowIndex].Length;
                // Samples per pod come from integer division before the multiply, e.g. 1000 bytes
                // over 4 pods gives 250 samples, times a DeltaT_normal of 1e-6 gives 0.00025 s.
                EndTime_normal = (NormalSamplesArray.Length / numberOfPod) * DeltaT_normal;

                EditingToolbar_EnDi(false);

                if (waveformList[RowIndex].SignalsBus.Count != 0)
                {
                    hScrollBar.Minimum = 0;
                    // Scales time to scroll units so that the whole waveform spans up to
                    // Int32.MaxValue ticks; e.g. an EndTime of 0.001 s gives a factor of about
                    // 2.147e12 and a Maximum of 2147483646. A negative factor falls back to
                    // Int32.MaxValue.
                    scrollbarFactor = (double)Int32.MaxValue / EndTime_normal;
                    if (scrollbarFactor < 0) scrollbarFactor = Int32.MaxValue;
                    hScrollBar.Maximum = (Int32)(EndTime_normal * scrollbarFactor) - 1;

                    // The large step is one fifteenth of the visible time window in scroll units
                    // and the small step one twentieth, both floored at 1 so that a very narrow
                    // window still scrolls; e.g. a 0.0001 s window with a factor of 2.147e12 gives
                    // a LargeChange of about 14316557.
                    Int32 Lc = (Int32)((((XYGraph.XAxes[0].Range.Interval * scrollbarFactor) / 15.0)));//logicChange scroll bar
                    if (Lc <= 0) Lc = 1;
                    hScrollBar.LargeChange = Lc;
                    Lc = (Int32)((((XYGraph.XAxes[0].Range.Interval * scrollbarFactor) / 20.0)));//logicChange scroll bar
                    if (Lc <= 0) Lc = 1;
                    hScrollBar.SmallChange = Lc;
                    OBVIMEXBus = waveformList[RowIndex].SignalsBus;
                    // OBVIMEXBus must be set before the tree list is mapped onto it and before the
                    // grid is filled from it.
                    TreeListToObviMexBus(selectedSignalsList[RowIndex]);
                    FillGridData();

                    // Scrolls back to the start while keeping the visible width db, so the X axis
                    // becomes [0, db].
                    hScrollBar.Value = 0;
                    double db = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
                    XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(hScrollBar.Value / scrollbarFactor, (hScrollBar.Value / scrollbarFactor) + db);

                    Plotting();

                    UpdateCursorValue();
              
                    ClearSelection();
                    dataGridEdit.ClearSelection();

                    EditingToolbar_EnDi(false);

                    // The vertical scroll value counts hundredths: the Y axis starts at Value/100
                    // and keeps its height dy.
                    double dy = XYGraph.YAxes[0].Range.Maximum - XYGraph.YAxes[0].Range.Minimum;
                    XYGraph.YAxes[0].Range = new NationalInstruments.UI.Range(vScrollBar.Value / 100.0, (vScrollBar.Value / 100.0) + dy);

                    // Integer division here, so the table panel moves up in whole units of
                    // Value/100. Its height grows by the same offset, which keeps its bottom edge
                    // level with the bottom of Panel1.
                    gridData.Location = new Point(gridData.Location.X, (vScrollBar.Value / 100) * -1);
                    gridData.Height = Math.Abs(gridData.Location.Y) + splitTabelleGrafico.Panel1.Height;
                           
                }
                else
                {
                    // With no signals to show, the graph is emptied of its data, plots and cursors
                    // before the warning.
                    XYGraph.ClearData();
                    while (XYGraph.Plots.Count > 0) XYGraph.Plots[0].Dispose();
                    while (XYGraph.Cursors.Count > 0) XYGraph.Cursors[0].Dispose();

                     MessageBox.Show("Nothing to plot: Waveform " + waveformList[RowIndex].Name,
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }     
            }

        }

        private void WaveformListGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            WafeformListGrid_ModifySelectionNew(e.RowIndex);  
        }

        /// <summary>
        /// Every drag that enters the list is shown as a move; DragOver then refuses positions that
        /// are not over a row.
        /// </summary>
        private void WaveformListGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }


        /// <summary>
        /// Moves the dragged waveform to the row under the pointer that DragOver recorded.
        /// waveformList, selectedSignalsList and the grid rows are index-parallel, so all three
        /// move the same way. row.Index is read for the lists and the sequencer before the grid row
        /// is removed, because a row that is no longer in a grid reports Index -1.
        /// </summary>
        private void WaveformListGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)) == true && hitTestOverItem != null)
                {
                    DataGridViewRow row = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                    var movedWaveform = waveformList[row.Index];
                    waveformList.RemoveAt(row.Index);
                    waveformList.Insert(hitTestOverItem.RowIndex, movedWaveform);
                    var movedSignals = selectedSignalsList[row.Index];
                    selectedSignalsList.RemoveAt(row.Index);
                    selectedSignalsList.Insert(hitTestOverItem.RowIndex, movedSignals);
                    // Sequencer entries name waveforms by list index, so they follow the move.
                    for (int i = 0; i < SequencerList.Count; i++)
                    {
                        var instruction = SequencerList[i];
                        if (instruction.Opcode == SequencerOpcodeType.SEQ_REPEAT_VECTORS ||
                            instruction.Opcode == SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS)
                        {
                            // Remaps the vector index for a move from a to b: vector a becomes b;
                            // when moving down (a<b), vectors a+1..b shift down by one; when
                            // moving up (b<a), vectors b..a-1 shift up by one. E.g. a move from 1
                            // to 3 maps 1→3, 2→1 and 3→2, and leaves 0 and 4 unchanged.
                            int vector = (int)instruction.VectorNumber;
                            if (vector == row.Index) vector = hitTestOverItem.RowIndex;
                            else if (row.Index < vector && vector <= hitTestOverItem.RowIndex) vector--;
                            else if (hitTestOverItem.RowIndex <= vector && vector < row.Index) vector++;
                            instruction.VectorNumber = (uint)vector;
                            // Stores the changed entry back, so the list holds the new vector
                            // number.
                            SequencerList[i] = instruction;
                        }
                    }
                    WaveformListGrid.Rows.RemoveAt(row.Index);
                    WaveformListGrid.Rows.Insert(hitTestOverItem.RowIndex, row);

                    // Only the moved row stays selected, so SelectedRows[0] below is that row at
                    // its new index.
                    WaveformListGrid.ClearSelection();
                    WaveformListGrid.Rows[hitTestOverItem.RowIndex].Selected = true;
                    // The grid rows and both lists move together; the selection is then reloaded
                    // from waveformList at the new index.
                    WafeformListGrid_ModifySelectionNew(WaveformListGrid.SelectedRows[0].Index);
                    PatternModify();
                }
        }


        /// <summary>
        /// Starts a row drag when the mouse moves over the list with the left button held, unless
        /// the cursor shows a resize arrow, so that resizing rows or columns does not start a drag.
        /// The first selected row is the drag payload that DragDrop reads back by its type.
        /// </summary>
        private void WaveformListGrid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Cursor.Current != Cursors.SizeNS && Cursor.Current != Cursors.SizeWE)
            {
                if (WaveformListGrid.SelectedRows.Count != 0)
                {
                    DataGridViewRow sender_2 = WaveformListGrid.SelectedRows[0];
                    WaveformListGrid.DoDragDrop(sender_2, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Records the row under the pointer for DragDrop. Over headers or empty space (RowIndex
        /// -1) the drop is refused by setting the effect to None.
        /// </summary>
        private void WaveformListGrid_DragOver(object sender, DragEventArgs e)
        {
            Point p = WaveformListGrid.PointToClient(new Point(e.X, e.Y));
            hitTestOverItem = WaveformListGrid.HitTest(p.X, p.Y);
            if (hitTestOverItem != null && hitTestOverItem.RowIndex != -1)
            {
                return;
            }
            e.Effect = DragDropEffects.None;
        }

        private void splitGraph_EditGrid_SplitterMoved(object sender, SplitterEventArgs e)
        {
            FormResize();
        }


        /// <summary>
        /// Returns the text of one sample of one channel. The buffer holds channels one after
        /// another, step bytes each, where step = samples per channel = length / (numberOfPod *
        /// DeviceNumber). The channel is mapped to its slot through Decimation.SignalsArray; e.g.
        /// 4096 bytes over 8 gives a step of 512, so slot 3 at sample 10 reads byte 1546.
        /// </summary>
        private String ValueNeeded(int samples, int channel, ref byte[] data)
        {
            Int32 step = data.Length / (numberOfPod * input.DeviceNumber);

            // A channel outside the mapping or a sample at or past step, such as the extra last
            // grid row, shows "0".
            if (channel < Decimation.SignalsArray.Count && samples < step)
            {
                byte val = data[(int)Decimation.SignalsArray[channel] * step + samples];
                // The byte 0x02 shows as "HiZ"; any other byte shows as its decimal number.
                if (val == 0x02)
                    return "HiZ";

                return val.ToString();
            }

            return "0";
        }

        /// <summary>
        /// Builds the text of a bus cell. For each member channel not flagged SamplesScale, in
        /// ChannelList order, it collects the byte at row, using the same slot-times-step layout as
        /// ValueNeeded. The bytes are then passed to the Display helper that DisplayFormat selects.
        /// A null bus, or a format outside the three cases, gives "".
        /// </summary>
        private String CalcBusValue(Bus_Class bus, Int32 row, DisplayFormat_type DisplayFormat, ref byte[] data)
        {
            if (bus != null)
            {
                Int32 step = data.Length / (numberOfPod * input.DeviceNumber);
                List<byte> d = new List<byte>();
                for (Int32 i = 0; i < bus.ChannelList.Count; i++)
                    if (!bus.ChannelList[i].SamplesScale)
                        d.Add(data[(int)Decimation.SignalsArray[bus.ChannelList[i].ChannelNumber] * step + row]);

                switch (DisplayFormat)
                {
                       
                    case DisplayFormat_type.Binary:
                        return Display.ToBinaryString(d);
                          
                    case DisplayFormat_type.Hexadecimal:
                        return Display.ToHexString(d);
                       
                    case DisplayFormat_type.Decimal:
                        return Display.ToDecimalString(d);
                       
                }
            }

            return "";
        }


        /// <summary>
        /// Virtual-mode callback: the grid stores no values, so each cell is computed here whenever
        /// it is drawn. Rows at or after SelectedWaveformLength get no value. Column 0 shows the
        /// sample index, column 1 the time, and the other columns are read through their Tag.
        /// </summary>
        private void dataGridEdit_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < SelectedWaveformLength)
            switch (e.ColumnIndex)
            {
                 case 0: e.Value = e.RowIndex;
                        break;
                 case 1:
                        // Time = (row + x_offset_normal) × DeltaT_normal; e.g. row 10 with offset
                        // 0 and DeltaT 1e-6 gives 1e-5. numericEdit1 only formats the value, so
                        // its Value changes each time this column is drawn.
                        numericEdit1.Value = ((ulong)e.RowIndex + x_offset_normal) * DeltaT_normal;
                        e.Value = numericEdit1.FormattedValue;
                        break;
                 default:
                        if (dataGridEdit.Columns[e.ColumnIndex].Tag != null)
                        {

                            // Single-channel columns carry a channel number in Tag.Channel. Bus
                            // columns carry the bus Id there, and that Id is resolved with
                            // FindBusById.
                            if (((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).ChannelType == OBVIMEXBusType.Single)
                            e.Value = ValueNeeded(e.RowIndex, ((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).Channel, 
                                                                                                ref NormalSamplesArray);
                            else
                            {
                                Bus_Class bus;
                                bus = FindBusById(((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).Channel, out bus);
                                e.Value = CalcBusValue(bus, e.RowIndex, ((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).DisplayFormat, ref NormalSamplesArray);
                            }
                        }

                        break;
                 
            }

        }
        /// <summary>
        /// Builds a text column with an icon header that shows the imageList image at imageIndex.
        /// The header text also serves as the DataPropertyName.
        /// </summary>
        DataGridViewTextBoxColumn AddColumn(Int32 colIndex,Int32 imageIndex,String Text)
        {
            DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();
            Column.DefaultHeaderCellType = typeof(DataGridViewIconHeader.IconColumnHeader);
            Column.HeaderCell = new DataGridViewIconHeader.IconColumnHeader();

            Column.HeaderText = Text;
            Column.DataPropertyName = Text;
            DataGridViewIconHeader.IconColumnHeader colHeader = Column.HeaderCell as DataGridViewIconHeader.IconColumnHeader;
            colHeader.ImagePadding = new Padding(3, 2, 4, 4);
            Bitmap image = (Bitmap)imageList.Images[imageIndex];
            colHeader.Image = image;
            return Column;
        }

        /// <summary>
        /// Rebuilds the table's columns from OBVIMEXBus and does nothing while Error.ErrorSource is
        /// set. The fixed Samples and Time columns come first; CellValueNeeded, CellBeginEdit and
        /// CellMouseDown rely on them being at indices 0 and 1.
        /// </summary>
        private void MakeDataGrid()
        {
            if (Error.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                dataGridEdit.Columns.Clear();
                dataGridEdit.Rows.Clear();

                dataGridEdit.Columns.Add(AddColumn(0,0,"Samples"));

                dataGridEdit.Columns.Add(AddColumn(1,1,"Time"));

                dataGridEdit.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridEdit.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            
                for (Int32 i = 0; i < OBVIMEXBus.Count; i++)
                {
                    // Entries flagged SamplesScale get no column at all.
                    if (!OBVIMEXBus[i].SamplesScale)
                    {
                       
                        // A Digital_NormalFreq bus gets a summary column whose icon shows its
                        // collapsed state (image 0) or expanded state (image 1). The column's Tag
                        // holds the bus Id as Channel, so CellValueNeeded and the header
                        // double-click can find the bus.
                        if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus && OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Digital_NormalFreq)
                        {
                            DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();

                            Column.DefaultHeaderCellType = typeof(DataGridViewIconHeader.IconColumnHeader);
                            Column.HeaderCell = new DataGridViewIconHeader.IconColumnHeader();

                            Column.HeaderText = OBVIMEXBus[i].ChannelDescription;
                            Column.DataPropertyName = OBVIMEXBus[i].ChannelDescription;
                            DataGridViewIconHeader.IconColumnHeader colHeader = Column.HeaderCell as DataGridViewIconHeader.IconColumnHeader;
                            colHeader.ImagePadding = new Padding(3, 2, 4, 4);
                            Bitmap image;
                            if (OBVIMEXBus[i].RowState == OBVIMEXRowState.Collapsed)
                                image = (Bitmap)imageListBus.Images[0];
                            else
                                image = (Bitmap)imageListBus.Images[1];

                            colHeader.Image = image;
                            DataGridColumnProperty_Class cp = new DataGridColumnProperty_Class();
                            cp.Channel = OBVIMEXBus[i].Id;
                            cp.ChannelType = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Bus;
                            cp.DisplayFormat = OBVIMEXBus[i].DisplayFormat;
                            cp.Id = OBVIMEXBus[i].Id;

                            Column.Tag = cp;
                            Column.SortMode = DataGridViewColumnSortMode.NotSortable;

                            dataGridEdit.Columns.Add(Column);
                        }

                        // Member columns follow. A Single entry gets one column, and an expanded
                        // bus adds one column per member not flagged SamplesScale, placed right
                        // after its summary column. Only Digital_NormalFreq entries become
                        // columns, and a collapsed bus shows only its summary.
                        if (OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend || OBVIMEXBus[i].BusType == OBVIMEXBusType.Single)
                        {
                            if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Single)
                            {
                                DataGridColumnProperty_Class cp = new DataGridColumnProperty_Class();
                                // A Single column tags its channel number, which ValueNeeded maps
                                // through Decimation.SignalsArray, and the entry Id, which
                                // MakeDataGridEditSelection uses.
                                cp.Channel = OBVIMEXBus[i].ChannelNumber;
                                cp.ChannelType = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Single;
                                cp.DisplayFormat = MelleVex.Instruments.OBVIMEX.Classes.DisplayFormat_type.Hexadecimal;
                                cp.Id = OBVIMEXBus[i].Id;
                                switch (OBVIMEXBus[i].ChannelType)
                                {
                                     case OBVIMEXChannelType.Digital_NormalFreq://high speed channels cant' be shown in a dataGrid
                                                dataGridEdit.Columns.Add(OBVIMEXBus[i].ChannelDescription, OBVIMEXBus[i].ChannelDescription);
                                                dataGridEdit.Columns[dataGridEdit.Columns.Count - 1].Tag = cp;
                                                dataGridEdit.Columns[dataGridEdit.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;                              
                                            break;
                                }
                           }
                            else
                            {
                                    for (Int32 kk = 0; kk < OBVIMEXBus[i].ChannelList.Count; kk++)
                                    {
                                        if (!OBVIMEXBus[i].ChannelList[kk].SamplesScale)
                                        {
                                            DataGridColumnProperty_Class cp = new DataGridColumnProperty_Class();
                                            cp.Channel = OBVIMEXBus[i].ChannelList[kk].ChannelNumber;
                                            cp.ChannelType = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Single;
                                            cp.DisplayFormat = MelleVex.Instruments.OBVIMEX.Classes.DisplayFormat_type.Hexadecimal;
                                            cp.Id = OBVIMEXBus[i].ChannelList[kk].Id;
                                            switch (OBVIMEXBus[i].ChannelType)
                                            {
                                                 case OBVIMEXChannelType.Digital_NormalFreq://high speed channels cant' be shown on a dataGrid
                                                            dataGridEdit.Columns.Add(OBVIMEXBus[i].ChannelList[kk].ChannelDescription, OBVIMEXBus[i].ChannelList[kk].ChannelDescription);
                                                            dataGridEdit.Columns[dataGridEdit.Columns.Count - 1].Tag = cp;
                                                            dataGridEdit.Columns[dataGridEdit.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
                                                 break;

                                            }
                                        }
                                    }
                            }
                        }
                    }
                }
                // One row per sample per channel, plus one trailing row, which CellBeginEdit keeps
                // from being edited and CellMouseDown handles on its own; e.g. 4096 bytes over 8
                // gives 513 rows.
                dataGridEdit.RowCount = NormalSamplesArray.Length / (numberOfPod * input.DeviceNumber) + 1;
            }
        }
        /// <summary>
        /// Double-clicking a bus summary header toggles the bus between collapsed and expanded,
        /// rebuilds the columns and reloads the data. It keeps the top-left visible cell where it
        /// can. Other headers are ignored.
        /// </summary>
        private void dataGridEdit_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridEdit.Columns[e.ColumnIndex].Tag != null)
            {
                if (((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).ChannelType == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Bus)
                {
                    Cursor = Cursors.WaitCursor;
                    // The top-left visible cell is saved so the view can return to the same place
                    // after the columns are rebuilt.
                    Int32 cell = dataGridEdit.FirstDisplayedCell.RowIndex;
                    Int32 column = dataGridEdit.FirstDisplayedCell.ColumnIndex;

                    Bus_Class actual;
                    actual = FindBusById(((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).Channel, out actual);
                    if (actual.RowState == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXRowState.Collapsed)
                    {
                        actual.RowState = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXRowState.Expandend;
                    }
                    else
                    {
                        actual.RowState = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXRowState.Collapsed;
                    }

                    dataGridEdit.Columns.Clear();
                    dataGridEdit.Rows.Clear();

                    dataGridEdit.Columns.Add(AddColumn(0, 0, "Samples"));
                    dataGridEdit.Columns.Add(AddColumn(1, 1, "Time"));
                    dataGridEdit.RowCount = NormalSamplesArray.Length / (numberOfPod * input.DeviceNumber);
                    // MakeDataGrid clears and re-adds every column itself. While ErrorSource is
                    // set it returns early, which leaves only the two columns and the RowCount set
                    // just above.
                    MakeDataGrid();

                    // Collapsing a bus removes columns, so the saved column index is clamped to
                    // the last column.
                    if (column >= dataGridEdit.ColumnCount)
                        column = dataGridEdit.ColumnCount-1;

                    dataGridEdit.FirstDisplayedCell = dataGridEdit[column, cell];
                    dataGridEdit.ClearSelection();
                    ClearSelection();

                    EditingToolbar_EnDi(false);

                    FillGridData();
                    GridChanged();
                    Cursor = Cursors.Arrow;
                }

            }
        }
        private void dataGridEdit_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Converts the typed text to a number and writes it through Selection into
        /// SelectedSamplesArray, not into the grid cell. Single columns parse as decimal, and bus
        /// columns by their display format, e.g. "1010" in binary gives 10 and "FF" in hex gives
        /// 255. Digits invalid for the base, or values above UInt64.MaxValue, throw from Convert;
        /// the exception is caught and shown, and ParsingApplied stays false.
        /// </summary>
        private void dataGridEdit_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            UInt64 value = 0;
            String str = (String)e.Value;
            try
            {
                if(((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).ChannelType == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Single)
                {
                    value = Convert.ToUInt64(str, 10);//atlabus single channel = DataGridColumnProperty_Class.DisplayFormat_type.Decimal
                }
                else
                {
                    switch (((DataGridColumnProperty_Class)dataGridEdit.Columns[e.ColumnIndex].Tag).DisplayFormat)
                    {
                        case MelleVex.Instruments.OBVIMEX.Classes.DisplayFormat_type.Decimal:
                            value = Convert.ToUInt64(str, 10);
                            break;
                        case MelleVex.Instruments.OBVIMEX.Classes.DisplayFormat_type.Binary:
                            value = Convert.ToUInt64(str, 2);
                            break;
                        case MelleVex.Instruments.OBVIMEX.Classes.DisplayFormat_type.Hexadecimal:
                            value = Convert.ToUInt64(str, 16);
                            break;
                    }
                }
                // Steps run in this order: PatternModify; clock equivalence when
                // SignalPropertyGroup[2] is set; the write; then OutFromAllHiZ when
                // SignalPropertyGroup[0] is set.
                PatternModify();
                if (Selection.SignalPropertyGroup[2].Property)
                {
                    Equivalent(ModifyValue_type.Clock);
                }
                Selection.WriteBusValue(Input.DeviceNumber, ref SelectedSamplesArray , value);
                
                if (Selection.SignalPropertyGroup[0].Property)
                {
                    OutFromAllHiZ();
                }
                e.ParsingApplied = true;
                GridChanged();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Editing is refused in the Samples and Time columns and in the trailing extra row.
        /// </summary>
        private void dataGridEdit_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex <= 1)
                e.Cancel = true;

            if (e.RowIndex == dataGridEdit.RowCount - 1)
                e.Cancel = true;
        }
        /// <summary>
        /// Hiding and showing the grid forces a full redraw, so the virtual cells are read again
        /// from the edited buffer.
        /// </summary>
        private void dataGridEdit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {     
            dataGridEdit.Visible = false;
            dataGridEdit.Visible = true;
        }

        /// <summary>
        /// Sets the selection anchor and the enabled state of the editing commands. Rows inside the
        /// waveform, including the header row -1, take the first branch; the trailing row takes the
        /// else branch.
        /// </summary>
        private void dataGridEdit_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                // A right-click with nothing selected turns off every value command in the context
                // menu and the toolbar.
                if (dataGridEdit.SelectedCells.Count == 0)
                {
                    to0ToolStripMenuItem.Enabled = false;
                    to1ToolStripMenuItem.Enabled = false;
                    toValueToolStripMenuItem.Enabled = false;
                    toHiZToolStripMenuItem.Enabled = false;
                    clockToolStripMenuItem.Enabled = false;
                    counterToolStripMenuItem.Enabled = false;
                    invertToolStripMenuItem.Enabled = false;
                    randomToolStripMenuItem.Enabled = false;

                    EditingToolbar_EnDi(false);
                }

            }
            if (e.RowIndex < SelectedWaveformLength)
            {
                ClearSelection();
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (dataGridEdit.SelectedCells.Count == 0)
                    {
                        DataGridEditing_contextMenu.Enabled = true;
                        dataGridEdit.CurrentCell = dataGridEdit.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                // A plain left click sets the anchor. A Shift click keeps the earlier anchor, so
                // the selection extends from it.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0
                    && e.Button == MouseButtons.Left
                    && ModifierKeys != Keys.Shift && ModifierKeys != Keys.Control) 
                {
                    rowStartSel = e.RowIndex; colStartSel = e.ColumnIndex;
                 }

                if (e.ColumnIndex <= 1)
                {
                    EditingToolbar_EnDi(false);

                    to0ToolStripMenuItem.Enabled = false;
                    to1ToolStripMenuItem.Enabled = false;
                    toHiZToolStripMenuItem.Enabled = false;
                    toValueToolStripMenuItem.Enabled = false;
                    invertToolStripMenuItem.Enabled = false;
                    randomToolStripMenuItem.Enabled = false;
                    clockToolStripMenuItem.Enabled = false;
                    counterToolStripMenuItem.Enabled = false;
                }
                // A Ctrl click moves the current cell and the anchor, and switches to
                // EditProgrammatically so that the click does not begin an edit. It also turns the
                // value commands off.
                if (ModifierKeys == Keys.Control && e.RowIndex >= 0)
                {
                    dataGridEdit.CurrentCell = dataGridEdit.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dataGridEdit.EditMode = DataGridViewEditMode.EditProgrammatically;
                    rowStartSel = e.RowIndex; colStartSel = e.ColumnIndex;
                    ClearSelection();
                    EditingToolbar_EnDi(false);

                    to0ToolStripMenuItem.Enabled = false;
                    to1ToolStripMenuItem.Enabled = false;
                    toValueToolStripMenuItem.Enabled = false;
                    toHiZToolStripMenuItem.Enabled = false;
                    clockToolStripMenuItem.Enabled = false;
                    counterToolStripMenuItem.Enabled = false;
                    invertToolStripMenuItem.Enabled = false;
                    randomToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                // A left click in the trailing row on a data column anchors the selection at the
                // last sample row, SelectedWaveformLength-1. This enables the value commands
                // except clock and counter.
                if (e.Button == MouseButtons.Left && e.ColumnIndex > 1)
                {
                    ClearSelection();
                    rowStartSel = (SelectedWaveformLength - 1); colStartSel = e.ColumnIndex;
                    EditingToolbar_EnDi(true);

                    to0ToolStripMenuItem.Enabled = true;
                    to1ToolStripMenuItem.Enabled = true;
                    toHiZToolStripMenuItem.Enabled = true;
                    toValueToolStripMenuItem.Enabled = true;
                    invertToolStripMenuItem.Enabled = true;
                    randomToolStripMenuItem.Enabled = true;
                    clockToolStripMenuItem.Enabled = false;
                    counterToolStripMenuItem.Enabled = false;
                    Editing_Clock.Enabled = false;
                    Editing_Counter.Enabled = false;
                }
                else if (e.ColumnIndex <= 1)
                {
                    ClearSelection();
                    EditingToolbar_EnDi(false);

                    to0ToolStripMenuItem.Enabled = false;
                    to1ToolStripMenuItem.Enabled = false;
                    toHiZToolStripMenuItem.Enabled = false;
                    toValueToolStripMenuItem.Enabled = false;
                    invertToolStripMenuItem.Enabled = false;
                    randomToolStripMenuItem.Enabled = false;
                    clockToolStripMenuItem.Enabled = false;
                    counterToolStripMenuItem.Enabled = false;
                }
            }


        }
        private void dataGridEdit_SelectionChanged(object sender, EventArgs e)
        {
                
        }


        /// <summary>
        /// Turns the selected cells into Selection. The bounds start at the opposite extremes
        /// (RowCount and 0, ColumnCount and 0), so each cell widens them to the true min and max;
        /// e.g. cells (row 5, col 3) and (row 8, col 2) give rows 5..8 and columns 2..3.
        /// </summary>
        private  void MakeDataGridEditSelection()
        {
            rowStartSel = dataGridEdit.RowCount;
            rowEndSel = 0;
            colStartSel = dataGridEdit.ColumnCount;
            colEndSel = 0;
             for (Int32 i = 0; i < dataGridEdit.SelectedCells.Count; i++)
            {
                if (dataGridEdit.SelectedCells[i].ColumnIndex > colEndSel)
                    colEndSel = dataGridEdit.SelectedCells[i].ColumnIndex;
                if (dataGridEdit.SelectedCells[i].ColumnIndex < colStartSel)
                     colStartSel = dataGridEdit.SelectedCells[i].ColumnIndex;

                if (dataGridEdit.SelectedCells[i].RowIndex > rowEndSel)
                    rowEndSel = dataGridEdit.SelectedCells[i].RowIndex;
                if (dataGridEdit.SelectedCells[i].RowIndex < rowStartSel)
                    rowStartSel = dataGridEdit.SelectedCells[i].RowIndex;
            }

             List<Int32> foundedBus = new List<int>();


            Selection.SelectedList = new List<Bus_Class>();
            Int32 id;
            
            
            Int32 row1=rowStartSel; Int32 row2= rowEndSel;
            if (rowEndSel < rowStartSel)
            {
                row1 = rowEndSel;
                row2 = rowStartSel;
            }

            Int32 col1 = colStartSel; Int32 col2 = colEndSel;
            if (colEndSel < colStartSel)
            {
                col1 = colEndSel;
                col2 = colStartSel;
            }
            // Every column in the range counts, not only the selected cells. A bus column adds all
            // of its member channels and a Single column adds its own entry. foundedBus tracks
            // Ids, so a bus summary in the same range as its expanded member columns adds each
            // channel once. A column without a Tag, such as Samples or Time, disables the value
            // commands.
            for (Int32 k = col1; k <= col2; k++)
            {
                if (dataGridEdit.Columns[k].Tag != null)
                {
                   id = ((DataGridColumnProperty_Class)dataGridEdit.Columns[k].Tag).Id;
                   if (!foundedBus.Contains(id))
                   {
                       
                       Bus_Class actual = new Bus_Class();
                       actual =  FindBusById(id, out actual);
                       
                            if (((DataGridColumnProperty_Class)dataGridEdit.Columns[k].Tag).ChannelType == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Bus)
                           {
                               for (Int32 j = 0; j < actual.ChannelList.Count; j++)
                               if (!foundedBus.Contains(actual.ChannelList[j].Id))
                               {
                                   foundedBus.Add(actual.ChannelList[j].Id);
                                   Selection.SelectedList.Add(actual.ChannelList[j]);
                               }
                           }
                           else
                           {
                                   foundedBus.Add(id);
                                   Selection.SelectedList.Add(actual);
                           }
				}
                }
                else
                {
                    to0ToolStripMenuItem.Enabled = false;
                    to1ToolStripMenuItem.Enabled = false;
                    toValueToolStripMenuItem.Enabled = false;
                    toHiZToolStripMenuItem.Enabled = false;
                    clockToolStripMenuItem.Enabled = false;
                    counterToolStripMenuItem.Enabled = false;
                    invertToolStripMenuItem.Enabled = false;
                    randomToolStripMenuItem.Enabled = false;

                }
            }

            // CheckSelection decides the mode. For Digital_NormalFreq, SelectedSamplesArray
            // becomes the same array object as NormalSamplesArray, not a copy, and the range is
            // end-exclusive; e.g. rows 5..8 with DeltaT 1e-6 give XStart 5, XEnd 9, xStart 5e-6
            // and xEnd 9e-6. For None, DeltaT is set to 0 and the toolbar is turned off; other
            // types change nothing.
            switch (Selection.CheckSelection())
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
   
                    Selection.Offset = x_offset_normal;
                    Selection.DeltaT = DeltaT_normal;
                    SelectedSamplesArray = NormalSamplesArray;
                    Selection.XStart = row1;
                    Selection.XEnd = row2+1;
                    Selection.SignalsArray = Decimation.SignalsArray;
                    xStart = (row1) *Selection.DeltaT;
                    xEnd = (row2+1) *Selection.DeltaT;
                    break;
                case OBVIMEXChannelType.None:
                    Selection.DeltaT = 0;
                    EditingToolbar_EnDi(false);
                    break;
            }
        }
    }
}
