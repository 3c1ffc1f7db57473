/*
 * Drives the waveform editor's marker cursors and the right-click menus of its signal grid. Marker
 * state lives in three places that must stay in step: the graph's cursor collection, the rows of
 * gridMarkers (same order, column 4 the master flag, column 5 the sync flag) and markerList. Edits
 * first snapshot the cursors into markerList with UpdateWaveformMarkerList, then rebuild cursors
 * and rows with FillGridMarkers. Each cursor move runs through generateCursor_AfterMove, which
 * writes absolute and master-relative positions in time or in samples. The data-grid menus act on
 * the channel stored in ClickedChannel by the last right-click, editing the OBVIMEXBus tree by Id
 * and then rebuilding grid and plot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using MelleVex.Instruments.OBVIMEX;

namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WEdit : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Channel under the last right-click on gridData, set in gridData_CellMouseDown; every
        /// data-grid menu handler and the analog zoom and autoscale methods act on it, so it must
        /// be set before any of them runs.
        /// </summary>
        private MelleVex.Instruments.OBVIMEX.Classes.Bus_Class ClickedChannel;

        #region Marker events

        /// <summary>
        /// Dispatches on the clicked item's Name. Delete, set-master and go-to-cursor use the first
        /// selected row, so a row must be selected.
        /// </summary>
        private void contextMenuStripMarkers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == toolstripMarkerDelete.Name)
            {
                if (SyncCheck())
                {
                    // Markers are only deleted with no synchronization active; the user may clear
                    // all sync flags first or cancel and leave everything unchanged.
                    if (MessageBox.Show("To remove a cursor, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DesyncAllGeneral();
                        RemoveMarker(gridMarkers.SelectedRows[0]);
                    }
                }
                else
                {
                    RemoveMarker(gridMarkers.SelectedRows[0]);
                }
            }
            else if (e.ClickedItem.Name == toolStripMarkerSetMaster.Name)
            {
                SetMasterMarker(gridMarkers.SelectedRows[0]);
            }
            else if (e.ClickedItem.Name == toolstripMarkerAdd.Name)
            {
                AddMarker();
            }
            else if (e.ClickedItem.Name == toolStripMarkerClearList.Name)
            {
                if (SyncCheck())
                {
                    if (MessageBox.Show("To remove all cursors, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DesyncAllGeneral();
                        ClearMarkerList();
                    }
                }
                else
                {
                    ClearMarkerList();
                }
            }
            else if (e.ClickedItem.Name == displayMode.Name)
            {
                // Flips between time and sample display. The menu text names the mode the next
                // click switches to: true shows times, so the item offers samples.
                graphProperty.MarkerDisplay = !graphProperty.MarkerDisplay;
                if (graphProperty.MarkerDisplay)
                {
                    displayMode.Text = "Display in Samples";
                }
                else
                {
                    displayMode.Text = "Display in Time";
                }
                // Snapshot before rebuilding: FillGridMarkers clears the cursors and rows, and
                // markerList is what it rebuilds them from, now shown in the new unit.
                UpdateWaveformMarkerList();
                FillGridMarkers();
            }
            else if (e.ClickedItem.Name == syncroItem.Name)
            {
                // Toggles the sync flag in column 5 of the current row; the snapshot then carries
                // the flag into markerList so the rebuild keeps it and shows the matching icon.
                if ((bool)(gridMarkers.CurrentRow.Cells[5].Value) == false)
                {
                    gridMarkers.CurrentRow.Cells[5].Value = true;
                }
                else
                {
                    gridMarkers.CurrentRow.Cells[5].Value = false;
                }
                UpdateWaveformMarkerList();
                FillGridMarkers();
                // The desynchronize-all command stays enabled only while at least one marker is
                // still synchronized.
                DesyncAllEnable(SyncCheck());
            }
            else if (e.ClickedItem.Name == desyncronizeAllItem.Name)
            {
                DesyncAllGeneral();
            }
            else if (e.ClickedItem.Name == goToCursorItem.Name)
            {
                // Row index doubles as cursor index because FillGridMarkers adds rows and cursors
                // in the same order.
                CenterSelectedCursor(gridMarkers.SelectedRows[0].Index);
            }

        }

        /// <summary>
        /// Scrolls the X axis to center the given cursor while keeping the current zoom span.
        /// Example: range 2..6 (span 4) and cursor at 1 give a minimum of -1, clamped to 0, so the
        /// new range is 0..4 and the cursor is not centered.
        /// </summary>
        private void CenterSelectedCursor(int CursorIndex)
        {
            // The visible span is kept so centering never changes the zoom.
            double GraphRange = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
            double MinValue = XYGraph.Cursors[CursorIndex].XPosition - (GraphRange / 2);
            if (MinValue < 0)
            {
                MinValue = 0;
            }
            XYGraph.XAxes[0].Range = new Range(MinValue, (MinValue + GraphRange));
            Plotting();
        }

        /// <summary>
        /// Rebuilds every graph cursor and grid row from markerList. Nothing happens when
        /// markerList is null, except clearing nowPlotting.
        /// </summary>
        private void FillGridMarkers()
        {
            int x = 0;
            if (markerList != null)
            {
                // Remember the selected row so it can be restored after the grid is cleared.
                int y = 0;
                if (gridMarkers.CurrentCell != null)
                {
                    y = gridMarkers.CurrentCell.RowIndex;
                }
                // Cursors and rows are cleared together so the index of each row and its cursor
                // match again after the loop.
                XYGraph.Cursors.Clear();
                gridMarkers.Rows.Clear();
                foreach (MelleVex.Instruments.OBVIMEX.Classes.WaveformMarker_Class m in markerList)
                {
                    // The marker's Index becomes the cursor Tag, which generateCursor_AfterMove
                    // uses as a row index. Each Index must therefore equal the marker's position
                    // in markerList.
                    NationalInstruments.UI.XYCursor Cursor = AddWaveformCursor(m.Index, m.Master);
                    if (Cursor != null)
                    {
                        // Positions past the end of the longer capture are pulled back to that
                        // end. Example: normal data ending at 8 ms and analog at 10 ms clamp a
                        // marker at 12 ms to 10 ms. The clamped value is also written back into
                        // the marker.
                        if (m.Position > Math.Max(EndTime_normal, EndTime_analog))
                        {
                            m.Position = Math.Max(EndTime_normal, EndTime_analog);
                        }
                        Cursor.XPosition = m.Position;
                        Cursor.YPosition = m.YPosition;
                        Cursor.LabelVisible = graphProperty.XCursorLabelVisible;
                        Cursor.LabelXFormat = new CustomFormatString();
                        XYGraph.Cursors.Add(Cursor);
                        if (m.Master)
                        {
                            if (m.Syncro)
                            {
                                // Column 0 shows the master icon, column 3 starts at 0 until the
                                // move handler below fills it, and column 6 shows the sync icon or
                                // a blank.
                                gridMarkers.Rows.Add(MarkersToolbarImageList.Images[3], Cursor.Tag, Cursor.XPosition, 0, m.Master, m.Syncro, MarkersToolbarImageList.Images[4]);
                            }
                            else
                            {
                                gridMarkers.Rows.Add(MarkersToolbarImageList.Images[3], Cursor.Tag, Cursor.XPosition, 0, m.Master, m.Syncro, imageListGrid.Images[0]);
                            }
                            // x counts only the markers actually added, so MasterMarkerIndex is
                            // the master's row in the rebuilt grid.
                            xPosMasterMarker = Cursor.XPosition;
                            MasterMarkerIndex = x;
                        }
                        else
                        {
                            if (m.Syncro)
                            {
                                gridMarkers.Rows.Add(imageListGrid.Images[0], Cursor.Tag, Cursor.XPosition, 0, m.Master, m.Syncro, MarkersToolbarImageList.Images[4]);
                            }
                            else
                            {
                                gridMarkers.Rows.Add(imageListGrid.Images[0], Cursor.Tag, Cursor.XPosition, 0, m.Master, m.Syncro, imageListGrid.Images[0]);
                            }
                        }
                        // A synthetic Drag move fills this row's position columns in the current
                        // display mode. For the master it also recomputes the relative column of
                        // the rows added so far.
                        NationalInstruments.UI.AfterMoveXYCursorEventArgs args = new NationalInstruments.UI.AfterMoveXYCursorEventArgs(Cursor, Cursor.XPosition, Cursor.YPosition, NationalInstruments.UI.Action.Drag);
                        generateCursor_AfterMove(null, args);
                        x = x + 1;
                    }
                }
                // Restore the earlier selection if that row still exists; otherwise fall back to
                // the master's row.
                if (y < gridMarkers.Rows.Count)
                {
                    gridMarkers.CurrentCell = gridMarkers.Rows[y].Cells[0];
                }
                else
                {
                    gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
                }
                // A final synthetic move for the selected cursor refreshes the position text boxes
                // from the restored selection.
                int CursorIndex = gridMarkers.CurrentCell.RowIndex;
                NationalInstruments.UI.AfterMoveXYCursorEventArgs args1 = new NationalInstruments.UI.AfterMoveXYCursorEventArgs(XYGraph.Cursors[CursorIndex], XYGraph.Cursors[CursorIndex].XPosition, XYGraph.Cursors[CursorIndex].YPosition, NationalInstruments.UI.Action.Drag);
                generateCursor_AfterMove(null, args1);
            }
            // While nowPlotting is true, generateCursor_AfterMove does not change the selected
            // row. Clearing it here lets later moves select their row again.
            nowPlotting = false;
        }

        /// <summary>
        /// Builds an unattached cursor; the caller sets its position and adds it to
        /// XYGraph.Cursors.
        /// </summary>
        private NationalInstruments.UI.XYCursor AddWaveformCursor(int cursorID, bool master)
        {
            NationalInstruments.UI.XYCursor Cursor = new NationalInstruments.UI.XYCursor();
            //the tag is the Index of the cursor in the cursor array and at the same time the Index of the Cursor row in the CursorGrid
            Cursor.Tag = cursorID;
            //we draw the master cursor in different color respect to the other ones
            if (master)
            {
                Cursor.Color = DEFAULT_MARKER_MASTER_COLOR;
            }
            else
            {
                Cursor.Color = DEFAULT_MARKER_COLOR;
            }
            Cursor.VerticalCrosshairMode = CursorCrosshairMode.FullLength;
            Cursor.HorizontalCrosshairMode = CursorCrosshairMode.None;
            //we need to do auto snap because the code, after moving the cursor in a new sample point, stored the value 
            //of the cursor in a markerList object.
            Cursor.SnapMode = CursorSnapMode.NearestPoint;
            // Wires every cursor to the shared move handler, so user drags and the synthetic moves
            // in this file go through the same code.
            Cursor.AfterMove += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(this.generateCursor_AfterMove);
            //label attribute
            Cursor.LabelForeColor = Color.White;
            // UpdateWaveformMarkerList tells the master apart only by DEFAULT_MARKER_MASTER_COLOR,
            // so the color set above is the only record of the master flag on the graph side.
            Cursor.LabelBackColor = Color.Transparent;
            Cursor.LabelDisplay = XYCursorLabelDisplay.XY;
            Cursor.LabelVisible = true;
            Cursor.LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            //we put the x position of the cursor in the middle of the graph x axes range
            Cursor.XPosition = XYGraph.XAxes[0].Range.Minimum + (XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum) / 2;
            Cursor.LabelXFormat = new CustomFormatString();
            return Cursor;
        }

        /// <summary>
        /// This function is called every time we drag or drop a cursor.
        /// If it is not the master marker we have to compute the relative time to the master marker
        /// and display in the cell of the grid.
        /// </summary>
        private void generateCursor_AfterMove(object sender, NationalInstruments.UI.AfterMoveXYCursorEventArgs e)
        {
            // The Tag must be a valid row index, because it selects the grid row to update.
            int tagnum = (int)e.Cursor.Tag;
            if ((bool)gridMarkers.Rows[tagnum].Cells[4].Value == true)
            {
                // Only moving the master changes every relative value, so only then are all other
                // rows recomputed.
                xPosMasterMarker = e.XPosition;
                if (graphProperty.MarkerDisplay)
                {
                    NationalInstruments.UI.WindowsForms.NumericEdit number = new NationalInstruments.UI.WindowsForms.NumericEdit();
                    // Engineering-mode formatting for time values; a reused NumericEdit only turns
                    // the doubles into display strings.
                    number.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
                    for (int i = 0; i < gridMarkers.Rows.Count; i++)
                    {
                        if (i != tagnum)
                        {
                            // Relative time is cursor minus master. Example: master at 5 µs and
                            // cursor at 2 µs give -3 µs. An exact zero is written as a plain 0
                            // rather than as formatted text.
                            number.Value = (xPosMasterMarker - XYGraph.Cursors[i].XPosition) * (-1);
                            if (number.Value == 0)
                            {
                                gridMarkers.Rows[i].Cells[3].Value = 0;
                            }
                            else
                            {
                                gridMarkers.Rows[i].Cells[3].Value = number.FormattedValue;
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < gridMarkers.Rows.Count; i++)
                    {
                        if (i != tagnum)
                        {
                            // Both positions are truncated to whole samples before subtracting.
                            // Example: DeltaT_normal 1 µs, cursor at 2 µs, master at 5 µs give 2 -
                            // 5 in ulong, which in an unchecked context wraps, and the long cast
                            // turns it back into -3.
                            gridMarkers.Rows[i].Cells[3].Value = (long)((ulong)(XYGraph.Cursors[i].XPosition / DeltaT_normal) - (ulong)(xPosMasterMarker / DeltaT_normal));
                        }
                    }
                }
            }
            //Update the cursors position text boxes
            MTPosAbs.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
            MTPosRel.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
            // Both boxes get engineering time formatting first; sample mode below switches them to
            // whole numbers.
            MTPosAbs.Value = e.XPosition;
            MTPosRel.Value = (xPosMasterMarker - e.XPosition) * (-1);
            // Columns 2 and 3 of the moved row get absolute and relative values in the active
            // unit.
            if (graphProperty.MarkerDisplay)
            {
                MTPosRel.Value = (xPosMasterMarker - e.XPosition) * (-1);
                gridMarkers.Rows[tagnum].Cells[2].Value = MTPosAbs.FormattedValue;
                if (MTPosRel.Value == 0)
                {
                    gridMarkers.Rows[tagnum].Cells[3].Value = 0;
                }
                else
                {
                    gridMarkers.Rows[tagnum].Cells[3].Value = MTPosRel.FormattedValue;
                }
            }
            else
            {
                // Column 2 must be taken from MTPosAbs.Value while it still holds the time, before
                // it is overwritten with the sample count below.
                gridMarkers.Rows[tagnum].Cells[2].Value = (ulong)(MTPosAbs.Value / DeltaT_normal);
                gridMarkers.Rows[tagnum].Cells[3].Value = (long)((ulong)(e.XPosition / DeltaT_normal) - (ulong)(xPosMasterMarker / DeltaT_normal));
                // F0 shows the sample counts as whole numbers, with no engineering suffix.
                MTPosAbs.FormatMode = NumericFormatMode.CreateGenericMode("F0");
                MTPosRel.FormatMode = NumericFormatMode.CreateGenericMode("F0");
                MTPosAbs.Value = (double)((ulong)(MTPosAbs.Value / DeltaT_normal));
                MTPosRel.Value = (double)((long)((ulong)(e.XPosition / DeltaT_normal) - (ulong)(xPosMasterMarker / DeltaT_normal)));
            }
            // Selection follows the moved cursor only outside a rebuild, so FillGridMarkers can
            // restore its own selection.
            if (!nowPlotting)
            {
                gridMarkers.CurrentCell = gridMarkers.Rows[tagnum].Cells[0];
                MTActiveMarker.Text = gridMarkers.Rows[tagnum].Cells[1].Value.ToString();
                double tag;
                // Column 1 holds the cursor Tag; if it fails to parse, ActiveMarker is set to 0.
                double.TryParse(gridMarkers.Rows[tagnum].Cells[1].Value.ToString(), out tag);
                ActiveMarker.Value = tag;
            }
        }

        /// <summary>
        /// Snapshots the graph cursors into a new markerList, in cursor order. With no cursors,
        /// markerList is left as it was.
        /// </summary>
        private void UpdateWaveformMarkerList()
        {
            // Skipping the empty case keeps the last snapshot, so an empty graph does not wipe the
            // stored markers.
            if (XYGraph.Cursors.Count > 0)
            {
                markerList = new List<MelleVex.Instruments.OBVIMEX.Classes.WaveformMarker_Class>();
                for (int i = 0; i < XYGraph.Cursors.Count; i = i + 1)
                {
                    MelleVex.Instruments.OBVIMEX.Classes.WaveformMarker_Class t = new MelleVex.Instruments.OBVIMEX.Classes.WaveformMarker_Class();
                    // Tags are parsed as byte, so only marker indices 0 to 255 fit here.
                    t.Index = byte.Parse(XYGraph.Cursors[i].Tag.ToString());
                    t.Position = XYGraph.Cursors[i].XPosition;
                    t.YPosition = XYGraph.Cursors[i].YPosition;
                    // Master is derived from color, set in AddWaveformCursor.
                    t.Master = XYGraph.Cursors[i].Color == DEFAULT_MARKER_MASTER_COLOR ? true : false;
                    // The sync flag is read from grid row i, so the grid rows must be in cursor
                    // order.
                    t.Syncro = (bool)gridMarkers.Rows[i].Cells[5].Value;
                    markerList.Add(t);
                }
            }
        }

        /// <summary>
        /// Any click on a data row selects it and replays a move of its cursor, so the text boxes
        /// and relative columns show that marker.
        /// </summary>
        private void gridMarkers_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, which has no cursor.
            if (e.RowIndex >= 0)
            {
                gridMarkers.CurrentCell = gridMarkers.Rows[e.RowIndex].Cells[0];
                MTActiveMarker.Text = gridMarkers.Rows[e.RowIndex].Cells[1].Value.ToString();
                double tag;
                double.TryParse(gridMarkers.Rows[e.RowIndex].Cells[1].Value.ToString(), out tag);
                ActiveMarker.Value = tag;
                // Row index is used as cursor index, relying on the order set up by
                // FillGridMarkers.
                NationalInstruments.UI.AfterMoveXYCursorEventArgs args = new NationalInstruments.UI.AfterMoveXYCursorEventArgs(XYGraph.Cursors[e.RowIndex], XYGraph.Cursors[e.RowIndex].XPosition, XYGraph.Cursors[e.RowIndex].YPosition, NationalInstruments.UI.Action.Drag);
                generateCursor_AfterMove(this, args);
            }
            // Before the context menu opens, the sync item is labeled with the action a click
            // would take for the row.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if ((bool)gridMarkers.CurrentRow.Cells[5].Value == false)
                    {
                        syncroItem.Text = "Synchronize";
                    }
                    else
                    {
                        syncroItem.Text = "Desynchronize";
                    }
                }
            }
        }

        /// <summary>
        /// Double-click centers the graph on the first selected row's cursor.
        /// </summary>
        private void gridMarkers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CenterSelectedCursor(gridMarkers.SelectedRows[0].Index);
        }



        #endregion


        #region GridData events

        /// <summary>
        /// Increments before returning, so each call yields a value one higher than the last. Used
        /// as the Id for new samples-scale channels.
        /// </summary>
        private int GetNewId()
        {
            counterId = counterId + 1;
            return counterId;
        }

        /// <summary>
        /// Inserts Channel just before the entry with the given Id, searching top-level entries in
        /// order and, within any Bus, its ChannelList. Only one level of nesting is searched. With
        /// no match, nothing is inserted. Example: top level [A, Bus(B, C)] and the Id of C give
        /// Bus(B, Channel, C).
        /// </summary>
        private void InsertBusById(int Id, MelleVex.Instruments.OBVIMEX.Classes.Bus_Class Channel)
        {
            for (int i = 0; i < OBVIMEXBus.Count; i++)
            {
                // A top-level match is checked before the same entry's children, so the first hit
                // in list order wins.
                if (OBVIMEXBus[i].Id == Id)
                {
                    OBVIMEXBus.Insert(i, Channel);
                    break;
                }
                // Only Bus entries hold children; Single entries are matched by Id alone.
                if (OBVIMEXBus[i].BusType == OBVIMEX.Classes.OBVIMEXBusType.Bus)
                {
                    for (int k = 0; k < OBVIMEXBus[i].ChannelList.Count; k++)
                    {
                        if (OBVIMEXBus[i].ChannelList[k].Id == Id)
                        {
                            OBVIMEXBus[i].ChannelList.Insert(k, Channel);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the first entry with the given Id, at the top level or inside a Bus, using the
        /// same search order as InsertBusById. With no match, nothing changes.
        /// </summary>
        private void UpdateBusById(int Id, MelleVex.Instruments.OBVIMEX.Classes.Bus_Class Channel)
        {
            for (int i = 0; i < OBVIMEXBus.Count; i++)
            {
                if (OBVIMEXBus[i].Id == Id)
                {
                    OBVIMEXBus[i] = Channel;
                    break;
                }
                if (OBVIMEXBus[i].BusType == OBVIMEX.Classes.OBVIMEXBusType.Bus)
                {
                    for (int k = 0; k < OBVIMEXBus[i].ChannelList.Count; k++)
                    {
                        if (OBVIMEXBus[i].ChannelList[k].Id == Id)
                        {
                            OBVIMEXBus[i].ChannelList[k] = Channel;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first entry with the given Id, using the same search as InsertBusById.
        /// Removing a Bus entry also drops its ChannelList with it.
        /// </summary>
        private void RemoveBusById(int Id)
        {
            for (int i = 0; i < OBVIMEXBus.Count; i++)
            {
                if (OBVIMEXBus[i].Id == Id)
                {
                    OBVIMEXBus.RemoveAt(i);
                    break;
                }
                if (OBVIMEXBus[i].BusType == OBVIMEX.Classes.OBVIMEXBusType.Bus)
                {
                    for (int k = 0; k < OBVIMEXBus[i].ChannelList.Count; k++)
                    {
                        if (OBVIMEXBus[i].ChannelList[k].Id == Id)
                        {
                            OBVIMEXBus[i].ChannelList.RemoveAt(k);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On right-click, picks which context menu gridData will open and sets its item texts for
        /// the clicked channel.
        /// </summary>
        private void gridData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0))
            {
                // The channel is stored for the menu handlers, which run after this event.
                ClickedChannel = FindBusModified(e.RowIndex);
                switch (ClickedChannel.ChannelType)
                {
                    // Both digital types and any other non-analog type share the digital handling.
                    case MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Digital_NormalFreq:
                    case MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Digital_HighSpeed:
                    default:
                        if (ClickedChannel.SamplesScale)
                        {
                            // Samples-scale rows get their own menu, whose only handled item
                            // removes the row.
                            gridData.ContextMenuStrip = GridData_SamplesScaleContextMenu;
                        }
                        else
                        {
                            gridData.ContextMenuStrip = GridData_DigitalContextMenu;
                            // Data-mode and MSB/LSB items apply only to Bus channels, so they are
                            // disabled for single signals.
                            if (ClickedChannel.BusType == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Bus)
                            {
                                GridData_DigitalContextMenu.Items[DATA_MODE_PROPERTY_ITEM].Enabled = true;
                                GridData_DigitalContextMenu.Items[BUS_MSB_LSB_PROPERTY_ITEM].Enabled = true;
                                //Data mode
                                if (ClickedChannel.BusDisplayMode == OBVIMEX.Classes.OBVIMEXBusDisplayMode_type.Data)
                                {
                                    // The text names the mode the DataMode item switches to: from
                                    // Data to Normal, and the reverse.
                                    GridData_DigitalContextMenu.Items[DATA_MODE_PROPERTY_ITEM].Text = "Digital mode display";
                                }
                                else
                                {
                                    GridData_DigitalContextMenu.Items[DATA_MODE_PROPERTY_ITEM].Text = "Analog mode display";
                                }
                                //MSB
                                if (ClickedChannel.MSB)
                                {
                                    GridData_DigitalContextMenu.Items[BUS_MSB_LSB_PROPERTY_ITEM].Text = "MSB on top";
                                }
                                else
                                {
                                    GridData_DigitalContextMenu.Items[BUS_MSB_LSB_PROPERTY_ITEM].Text = "LSB on top";
                                }
                            }
                            else
                            {
                                GridData_DigitalContextMenu.Items[DATA_MODE_PROPERTY_ITEM].Enabled = false;
                                GridData_DigitalContextMenu.Items[BUS_MSB_LSB_PROPERTY_ITEM].Enabled = false;
                            }
                        }
                        break;
                    case MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Analog:
                        // The analog path also moves the current cell to the clicked row.
                        gridData.ContextMenuStrip = GridData_AnalogContextMenu;
                        gridData.CurrentCell = gridData.Rows[e.RowIndex].Cells[0];
                        // Item 1's text reflects this channel's autoscale flag. ChannelNumber must
                        // be a valid index into AnalogPropertyArray.
                        if (AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn)
                        {
                            GridData_AnalogContextMenu.Items[1].Text = "Autoscale Off";
                        }
                        else
                        {
                            GridData_AnalogContextMenu.Items[1].Text = "Autoscale On";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Positions in GridData_DigitalContextMenu.Items, not names; if the items are reordered
        /// these point at the wrong entries.
        /// </summary>
        private const int DATA_MODE_PROPERTY_ITEM = 1;
        private const int BUS_MSB_LSB_PROPERTY_ITEM = 4;

        /// <summary>
        /// Digital-menu actions act on ClickedChannel and dispatch on item Name; unknown names do
        /// nothing.
        /// </summary>
        private void GridData_DigitalContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MelleVex.Instruments.OBVIMEX.Classes.Bus_Class Channel = null;
            bool tmpResult = false;
            switch (e.ClickedItem.Name)
            {
                // Adds a samples-scale pseudo-channel above the clicked channel, then rebuilds the
                // grid and replots.
                case "AddSamplesScale":
                    Channel = new MelleVex.Instruments.OBVIMEX.Classes.Bus_Class();
                    Channel.SamplesScale = true;
                    Channel.ChannelNumber = 0;
                    Channel.Id = GetNewId();
                    // The scale takes its rate from the clicked channel: Digital_NormalFreq gives
                    // a normal scale, any other type a high-speed one.
                    if (ClickedChannel.ChannelType == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Digital_NormalFreq)
                    {
                        Channel.ChannelType = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Digital_NormalFreq;
                        Channel.ChannelDescription = "Normal samples scale";
                    }
                    else
                    {
                        Channel.ChannelType = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Digital_HighSpeed;
                        Channel.ChannelDescription = "Gigaview samples scale";
                    }
                    Channel.BusType = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Single;
                    Channel.PlotColor = System.Drawing.Color.White;
                    // Inserted before the clicked channel's Id, so the scale appears above it.
                    InsertBusById(ClickedChannel.Id, Channel);
                    tmpResult = AddBusCollection();
                    if (!tmpResult)
                    {
                        MessageBox.Show("Fill Grid error");
                    }
                    else
                    {
                        GridChanged();
                    }
                    // The loop relies on Dispose taking each annotation out of
                    // XYGraph.Annotations, and stops once the collection is empty.
                    while (XYGraph.Annotations.Count > 0)
                    {
                        XYGraph.Annotations[0].Dispose();
                    }
                    EditingToolbar_EnDi(false);
                    Plotting();
                    break;
                case "DataMode":
                    // The data-mode properties are created when first needed, before the mode is
                    // switched.
                    if (ClickedChannel.BusDataModeProperty == null)
                    {
                        ClickedChannel.BusDataModeProperty = new MelleVex.Instruments.OBVIMEX.Classes.AnalogSignals_Class();
                    }

                    // Toggles between Normal and Data.
                    if (ClickedChannel.BusDisplayMode == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusDisplayMode_type.Normal)
                    {
                        ClickedChannel.BusDisplayMode = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusDisplayMode_type.Data;
                    }
                    else
                    {
                        ClickedChannel.BusDisplayMode = MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusDisplayMode_type.Normal;
                    }
                    UpdateBusById(ClickedChannel.Id, ClickedChannel);
                    Plotting();
                    break;
                case "AddRemoveSignals":
                    AddRemove_signals();
                    break;
                case "WaveformViewSettings":
                    OpenPropertyForm();
                    break;
                // Flips the MSB flag and reverses the child order in place, so the grid shows the
                // bits in the opposite order.
                case "mSBMenuItem":
                    ClickedChannel.MSB = !ClickedChannel.MSB;
                    // Reversing the list itself is what changes the displayed order; FillGridData
                    // and GridChanged then redraw it.
                    ClickedChannel.ChannelList.Reverse();
                    UpdateBusById(ClickedChannel.Id, ClickedChannel);
                    FillGridData();
                    GridChanged();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the signal selection dialog and, on OK, rebuilds buses, sample arrays, plot, grid
        /// and cursor values from the new selection. Cancel changes nothing.
        /// </summary>
        private void AddRemove_signals()
        {
            // The dialog starts from the current selection and offers the full signal tree to
            // choose from.
            SignalSelectionForm TreeListForm = new SignalSelectionForm();
            TreeListForm.TreeListOut = this.selectedSignalTree;
            TreeListForm.Init(this.mainsignalTree);
            DialogResult dr = TreeListForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.TreeListToObviMexBus(TreeListForm.TreeListOut);
                this.selectedSignalTree = TreeListForm.TreeListOut;
                // Integer division: a 1000-element buffer with 2 devices gives 1000 / 2 / 5 = 100.
                this.dataBufferLength = (this.pBuffer.Length / this.Decimation.NumberOfDevice) / 5;
                this.Decimation.ConvertFromLogicFormat(ref this.pBuffer, this.Input.DeviceNumber, ref this.NormalSamplesArray, this.dataBufferLength);
                // The high-speed data is reloaded only when a high-speed file name is known.
                if (this.Original_FileName_hispeed != null)
                {
                    this.Decimation.ReadHSFile(this.Original_FileName_hispeed, ref this.HiSpeedSamplesArray);
                }
                this.Plotting();
                // The grid is rebuilt after plotting; a failure is reported but later steps still
                // run.
                bool tmpResult = this.AddBusCollection();
                if (!tmpResult)
                {
                    MessageBox.Show("Fill Grid error");
                }
                this.UpdateCursorValue();
            }
        }

        /// <summary>
        /// Removes the right-clicked samples-scale row and refreshes grid, annotations, toolbar and
        /// plot as the add path does.
        /// </summary>
        private void GridData_SamplesScaleContextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            bool tmpResult = false;
            switch (e.ClickedItem.Name)
            {
                case "RemoveSamplesScale":
                    // The Id was stored with the row when the scale was added, so the bus tree
                    // entry is found by it.
                    RemoveBusById(ClickedChannel.Id);
                    tmpResult = AddBusCollection();
                    if (!tmpResult)
                    {
                        MessageBox.Show("Fill Grid error");
                    }
                    else
                    {
                        GridChanged();
                    }
                    while (XYGraph.Annotations.Count > 0)
                    {
                        XYGraph.Annotations[0].Dispose();
                    }
                    EditingToolbar_EnDi(false);
                    Plotting();
                    break;
            }

        }

        /// <summary>
        /// Widens the clicked analog channel's vertical range by a tenth of its span on each side,
        /// without going past the data's extremes. Nothing happens when no decimated analog data
        /// exists.
        /// </summary>
        private void AnalogZoomOut()
        {
            if ((Decimation.Analog_Samples_Decimated_array != null) && (Decimation.Analog_Samples_Decimated_array.Count != 0))
            {
                double a_max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max;
                double a_min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min;
                // Example: Max 10 and Min 0 give a step of 1, so the range becomes -1..11.
                double i = (a_max - a_min) / 10;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + i;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min - i;
                // If the data's maximum is below the new Max, or its minimum above the new Min,
                // the range is pulled back to the data. Data 0..8 turns -1..11 into 0..8.
                GetMaxMin(out a_max, out a_min, (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]);
                if (a_max < AnalogPropertyArray[ClickedChannel.ChannelNumber].Max)
                {
                    AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = a_max;
                }
                if (a_min > AnalogPropertyArray[ClickedChannel.ChannelNumber].Min)
                {
                    AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = a_min;
                }
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = false;
                // Scrollbar limits are in hundredths of a unit, with one unit of margin past the
                // data. With the range 0..8 and data 0..8, they are -100 and 100.
                AnalogScrollBar.Minimum = (int)(100 * (a_min - (AnalogPropertyArray[ClickedChannel.ChannelNumber].Min) - 1));
                AnalogScrollBar.Maximum = (int)(100 * (a_max - (AnalogPropertyArray[ClickedChannel.ChannelNumber].Max) + 1));
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;
                // Centered on the midpoint with integer division: -100..100 gives 0. Limits and
                // position are stored per channel.
                AnalogScrollBar.Value = ((AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2) + AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
            }
        }

        /// <summary>
        /// Narrows the clicked analog channel's vertical range by a tenth of its span on each side
        /// and turns on the scrollbar to pan it. Nothing happens when no decimated analog data
        /// exists.
        /// </summary>
        private void AnalogZoomIn()
        {
            if ((Decimation.Analog_Samples_Decimated_array != null) && (Decimation.Analog_Samples_Decimated_array.Count != 0))
            {
                double a_max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max;
                double a_min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min;
                // Example: Max 10 and Min 0 give a step of 1, so the range becomes 1..9; unlike
                // zoom-out, nothing pulls it back to the data.
                double i = (a_max - a_min) / 10;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max - i;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min + i;
                GetMaxMin(out a_max, out a_min, (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]);
                // With data 0..10 and range 1..9 the limits are (int)(100 * (0 - 1 - 1)) = -200
                // and (int)(100 * (10 - 9 + 1)) = 200, so the bar can pan the narrower view across
                // the data plus one unit.
                AnalogScrollBar.Minimum = (int)(100 * (a_min - (AnalogPropertyArray[ClickedChannel.ChannelNumber].Min) - 1));
                AnalogScrollBar.Maximum = (int)(100 * (a_max - (AnalogPropertyArray[ClickedChannel.ChannelNumber].Max) + 1));
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;
                AnalogScrollBar.Value = ((AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2) + AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = false;
                // Zooming in leaves part of the data off screen, so the scrollbar is enabled to
                // pan.
                AnalogScrollBar.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the clicked analog channel's range to the data's exact extremes and recenters the
        /// scrollbar. Nothing happens when no decimated analog data exists.
        /// </summary>
        private void AnalogAutoscale()
        {
            if ((Decimation.Analog_Samples_Decimated_array != null) && (Decimation.Analog_Samples_Decimated_array.Count != 0))
            {
                double amax, amin;
                // GetMaxMin finds the extremes of this channel's decimated samples.
                GetMaxMin(out amax, out amin, (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]);
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = amax;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = amin;
                // With the range equal to the data, the limits are always -100 and 100, so the
                // position becomes 0. AutoscaleEn and the bar's Enabled state are left as they
                // were.
                AnalogScrollBar.Minimum = (int)(100 * (amin - (AnalogPropertyArray[ClickedChannel.ChannelNumber].Min) - 1));
                AnalogScrollBar.Maximum = (int)(100 * (amax - (AnalogPropertyArray[ClickedChannel.ChannelNumber].Max) + 1));
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;
                AnalogScrollBar.Value = ((AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2) + AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
            }
        }

        #endregion
    }
}
