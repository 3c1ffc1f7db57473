/*
 * Drives the right-click menus and header clicks of two sample grids, a normal-rate grid
 * (DataGridNormal) and a high-speed one (DataGridHS), and keeps a marker list for each
 * (gridMarkers, gridMarkersHS). Each marker-list row stores its sample row in Tag, its index in
 * cell 1, position in cell 2, delta to the master marker in cell 3, master flag in cell 4 and sync
 * flag in cell 5. Moving a marker updates its Tag, then reformats the list and relabels the grid's
 * row headers. A synchronized move converts the sample index to the other grid's rate, moves that
 * grid's marker through the non-propagating "In" variant and raises WVMovingCursorEventOUT. Export
 * hides both grids and hands the chosen range to backgroundWorker1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
    //=========================================================================
    public partial class DataViewForm : DockContent
    {
        #region FIELDS & PROPERTIES

        #region ToolStrip

        /// <summary>
        /// The first displayed cell is saved before the grid is rebuilt and restored afterwards, so
        /// collapsing or expanding a bus keeps the view at the same row and column instead of
        /// jumping back to the top.
        /// </summary>
        private void DataGridHS_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only bit-type columns react to a header click. Clicking one toggles the bus between
            // collapsed and expanded. The sample and time columns carry no tag.
            if ((DataGridHS.Columns[e.ColumnIndex].Tag != null) && ((byte)(((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).ChannelType) == (byte)OBVIMEXBusType.Bus))
            {
                // The wait message and wait cursor cover the MakeDataGrid rebuild below, which can
                // take a while on long captures.
                WaitMessageEvent(this, "Updating...");

                
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;


                // The grid indexer used for restoring takes column first and row second, which is
                // why the two indices are saved separately.
                int oldI = DataGridHS.FirstDisplayedCell.RowIndex;
                int oldJ = DataGridHS.FirstDisplayedCell.ColumnIndex;

                // Only Collapsed and Expandend are handled here, so any other state is turned into
                // Collapsed.
                if ((byte)(OBVIMEXBus[((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).Channel].RowState) == (byte)OBVIMEXRowState.Collapsed)
                    OBVIMEXBus[((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).Channel].RowState = OBVIMEXRowState.Expandend;
                else
                    OBVIMEXBus[((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).Channel].RowState = OBVIMEXRowState.Collapsed;

                // The arguments (false, true) are the ones used for the high-speed grid; the
                // MSB/LSB path on the normal grid passes (true, false).
                MakeDataGrid(false, true);

                // Restoring FirstDisplayedCell scrolls the rebuilt grid back to where the user was
                // looking.
                DataGridHS.FirstDisplayedCell = DataGridHS[oldJ, oldI];

                
                // The rebuild clears row header styling, so the high-speed marker labels and
                // colours are painted again afterwards.
                UpdateDataGridHS_Markers();

                // Resets the cursor set at the start of the handler; the header message is not
                // cleared here.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }

        }

        //=====================================================================
        private void contextMenuDataGrid_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int I, J;

            // Read before the switch, so every item in this menu needs gridMarkers to have a
            // current row, even items that do not use Row.
            int Row = (int)(this.gridMarkers.CurrentRow.Tag);

            double Time;

            // Each menu item carries its action number in Tag; there is no case 8, so an item
            // tagged 8 or any unlisted value does nothing.
            switch (System.Convert.ToInt16(e.ClickedItem.Tag))
            {
                #region Add cursor
                case 0:
                    {
                        // The new marker goes on the row of the current cell, which
                        // DataGrid_CellMouseDown has already moved to the clicked row.
                        AddMarker(DataGridNormal.CurrentCell.RowIndex);
                        Modify();
                    }
                    break;
                #endregion
                #region Move cursor
                case 1:
                    {
                        // Moves the marker that is selected in the marker list, not the master, to
                        // the row under the mouse.
                        MoveMarker(gridMarkers.CurrentRow.Index, DataGridNormal.CurrentCell.RowIndex);
                        Modify();
                    }
                    break;
                #endregion
                #region Go to marker
                case 2:
                    {
                        // Column 0 holds the sample number, so multiplying by the sample period
                        // gives seconds; for example sample 250 with DeltaT_normal of 1e-6 sends
                        // 250e-6 to the waveform view.
                        Time = System.Convert.ToDouble(DataGridNormal.CurrentRow.Cells[0].Value) * DeltaT_normal;
                        ToMain_WaveformEvent(this, Time);
                        break;
                    }
                #endregion

                #region Goto -> The cursor
                case 3:
                    {
                        // Row is the data-grid row stored in the selected marker's Tag, so this
                        // scrolls to that marker without moving it.
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[Row].Cells[0];
                        break;
                    }
                #endregion
                #region Goto -> The trigger
                case 4:
                    {
                        // Input.Trigger is a sample index in the normal grid; a disabled trigger
                        // reads as -1 and is clamped to row 0.
                        I = (int)input.Trigger;
                        // workaround when trigger is disabled, trigger = -1
                        if (I < 0)
                            I = 0;
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[I].Cells[0];
                        // Jumping to the trigger also drags the master marker there, so delta
                        // values are measured from the trigger.
                        MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                        break;
                    }
                #endregion
                #region Goto -> A Time
                case 5:
                    {
                        GotoForm TimeDialog = new GotoForm();
                        // The upper bound is one period below the end time so that the chosen time
                        // maps to an existing last row.
                        TimeDialog.Max = EndTime_normal - DeltaT_normal;
                        TimeDialog.Min = 0;
                        TimeDialog.StartValue = 0;
                        TimeDialog.Text = "Go to time ...";

                        if (TimeDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The cast truncates, so a time between two samples lands on the
                            // earlier one; for example 0.0035 s with a 0.001 s period gives row 3.
                            I = (int)(TimeDialog.StartValue / DeltaT_normal);
                            DataGridNormal.CurrentCell = DataGridNormal.Rows[I].Cells[0];
                            MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                        }
                    }
                    break;
                #endregion
                #region Goto -> A Sample
                case 6:
                    {
                        GotoSamplesForm SamplesDialog = new GotoSamplesForm();
                        // Samples run from 0 to NormalSamplesNumber - 1, so the chosen value can
                        // be used directly as a row index.
                        SamplesDialog.Max = NormalSamplesNumber - 1;
                        SamplesDialog.Min = 0;
                        SamplesDialog.StartValue = 0;
                        SamplesDialog.Text = "Go to samples ...";

                        if (SamplesDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Like the time jump, this moves the master marker to the chosen row
                            // as well.
                            DataGridNormal.CurrentCell = DataGridNormal.Rows[(int)SamplesDialog.StartValue].Cells[0];
                            MoveMarker(MasterMarkerIndex, DataGridNormal.CurrentCell.RowIndex);
                        }
                    }
                    break;
                #endregion

                #region Export samples
                case 7:
                    {
                        // A new export form is created on each request and kept in
                        // ExportDataViewWindow, which the rest of the export code reads.
                        ExportDataViewWindow = new ExportDataViewForm();

                        // The normal grid's row count is reduced by two here, while the high-speed
                        // export passes its full row count.
                        ExportDataViewWindow.RowMax = DataGridNormal.Rows.Count - 2;
                        // compute the number of visible Cols
                        I = 0;
                        for (J = 0; J < DataGridNormal.Columns.Count; J++)
                            if (DataGridNormal.Columns[J].Visible)
                                I++;
                        // Only visible columns count, so signals hidden in the grid are not
                        // offered for export.
                        ExportDataViewWindow.ColMax = I;
                        ExportDataViewWindow.StartPath = Input.BasePath;
                        // HSEnable false tells the export form that the data comes from the
                        // normal-rate grid.
                        ExportDataViewWindow.HSEnable = false;
                        ExportDataViewWindow.Init();

                        
                        if (ExportDataViewWindow.ShowDialog() == DialogResult.OK)
                        {
                            ExportDataViewWindow.Close();
                            ExportDataViewWindow.Refresh();
                            this.Refresh();

                            // controls on top of
                            ExportingLabel.Visible = true;
                            ExportSeparator.Visible = true;
                            ExportProgressBar.Visible = true;
                            ExportProgressBar.Minimum = 0;
                            // The progress bar spans the number of rows between the chosen start
                            // and stop rows, so the worker can report progress per row.
                            ExportProgressBar.Maximum = (ExportDataViewWindow.ExportDataArguments.stopRow - ExportDataViewWindow.ExportDataArguments.startRow);
                            ExportProgressBar.Value = 0;
                            ExportStop.Visible = true;

                            // The worker reads ExportArray, so pointing it at the normal samples
                            // selects which data set is written.
                            ExportArray = NormalSamplesArray;

                            // hides the controls under
                            DataGridNormal.Visible = false;
                            // Both grids, both marker lists and the signal and search buttons are
                            // hidden or disabled while the export runs, so the shared data is not
                            // changed underneath the worker.
                            DataGridHS.Visible = false;
                            gridMarkers.Visible = false;
                            gridMarkersHS.Visible = false;
                            SelectSignalsButton.Enabled = false;
                            SearchSettiings.Enabled = false;

                            WaitMessageEvent(this, "Exporting...");
                            
                            // launches thr thread
                            backgroundWorker1.RunWorkerAsync(ExportDataViewWindow.ExportDataArguments);
                        }
                    }

                    break;
                #endregion

                #region MSB /LSB

                case 9:
                    {
                        // The MSB/LSB items are only shown for bus columns, so the current cell's
                        // column tag is expected to be a bus property here.
                        DataGridColumnProperty_Class dc = (DataGridColumnProperty_Class)DataGridNormal.Columns[DataGridNormal.CurrentCell.ColumnIndex].Tag;
                        Bus_Class b = OBVIMEXBus[dc.Channel];
                        // Flipping the flag and reversing the channel list together keep the flag
                        // in step with the bit order shown.
                        b.MSB = (!b.MSB);
                        b.ChannelList.Reverse();
                        // The grid is rebuilt so the bus columns appear in the new order.
                        MakeDataGrid(true, false);
                        // Hiding and reshowing the grid makes it redraw with the rebuilt columns.
                        DataGridNormal.Visible = false;
                        DataGridNormal.Visible = true;
                            
                    }
                    break;
                #endregion

            }
        }

        //=====================================================================
        private void DataGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Clicks outside the sample rows, including the header row at index -1 and any row
            // past the data, disable the menu so its actions never index a row that holds no
            // sample.
            if (e.RowIndex < NormalSamplesNumber && e.RowIndex >= 0)
            {
                contextMenuDataGrid.Enabled = true;
                if (e.RowIndex >= 0)
                {
                    // A click on column 0 or the row header (column -1) selects the sample cell in
                    // column 0, so CurrentCell always points at a real cell of the clicked row.
                    if (e.ColumnIndex > 0)
                    {
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    else
                    {
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[e.RowIndex].Cells[0];
                    }

                    // Columns 0 and 1 carry no channel tag, so the bus-only items are hidden for
                    // them.
                    if (e.ColumnIndex > 1)
                    {
                        // probelm with the tag if null
                        if (DataGridNormal.Columns[e.ColumnIndex].Tag != null)
                        {
                            if ((byte)(((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).ChannelType) == (byte)OBVIMEXBusType.Bus)
                            {
                                // Items 11 and 12 are the bus bit-order entries, handled by case 9
                                // of contextMenuDataGrid_ItemClicked.
                                contextMenuDataGrid.Items[11].Visible = true;
                                contextMenuDataGrid.Items[12].Visible = true;
                                bool msb = OBVIMEXBus[((DataGridColumnProperty_Class)DataGridNormal.Columns[e.ColumnIndex].Tag).Channel].MSB;
                                // The label shows the order the bus is in now, read from the bus's
                                // MSB flag.
                                if (msb)
                                    contextMenuDataGrid.Items[12].Text = "MSB on top";
                                else
                                    contextMenuDataGrid.Items[12].Text = "LSB on top";
                            }
                            else
                            {
                                contextMenuDataGrid.Items[11].Visible = false;
                                contextMenuDataGrid.Items[12].Visible = false;
                            }
                        }
                        else
                        {
                            contextMenuDataGrid.Items[11].Visible = false;
                            contextMenuDataGrid.Items[12].Visible = false;
                        }
                    }
                    else
                    {
                        contextMenuDataGrid.Items[11].Visible = false;
                        contextMenuDataGrid.Items[12].Visible = false;
                    }

                }

            }
            else
            {
                contextMenuDataGrid.Enabled = false;
            }
        }

        //=====================================================================
        private void contextMenuDataGridHS_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // As in the normal-grid menu, every item here needs a current row in gridMarkersHS
            // because this is read first.
            int Row = (int)(this.gridMarkersHS.CurrentRow.Tag);
            int I;
            double Time;

            // Unlike the normal menu, adding or moving a high-speed marker does not call Modify(),
            // and there is no MSB/LSB case.
            switch (System.Convert.ToInt16(e.ClickedItem.Tag))
            {
                #region Add cursor
                case 0:
                    {
                        // Adds a high-speed marker at the row of the current cell selected by
                        // DataGridHS_CellMouseDown.
                        AddMarkerHS(DataGridHS.CurrentCell.RowIndex);

                    }
                    break;
                #endregion
                #region Move cursor
                case 1:
                    {
                        // Moves the marker selected in gridMarkersHS; if that marker is
                        // synchronized, MoveMarkerHS also moves its normal-grid partner.
                        MoveMarkerHS(gridMarkersHS.CurrentRow.Index, DataGridHS.CurrentCell.RowIndex);
                    }
                    break;
                #endregion
                #region Go to marker
                case 2:
                    {
                        // The high-speed sample number in column 0 is relative to the grid, so the
                        // offset is added before converting to absolute time for ToMain_WaveformEvent.
                        Time = System.Convert.ToDouble(DataGridHS.CurrentRow.Cells[0].Value) + Input.OffsetArray[1];
                        Time *= DeltaT_hispeed;
                        ToMain_WaveformEvent(this, Time);
                        break;
                    }
                #endregion

                #region Goto -> The cursor
                case 3:
                    {
                        DataGridHS.CurrentCell = DataGridHS.Rows[Row].Cells[0];
                        break;
                    }
                #endregion
                #region Goto -> The trigger
                case 4:
                    {
                        // The trigger is a normal-grid sample, so it is converted to seconds, then
                        // to a high-speed sample, then shifted by the grid's start offset; for
                        // example trigger 100, periods 1e-6 and 1e-8 and offset 9000 give 10000 -
                        // 9000 = row 1000.
                        I = (int)((input.Trigger * DeltaT_normal) / DeltaT_hispeed) - (int)x_offset_hispeed;
                        // workaround when trigger is disabled, trigger = -1
                        if (I < 0)
                            I = 0;
                        // A trigger before the high-speed window gives a negative row and is
                        // clamped to the first row along with the disabled-trigger case.
                        DataGridHS.CurrentCell = DataGridHS.Rows[I].Cells[0];
                        MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                        break;
                    }
                #endregion
                #region Goto -> A Time
                case 5:
                    {
                        GotoForm TimeDialog = new GotoForm();
                        // The high-speed grid starts at sample x_offset_hispeed, so the allowed
                        // times run from that sample's time to the time of the last row.
                        TimeDialog.Min = x_offset_hispeed * DeltaT_hispeed;
                        TimeDialog.Max = TimeDialog.Min + (HSSamplesNumber - 1) * DeltaT_hispeed;
                        TimeDialog.Min = x_offset_hispeed * DeltaT_hispeed;
                        TimeDialog.StartValue = 0;
                        TimeDialog.Text = "Go to time ...";

                        if (TimeDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Subtracting Min turns the absolute time back into a grid row; for
                            // example offset 500, period 1e-8 and a chosen 6e-6 s give (6e-6 -
                            // 5e-6) / 1e-8 = row 100.
                            Row = (int)(((TimeDialog.StartValue - TimeDialog.Min) / DeltaT_hispeed));
                            DataGridHS.CurrentCell = DataGridHS.Rows[Row].Cells[0];
                            MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                        }
                    }
                    break;
                #endregion
                #region Goto -> A Sample
                case 6:
                    {
                        GotoSamplesForm SamplesDialog = new GotoSamplesForm();
                        // The sample dialog works in grid rows counted from 0, not in absolute
                        // high-speed samples.
                        SamplesDialog.Max = HSSamplesNumber - 1;
                        SamplesDialog.Min = 0;
                        SamplesDialog.StartValue = 0;
                        SamplesDialog.Text = "Go to samples ...";

                        if (SamplesDialog.ShowDialog() == DialogResult.OK)
                        {
                            DataGridHS.CurrentCell = DataGridHS.Rows[(int)SamplesDialog.StartValue].Cells[0];
                            MoveMarkerHS(MasterMarkerIndexHS, DataGridHS.CurrentCell.RowIndex);
                        }
                    }
                    break;
                #endregion

                #region Export samples
                case 7:
                    {
                        ExportDataViewWindow = new ExportDataViewForm();

                        // The whole high-speed row count is passed as the maximum row.
                        ExportDataViewWindow.RowMax = DataGridHS.Rows.Count;
                        // compute the number of visible Cols
                        I = 0;
                        for (int J = 0; J < DataGridHS.Columns.Count; J++)
                            if (DataGridHS.Columns[J].Visible)
                                I++;
                        ExportDataViewWindow.ColMax = I;
                        // HSEnable true tells the export form the data comes from the high-speed
                        // grid; no StartPath is set on this path.
                        ExportDataViewWindow.HSEnable = true;
                        ExportDataViewWindow.Init();


                        if (ExportDataViewWindow.ShowDialog() == DialogResult.OK)
                        {
                            ExportDataViewWindow.Close();
                            ExportDataViewWindow.Refresh();
                            this.Refresh();

                            // controls on top of
                            ExportSeparator.Visible = true;
                            ExportingLabel.Visible = true;
                            ExportProgressBar.Visible = true;
                            ExportProgressBar.Minimum = 0;
                            ExportProgressBar.Maximum = (ExportDataViewWindow.ExportDataArguments.stopRow - ExportDataViewWindow.ExportDataArguments.startRow);
                            ExportProgressBar.Value = 0;
                            ExportStop.Visible = true;

                            // The worker writes from ExportArray, here the high-speed samples.
                            ExportArray = HiSpeedSamplesArray;

                            // hides the controls under
                            DataGridNormal.Visible = false;
                            DataGridHS.Visible = false;
                            gridMarkers.Visible = false;
                            gridMarkersHS.Visible = false;
                            SelectSignalsButton.Enabled = false;
                            SearchSettiings.Enabled = false;

                            WaitMessageEvent(this, "Exporting...");
                            // launches thr thread
                            backgroundWorker1.RunWorkerAsync(ExportDataViewWindow.ExportDataArguments);
                        }
                    }
                    break;
                #endregion


            }
        }

        //=====================================================================
        private void DataGridHS_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {          
            // Only the upper bound is checked, so a click on the header row (index -1) still
            // enables the menu; the row selection below is then skipped.
            if (e.RowIndex < HSSamplesNumber)
            {
                contextMenuDataGridHS.Enabled = true;
                if (e.RowIndex >= 0)
                {
                    // Column 0 and the row header both map to the sample cell of the clicked row.
                    if (e.ColumnIndex > 0)
                    {
                        DataGridHS.CurrentCell = DataGridHS.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    else
                    {
                        DataGridHS.CurrentCell = DataGridHS.Rows[e.RowIndex].Cells[0];
                    }


                }
                // Only item 11 is toggled for the high-speed menu; its visibility follows whether
                // the clicked column is a bus.
                if (e.ColumnIndex > 1)
                {
                    if ((byte)(((DataGridColumnProperty_Class)DataGridHS.Columns[e.ColumnIndex].Tag).ChannelType) == (byte)OBVIMEXBusType.Bus)
                        contextMenuDataGridHS.Items[11].Visible = true;
                    else
                        contextMenuDataGridHS.Items[11].Visible = false;
                }
                else
                    contextMenuDataGridHS.Items[11].Visible = false;
            }
            else
            {
                contextMenuDataGridHS.Enabled = false;
            }
        }

        //=====================================================================
        /// <summary>
        /// Moves a cursor from it position to a new position in the grid (in Normal mode)
        /// </summary>
        /// <param name="GridMarkerRow"> Indice of the cursor to move</param>
        /// <param name="DataGridRow"> Destination of the moving cursor</param>
        private void MoveMarker(int GridMarkerRow, int DataGridRow)
        {
            // The marker's current grid row lives in the row Tag, so it is read before Tag is
            // overwritten in order to clear the old header.
            int OldPosDataGrid = (int)gridMarkers.Rows[GridMarkerRow].Tag;

            // When the master marker moves, xPosMasterMarker must follow, since every delta in
            // UpdateGridMarkers is measured from it.
            if ((bool)gridMarkers.Rows[GridMarkerRow].Cells[4].Value == true)
            {
                xPosMasterMarker = DataGridRow;
            }

            // The old row header loses its colour and label; UpdateDataGrid_Markers then paints
            // the new position.
            DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
            DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Value = null;

            // MarkerRepresentation true shows positions in samples, false in seconds;
            // UpdateGridMarkers rewrites this cell with a formatted value right after.
            if (MarkerRepresentation)
            {
                gridMarkers.Rows[GridMarkerRow].Cells[2].Value = System.Convert.ToInt32(DataGridRow);
            }
            else
            {
                gridMarkers.Rows[GridMarkerRow].Cells[2].Value = DataGridRow * DeltaT_normal;
            }

            // Tag is the single stored position; both refresh calls below read it.
            gridMarkers.Rows[GridMarkerRow].Tag = DataGridRow;

            // The list is refreshed before the grid headers; both read the new Tag and
            // xPosMasterMarker.
            UpdateGridMarkers();
            UpdateDataGrid_Markers();

            // markerSync
            if ((bool)gridMarkers.Rows[GridMarkerRow].Cells[5].Value == true)
            {
                // Converts the normal row to a high-speed sample via the ratio of periods; for
                // example row 20 with periods 1e-6 and 1e-8 gives sample 2000.
                int pos_hispeed = (int)(ulong)((DataGridRow * DeltaT_normal) / DeltaT_hispeed);
                // Synchronized markers are paired by list index, so the partner exists only if the
                // high-speed list is long enough; the sample, less the start offset, must also
                // fall inside DataGridHS (offset 1500 turns 2000 into row 500).
                if (GridMarkerRow < gridMarkersHS.RowCount)
                    if (((pos_hispeed) >= (int)Input.OffsetArray[1]) && ((pos_hispeed) - (int)Input.OffsetArray[1] < DataGridHS.RowCount))
                            MoveMarkerHSIn(GridMarkerRow, (pos_hispeed) - (int)Input.OffsetArray[1]);

                // The waveform view is told about the move even when the high-speed partner was
                // out of range; false marks it as a normal-grid move.
                WVMovingCursorEventOUT(this, DataGridRow, GridMarkerRow, false);
            }
        }

        //=====================================================================
        /// <summary>
        /// Moves a cursor to a new position without synchronizing the other grid (in Normal mode).
        /// </summary>
        /// <param name="GridMarkerRow"> Indice of the cursor to move</param>
        /// <param name="DataGridRow"> Destination of the moving cursor</param>
        private void MoveMarkerIn(int GridMarkerRow, int DataGridRow)
        {
            // Same update as MoveMarker without the sync step; MoveMarkerHS calls it to move a
            // partner without echoing back.
            int OldPosDataGrid = (int)gridMarkers.Rows[GridMarkerRow].Tag;

            if ((bool)gridMarkers.Rows[GridMarkerRow].Cells[4].Value == true)
            {
                xPosMasterMarker = DataGridRow;
            }

            DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
            DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Value = null;

            if (MarkerRepresentation)
            {
                gridMarkers.Rows[GridMarkerRow].Cells[2].Value = System.Convert.ToInt32(DataGridRow);
            }
            else
            {
                gridMarkers.Rows[GridMarkerRow].Cells[2].Value = DataGridRow * DeltaT_normal;
            }

            gridMarkers.Rows[GridMarkerRow].Tag = DataGridRow;

            UpdateGridMarkers();
            UpdateDataGrid_Markers();

        }

        //=====================================================================
        /// <summary>
        /// Updates the markers infos in the DataGrid (in Normal mode).
        /// </summary>
        private void UpdateDataGrid_Markers()
        {
            int I;

            // Indexes gridMarkers by MasterMarkerIndex, so at least one marker and a valid master
            // index are needed; AddMarker and ClearMarkerList keep the list from being empty.
            DataGridNormal.Rows[(int)gridMarkers.Rows[MasterMarkerIndex].Tag].HeaderCell.Style.BackColor = DEFAULT_MARKER_MASTER_COLOR;
            DataGridNormal.Rows[(int)gridMarkers.Rows[MasterMarkerIndex].Tag].HeaderCell.Style.ForeColor = Color.White;
            DataGridNormal.Rows[(int)gridMarkers.Rows[MasterMarkerIndex].Tag].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The master was styled first and is skipped here, so it keeps its master colour and
            // white text while every other marker gets the normal colour with black text.
            for (I = 0; I < gridMarkers.RowCount; I++)
            {
                if (I != MasterMarkerIndex)
                {
                    DataGridNormal.Rows[(int)gridMarkers.Rows[I].Tag].HeaderCell.Style.BackColor = DEFAULT_MARKER_COLOR;
                    DataGridNormal.Rows[(int)gridMarkers.Rows[I].Tag].HeaderCell.Style.ForeColor = Color.Black;
                }

                // Every marker, master included, is labelled "C" followed by its list index from
                // cell 1.
                DataGridNormal.Rows[(int)gridMarkers.Rows[I].Tag].HeaderCell.Value = "C" + gridMarkers.Rows[I].Cells[1].Value;
                DataGridNormal.Rows[(int)gridMarkers.Rows[I].Tag].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        //=====================================================================
        /// <summary>
        /// Updates the marker infos in the markers grid (in Normal mode).
        /// </summary>
        private void UpdateGridMarkers()
        {
            int I;
            // These NumericEdit controls are not added to any control here; they only turn numbers
            // into text through FormattedValue.
            NationalInstruments.UI.WindowsForms.NumericEdit TheDeltaGridMarker = new NationalInstruments.UI.WindowsForms.NumericEdit();
            NationalInstruments.UI.WindowsForms.NumericEdit TheGridMarker = new NationalInstruments.UI.WindowsForms.NumericEdit();

            // Sample mode shows whole numbers; time mode uses engineering notation with a seconds
            // unit.
            if (MarkerRepresentation)
            {
                TheDeltaGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("G0");
                TheGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("G0");
            }
            else
            {
                TheDeltaGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
                TheGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0", true);
            }

            for (I = 0; I < gridMarkers.Rows.Count; I++)
            {
                // The position comes from the row Tag (a sample row), not from cell 2, so the text
                // can be rebuilt in either mode.
                TheGridMarker.Value = Convert.ToDouble(gridMarkers.Rows[I].Tag);
                // The delta is taken in samples first and scaled afterwards, so it gives the same
                // interval in both modes.
                TheDeltaGridMarker.Value = TheGridMarker.Value - (double)xPosMasterMarker;

                if (!MarkerRepresentation)
                {
                    // In time mode both values are scaled by the normal period; for example row
                    // 150 with the master at 100 and a 1e-6 s period gives 150e-6 s and a delta of
                    // 50e-6 s.
                    TheGridMarker.Value = TheGridMarker.Value * DeltaT_normal;
                    TheDeltaGridMarker.Value = TheDeltaGridMarker.Value * DeltaT_normal;
                }

                gridMarkers.Rows[I].Cells[2].Value = TheGridMarker.FormattedValue;
                if (I != MasterMarkerIndex)
                {
                    gridMarkers.Rows[I].Cells[3].Value = TheDeltaGridMarker.FormattedValue;
                }
                else
                {
                    // The master's delta to itself is written as a plain 0.
                    gridMarkers.Rows[I].Cells[3].Value = 0;
                }

                // Cell 6 shows the sync icon only for markers whose sync flag in cell 5 is set.
                if ((bool)gridMarkers.Rows[I].Cells[5].Value == true)
                {
                    gridMarkers.Rows[I].Cells[6].Value = MarkersToolbarImageList.Images[4];
                }
                else
                {
                    gridMarkers.Rows[I].Cells[6].Value = imageListBus.Images[(int)ImageBusState.Blank];
                }
            }
        }

        //=====================================================================
        /// <summary>
        /// Removes a cursor from the DataGidMarker (in Normal mode).
        /// </summary>
        /// <param name="rowdelete">Row corresponding to the marker.</param>
        private void RemoveMarker(DataGridViewRow rowdelete)
        {
            // The header of the removed marker's row is cleared before the row leaves the list,
            // since its Tag is the only record of that position.
            int OldPosDataGrid = (int)rowdelete.Tag;
            DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
            DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Value = null;

            // The callers keep at least one marker: the remove item is disabled once a single
            // marker is left.
            this.gridMarkers.Rows.Remove(rowdelete);

            // If the removed row was the master, the first remaining row becomes master so there
            // is always one.
            if ((bool)(rowdelete.Cells[4].Value) == true)
            {
                MasterMarkerIndex = 0;
                gridMarkers.Rows[0].Cells[0].Value = MarkersToolbarImageList.Images[3];
                gridMarkers.Rows[0].Cells[4].Value = true;
                xPosMasterMarker = (int)gridMarkers.Rows[0].Tag;
            }

            // Indexes are renumbered so cell 1 and the "C" labels stay 0-based and gap-free, and
            // MasterMarkerIndex is found again since removal shifts rows.
            for (int I = 0; I < gridMarkers.RowCount; I++)
            {
                gridMarkers.Rows[I].Cells[1].Value = I;
                if ((bool)gridMarkers.Rows[I].Cells[4].Value == true)
                {
                    MasterMarkerIndex = I;
                }
            }

            // Deltas and header labels change after renumbering or a new master, so both views are
            // rebuilt.
            UpdateGridMarkers();
            UpdateDataGrid_Markers();
            // With one marker left, removing it or making it master makes no sense, so those items
            // are disabled.
            if (gridMarkers.RowCount == 1)
            {
                Markers_ContextMenu.Items[1].Enabled = false;
                Markers_ContextMenu.Items[2].Enabled = false;
            }
        }

        //=====================================================================
        /// <summary>
        /// Changes the selected cursor to the master cursor.
        /// </summary>
        /// <param name="rowselect"> Row corresponding to the selected cursor.</param>
        private void SetMasterMarker(DataGridViewRow rowselect)
        {
            // Exactly one row ends up with the master icon and flag; every other row is cleared,
            // so a previous master loses its status.
            for (int I = 0; I < gridMarkers.Rows.Count; I++)
            {
                if (gridMarkers.Rows[I] == rowselect)
                {
                    MasterMarkerIndex = I;
                    gridMarkers.Rows[I].Cells[0].Value = MarkersToolbarImageList.Images[3];
                    gridMarkers.Rows[I].Cells[4].Value = true;
                    xPosMasterMarker = (int)gridMarkers.Rows[I].Tag;
                    // The master row's text colour is set to the background colour here, and
                    // UpdateDataGrid_Markers below then sets it to white.
                    DataGridNormal.Rows[xPosMasterMarker].HeaderCell.Style.BackColor = DEFAULT_MARKER_MASTER_COLOR;
                    DataGridNormal.Rows[xPosMasterMarker].HeaderCell.Style.ForeColor = DEFAULT_MARKER_MASTER_COLOR;
                }
                else
                {
                    // Non-master rows get the blank image from the bus image list, the same one
                    // AddMarker uses for ordinary markers.
                    gridMarkers.Rows[I].Cells[0].Value = imageListBus.Images[(int)ImageBusState.Blank];
                    gridMarkers.Rows[I].Cells[4].Value = false;
                    int OldPosDataGrid = (int)gridMarkers.Rows[I].Tag;
                    DataGridNormal.Rows[OldPosDataGrid].HeaderCell.Style.BackColor = DEFAULT_MARKER_COLOR;
                }
            }

            // The master position changed, so every delta and header colour must be recomputed.
            UpdateGridMarkers();
            UpdateDataGrid_Markers();
        }

        //=====================================================================
        /// <summary>
        /// Adds a cursor on the datagrid and in the DataGridMarker (in Normal mode).
        /// </summary>
        /// <param name="row">Row of the data grid corresponding to the place of the cursor.</param>
        private void AddMarker(int row)
        {
            // The first marker added to an empty list always becomes the master.
            bool MasterMarker = false;

            if (gridMarkers.RowCount == 0)
            {
                MasterMarker = true;
            }
            else
            {
                // Once a second marker exists, remove, make-master and clear become usable.
                Markers_ContextMenu.Items[1].Enabled = true;
                Markers_ContextMenu.Items[2].Enabled = true;
                Markers_ContextMenu.Items[3].Enabled = true;
            }

            // Cell 2 starts as a sample number or a time in seconds, matching the current display
            // mode.
            double rowPos = (double)row;
            if (!MarkerRepresentation)
            {
                rowPos = rowPos * DeltaT_normal;
            }

            // The new row's index is taken before Add, so it is the index the new row gets and is
            // used to set its Tag.
            int I = gridMarkers.RowCount;
            if (MasterMarker)
            {
                xPosMasterMarker = row;
                MasterMarkerIndex = gridMarkers.RowCount;
                // Cell values in order: master icon, list index, position, delta 0, master flag,
                // sync flag false, blank sync icon.
                this.gridMarkers.Rows.Add(MarkersToolbarImageList.Images[3], gridMarkers.RowCount, rowPos, 0, MasterMarker, false, imageListBus.Images[(int)ImageBusState.Blank]);
                gridMarkers.Rows[I].Tag = row;
            }
            else
            {
                // Same layout as above with a blank icon and master flag false.
                this.gridMarkers.Rows.Add(imageListBus.Images[(int)ImageBusState.Blank], gridMarkers.RowCount, rowPos, 0, MasterMarker, false, imageListBus.Images[(int)ImageBusState.Blank]);
                gridMarkers.Rows[I].Tag = row;

                // Markers are paired with the high-speed list by index; if the high-speed marker
                // at this index is synchronized, the new one starts synchronized too.
                if ((I < gridMarkersHS.RowCount))
                {
                    if ((bool)gridMarkersHS.Rows[I].Cells[5].Value == true)
                    {
                        gridMarkers.Rows[I].Cells[5].Value = true;
                        gridMarkers.Rows[I].Cells[6].Value = MarkersToolbarImageList.Images[4];
                    }
                    
                }
                // Only needed for a non-master marker, whose delta to the master is not 0.
                UpdateGridMarkers();
            }

            // Paints the new marker's row header; this is also where the first marker receives its
            // master colour.
            UpdateDataGrid_Markers();
        }

        //=====================================================================
        /// <summary>
        /// Removes all cursor from the list (in Normal mode).
        /// </summary>
        private void ClearMarkerList()
        {
            // Asks again even when the caller has already asked about desynchronizing.
            DialogResult Choice = MessageBox.Show(
                                                    "Clear all cursors ?",
                                                    System.Windows.Forms.Application.ProductName,
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Question
                                                );
            if (Choice == DialogResult.OK)
            {
                // Headers are cleared before the rows go away, while each marker's Tag can still
                // be read.
                for (int I = 0; I < gridMarkers.RowCount; I++)
                {
                    DataGridNormal.Rows[(int)gridMarkers.Rows[I].Tag].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
                    DataGridNormal.Rows[(int)gridMarkers.Rows[I].Tag].HeaderCell.Value = null;
                }
                gridMarkers.Rows.Clear();
                // A fresh master at row 0 is added at once, so the list is never left empty and
                // the marker code that indexes MasterMarkerIndex keeps working.
                AddMarker(0);
            }
        }

        //=====================================================================
        /// <summary>
        /// Update the ContextMenuStrip for the Markers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Markers_ContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are told apart by the number in their Tag, not by their order in the menu.
            switch (System.Convert.ToInt16(e.ClickedItem.Tag))
            {
                #region Remove one marker
                case 1:
                    {
                        // Synchronized markers are paired with the other list by index, and
                        // removing one shifts the indices, so every sync is removed first or
                        // nothing happens.
                        if (SyncCheck() == true)
                        {
                            DialogResult Choice = MessageBox.Show(
                                "To remove a cursor, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?",
                                System.Windows.Forms.Application.ProductName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question
                            );
                            if (Choice == DialogResult.Yes)
                            {
                                // Desynchronizing comes before the removal so the shifted indices
                                // are no longer paired.
                                DesyncAllGeneral();
                                RemoveMarker(gridMarkers.SelectedRows[0]);
                                Modify();
                            }
                        }
                        else
                        {
                            RemoveMarker(gridMarkers.SelectedRows[0]);
                            Modify();
                        }
                    }
                    break;
                #endregion
                #region Make it master
                case 2:
                    {
                        // Uses the selected row, which gridMarkers_CellMouseDown sets before the
                        // menu opens.
                        SetMasterMarker(gridMarkers.SelectedRows[0]);
                    }
                    break;
                #endregion
                #region Add a cursor
                case 0:
                    {
                        // Adds at the row currently selected in the normal data grid.
                        AddMarker(DataGridNormal.CurrentCell.RowIndex);
                        Modify();
                    }
                    break;
                #endregion
                #region Remove All Cursors - Desynchronized it also!
                case 3:
                    {
                        if (SyncCheck() == true)
                        {
                            DialogResult Choice = MessageBox.Show(
                                "To remove all cursors, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?",
                                System.Windows.Forms.Application.ProductName,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question
                            );
                            if (Choice == DialogResult.Yes)
                            {
                                DesyncAllGeneral();
                                // ClearMarkerList shows its own OK/Cancel prompt, so the user may
                                // still cancel after all syncs are already removed.
                                ClearMarkerList();
                                Modify();
                            }
                        }
                        else
                        {
                            ClearMarkerList();
                            Modify();
                        }
                    }
                    break;
                #endregion
                #region Go to the selected cursor
                case 4:
                    {
                        // The current cell is first set to the visible top cell and then to the
                        // marker's row.
                        DataGridNormal.CurrentCell = DataGridNormal.FirstDisplayedCell;
                        int Row = (int)gridMarkers.CurrentRow.Tag;
                        DataGridNormal.CurrentCell = DataGridNormal.Rows[Row].Cells[0];
                    }
                    break;
                #endregion
                #region Toggle Display Mode
                case 5:
                    // The button text names the mode a click would switch to, not the mode shown
                    // now.
                    if (MarkerRepresentation)
                    {
                        MarkerRepresentation = false;
                        DisplayMode.Text = "Display in Samples";
                    }
                    else
                    {
                        MarkerRepresentation = true;
                        DisplayMode.Text = "Display in Time";
                    }
                    // UpdateGridMarkers rebuilds every position and delta from the Tags, so only
                    // the flag has to change.
                    UpdateGridMarkers();
                    Modify();
                    break;
                #endregion
                #region Sychro/Desynchro asked by another panel
                case 6:
                    {
                        // sUp starts true and is passed by reference, so a handler of
                        // MarkerSyncToWVEvent can set it false to refuse the change.
                        bool sUp = true;
                        // The event gets the marker's list index and the requested new sync state,
                        // the opposite of cell 5.
                        MarkerSyncToWVEvent(this, gridMarkers.CurrentCell.RowIndex, (!(bool)gridMarkers.CurrentRow.Cells[5].Value), ref sUp);
                        
                        // The local flag is flipped and Sync or Desync called only when the other
                        // side accepted.
                        if (sUp)
                        {
                            gridMarkers.CurrentRow.Cells[5].Value = !(bool)gridMarkers.CurrentRow.Cells[5].Value;
                            if ((bool)gridMarkers.CurrentRow.Cells[5].Value == true)
                            {
                                Sync(gridMarkers.CurrentRow.Index);
                            }
                            else
                            {
                                Desync(gridMarkers.CurrentRow.Index);
                            }
                        }
                    }
                    break;
                #endregion
                #region Desync All
                case 7:
                    {
                        // Removes every synchronization without touching marker positions.
                        DesyncAllGeneral();
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Any mouse button on a marker row makes it the current row, so the context menu then acts
        /// on the row under the mouse.
        /// </summary>
        private void gridMarkers_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                gridMarkers.CurrentCell = gridMarkers.Rows[e.RowIndex].Cells[0];
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // The sync item shows the opposite of the row's current state in cell 5,
                    // matching the toggle in case 6 of Markers_ContextMenu_ItemClicked.
                    if ((bool)gridMarkers.CurrentRow.Cells[5].Value == true)
                    {
                        syncroItem.Text = "Desynchronize";
                    }
                    else
                    {
                        syncroItem.Text = "Synchronize";
                    }
                }
            }
        }

        //=====================================================================
        /// <summary>
        /// Moves a cursor from it position to a new position in the grid (in high speed mode)
        /// </summary>
        /// <param name="GridMarkerRow"> Indice of the cursor to move</param>
        /// <param name="DataGridRow"> Destination of the moving cursor</param>
        private void MoveMarkerHS(int GridMarkerRow, int DataGridRow)
        {
            // The high-speed counterpart of MoveMarker; Tag holds the row within DataGridHS, not
            // an absolute high-speed sample.
            int OldPosDataGrid = (int)gridMarkersHS.Rows[GridMarkerRow].Tag;

            if ((bool)gridMarkersHS.Rows[GridMarkerRow].Cells[4].Value == true)
            {
                xPosMasterMarkerHS = DataGridRow;
            }

            DataGridHS.Rows[OldPosDataGrid].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
            DataGridHS.Rows[OldPosDataGrid].HeaderCell.Value = null;

            if (MarkerRepresentationHS)
            {
                gridMarkersHS.Rows[GridMarkerRow].Cells[2].Value = System.Convert.ToInt32(DataGridRow);
            }
            else
            {
                // Grid rows start at x_offset_hispeed, so the offset is added before scaling to
                // seconds; row 100, offset 500 and a 1e-8 s period give 6e-6 s.
                gridMarkersHS.Rows[GridMarkerRow].Cells[2].Value = ((double)DataGridRow + (double)x_offset_hispeed) * DeltaT_hispeed;
            }

            gridMarkersHS.Rows[GridMarkerRow].Tag = DataGridRow;

            UpdateGridMarkersHS();
            UpdateDataGridHS_Markers();

            // For a synchronized marker the partner in the normal list (same index) is moved
            // without echoing back.
            if ((bool)gridMarkersHS.Rows[GridMarkerRow].Cells[5].Value == true)
            {
                // Adds the start offset to get the absolute high-speed sample, then converts to a
                // normal row by the ratio of periods, truncating; row 500, offset 1500, periods
                // 1e-8 and 1e-6 give 2000e-8 / 1e-6 = row 20.
                int pos_hispeed = (int)(((DataGridRow + (int)Input.OffsetArray[1]) * DeltaT_hispeed) / DeltaT_normal);
                // Only the partner's existence is checked here; the normal row is not
                // range-checked as the high-speed row is in MoveMarker.
                if (GridMarkerRow < gridMarkers.RowCount)
                    MoveMarkerIn(GridMarkerRow, pos_hispeed);

                // true marks this as a high-speed move for the waveform view.
                WVMovingCursorEventOUT(this, DataGridRow, GridMarkerRow, true);
            }
        }

        //=====================================================================
        /// <summary>
        /// Moves a cursor to a new position without synchronizing the other grid (in high speed mode).
        /// </summary>
        /// <param name="GridMarkerRow"> Indice of the cursor to move</param>
        /// <param name="DataGridRow"> Destination of the moving cursor</param>
        private void MoveMarkerHSIn(int GridMarkerRow, int DataGridRow)
        {
            // Same update as MoveMarkerHS without propagation; MoveMarker calls it for
            // synchronized partners.
            int OldPosDataGrid = (int)gridMarkersHS.Rows[GridMarkerRow].Tag;

            if ((bool)gridMarkersHS.Rows[GridMarkerRow].Cells[4].Value == true)
            {
                xPosMasterMarkerHS = DataGridRow;
            }

            DataGridHS.Rows[OldPosDataGrid].HeaderCell.Style.BackColor = DEFAULT_GRID_HEADER_COLOR;
            DataGridHS.Rows[OldPosDataGrid].HeaderCell.Value = null;

            if (MarkerRepresentationHS)
            {
                gridMarkersHS.Rows[GridMarkerRow].Cells[2].Value = System.Convert.ToInt32(DataGridRow);
            }
            else
            {
                gridMarkersHS.Rows[GridMarkerRow].Cells[2].Value = ((double)DataGridRow + (double)x_offset_hispeed) * DeltaT_hispeed;
            }

            gridMarkersHS.Rows[GridMarkerRow].Tag = DataGridRow;

            // The list text is refreshed before the high-speed row headers are repainted.
            UpdateGridMarkersHS();
            UpdateDataGridHS_Markers();

        }
        
        //=====================================================================
        /// <summary>
        /// Updates the marker infos in the high speed markers grid.
        /// </summary>
        private void UpdateGridMarkersHS()
        {
            NationalInstruments.UI.WindowsForms.NumericEdit TheDeltaGridMarker = new NationalInstruments.UI.WindowsForms.NumericEdit();
            NationalInstruments.UI.WindowsForms.NumericEdit TheGridMarker = new NationalInstruments.UI.WindowsForms.NumericEdit();

            if (MarkerRepresentationHS)
            {
                TheDeltaGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("G0");
                TheGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("G0");
            }
            else
            {
                // Time mode uses engineering notation with a seconds unit, here with no digit
                // count in the format string.
                TheDeltaGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
                TheGridMarker.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s", true);
            }

            for (int I = 0; I < gridMarkersHS.Rows.Count; I++)
            {
                // The master row is skipped apart from its delta, so its position cell keeps the
                // value MoveMarkerHS or MoveMarkerHSIn wrote.
                if (I != MasterMarkerIndexHS)
                {
                    TheGridMarker.Value = Convert.ToDouble(gridMarkersHS.Rows[I].Tag);
                    TheDeltaGridMarker.Value = TheGridMarker.Value - (double)xPosMasterMarkerHS;
                    if (!MarkerRepresentationHS)
                    {
                        // As in MoveMarkerHS, the grid's start offset is added before scaling, so
                        // positions are absolute high-speed times.
                        TheGridMarker.Value = (TheGridMarker.Value + (double)x_offset_hispeed) * DeltaT_hispeed;                        
                        // The delta is scaled without the offset because both ends share it and it
                        // cancels.
                        TheDeltaGridMarker.Value = TheDeltaGridMarker.Value * DeltaT_hispeed;
                    }
                    gridMarkersHS.Rows[I].Cells[2].Value = TheGridMarker.FormattedValue;
                    gridMarkersHS.Rows[I].Cells[3].Value = TheDeltaGridMarker.FormattedValue;
                }
                else
                {
                    // The master's delta to itself is 0.
                    gridMarkersHS.Rows[I].Cells[3].Value = 0;
                }
            }
        }

        

        #endregion ToolStrip
        #endregion FIELDS & PROPERTIES
    }
}
