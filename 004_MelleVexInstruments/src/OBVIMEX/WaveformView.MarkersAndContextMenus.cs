/*
 * Handles the marker (cursor) grid and the channel grid of a waveform view. Context-menu commands
 * add, delete, center, synchronize and re-express markers; other commands add or remove
 * samples-scale channels, toggle bus display options and zoom analog channels. Markers live in
 * three parallel places (markerList, XYGraph.Cursors and the rows of gridMarkers), and a cursor's
 * Tag is used as its grid row index, so the three orders must match. UpdateWaveformMarkerList
 * copies live cursors into markerList, FillGridMarkers rebuilds cursors and rows from it, and
 * generateCursor_AfterMove fills the position columns, which is why most marker commands call them
 * in that order. Channel commands act on ClickedChannel, set by a right-click in gridData, and
 * edit OBVIMEXBus by Id before refreshing grid and plot, while the analog zoom methods change
 * per-channel Max/Min in AnalogPropertyArray and recompute the shared AnalogScrollBar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelleVex.Instruments.OBVIMEX
{
    partial class WaveformView : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Dispatches on the clicked item's Name. Delete, set-master and go-to-cursor act on the
        /// first selected row, while synchronize acts on the current row. Deleting and clearing are
        /// only done while no marker is synchronized; otherwise the user is asked first.
        /// </summary>
        private void contextMenuStripMarkers_ItemClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            //Remove marker
            if (e.ClickedItem.Name == toolstripMarkerDelete.Name)
            {
                // When a synchronization is still active, deletion goes ahead only if the user
                // agrees to drop every synchronization first; answering No leaves all markers as
                // they are.
                if (SyncCheck() == true) //check if a synchronization is left
                {
                    if (MessageBox.Show("To remove a cursor, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?",
                        Application.ProductName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                        ) == DialogResult.Yes)
                    {
                        DesyncAllGeneral();
                        RemoveMarker(gridMarkers.SelectedRows[0]); //remove selected cursor from list
                    }

                }
                else
                {
                    RemoveMarker(gridMarkers.SelectedRows[0]); //remove selected cursor from list
                }
            }
            //Set master
            else if (e.ClickedItem.Name == toolStripMarkerSetMaster.Name)
            {
                SetMasterMarker(gridMarkers.SelectedRows[0]); //Set the current selected cursor as master
            }
            //Add marker
            else if (e.ClickedItem.Name == toolstripMarkerAdd.Name)
            {
                AddMarker();
            }
            //Clear markers
            else if (e.ClickedItem.Name == toolStripMarkerClearList.Name)
            {
                // Same guard as deletion: clearing the list first requires dropping all
                // synchronizations, and No cancels the whole command.
                if (SyncCheck() == true) //check if a synchronization is left
                {
                    if (MessageBox.Show("To remove all cursors, none has to be synchronized. \nDo you want to remove all synchronizations and delete cursor ?",
                        Application.ProductName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                        ) == DialogResult.Yes)
                    {
                        DesyncAllGeneral();
                        ClearMarkerList(); //clear all cursors
                    }

                }
                else
                {
                    ClearMarkerList(); //clear all cursors
                }
            }
            //Change marker display mode
            else if (e.ClickedItem.Name == displayMode.Name)
            {
                // MarkerDisplay true is the time display, where columns 2 and 3 hold
                // engineering-formatted values; the menu text then names the other mode as the one
                // to switch to.
                graphProperty.MarkerDisplay = !graphProperty.MarkerDisplay; //reverse marker display mode

                if (graphProperty.MarkerDisplay)
                {
                    displayMode.Text = "Display in Samples";
                }
                else
                {
                    displayMode.Text = "Display in Time";
                }
                // Positions are read back from the live cursors before the rebuild, so moves made
                // with the mouse are kept; FillGridMarkers then recomputes every column in the new
                // unit.
                UpdateWaveformMarkerList(); //Update the cursors list with the current position
                FillGridMarkers(); //Update Marker Grid
            }
            //Synchronize
            else if (e.ClickedItem.Name == syncroItem.Name)
            {
                bool result = true;
                // The handler may clear result to refuse the change. The requested state is the
                // inverse of the row's current sync flag in cell 5.
                MarkerSyncToDVEvent(this, gridMarkers.CurrentCell.RowIndex, !(bool)gridMarkers.CurrentRow.Cells[5].Value, ref result);

                if (result == true) //if the synchronisation is allowed
                {
                    // The flag is flipped only after the handler accepts. UpdateWaveformMarkerList
                    // copies it into markerList, and FillGridMarkers then picks the column 6 image
                    // from it.
                    gridMarkers.CurrentRow.Cells[5].Value = !(bool)gridMarkers.CurrentRow.Cells[5].Value; //set/unset visual synchronize flag (cell image)
                    UpdateWaveformMarkerList(); //Update the cursors list with the current position
                    FillGridMarkers(); //Update Marker Grid
                    bool sync = SyncCheck(); //verify if a synchronisation is left

                    // The desynchronize-all control follows SyncCheck, so it stays enabled while
                    // any row is still flagged.
                    DesyncAllEnable(sync); //enable/disable button desynchronisation button
                }

            }
            //Desynchronize all
            else if (e.ClickedItem.Name == desyncronizeAllItem.Name)
            {
                DesyncAllGeneral();
            }
            //Center to the selected cursor
            else if (e.ClickedItem.Name == goToCursorItem.Name)
            {
                // The grid row index is used as the cursor index, which holds because
                // FillGridMarkers adds cursors and rows in the same order.
                CenterSelectedCursor(gridMarkers.SelectedRows[0].Index);
            }
        }
        /// <summary>
        /// Scrolls the X axis so the cursor is in the middle of the view at the current zoom width.
        /// Example: view 10..30 (width 20) with the cursor at 25 gives 15..35; with the cursor at
        /// 5, min is -5, clamped to 0, giving 0..20 and leaving the cursor left of center.
        /// </summary>
        private void CenterSelectedCursor(int CursorIndex)
        {
            double delta = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
            double min = XYGraph.Cursors[CursorIndex].XPosition - (delta / 2);

            if (min <= 0)
            {
                min = 0;
            }

            // The upper bound is min + delta, not cursor + delta/2, so the width stays the same
            // after clamping.
            XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(min, min + delta);

            Plotting();
        }
        /// <summary>
        /// Rebuilds XYGraph.Cursors and all gridMarkers rows from markerList, one of each per
        /// marker in list order. Columns: 0 master image, 1 cursor Tag, 2 absolute position, 3
        /// position relative to master, 4 master flag, 5 sync flag, 6 sync image. Because
        /// generateCursor_AfterMove uses the Tag as a row index, each marker's Index has to equal
        /// its position in markerList, or its values land on another row.
        /// </summary>
        private void FillGridMarkers()
        {
            int rowIndex = 0;

            if (markerList != null)
            {
                int r = 0;
                // The current row is remembered before the rows are cleared; afterwards it is
                // restored if it still exists, and otherwise the master row becomes current.
                if (gridMarkers.CurrentCell != null)
                {
                    r = gridMarkers.CurrentCell.RowIndex; //store the active marker
                }

                XYGraph.Cursors.Clear();
                gridMarkers.Rows.Clear(); //delete all rows from marker display

                foreach (var markerList1 in markerList)
                {
                    var cursor = AddWaveformCursor(markerList1.Index, markerList1.Master);
                    if (cursor != null)
                    {
                        // A marker past the later of the two end times is pulled back to it, and
                        // the clamped value is also written into markerList. E.g. EndTime_normal
                        // 2.0, EndTime_analog 3.5 and a marker at 4.0 give 3.5.
                        if (markerList1.Position > Math.Max(EndTime_normal, EndTime_analog))
                        {
                            markerList1.Position = Math.Max(EndTime_normal, EndTime_analog);
                        }
                        cursor.XPosition = markerList1.Position;
                        cursor.YPosition = markerList1.YPosition;
                        cursor.LabelVisible = graphProperty.XCursorLabelVisible;
                        XYGraph.Cursors.Add(cursor);

                        //If cursor is master, add in the grid with the master image
                        if (markerList1.Master)
                        {
                            if (markerList1.Syncro)
                            {
                                // Column 3 starts at 0 and columns 2 and 3 are rewritten by the
                                // generateCursor_AfterMove call below; column 6 shows image 4 only
                                // for synchronized markers.
                                gridMarkers.Rows.Add(MarkersToolbarImageList.Images[3], cursor.Tag, cursor.XPosition, 0, markerList1.Master, markerList1.Syncro, MarkersToolbarImageList.Images[4]);
                            }
                            else
                            {

                                gridMarkers.Rows.Add(MarkersToolbarImageList.Images[3], cursor.Tag, cursor.XPosition, 0, markerList1.Master, markerList1.Syncro, imageListGrid.Images[0]);
                            }
                            // The master's position and row are kept, so relative values and the
                            // fallback selection can use them.
                            xPosMasterMarker = cursor.XPosition;
                            MasterMarkerIndex = rowIndex;


                        }
                        else
                        {
                            if (markerList1.Syncro)
                            {
                                gridMarkers.Rows.Add(imageListGrid.Images[0], cursor.Tag, cursor.XPosition, 0, markerList1.Master, markerList1.Syncro, MarkersToolbarImageList.Images[4]);
                            }
                            else
                            {
                                gridMarkers.Rows.Add(imageListGrid.Images[0], cursor.Tag, cursor.XPosition, 0, markerList1.Master, markerList1.Syncro, imageListGrid.Images[0]);
                            }

                        }


                        var ms = new NationalInstruments.UI.AfterMoveXYCursorEventArgs(cursor, cursor.XPosition, cursor.YPosition, NationalInstruments.UI.Action.Programmatic);
                        // Called directly, not through the cursor event, to fill the row just
                        // added. If this cursor is the master, the call also updates column 3 of
                        // every row added so far, and later rows use the new master position in
                        // their own call.
                        generateCursor_AfterMove(null, ms);
                        rowIndex += 1;
                    }
                }
                if (r < gridMarkers.Rows.Count)
                {
                    gridMarkers.CurrentCell = gridMarkers.Rows[r].Cells[0];
                }
                else
                {
                    gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
                }
                int ind = gridMarkers.CurrentCell.RowIndex;

                // A last programmatic move on the restored row refreshes its label and the MT
                // position fields.
                var e = new NationalInstruments.UI.AfterMoveXYCursorEventArgs(XYGraph.Cursors[ind], XYGraph.Cursors[ind].XPosition, XYGraph.Cursors[ind].YPosition, NationalInstruments.UI.Action.Programmatic);
                generateCursor_AfterMove(null, e); //update label position
            }
            // nowPlotting is cleared only after the rebuild. If it was true on entry, the
            // AfterMove calls above left the current cell and active-marker fields alone; later
            // moves update them again.
            nowPlotting = false;
        }

        /// <summary>
        /// Creates a full-height vertical cursor tagged with the marker id and colored by master
        /// status. UpdateWaveformMarkerList reads Master back from this color, so the two colors
        /// must differ. The cursor starts in the middle of the visible X range (range 2..6 gives
        /// 4), and FillGridMarkers then moves it to the stored position.
        /// </summary>
        private NationalInstruments.UI.XYCursor AddWaveformCursor(int cursorID, bool master)
        {
            var newCursor = new NationalInstruments.UI.XYCursor();
            newCursor.Tag = cursorID;

            if (master)
            {
                newCursor.Color = DEFAULT_MARKER_MASTER_COLOR;
            }
            else
            {
                newCursor.Color = DEFAULT_MARKER_COLOR;
            }

            newCursor.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.FullLength;
            newCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            newCursor.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            // Each cursor reports its moves to generateCursor_AfterMove, which keeps its grid row
            // up to date.
            newCursor.AfterMove += generateCursor_AfterMove;
            newCursor.LabelForeColor = System.Drawing.Color.White;
            newCursor.LabelBackColor = System.Drawing.Color.Transparent;
            newCursor.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.XY;
            newCursor.LabelVisible = true;
            newCursor.LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            newCursor.XPosition = (XYGraph.XAxes[0].Range.Minimum + ((XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum) / 2));
            newCursor.LabelXFormat = new CustomFormatString();
            return newCursor;
        }


        /// <summary>
        /// Refreshes grid row r, where r is the moved cursor's Tag, and the MTPosAbs/MTPosRel
        /// fields. If that row is the master (column 4), it first stores the new master position
        /// and recomputes column 3 of every other row. In time display values are
        /// engineering-formatted; in sample display positions are divided by DeltaT_normal.
        /// </summary>
        private void generateCursor_AfterMove(object sender, NationalInstruments.UI.AfterMoveXYCursorEventArgs e)
        //this is the subprogram that is called when a marker is moved
        {
            int r = (int)e.Cursor.Tag;

            if ((bool)gridMarkers.Rows[r].Cells[4].Value == true)
            {
                xPosMasterMarker = e.XPosition;

                if (graphProperty.MarkerDisplay)
                {

                    //Update relative position of the others markers
                    var n = new NationalInstruments.UI.WindowsForms.NumericEdit();
                    n.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);

                    for (int i = 0; i < gridMarkers.Rows.Count; i++)
                    {
                        if (i != r)
                        {
                            // Relative value is cursor minus master: with the master at 2.0, a
                            // cursor at 1.5 gives -0.5.
                            n.Value = (xPosMasterMarker - XYGraph.Cursors[i].XPosition) * -1;

                            // An exact zero is stored as a plain 0, not as a formatted string.
                            if (n.Value == 0)
                            {
                                gridMarkers.Rows[i].Cells[3].Value = 0;

                            }
                            else
                            {
                                gridMarkers.Rows[i].Cells[3].Value = n.FormattedValue;
                            }

                        }
                    }
                }
                else
                {
                    for (int i = 0; i < gridMarkers.Rows.Count; i++)
                    {
                        if (i != r)
                        {
                            // Both positions are truncated to whole sample counts before
                            // subtracting. When the cursor is before the master, the ulong
                            // difference wraps, and in an unchecked context the cast to long gives
                            // a negative count again. E.g. DeltaT_normal 0.5, cursor 1.0 (2) and
                            // master 2.0 (4): 2 - 4 wraps, and the long result is -2.
                            gridMarkers.Rows[i].Cells[3].Value =
                                (long)((ulong)(XYGraph.Cursors[i].XPosition / DeltaT_normal) - (ulong)(xPosMasterMarker / DeltaT_normal));
                        }
                    }
                }
            }

            // Both fields are set back to engineering format on every call, because the sample
            // branch below switches them to F0.
            MTPosAbs.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);
            MTPosRel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s6", true);


            MTPosAbs.Value = e.XPosition;

            MTPosRel.Value = (xPosMasterMarker - e.XPosition) * -1;

            if (graphProperty.MarkerDisplay)
            {
                MTPosRel.Value = (xPosMasterMarker - e.XPosition) * -1;

                // In time display the moved row gets the formatted absolute text and, in column 3,
                // 0 or the formatted offset; for the master row this is always 0.
                gridMarkers.Rows[r].Cells[2].Value = MTPosAbs.FormattedValue; //fill the active marker line
                //fill relative display
                if (MTPosRel.Value == 0)
                {
                    gridMarkers.Rows[r].Cells[3].Value = 0;
                }
                else
                {
                    gridMarkers.Rows[r].Cells[3].Value = MTPosRel.FormattedValue; //fill the active marker line relative value
                }
            }
            else
            {

                // In sample display the absolute column holds the truncated sample count (X 1.26
                // with DeltaT_normal 0.25 gives 5), and the relative column uses the same
                // wrap-then-cast as the other rows.
                gridMarkers.Rows[r].Cells[2].Value = (ulong)(MTPosAbs.Value / DeltaT_normal);
                gridMarkers.Rows[r].Cells[3].Value = (long)((ulong)(e.XPosition / DeltaT_normal) - (ulong)(xPosMasterMarker / DeltaT_normal));

                MTPosAbs.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
                MTPosRel.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");

                // The fields switch to F0 and their values are replaced by sample counts, so the
                // MT fields also show samples.
                MTPosAbs.Value = (ulong)(MTPosAbs.Value / DeltaT_normal);
                MTPosRel.Value = (long)((ulong)(e.XPosition / DeltaT_normal) - (ulong)(xPosMasterMarker / DeltaT_normal));
            }

            // Selection follows the moved cursor only while nowPlotting is false. The id text goes
            // to MTActiveMarker and its parsed number to ActiveMarker, which gets 0 if parsing
            // fails.
            if (nowPlotting == false)
            {
                gridMarkers.CurrentCell = gridMarkers.Rows[r].Cells[0];
                MTActiveMarker.Text = gridMarkers.Rows[r].Cells[1].Value.ToString();
                double db;
                double.TryParse(gridMarkers.Rows[r].Cells[1].Value.ToString(), out db);
                ActiveMarker.Value = db;
            }

        }

        /// <summary>
        /// Rebuilds markerList from the live cursors in cursor order. Index comes from the Tag,
        /// Master from the cursor color, and Syncro from column 5 of the row with the same index.
        /// With no cursors nothing is done, so markerList keeps its previous contents.
        /// </summary>
        private void UpdateWaveformMarkerList()
        {
            if (XYGraph.Cursors.Count > 0)
            {
                markerList = new List<Classes.WaveformMarker_Class>();
                for (int i = 0; i < XYGraph.Cursors.Count; i++)
                {
                    Classes.WaveformMarker_Class scanMarker = new Classes.WaveformMarker_Class();
                    // byte.Parse throws unless the Tag text is a number from 0 to 255, so marker
                    // ids have to stay in that range.
                    scanMarker.Index = byte.Parse(XYGraph.Cursors[i].Tag.ToString());
                    scanMarker.Position = XYGraph.Cursors[i].XPosition;
                    scanMarker.YPosition = XYGraph.Cursors[i].YPosition;
                    scanMarker.Master = XYGraph.Cursors[i].Color == DEFAULT_MARKER_MASTER_COLOR;
                    // Row i is taken to belong to cursor i, as set up by FillGridMarkers.
                    scanMarker.Syncro = (bool)gridMarkers.Rows[i].Cells[5].Value;
                    markerList.Add(scanMarker);
                }
            }
        }

        /// <summary>
        /// Any button on a data row (the header row has index -1) makes that row current, shows its
        /// id and replays a programmatic move, so the MT fields describe this marker.
        /// </summary>
        private void gridMarkers_CellMouseDown(System.Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                gridMarkers.CurrentCell = gridMarkers.Rows[e.RowIndex].Cells[0];
                MTActiveMarker.Text = gridMarkers.Rows[e.RowIndex].Cells[1].Value.ToString();
                double db;
                double.TryParse(gridMarkers.Rows[e.RowIndex].Cells[1].Value.ToString(), out db);
                ActiveMarker.Value = db;

                var en = new NationalInstruments.UI.AfterMoveXYCursorEventArgs(XYGraph.Cursors[e.RowIndex], XYGraph.Cursors[e.RowIndex].XPosition, XYGraph.Cursors[e.RowIndex].YPosition, NationalInstruments.UI.Action.Programmatic);
                generateCursor_AfterMove(this, en);
            }

            // A right-click also sets the sync menu item's text from column 5, so it names the
            // opposite of the row's current state, which is what the Synchronize branch does.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                if ((bool)gridMarkers.CurrentRow.Cells[5].Value)
                {
                    syncroItem.Text = "Desynchronize";
                }
                else
                {
                    syncroItem.Text = "Synchronize";
                }
            }
        }

        /// <summary>
        /// Double-click centers the view on the first selected marker, just like the go-to-cursor
        /// menu item.
        /// </summary>
        private void gridMarkers_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            CenterSelectedCursor(gridMarkers.SelectedRows[0].Index);
        }

        #region ScanEngine

        /// <summary>
        /// Pre-increments counterId and returns the new value, so consecutive calls give
        /// consecutive ids and counterId always holds the last id handed out.
        /// </summary>
        private int GetNewId()
        {
            return counterId += 1;
        }

        /// <summary>
        /// Searches top-level buses first, then the channel lists of Multiple buses. Inserts
        /// Channel before the first item whose Id matches, at that same level. Nothing is inserted
        /// if no Id matches. The do-while loops expect OBVIMEXBus and each searched ChannelList to be
        /// non-empty.
        /// </summary>
        private void InsertBusById(int Id, Classes.Bus_Class Channel)
        {
            int Counter = 0;
            // Found starts true and stays true while the search goes on; a match sets it false,
            // which ends both loops.
            bool Found = true;

            do
            {
                if (OBVIMEXBus[Counter].Id == Id)
                {
                    // Inserting at Counter puts Channel just before the matched bus; break leaves
                    // the loop right away.
                    OBVIMEXBus.Insert(Counter, Channel);
                    Found = false;
                    break;
                }
                else if (OBVIMEXBus[Counter].BusType == Classes.OBVIMEXBusType.Multiple)
                {
                    int Counter2 = 0;

                    do
                    {
                        if (OBVIMEXBus[Counter].ChannelList[Counter2].Id == Id)
                        {
                            // Inside a Multiple bus the new channel goes into that bus's
                            // ChannelList, not the top level; the inner loop stops after this pass
                            // and the outer loop after its own increment.
                            OBVIMEXBus[Counter].ChannelList.Insert(Counter2, Channel);
                            Found = false;
                        }

                        Counter2 += 1;
                    } while (!(OBVIMEXBus[Counter].ChannelList.Count <= Counter2 || Found == false));
                }


                Counter += 1;
            } while (!(OBVIMEXBus.Count <= Counter || Found == false));
        }

        /// <summary>
        /// Replaces the first match, checking each top-level bus's Id and then, for Multiple buses,
        /// their ChannelList entries; nothing changes if no Id matches. Unlike the insert and
        /// remove helpers it uses while loops, so empty lists are skipped. E.g. an Id held by the
        /// second channel of the first Multiple bus replaces only that entry.
        /// </summary>
        private void UpdateBusById(int Id, Classes.Bus_Class Channel)
        {
            int Counter = 0;
            bool Found = true;

            while (OBVIMEXBus.Count > Counter && Found != false)
            {
                if (OBVIMEXBus[Counter].Id == Id)
                {
                    OBVIMEXBus[Counter] = Channel;
                    Found = false;
                }
                else if (OBVIMEXBus[Counter].BusType == Classes.OBVIMEXBusType.Multiple)
                {
                    int Counter2 = 0;

                    while (OBVIMEXBus[Counter].ChannelList.Count > Counter2 && Found != false)
                    {
                        if (OBVIMEXBus[Counter].ChannelList[Counter2].Id == Id)
                        {
                            OBVIMEXBus[Counter].ChannelList[Counter2] = Channel;
                            Found = false;
                        }

                        Counter2 += 1;
                    }
                }


                Counter += 1;
            }
        }

        /// <summary>
        /// Removes the first item whose Id matches, searched in the same order as InsertBusById,
        /// and changes nothing if none matches. Its do-while loops read element 0 before any count
        /// check, so OBVIMEXBus and each searched ChannelList are expected to be non-empty.
        /// </summary>
        private void RemoveBusById(int Id)
        {
            int Counter = 0;
            bool Found = true;

            do
            {
                if (OBVIMEXBus[Counter].Id == Id)
                {
                    OBVIMEXBus.RemoveAt(Counter);
                    Found = false;
                    break;
                }
                else if (OBVIMEXBus[Counter].BusType == Classes.OBVIMEXBusType.Multiple)
                {
                    int Counter2 = 0;

                    do
                    {
                        if (OBVIMEXBus[Counter].ChannelList[Counter2].Id == Id)
                        {
                            // After RemoveAt the next channel moves into slot Counter2, but Found
                            // is already false, so the loop ends without reading it.
                            OBVIMEXBus[Counter].ChannelList.RemoveAt(Counter2);
                            Found = false;
                        }

                        Counter2 += 1;
                    } while (!(OBVIMEXBus[Counter].ChannelList.Count <= Counter2 || Found == false));
                }


                Counter += 1;
            } while (!(OBVIMEXBus.Count <= Counter || Found == false));
        }
        #endregion


        /// <summary>
        /// A right-click on a data row resolves that row's bus through FindBusModified and stores
        /// it in ClickedChannel, which all grid-data menu handlers and the analog zoom methods then
        /// act on. One of three context menus is picked by channel kind, and its item texts are set
        /// to match the channel.
        /// </summary>
        private void gridData_CellMouseDown(System.Object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                ClickedChannel = FindBusModified(e.RowIndex);

                if (ClickedChannel.ChannelType != Classes.OBVIMEXChannelType.Analog)
                {

                    if (ClickedChannel.SamplesScale == true)//check if the channel is samples scale
                    {
                        gridData.ContextMenuStrip = GridData_SamplesScaleContextMenu;
                    }
                    else
                    {
                        gridData.ContextMenuStrip = GridData_DigitalContextMenu;

                        // Items 1 (display mode) and 4 (bit order) apply only to Multiple buses
                        // and are disabled otherwise; the indices depend on the menu's item order.
                        if (ClickedChannel.BusType == Classes.OBVIMEXBusType.Multiple)
                        {
                            GridData_DigitalContextMenu.Items[1].Enabled = true;
                            GridData_DigitalContextMenu.Items[4].Enabled = true;

                            if (ClickedChannel.BusDisplayMode == Classes.OBVIMEXBusDisplayMode_type.Data)
                            {
                                GridData_DigitalContextMenu.Items[1].Text = "Digital mode display";
                            }
                            else
                            {
                                GridData_DigitalContextMenu.Items[1].Text = "Analog mode display";
                            }

                            if (ClickedChannel.MSB == true)
                            {
                                GridData_DigitalContextMenu.Items[4].Text = "MSB on top";
                            }
                            else
                            {
                                GridData_DigitalContextMenu.Items[4].Text = "LSB on top";
                            }

                        }
                        else
                        {
                            GridData_DigitalContextMenu.Items[1].Enabled = false;
                            GridData_DigitalContextMenu.Items[4].Enabled = false;

                        }
                    }
                }
                else
                {
                    gridData.ContextMenuStrip = GridData_AnalogContextMenu;
                    // The analog row is also made current, and the autoscale item's text follows
                    // the AutoscaleEn flag stored for this ChannelNumber in AnalogPropertyArray.
                    gridData.CurrentCell = gridData.Rows[e.RowIndex].Cells[0];
                    if (AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn == true)
                    {
                        GridData_AnalogContextMenu.Items[1].Text = "Autoscale Off";
                    }
                    else
                    {
                        GridData_AnalogContextMenu.Items[1].Text = "Autoscale On";
                    }
                }

            }
        }

        /// <summary>
        /// Runs a digital-menu command on ClickedChannel, chosen by the item's Name string, so each
        /// case only matches an item with exactly that name.
        /// </summary>
        private void GridData_DigitalContextMenu_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "AddSamplesScale":
                    //Insert Samples Scale Channel (channel number 0)
                    Classes.Bus_Class @AddedChannel = new Classes.Bus_Class();
                    @AddedChannel.SamplesScale = true;
                    @AddedChannel.ChannelNumber = 0;
                    @AddedChannel.Id = GetNewId();

                    if (ClickedChannel.ChannelType == Classes.OBVIMEXChannelType.Digital_NormalFreq) //normal
                    {
                        @AddedChannel.ChannelType = Classes.OBVIMEXChannelType.Digital_NormalFreq;
                        AddedChannel.ChannelDescription = "Normal samples scale";
                    }
                    else
                    {
                        //High Speed
                        @AddedChannel.ChannelType = Classes.OBVIMEXChannelType.Digital_HighSpeed;
                        AddedChannel.ChannelDescription = "Gigaview samples scale";
                    }

                    //add the properties
                    @AddedChannel.BusType = Classes.OBVIMEXBusType.Single;
                    @AddedChannel.PlotColor = System.Drawing.Color.White;

                    // It goes just before the clicked channel, inside the same Multiple bus when
                    // the clicked channel is a member of one.
                    InsertBusById(ClickedChannel.Id, @AddedChannel); //insert channel in the collection according to the id
                    // A false result only shows a message box; the annotation clearing, toolbar
                    // update and redraw below still run.
                    bool result = this.AddBusCollection(); //update channelnumbers and channelcount

                    //fill the datagrid
                    if (result == true)
                    {
                        GridChanged();
                    }
                    else
                    {
                        MessageBox.Show("Fill Grid error");
                    }

                    //erase marker
                    while (XYGraph.Annotations.Count > 0)
                    {
                        // Index 0 is disposed until none remain; the loop ends only because
                        // disposing an annotation takes it out of XYGraph.Annotations.
                        XYGraph.Annotations[0].Dispose();
                    }
                    EditingToolbar_EnDi(false);
                    Plotting();
                    break;


                case "DataMode":
                    //verify if the property exist
                    if (ClickedChannel.BusDataModeProperty == null)
                    {
                        // The property object is created on first use, so the bus always has one
                        // before its display mode changes.
                        ClickedChannel.BusDataModeProperty = new MelleVex.Instruments.OBVIMEX.Classes.AnalogSignals_Class();
                    }

                    //change the signal mode (reverse)
                    if (ClickedChannel.BusDisplayMode == Classes.OBVIMEXBusDisplayMode_type.Normal)
                    {
                        // The toggle turns Normal into Data and turns any other mode into Normal.
                        ClickedChannel.BusDisplayMode = Classes.OBVIMEXBusDisplayMode_type.Data;
                    }
                    else
                    {
                        ClickedChannel.BusDisplayMode = Classes.OBVIMEXBusDisplayMode_type.Normal;
                    }

                    // The changed bus is written back into OBVIMEXBus by Id before the redraw.
                    UpdateBusById(ClickedChannel.Id, ClickedChannel);

                    Plotting();
                    break;


                case "AddRemoveSignals":
                    //definition, see the signal selection form
                    this.AddRemove_signals();

                    break;

                case "WaveformViewSettings":

                    OpenPropertyForm();

                    break;
                case "mSBMenuItem":
                    // The MSB flag and the member order flip together, so two clicks bring back
                    // the original order.
                    ClickedChannel.MSB = !ClickedChannel.MSB; //reverse ms first display
                    ClickedChannel.ChannelList.Reverse(); //reverse display (lsb first/ msb first)

                    UpdateBusById(ClickedChannel.Id, ClickedChannel); //Update
                    FillGridData(); //Update datgrid freeze
                    GridChanged();

                    break;
            }
        }

        /// <summary>
        /// Opens the signal selection dialog with the current selection and the full signal tree.
        /// Only on OK is the bus list rebuilt from the returned selection, the selection stored,
        /// and the graph and pattern refreshed; on any other result none of these steps run.
        /// </summary>
        private void AddRemove_signals()
        {
            var SignalSelectionForm = new SignalSelectionForm();

            SignalSelectionForm.TreeListOut = selectedSignalTree; //send the current selection

            SignalSelectionForm.Init(mainsignalTree);

            if (SignalSelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TreeListToObviMexBus(SignalSelectionForm.TreeListOut); //create defaultchannel list
                selectedSignalTree = SignalSelectionForm.TreeListOut; //store the selectedsignal treeList

                UpdateGraph();
                PatternModify();
            }

        }

        /// <summary>
        /// Only RemoveSamplesScale is handled: the clicked samples-scale bus is removed by Id, and
        /// channel numbers, grid, annotations, toolbar and plot are refreshed in the same order as
        /// when one is added.
        /// </summary>
        private void GridData_SamplesScaleContextMenu_ItemClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "RemoveSamplesScale":
                    //remove sample scale
                    this.RemoveBusById(ClickedChannel.Id);
                    bool result = this.AddBusCollection(); //update channelnumbers and channelcount

                    //fill the datagrid
                    if (result == true)
                    {
                        GridChanged();
                    }
                    else
                    {
                        MessageBox.Show("Fill Grid error");
                    }

                    //erase marker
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
        /// Widens the clicked analog channel's range by a tenth of its span on each side, then
        /// clamps it to the data extent that GetMaxMin returns for its decimated samples. E.g. Max
        /// 5, Min -5: delta 1 gives 6 and -6, and data from -4 to 4 clamps them back to 4 and -4.
        /// Nothing happens while no decimated analog data exist.
        /// </summary>
        private void AnalogZoomOut()
        {
            if (Decimation.Analog_Samples_Decimated_array != null && Decimation.Analog_Samples_Decimated_array.Count != 0)
            {

                double max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max;
                double min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min;

                double delta = (max - min) / 10;

                AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + delta;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min - delta;

                GetMaxMin(out max, out min, (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]); //verify if the scale need to be changed

                // Because of this clamp, repeated zoom-outs stop at the data extent.
                if (max < AnalogPropertyArray[ClickedChannel.ChannelNumber].Max)
                {
                    AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = max;
                }

                if (min > AnalogPropertyArray[ClickedChannel.ChannelNumber].Min)
                {
                    AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = min;
                }

                AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = false;

                // The scrollbar works in hundredths and runs from 100*(data min - Min - 1) to
                // 100*(data max - Max + 1), giving one unit of slack past each end; the example
                // above gives -100..100. Its range and position are copied into the channel's
                // properties.
                AnalogScrollBar.Minimum = (int)(100 * ((min) - AnalogPropertyArray[ClickedChannel.ChannelNumber].Min - 1));
                AnalogScrollBar.Maximum = (int)(100 * ((max) - AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + 1));
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;

                // The thumb is centered with integer division: a range of -100..100 puts it at 0.
                AnalogScrollBar.Value = (AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2 + AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
            }
        }


        /// <summary>
        /// Narrows the range by a tenth of its span on each side without clamping (Max 5, Min -5
        /// become 4 and -4), then rebuilds the scrollbar as AnalogZoomOut does; with data from -5
        /// to 5 it runs -200..200 and centers at 0. This method also enables the scrollbar, which
        /// AnalogZoomOut leaves as it is.
        /// </summary>
        private void AnalogZoomIn()
        {

            if (Decimation.Analog_Samples_Decimated_array != null && Decimation.Analog_Samples_Decimated_array.Count != 0)
            {
                double max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max;
                double min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min;

                double delta = (max - min) / 10;

                AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max - delta;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min + delta;

                GetMaxMin(out max, out min, (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]); //verify if the scale need to be changed

                AnalogScrollBar.Minimum = (int)(100 * ((min) - AnalogPropertyArray[ClickedChannel.ChannelNumber].Min - 1));
                AnalogScrollBar.Maximum = (int)(100 * ((max) - AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + 1));
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;

                AnalogScrollBar.Value = (AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2 + AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;

                AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn = false;
                AnalogScrollBar.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the channel's Max and Min to its data extent, so the scrollbar range becomes
        /// -100..100 with the thumb at 0.
        /// </summary>
        private void AnalogAutoscale()
        {

            if (Decimation.Analog_Samples_Decimated_array != null && Decimation.Analog_Samples_Decimated_array.Count != 0)
            {
                double max;
                double min;
                GetMaxMin(out max, out min, (double[])Decimation.Analog_Samples_Decimated_array[ClickedChannel.ChannelNumber]);

                AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = max;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = min;

                AnalogScrollBar.Minimum = (int)(100 * ((min) - AnalogPropertyArray[ClickedChannel.ChannelNumber].Min - 1));
                AnalogScrollBar.Maximum = (int)(100 * ((max) - AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + 1));
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;

                AnalogScrollBar.Value = (AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2 + AnalogScrollBar.Minimum;
                AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
            }
        }
    }

}
