/*
 * Handles the editing grid, data export, cursor and marker sync, and waveform file persistence for
 * a waveform view. Mouse drags over signal columns enable or disable editing menu items and
 * toolbar according to how many rows the drag spans. Key presses in the cell editor are filtered
 * to the digits legal for the column's channel type and display format. Exporting shows a range
 * dialog, then writes the chosen rows and visible columns as comma-separated text on a background
 * worker that reports one progress step per row and can be cancelled. Marker rows carry a sync
 * flag in cell 5 that drives the desync-all controls. Pattern import and export go through
 * PatternImportExport_Class, waveform files are saved and loaded with BinaryFormatter under
 * Input.BasePath, and two toggles keep the list and sequencer panes in a consistent layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using WeifenLuo.WinFormsUI;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NationalInstruments.UI;
using MelleVex.Instruments.OBVIMEX.Classes;
namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView
    {
        /// <summary>
        /// Acts only during a left-button drag that began in a column past index 1; the export code
        /// treats tagless columns 0 and 1 as sample index and time, so only signal columns are
        /// considered. Which items are enabled depends on how far the pointer has moved from
        /// rowStartSel and colStartSel, which this handler reads but never changes.
        /// </summary>
        private void dataGridEdit_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && colStartSel > 1)
            {
                // Row distance from the drag start in either direction; for example a drag from
                // row 10 to row 14 gives 4.
                int rowMov = Math.Abs(rowStartSel - e.RowIndex);

                // Clock and counter fill need a span of more than three rows, a start row inside
                // the waveform and a current row within 0 to SelectedWaveformLength - 1; with the
                // example above, 4 > 3 enables them.
                if ((rowMov > 3 && rowStartSel < SelectedWaveformLength) && (dataGridEdit.SelectedCells.Count != 0) && (e.RowIndex <= (SelectedWaveformLength - 1) && e.RowIndex >= 0))
                {
                    clockToolStripMenuItem.Enabled = true;
                    counterToolStripMenuItem.Enabled = true;
                    EditingToolbar_EnDi(true);
                }
                else if (((rowStartSel == (SelectedWaveformLength - 1)) || (rowStartSel == 0)))
                {
                    // Reached when the drag did not qualify and started on the first or last row;
                    // moving into another column with cells selected enables the value edits while
                    // clock and counter stay off.
                    if (colStartSel != e.ColumnIndex && dataGridEdit.SelectedCells.Count != 0)
                    {
                        EditingToolbar_EnDi(true);
                        to0ToolStripMenuItem.Enabled = true;
                        to1ToolStripMenuItem.Enabled = true;
                        toValueToolStripMenuItem.Enabled = true;
                        toHiZToolStripMenuItem.Enabled = true;
                        invertToolStripMenuItem.Enabled = true;
                        randomToolStripMenuItem.Enabled = true;

                        clockToolStripMenuItem.Enabled = false;
                        counterToolStripMenuItem.Enabled = false;
                        Editing_Clock.Enabled = false;
                        Editing_Counter.Enabled = false;
                    }
                    else // default
                    {
                        // Same column, or nothing selected: clock and counter are always turned
                        // off, and the remaining edits are turned off only when the selection is
                        // empty, otherwise their current state is kept.
                        clockToolStripMenuItem.Enabled = false;
                        counterToolStripMenuItem.Enabled = false;
                        Editing_Clock.Enabled = false;
                        Editing_Counter.Enabled = false;

                        if (dataGridEdit.SelectedCells.Count == 0)
                        {
                            EditingToolbar_EnDi(false);
                            to0ToolStripMenuItem.Enabled = false;
                            to1ToolStripMenuItem.Enabled = false;
                            toValueToolStripMenuItem.Enabled = false;
                            toHiZToolStripMenuItem.Enabled = false;
                            invertToolStripMenuItem.Enabled = false;
                            randomToolStripMenuItem.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when more than three cells are selected and their rows span at least three;
        /// rows 10 to 13 give max - min = 3 and pass, while rows 10 to 12 give 2 and fail, however
        /// many columns are selected. Any exception is shown in a message box and treated as false.
        /// </summary>
        private bool CheckSelectedRows()
        {
            try
            {
                if ((dataGridEdit.SelectedCells != null) && dataGridEdit.SelectedCells.Count > 3)
                {
                    // min starts at the waveform length and max at 0, so the first selected row
                    // replaces whichever bound it beats.
                    int min = SelectedWaveformLength;
                    int max = 0;

                    for (int i = 0; i < dataGridEdit.SelectedCells.Count; i++)
                    {
                        int inx = dataGridEdit.SelectedCells[i].RowIndex;
                        if (inx > max)
                            max = inx;

                        if (inx < min)
                            min = inx;
                    }

                    if (max - min < 3)
                        return false;

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

        }

        /// <summary>
        /// Filters keystrokes in the cell editor by the column of the first selected cell,
        /// suppressing every key outside the allowed list; backspace and Cancel always pass.
        /// Nothing is filtered when no cells are selected.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridEdit.SelectedCells.Count > 0)
            {
                // A single-channel column holds only a 0 or 1 level, so just those two digits are
                // accepted, from the main keyboard or the keypad.
                if (((DataGridColumnProperty_Class)dataGridEdit.Columns[dataGridEdit.SelectedCells[0].ColumnIndex].Tag).ChannelType == OBVIMEXBusType.Single)//single channel
                {
                    // Determine whether the keystroke is a number from the normal keyboard or the numeric keypad.
                    switch (e.KeyCode)
                    {
                        // Determine whether the keystroke is a number.
                        case (Keys.D0):
                        case (Keys.D1):
                        case (Keys.NumPad0):
                        case (Keys.NumPad1):
                            // Determine whether the keystroke is a backspace.
                        case (Keys.Back):
                        case (Keys.Cancel):
                            break;
                        default:
                            // Stop the character from being entered into the control since it is illegal.
                            e.SuppressKeyPress = true;
                            break;
                    }
                }
                else//bus
                {
                    // Bus columns accept the digits of their display format; a format other than
                    // decimal, binary or hexadecimal matches no case and leaves every key
                    // unfiltered.
                    switch (((DataGridColumnProperty_Class)dataGridEdit.Columns[dataGridEdit.SelectedCells[0].ColumnIndex].Tag).DisplayFormat)
                    {
                        case DisplayFormat_type.Decimal://dec
                            switch (e.KeyCode)
                            {
                                // Determine whether the keystroke is a number.
                                case (Keys.D0):
                                case (Keys.D1):
                                case (Keys.D2):
                                case (Keys.D3):
                                case (Keys.D4):
                                case (Keys.D5):
                                case (Keys.D6):
                                case (Keys.D7):
                                case (Keys.D8):
                                case (Keys.D9):

                                case (Keys.NumPad0):
                                case (Keys.NumPad1):
                                case (Keys.NumPad2):
                                case (Keys.NumPad3):
                                case (Keys.NumPad4):
                                case (Keys.NumPad5):
                                case (Keys.NumPad6):
                                case (Keys.NumPad7):
                                case (Keys.NumPad8):
                                case (Keys.NumPad9):
                                // Determine whether the keystroke is a backspace.
                                case (Keys.Back):
                                case (Keys.Cancel):
                                    break;

                                default:
                                    // Stop the character from being entered into the control since it is illegal.
                                    e.SuppressKeyPress = true;
                                    break;
                            }
                            break;
                        case DisplayFormat_type.Binary://bin
                            switch (e.KeyCode)
                            {
                                // Determine whether the keystroke is a number.
                                case (Keys.D0):
                                case (Keys.D1):
                                case (Keys.NumPad0):
                                case (Keys.NumPad1):
                                // Determine whether the keystroke is a backspace.
                                case (Keys.Back):
                                case (Keys.Cancel):
                                    break;

                                default:
                                    // Stop the character from being entered into the control since it is illegal.
                                    e.SuppressKeyPress = true;
                                    break;
                            }
                            break;
                        // Letters are matched by key code, which ignores Shift, so both upper and
                        // lower case A to F pass.
                        case DisplayFormat_type.Hexadecimal://hex
                            switch (e.KeyCode)
                            {
                                // Determine whether the keystroke is a number.
                                case (Keys.D0):
                                case (Keys.D1):
                                case (Keys.D2):
                                case (Keys.D3):
                                case (Keys.D4):
                                case (Keys.D5):
                                case (Keys.D6):
                                case (Keys.D7):
                                case (Keys.D8):
                                case (Keys.D9):
                                case (Keys.A):
                                case (Keys.B):
                                case (Keys.C):
                                case (Keys.D):
                                case (Keys.E):
                                case (Keys.F):

                                case (Keys.NumPad0):
                                case (Keys.NumPad1):
                                case (Keys.NumPad2):
                                case (Keys.NumPad3):
                                case (Keys.NumPad4):
                                case (Keys.NumPad5):
                                case (Keys.NumPad6):
                                case (Keys.NumPad7):
                                case (Keys.NumPad8):
                                case (Keys.NumPad9):
                                // Determine whether the keystroke is a backspace.
                                case (Keys.Back):
                                case (Keys.Cancel):
                                    break;

                                default:
                                    // Stop the character from being entered into the control since it is illegal.
                                    e.SuppressKeyPress = true;
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The context-menu handlers below only forward to the matching f_Editing_ routine.
        /// </summary>
        private void to0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_To0();
        }
        private void to1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_To1();
        }
        private void toHiZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_ToHiZ();
        }
        private void toValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_ToValue();
        }
        private void clockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_Clock();
        }
        private void counterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_Counter();
        }
        private void invertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_Invert();
        }
        private void randomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_Editing_Random();
        }

        /// <summary>
        /// Sizes the export dialog to the grid's row count and number of visible columns, then on
        /// OK starts ExportBgWorker with the range the dialog returns; hidden columns are not
        /// counted because the export skips them.
        /// </summary>
        private void exportDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDataViewForm frm = new ExportDataViewForm();

            frm.RowMax = dataGridEdit.Rows.Count;
            int vis = 0;
            for (int i = 0; i < dataGridEdit.Columns.Count; i++)
            {
                if (dataGridEdit.Columns[i].Visible)
                    vis++;
            }
            frm.ColMax = vis;
            frm.Init();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Close();
                frm.Refresh();
                this.Refresh();

                ExportingToolBar.Visible = true;

                ExportProgressBar.Minimum = 0;
                // The worker reports one step per row in startRow up to but excluding stopRow, so
                // this maximum equals the number of increments; exporting rows 100 to 350 sets it
                // to 250.
                ExportProgressBar.Maximum = (frm.ExportDataArguments.stopRow - frm.ExportDataArguments.startRow);
                ExportProgressBar.Value = 0;
                // The grid stays hidden while the worker reads it and is shown again on completion
                // or when Stop is pressed.
                dataGridEdit.Visible = false;
                WaitMessageEvent.Invoke(this, "Exporting...");

                // Returns at once; ExportBgWorker_RunWorkerCompleted restores the UI when the
                // worker ends.
                ExportBgWorker.RunWorkerAsync(frm.ExportDataArguments);
            }
        }

        /// <summary>
        /// Writes one header line with the header text of the visible columns from startColumn up
        /// to but excluding stopColumn, then one line per row, each field followed by ", "
        /// including the last. Signal values are recomputed from NormalSamplesArray rather than
        /// read from the grid cells.
        /// </summary>
        private void ExportBgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExportDataArgumentsType vx = (ExportDataArgumentsType)e.Argument;

            string hdrP = "";
            string strP = "";
            string cellvalue;
            // The using block closes the file on normal end, on cancellation and on an exception,
            // which then reaches RunWorkerCompleted as e.Error.
            using (StreamWriter logFile = new StreamWriter(vx.filePath))
            {
                for (int c = vx.startColumn; c < vx.stopColumn; c++)
                {
                    if (dataGridEdit.Columns[c].Visible)
                        hdrP = hdrP.ToString() + Convert.ToString(dataGridEdit.Columns[c].HeaderText) + ", ";
                }
                logFile.WriteLine(hdrP);

                for (int r = vx.startRow; r < vx.stopRow; r++)
                {
                    // Cancellation is polled once per row, so a stop leaves a file holding the
                    // header and every row finished so far.
                    if (ExportBgWorker.CancellationPending)
                        break;

                    strP = "";
                    // Progress is reported before the row is written; the percentage argument is
                    // not used because ProgressChanged just adds one.
                    ExportBgWorker.ReportProgress(0);
                    for (int j = vx.startColumn; j < vx.stopColumn; j++)
                    {
                        if (dataGridEdit.Columns[j].Visible)
                        {
                            // A column with a Tag is a signal column: single channels read one
                            // sample value, while buses are looked up by id and formatted in the
                            // column's display format.
                            if (dataGridEdit.Columns[j].Tag != null)
                            {
                                if (((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).ChannelType == OBVIMEXBusType.Single)
                                    cellvalue = ValueNeeded(r, ((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).Channel, ref NormalSamplesArray);
                                else
                                {
                                    Bus_Class selectedBus;
                                    selectedBus = FindBusById(((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).Channel, out selectedBus);
                                    cellvalue = CalcBusValue(selectedBus, r, ((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).DisplayFormat, ref NormalSamplesArray);
                                }
                                strP = strP + cellvalue + ", ";
                            }
                            else
                            {
                                // Tagless column 0 writes the row index and column 1 the time
                                // DeltaT_normal * (r + x_offset_normal) formatted by
                                // NumericToFormat; with DeltaT_normal 0.5 and offset 10, row 4
                                // gives 7. Other tagless columns add nothing.
                                switch (j)
                                {
                                    case 0:
                                        strP = strP + r.ToString() + ", ";
                                        break;
                                    case 1:
                                        NumericToFormat.Value = DeltaT_normal * ((ulong)r + x_offset_normal);
                                        strP = strP + NumericToFormat.FormattedValue + ", ";
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    logFile.WriteLine(strP);
                }
            }
        }

        /// <summary>
        /// Advances the bar by one for each reported row.
        /// </summary>
        private void ExportBgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ExportProgressBar.Value = ExportProgressBar.Value + 1;

        }

        /// <summary>
        /// Hides the export bar and shows the grid whether the worker finished, was cancelled or
        /// failed, shows any error, then disposes the worker.
        /// </summary>
        private void ExportBgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ExportingToolBar.Visible = false;
            dataGridEdit.Visible = true;
            if (e.Error != null)
                MessageBox.Show("Error: " + e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            WaitMessageEvent.Invoke(this, "Exporting End");
            ExportBgWorker.Dispose();
        }

        /// <summary>
        /// Only requests cancellation; the worker stops at its next row check and the completion
        /// handler does the remaining cleanup.
        /// </summary>
        private void ExportStop_Click(object sender, EventArgs e)
        {
            ExportBgWorker.CancelAsync();
            dataGridEdit.Visible = true;
        }

        /// <summary>
        /// Moves cursor CursorIndex to sample Position on the high-speed or normal time base, and
        /// scrolls the x axis to it when it is out of view. The time is chosen so that dividing it
        /// by the time step and truncating gives back Position exactly.
        /// </summary>
        public void MovingCursorIn(int Position, int CursorIndex, bool HS)
        {
            int Check_Postition = 0;
            double WantedPosition;
            if (HS)
            {
                WantedPosition = ((ulong)Position + x_offset_hispeed) * DeltaT_hispeed;
                // Converts the time back to an index by truncation; if rounding makes the product
                // divide to, say, 41.9999999 for sample 42, this yields 41.
                Check_Postition = (int)(WantedPosition / DeltaT_hispeed) - (int)x_offset_hispeed;

                // Steps forward by one ten-thousandth of a sample until the truncated index equals
                // Position, so the cursor lands just inside the intended sample instead of at the
                // end of the previous one.
                while (Check_Postition != Position)
                {
                    WantedPosition = WantedPosition + (DeltaT_hispeed / 10000);
                    Check_Postition = (int)(WantedPosition / DeltaT_hispeed) - (int)x_offset_hispeed;
                }
            }
            else
            {
                WantedPosition = ((ulong)Position + x_offset_normal) * DeltaT_normal;
                Check_Postition = (int)(WantedPosition / DeltaT_normal) - (int)x_offset_normal;
                // Same correction on the normal-speed time base.
                while (Check_Postition != Position)
                {
                    WantedPosition = WantedPosition + (DeltaT_normal / 10000);
                    Check_Postition = (int)(WantedPosition / DeltaT_normal) - (int)x_offset_normal;
                }
            }

            XYGraph.Cursors[CursorIndex].XPosition = WantedPosition;

            // An off-screen cursor keeps the axis width but centres the range on it, clamped to
            // start no lower than 0; width 100 with the cursor at 30 gives 0 to 100 rather than
            // -20 to 80. Plotting then redraws with the new range.
            if (!XYGraph.XAxes[0].Range.Contains(WantedPosition))
            {
                double newInterval = XYGraph.XAxes[0].Range.Interval;
                double lower = WantedPosition - newInterval / 2;
                if (lower < 0)
                    lower = 0;
                    
                XYGraph.XAxes[0].Range = new Range(lower, lower + newInterval);
                Plotting();
            }
        }

        /// <summary>
        /// Sets the sync flag in cell 5 of marker row cursorIndex, refreshes the marker list and
        /// grid, and enables desync-all. Returns false without changes when cursorIndex is not
        /// below the row count.
        /// </summary>
        public bool Sync(int cursorIndex)
        {
            if (cursorIndex < gridMarkers.Rows.Count)
            {
                gridMarkers.Rows[cursorIndex].Cells[5].Value = true;
                UpdateWaveformMarkerList();
                FillGridMarkers();
                DesyncAllEnable(true);
                return true;
            }
            return false;
        }
       
        /// <summary>
        /// Clears every marker's sync flag, refreshes list and grid, and disables the desync-all
        /// controls because no marker is synced any more.
        /// </summary>
        public void DesyncAll()
        {
            for (int i = 0; i < gridMarkers.RowCount; i++)
            {
                gridMarkers.Rows[i].Cells[5].Value = false;
            }
            UpdateWaveformMarkerList();
            FillGridMarkers();
            DesyncAllEnable(false);
        }

        /// <summary>
        /// Clears one marker's sync flag; desync-all stays enabled only while SyncCheck still finds
        /// another synced marker.
        /// </summary>
        public bool Desync(int cursorIndex)
        {
            if (cursorIndex < gridMarkers.Rows.Count)
            {
                gridMarkers.Rows[cursorIndex].Cells[5].Value = false;
                UpdateWaveformMarkerList();
                FillGridMarkers();
                DesyncAllEnable(SyncCheck());
                return true;
            }
            return false;
        }

        /// <summary>
        /// True as soon as any marker row has cell 5 set; each value is cast to bool, so that cell
        /// must hold a bool in every row.
        /// </summary>
        private bool SyncCheck()
        {
            for (int i = 0; i < gridMarkers.RowCount; i++)
            {
                if ((bool)gridMarkers.Rows[i].Cells[5].Value)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Clears sync locally first, then raises DesyncAllOutEvent with this view as sender.
        /// </summary>
        private void DesyncAllGeneral()
        {
            DesyncAll();//clear everything
            DesyncAllOutEvent.Invoke(this);
        }
        
        /// <summary>
        /// Keeps the toolbar button and the menu item in the same enabled state.
        /// </summary>
        private void DesyncAllEnable(bool Enable)
        {
            desyncAllButton.Enabled = Enable;
            desyncronizeAllItem.Enabled = Enable;
        }
        
        private void desyncAllButton_Click(object sender, EventArgs e)
        {
            DesyncAllGeneral();
        }

        /// <summary>
        /// Writes HiZ into samples SampleStart to SampleEnd of one signal after an import. The
        /// shared Selection is rebuilt to hold only that signal, and its property groups decide the
        /// outcome: index 1 (NoHiZ) aborts with an error, index 2 (HiZ) applies Equivalent before
        /// writing, and index 0 (AllHiZ) adds every bus of the AllHiZ group for the write and
        /// removes them afterwards.
        /// </summary>
        private void UpdateHiZImportValue(int SignalIndex, int SampleStart, int SampleEnd)
        {
            Selection.SelectedList = new List<Bus_Class>();
            Selection.SignalsArray = Decimation.SignalsArray;

            // An unknown channel number is skipped silently, so the remaining intervals are still
            // processed.
            Bus_Class InxB = GetSignalByChannelNumber(SignalIndex);
            if (InxB == null)
                return;

            Selection.SelectedList.Add(InxB);
            Selection.XStart = SampleStart;
            Selection.XEnd = SampleEnd;
            List<Bus_Class> bslst;
            // Offset, time step and SelectedSamplesArray are set here only for a normal-frequency
            // selection; otherwise the writes below use the values these fields already hold.
            if (Selection.CheckSelection() == OBVIMEXChannelType.Digital_NormalFreq)
            {
                Selection.Offset = x_offset_normal;
                Selection.DeltaT = DeltaT_normal;
                SelectedSamplesArray = NormalSamplesArray;
                EditingToolbar_EnDi(true);
            }

            if (Selection.SignalPropertyGroup[1].Property)//NoHiZ
            {
                MessageBox.Show(" NoHiZ signals selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Selection.SignalPropertyGroup[2].Property)//HiZ
            {
                Equivalent(ModifyValue_type.ToHiZ);
                Selection.WriteBufferForAll((byte)ValueSamples_type.HiZ, Input.DeviceNumber, ref SelectedSamplesArray);//not an error
            }
            if (Selection.SignalPropertyGroup[0].Property)//AllHiZ
            {
                if (Selection.SignalPropertyGroup[1].Property)
                {
                    MessageBox.Show("AllHiZ and NoHiZ signals selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bslst = new List<Bus_Class>();
                FindBusByCompatibilityGroup(CompatibilityProperty_type.AllHiZ, bslst);
                Selection.AddToSelectedList(bslst);
                Selection.WriteBufferForAll((byte)ValueSamples_type.HiZ, Input.DeviceNumber, ref SelectedSamplesArray);
                Selection.RemoveFromSelectedList(bslst);
            }
            else
                Selection.WriteBufferForAll((byte)ValueSamples_type.HiZ, Input.DeviceNumber, ref SelectedSamplesArray);//not an error
        }

        /// <summary>
        /// Imports pattern data into NormalSamplesArray, only when at least one .wfm file exists in
        /// Input.BasePath. The follow-up runs when Import returns false: HiZ intervals found in the
        /// samples are written through UpdateHiZImportValue, the grid and toolbar are reset,
        /// annotations and selections cleared, and the samples saved to the .dta file of the
        /// selected waveform before PatternModify.
        /// </summary>
        private void EditingImportFunction()
        {
            string[] files = Directory.GetFiles(Input.BasePath, "*.wfm"); //carica tutti i file
            if (files.Length != 0)
            {
                PatternImportExport_Class expDT = new PatternImportExport_Class();

                expDT.SignalsArray = Decimation.SignalsArray;
                expDT.NumberOfPod = numberOfPod ;
                if (!expDT.Import(Input.DeviceNumber, ref NormalSamplesArray))
                {
                    List<HiZIntervalStruct> HiZIntervals = new List<HiZIntervalStruct>();
                    expDT.GetHiZIntervals(ref HiZIntervals, NormalSamplesArray, Input.DeviceNumber);

                    for (int i = 0; i < HiZIntervals.Count; i++)
                    {
                        UpdateHiZImportValue(HiZIntervals[i].signalIndex, HiZIntervals[i].samplesStart, HiZIntervals[i].samplesEnd);
                    }

                    GridChanged();
                    EditingToolbar_EnDi(false);

                    // Disposes index 0 until the collection is empty, which depends on disposing
                    // an annotation removing it from XYGraph.Annotations.
                    while (XYGraph.Annotations.Count > 0)
                        XYGraph.Annotations[0].Dispose();
                    gridData.ClearSelection();
                    dataGridEdit.ClearSelection();
                    waveformDataLoaded.SamplesArray = NormalSamplesArray;
                    // The name comes from cell 1 of the first selected waveform row, so a row must
                    // be selected; SaveWaveformData swaps the .wfm extension for .dta.
                    string waveformFilename = WaveformListGrid.SelectedRows[0].Cells[1].Value + ".wfm";
                    SaveWaveformData(waveformFilename, waveformDataLoaded);
                    PatternModify();
                }
            }
            else
            {
                MessageBox.Show("No wavefoms defined", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        private void EdtingImport_Click(object sender, EventArgs e)
        {
            EditingImportFunction();
        }
        
        /// <summary>
        /// Exports NormalSamplesArray through PatternImportExport_Class with the current signals
        /// and pod count, with the same rule that at least one .wfm file must exist.
        /// </summary>
        private void EditingExportFunction()
        {
            string[] files = Directory.GetFiles(Input.BasePath, "*.wfm"); //carica tutti i file
            if (files.Length != 0)
            {
                PatternImportExport_Class expDT = new PatternImportExport_Class();
                expDT.SignalsArray = Decimation.SignalsArray;
                expDT.NumberOfPod = numberOfPod ;
                expDT.Export(Input.DeviceNumber, NormalSamplesArray);
            }
            else
            {
                MessageBox.Show("No wavefoms defined", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void Editing_Export_Click(object sender, EventArgs e)
        {
            EditingExportFunction();
        }

        private void importWaveformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditingImportFunction();
        }

        private void exportWaveformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditingExportFunction();
        }

        /// <summary>
        /// Serializes the waveform to Input.BasePath + WavName by plain concatenation, overwriting
        /// any existing file.
        /// </summary>
        private void SaveSingleWaveform(string WavName, SingleWaveform_Class wfm)
        {
            String path_Wav = Input.BasePath + WavName;
            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream fs = new FileStream(path_Wav, FileMode.Create, FileAccess.Write))
            {
                bf.Serialize(fs, wfm);
            }
        }

        /// <summary>
        /// Stores waveform data under the waveform's base name with a .dta extension; "clk.wfm" is
        /// saved as Input.BasePath + "clk.dta".
        /// </summary>
        private void SaveWaveformData(string WavName, WaveformData_Class wfmData)
        {
            String path_Wav = Input.BasePath + Path.GetFileNameWithoutExtension(WavName) + ".dta";
            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream fs = new FileStream(path_Wav, FileMode.Create, FileAccess.Write))
            {
                bf.Serialize(fs, wfmData);
            }
        }

        /// <summary>
        /// Loads a waveform only when its .dta and .sig companions exist: the empty using blocks
        /// open each file just so that FileMode.Open throws FileNotFoundException if one is
        /// missing, ending the load before the waveform is read. Deserialization goes through
        /// ProjectFileBinder as its serialization binder.
        /// </summary>
        private SingleWaveform_Class LoadSingleWaveform(string WavName)
        {
            SingleWaveform_Class ret = new SingleWaveform_Class(0);
            string path_Wav;
            BinaryFormatter bf1 = new BinaryFormatter();
            bf1.Binder = new ProjectFileBinder();

            //exists data
            path_Wav = Input.BasePath + Path.GetFileNameWithoutExtension(WavName) + ".dta";
            using (FileStream fst = new FileStream(path_Wav, FileMode.Open, FileAccess.Read))
            {
            }
            //exists signals
            path_Wav = Input.BasePath + Path.GetFileNameWithoutExtension(WavName) + ".sig";
            using (FileStream fst = new FileStream(path_Wav, FileMode.Open, FileAccess.Read))
            {
            }
            //load wav
            path_Wav = Input.BasePath + WavName;
            using (FileStream fs = new FileStream(path_Wav, FileMode.Open, FileAccess.Read))
            {
                ret = (SingleWaveform_Class)bf1.Deserialize(fs);
            }
            return ret;
        }

        /// <summary>
        /// Reads the .dta file named after WavName's base name; a missing file makes FileMode.Open
        /// throw.
        /// </summary>
        private WaveformData_Class LoadWaveformData(string WavName)
        {
            String path_Wav = Input.BasePath + Path.GetFileNameWithoutExtension(WavName) + ".dta";
            WaveformData_Class ret = new WaveformData_Class();
            BinaryFormatter bf1 = new BinaryFormatter();
            bf1.Binder = new ProjectFileBinder();
            using (FileStream fs = new FileStream(path_Wav, FileMode.Open, FileAccess.Read))
            {
                ret = (WaveformData_Class)bf1.Deserialize(fs);
                return ret;
            }
        }

        /// <summary>
        /// Returns the sequencer instruction list stored in seq.dat, or an empty list when that
        /// file does not exist.
        /// </summary>
        private List<SEQInstructionCodeType> LoadSequencer()
        {
            List<SEQInstructionCodeType> ret = new List<SEQInstructionCodeType>();
            String path_Wav = Input.BasePath + "\\seq.dat";
            BinaryFormatter bf1 = new BinaryFormatter();
            bf1.Binder = new ProjectFileBinder();
            if (File.Exists(path_Wav))
            {
                using (FileStream fs = new FileStream(path_Wav, FileMode.Open, FileAccess.Read))
                {
                    ret = (List <SEQInstructionCodeType>)bf1.Deserialize(fs);
                }
            }
            return ret;
        }

        /// <summary>
        /// Shows or hides the waveform list pane while keeping at least one of the four panes
        /// visible; unchecking it while sequencer, graph and grid are all off is undone by checking
        /// it again. splitGeneral's first panel holds list and sequencer and collapses only when
        /// both are off, and with both on the splitter is set to half the width.
        /// </summary>
        private void WaveformListOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (SequencerOnOff.Checked || WaveformGraphOnOff.Checked || DataGridOnOff.Checked)
            {
                splitWlist_Seq.Panel1Collapsed = !WaveformListOnOff.Checked;
                if (WaveformListOnOff.Checked)
                {
                    splitGeneral.Panel1Collapsed = false;

                    splitWlist_Seq.Panel2Collapsed = !SequencerOnOff.Checked;
                    if (SequencerOnOff.Checked)
                    {
                        splitWlist_Seq.SplitterDistance = splitWlist_Seq.Size.Width/2;
                    }
                }
                else if (!SequencerOnOff.Checked)
                {
                    splitGeneral.Panel1Collapsed = true;
                }

                // Moving the graph/grid splitter by one pixel makes the layout refresh after the
                // collapse changes.
                splitGraph_EditGrid.SplitterDistance = splitGraph_EditGrid.SplitterDistance - 1;//refresh
            }
            else
            {
                WaveformListOnOff.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors the list toggle for the sequencer pane, with the same rule that one pane must
        /// stay visible.
        /// </summary>
        private void SequencerOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (WaveformListOnOff.Checked || WaveformGraphOnOff.Checked || DataGridOnOff.Checked)
            {
                splitWlist_Seq.Panel2Collapsed = !SequencerOnOff.Checked;
                if (SequencerOnOff.Checked)
                {
                    splitGeneral.Panel1Collapsed = false;
                    splitWlist_Seq.Panel1Collapsed = !WaveformListOnOff.Checked;
                    if (WaveformListOnOff.Checked)
                    {
                        splitWlist_Seq.SplitterDistance = splitWlist_Seq.Size.Width/2;
                    }
                }
                else if (!WaveformListOnOff.Checked)
                {
                    splitGeneral.Panel1Collapsed = true;
                }
                splitGraph_EditGrid.SplitterDistance = splitGraph_EditGrid.SplitterDistance - 1;//refresh
            }
            else
            {
                SequencerOnOff.Checked = true;
            }
        }
    }
}
