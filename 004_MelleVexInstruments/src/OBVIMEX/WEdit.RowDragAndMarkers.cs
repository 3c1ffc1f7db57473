/*
 * Handles dragging signal rows within the data grid and keeps the graph's cursor markers in step
 * with the marker grid. During a drag, gridData_DragOver hit-tests the row under the pointer and
 * decides whether a drop is allowed. It draws a line or arrow showing where the row would land and
 * records that choice in the drawLeafTop, drawLeafBottom and drawLeafAdd fields.
 * MoveDataGridViewItem later reads those same flags to choose the insert position in OBVIMEXBus or
 * in a folder bus's ChannelList. The marker methods keep XYGraph.Cursors and gridMarkers rows in
 * matching order, numbering each cursor's Tag and the row's column 1 with the same value so the
 * two can be matched.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using System.Xml.Schema;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis;
using NationalInstruments.Analysis.Math;
using NationalInstruments;
using WeifenLuo.WinFormsUI.Docking;
using Evaluant.Calculator;
using MelleVex.Instruments.OBVIMEX.Classes;
using DevComponents.DotNetBar;



namespace MelleVex.Instruments.OBVIMEX
{
    partial class WEdit : DockContent
    {
        #region DataGridVeiw

        #region Drag

        #region DragOver

        /// <summary>
        /// Runs repeatedly while a row is dragged over the grid. The three drawLeaf flags let a
        /// placeholder be drawn once per zone change rather than on every event, and the drop
        /// handler relies on them to know which zone was last shown.
        /// </summary>
        private void gridData_DragOver(object sender, DragEventArgs e)
        {
            // if there is a row to highlight, draw a line on the appropriate side of it  
            //  to indicate where the dragged row will be inserted  
            Point clientPoint = gridData.PointToClient(new Point(e.X, e.Y));

            // The result is stored in a field so other handlers can read the last row hovered.
            hitTestOverItem = gridData.HitTest(clientPoint.X, clientPoint.Y);
            // RowIndex -1 means the pointer is over a header or empty space, and falls through to
            // forbid the drop.
            if (hitTestOverItem != null && hitTestOverItem.RowIndex != -1)
            {
                // Selecting the hovered row gives visual feedback in addition to the drawn
                // placeholder.
                gridData.Rows[hitTestOverItem.RowIndex].Selected = true;

                // Only a DataGridViewRow payload is accepted; any other drag data is refused at
                // once.
                DataGridViewRow dataGridViewRowOver = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                if (dataGridViewRowOver == null)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                DataGridViewRow dataGridViewRow = gridData.Rows[hitTestOverItem.RowIndex];

                // Column 6 holds the bus type and column 3 the channel type for both the dragged
                // and the hovered row. A bus type of Null marks a row that holds children in
                // ChannelList, as FindBusById shows.
                OBVIMEXBusType busTypeOver = (OBVIMEXBusType)dataGridViewRowOver.Cells[6].Value;
                OBVIMEXChannelType channelTypeOver = (OBVIMEXChannelType)dataGridViewRowOver.Cells[3].Value;

                OBVIMEXBusType busType = (OBVIMEXBusType)gridData.Rows[hitTestOverItem.RowIndex].Cells[6].Value;
                OBVIMEXChannelType channelType = (OBVIMEXChannelType)gridData.Rows[hitTestOverItem.RowIndex].Cells[3].Value;

                // foundItem is true when the dragged row's description in column 1 matches a
                // ChannelDescription in SignalProtocolArray.
                int indexOf = SignalProtocolArray.FindIndex(
                    delegate(Bus_Class c)
                    {
                        return c.ChannelDescription == (string)dataGridViewRowOver.Cells[1].Value;
                    }
                );
                bool foundItem = indexOf != -1;

                // Column 5 of the hovered row is read as an int and compared with 1 in the tests
                // below.
                int rowIndexRelativeToParent = (int)gridData.Rows[hitTestOverItem.RowIndex].Cells[5].Value;
                // y is the pointer's offset from the top of the hovered row, in pixels. The zone
                // tests below split the row by this value.
                int y = gridData.PointToClient(Cursor.Position).Y - gridData.GetCellDisplayRectangle(0, hitTestOverItem.RowIndex, false).Top;

                // The hovered row is an ordinary channel, so the only choices are to insert above
                // or below it.
                if (busType != OBVIMEXBusType.Null)
                {
                    // The drop is refused when the hovered row's column 5 equals 1 and the dragged
                    // row is analog, is itself a folder (Null bus type) or is listed in
                    // SignalProtocolArray. It is also refused whenever Digital_NormalFreq and
                    // Digital_HighSpeed channels would be mixed, in either direction. Because &&
                    // binds tighter than ||, the first clause reads as (analog && column5 == 1).
                    if (channelTypeOver == OBVIMEXChannelType.Analog && (int)gridData.Rows[hitTestOverItem.RowIndex].Cells[5].Value == 1 || (busTypeOver == OBVIMEXBusType.Null && rowIndexRelativeToParent == 1) || (foundItem && (int)gridData.Rows[hitTestOverItem.RowIndex].Cells[5].Value == 1) || ((channelType == OBVIMEXChannelType.Digital_NormalFreq && channelTypeOver == OBVIMEXChannelType.Digital_HighSpeed) || (channelType == OBVIMEXChannelType.Digital_HighSpeed && channelTypeOver == OBVIMEXChannelType.Digital_NormalFreq)))
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Move;
                    }

                    // Upper half of the row means insert above, lower half means insert below. For
                    // a 20-pixel row, y = 9 draws the top line and y = 10 draws the bottom line.
                    // The placeholder is drawn even when Effect is None.
                    if (y < dataGridViewRow.Height / 2)
                    {
                        if (!drawLeafTop)
                        {
                            // Refresh repaints the grid to erase the previous placeholder before
                            // the new one is drawn over it.
                            this.Refresh();
                            DrawLeafTopPlaceholders(hitTestOverItem.RowIndex);
                            drawLeafTop = true;
                            drawLeafBottom = false;
                            drawLeafAdd = false;
                        }
                    }
                    else
                    {
                        if (!drawLeafBottom)
                        {
                            this.Refresh();
                            DrawLeafBottomPlaceholders(hitTestOverItem.RowIndex);
                            drawLeafBottom = true;
                            drawLeafTop = false;
                            drawLeafAdd = false;
                        }
                    }
                   
                }
                else
                {
                    // The hovered row is a folder. Its upper third means insert above the folder,
                    // and the rest means add into it. For a 30-pixel row, y = 9 gives top and y =
                    // 10 gives add.
                    if (y < dataGridViewRow.Height / 3)
                    {
                        e.Effect = DragDropEffects.Move;

                        // Inserting above a folder reuses drawLeafTop, so MoveDataGridViewItem
                        // treats it like a top drop on a leaf.
                        if (!drawLeafTop)
                        {
                            this.Refresh();
                            DrawFolderTopPlaceholders(hitTestOverItem.RowIndex);
                            drawLeafTop = true;
                            drawLeafBottom = false;
                            drawLeafAdd = false;
                        }
                    }
                    else
                    {
                        // Adding into a folder is refused for analog rows, for folders (no
                        // nesting), for rows listed in SignalProtocolArray, and for
                        // Digital_NormalFreq/Digital_HighSpeed mixing. Clearing all three flags
                        // makes the next allowed zone redraw its placeholder.
                        if ((busType == OBVIMEXBusType.Null && channelTypeOver == OBVIMEXChannelType.Analog) || (busType == OBVIMEXBusType.Null && busTypeOver == OBVIMEXBusType.Null) || (busType == OBVIMEXBusType.Null && foundItem != false) || ((channelType == OBVIMEXChannelType.Digital_NormalFreq && channelTypeOver == OBVIMEXChannelType.Digital_HighSpeed) || (channelType == OBVIMEXChannelType.Digital_HighSpeed && channelTypeOver == OBVIMEXChannelType.Digital_NormalFreq)))
                        {
                            e.Effect = DragDropEffects.None;
                            drawLeafTop = false;
                            drawLeafBottom = false;
                            drawLeafAdd = false;
                            return;
                        }
                        e.Effect = DragDropEffects.Move;

                        if (!drawLeafAdd)
                        {
                            this.Refresh();
                            DrawAddToFolderPlaceholder(hitTestOverItem.RowIndex);
                            drawLeafAdd = true;
                            drawLeafBottom = false;
                            drawLeafTop = false;
                        }
                    }
                }

             }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        #endregion

        /// <summary>
        /// Keeps a bus's stored height in step with a user-resized grid row. The fillingGrid check
        /// skips the height changes made while the grid is being populated.
        /// </summary>
        private void gridData_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            if (!fillingGrid)
            {

                // Maps the visible row index back to a bus through the expanded tree order.
                Bus_Class busTmp = FindBusModified(e.Row.Index);

                if (busTmp != null)
                {
                    // A minimum row height of 14 pixels is enforced. Setting Height here raises
                    // this event again, and that second pass finds the height already valid.
                    if (e.Row.Height < 14)
                        e.Row.Height = 14;

                    // The bus stores the row height without graphProperty.SignalDy.
                    // UpdateAnalogBar adds SignalDy back, so the scroll bar matches the full row
                    // height.
                    busTmp.RowHeight = e.Row.Height - graphProperty.SignalDy;

                    GridChanged();

                    if (busTmp.ChannelType == OBVIMEXChannelType.Analog)
                    {
                        UpdateAnalogBar(e.Row.Index);
                    }

                    // Location.Y can be negative when the grid is shifted up inside the panel.
                    // Adding its magnitude to the panel height keeps the grid's bottom edge level
                    // with the panel's bottom.
                    gridData.Height = System.Math.Abs(gridData.Location.Y) + splitTabelleGrafico.Panel1.Height;

                    // clean selection waveform
                    while (XYGraph.Annotations.Count > 0)
                    {
                        // Index 0 is disposed on each pass. The loop ends only when the count
                        // drops, so it depends on Dispose taking the annotation out of
                        // XYGraph.Annotations.
                        XYGraph.Annotations[0].Dispose();
                    }

                    // enable and disable toolbar items
                    EditingToolbar_EnDi(false);
                }
            }
        }

        #endregion

        #region CutCopyPasteRow
        #endregion

        #endregion

        #region Funzioni LEAF e BUS

        /// <summary>
        /// Moves the bus behind itemDrag to the position shown by the last placeholder drawn over
        /// itemOver. Returns true when the lists were changed, or when a row is dropped on itself.
        /// Returns false on null rows, on an unknown id, when the drag would empty a folder, or
        /// when an exception is caught.
        /// </summary>
        private bool MoveDataGridViewItem(DataGridViewRow itemDrag, DataGridViewRow itemOver)
        {
            bool moved = false;
            int offset = 0;

            try
            {
                if (itemDrag == null || itemOver == null)
                {
                    return false;
                }

                // Column 4 holds the bus Id used to find the model object. The type cells read
                // here are not used further in this method.
                OBVIMEXBusType typeDrag = (OBVIMEXBusType)itemDrag.Cells[6].Value;
                OBVIMEXChannelType channelTypeDrag = (OBVIMEXChannelType)itemDrag.Cells[3].Value;

                OBVIMEXBusType typeOver = (OBVIMEXBusType)itemOver.Cells[6].Value;
                OBVIMEXChannelType channelTypeOver = (OBVIMEXChannelType)itemOver.Cells[3].Value;

                Bus_Class busDragParent;
                Bus_Class busOverParent;

                // For a child bus, FindBusById reports its folder through the out parameter. For a
                // top-level folder, the out value is the folder itself; for any other top-level
                // bus it is null.
                Bus_Class busToMove = FindBusById((int)itemDrag.Cells[4].Value, out busDragParent);
                Bus_Class busToInsert = FindBusById((int)itemOver.Cells[4].Value, out busOverParent);

                if (busToMove != null && busToInsert != null)
                {
                    // Dropping a row on itself changes nothing but still counts as success.
                    if (busToMove == busToInsert)
                    {
                        return true;
                    }
                    else if (busDragParent != null && busDragParent != busToMove)
                    {
                        // Refusing to remove the last child keeps every folder with at least one
                        // channel.
                        if (busDragParent.ChannelList.Count == 1)
                        {
                            return false;
                        }
                        busDragParent.ChannelList.Remove(busToMove);

                        if (busOverParent != null)
                        {
                            // Add-to-folder puts the bus first in the folder. Example: a folder
                            // with children [A, B] becomes [X, A, B].
                            if (drawLeafAdd == true)
                            {
                                offset = 0;
                            }
                            else if (drawLeafBottom == true)
                            {
                                // When itemOver is the folder row itself, IndexOf returns -1, so a
                                // bottom drop gives offset 0 and the bus becomes the folder's
                                // first child.
                                offset = busOverParent.ChannelList.IndexOf(busToInsert) + 1;
                            }
                            else if (drawLeafTop == true)
                            {
                                // A top drop on a folder row yields -1, which the next test turns
                                // into an insert above the folder at top level. If no flag is set,
                                // offset stays 0.
                                offset = busOverParent.ChannelList.IndexOf(busToInsert);
                            }

                            if (offset == -1)
                            {
                                if (busToInsert == busOverParent)
                                {
                                    // Inserting at the folder's own index places the moved bus
                                    // directly above the folder in the top-level list.
                                    int index = OBVIMEXBus.IndexOf(busOverParent);
                                    if (index < OBVIMEXBus.Count)
                                    {
                                        OBVIMEXBus.Insert(index, busToMove);
                                    }
                                    else
                                    {
                                        OBVIMEXBus.Add(busToMove);
                                    }
                                }
                            }
                            else if (offset < busOverParent.ChannelList.Count)
                            {
                                busOverParent.ChannelList.Insert(offset, busToMove);
                            }
                            else
                            {
                                busOverParent.ChannelList.Add(busToMove);
                            }
                        }
                        else
                        {
                            // The target is a top-level channel, so the bus is placed in
                            // OBVIMEXBus before or after it. With [P, Q, R] and a bottom drop on
                            // Q, offset is 2 and the list becomes [P, Q, X, R].
                            if (drawLeafBottom == true)
                            {
                                offset = OBVIMEXBus.IndexOf(busToInsert) + 1;
                            }
                            else
                            {
                                offset = OBVIMEXBus.IndexOf(busToInsert);
                            }

                            // An offset equal to Count means append, since Insert would otherwise
                            // be asked for a position past the end.
                            if (offset < OBVIMEXBus.Count)
                            {
                                OBVIMEXBus.Insert(offset, busToMove);
                            }
                            else
                            {
                                OBVIMEXBus.Add(busToMove);
                            }
                        }
                        moved = true;
                    }
                    else
                    {
                        // The dragged bus is top level, either a plain channel or a whole folder,
                        // so it is taken out of OBVIMEXBus before being reinserted.
                        OBVIMEXBus.Remove(busToMove);

                        if (busOverParent != null)
                        {
                            // These branches mirror the child case above, except that any drop
                            // that is neither add nor bottom is handled as a top drop.
                            if (drawLeafAdd == true)
                            {
                                offset = 0;
                            }
                            else if (drawLeafBottom == true)
                            {
                                offset = busOverParent.ChannelList.IndexOf(busToInsert) + 1;
                            }
                            else
                            {
                                offset = busOverParent.ChannelList.IndexOf(busToInsert);
                            }

                            if (offset == -1)
                            {
                                if (busToInsert == busOverParent)
                                {
                                    int index = OBVIMEXBus.IndexOf(busOverParent);
                                    if (index < OBVIMEXBus.Count)
                                    {
                                        OBVIMEXBus.Insert(index, busToMove);
                                    }
                                    else
                                    {
                                        OBVIMEXBus.Add(busToMove);
                                    }
                                }
                            }
                            else if (offset < busOverParent.ChannelList.Count)
                            {
                                busOverParent.ChannelList.Insert(offset, busToMove);
                            }
                            else
                            {
                                busOverParent.ChannelList.Add(busToMove);
                            }
                        }
                        else
                        {
                            // When busToInsert is top level it is looked up after the removal, so
                            // indices already reflect the shortened list.
                            if (drawLeafBottom == true)
                            {
                                offset = OBVIMEXBus.IndexOf(busToInsert) + 1;
                            }
                            else
                            {
                                offset = OBVIMEXBus.IndexOf(busToInsert);
                            }

                            if (offset < OBVIMEXBus.Count)
                            {
                                OBVIMEXBus.Insert(offset, busToMove);
                            }
                            else
                            {
                                OBVIMEXBus.Add(busToMove);
                            }
                        }
                        moved = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is written to the console and reported as a failed move rather
                // than passed to the caller.
                Console.WriteLine("Exception: " + ex.Message);
                moved = false;
            }
            return moved;
        }

        /// <summary>
        /// Converts a visible grid row index into its bus by walking OBVIMEXBus in display order.
        /// Only buses with RowState Expandend contribute their children as extra rows. Example:
        /// bus0 expanded with two children gives rows 0, 1, 2, and the next bus is row 3.
        /// </summary>
        private Bus_Class FindBusModified(int rowIndex)
        {
            int indexOf = 0;
            try
            {
                foreach (Bus_Class bus in OBVIMEXBus)
                {
                    if (indexOf == rowIndex)
                    {
                        return bus;
                    }

                    if (bus.RowState == OBVIMEXRowState.Expandend)
                    {
                        if (bus.ChannelList.Count > 0)
                        {
                            foreach (Bus_Class busChild in bus.ChannelList)
                            {
                                // The counter is advanced before each child is compared, because
                                // the parent itself took the current index.
                                indexOf++;
                                if (indexOf == rowIndex)
                                {
                                    return busChild;
                                }
                            }
                        }
                    }
                    // Moves past the parent (or past its last child) to the next top-level row.
                    indexOf++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception: " + ex.Message);
            }
            // If the walk ends with the counter past rowIndex, null is returned. Otherwise the
            // last top-level bus is returned as the fallback.
            if (indexOf > rowIndex)
            {
                return null;
            }
            else
                return OBVIMEXBus[OBVIMEXBus.Count - 1];
        }

        /// <summary>
        /// Looks up a bus by Id among top-level buses and among the children of folder (Null type)
        /// buses only. The out parameter receives the containing folder, or the bus itself when the
        /// match is a top-level folder. It stays null for a plain top-level bus or when nothing
        /// matches.
        /// </summary>
        private Bus_Class FindBusById(int channelId, out Bus_Class busFound)
        {
            busFound = null;

            foreach (Bus_Class bus in OBVIMEXBus)
            {
                if (bus.Id == channelId)
                {
                    if (bus.BusType == OBVIMEXBusType.Null)
                    {
                        busFound = bus;
                    }
                    return bus;
                }
                if (bus.BusType == OBVIMEXBusType.Null)
                {
                    foreach (Bus_Class busChild in bus.ChannelList)
                    {
                        if (busChild.Id == channelId)
                        {
                            busFound = bus;
                            return busChild;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region Drawing

        #region Líne

        /// <summary>
        /// Draws the insert-above marker: a 2-pixel line along the top edge of the row, with a
        /// small filled arrow at each end pointing inward. It paints straight onto the grid
        /// surface, so the next Refresh erases it.
        /// </summary>
        private void DrawLeafTopPlaceholders(int row)
        {
            Graphics graphics = gridData.CreateGraphics();

            int pLeft = 0;
            int pRight = gridData.Width;
            // Each polygon spans roughly 4 pixels above and below the row's top edge at x = 0,
            // tapering 4 pixels inward.
            Point[] mainArrow = new Point[] { new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top - 4), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top + 4), new Point(pLeft + 4, gridData.GetCellDisplayRectangle(0, row, false).Y), new Point(pLeft + 4, gridData.GetCellDisplayRectangle(0, row, false).Top - 1), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top - 5) };
            // The mirror arrow sits at x = grid width and points left.
            Point[] secondArrow = new Point[] { new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top - 4), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top + 4), new Point(pRight - 4, gridData.GetCellDisplayRectangle(0, row, false).Y), new Point(pRight - 4, gridData.GetCellDisplayRectangle(0, row, false).Top - 1), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top - 5) };

            graphics.FillPolygon(System.Drawing.Brushes.Black, mainArrow);
            graphics.FillPolygon(System.Drawing.Brushes.Black, secondArrow);
            graphics.DrawLine(new Pen(Color.Black, 2), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top));
        }

        /// <summary>
        /// Same shape as the top marker, but anchored to the row's bottom edge to show insertion
        /// below the row.
        /// </summary>
        private void DrawLeafBottomPlaceholders(int row)
        {
            Graphics graphics = gridData.CreateGraphics();

            int pLeft = 0;
            int pRight = gridData.Width;
            Point[] mainArrow = new Point[] { new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Bottom - 4), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Bottom + 4), new Point(pLeft + 4, gridData.GetCellDisplayRectangle(0, row, false).Bottom), new Point(pLeft + 4, gridData.GetCellDisplayRectangle(0, row, false).Bottom - 1), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Bottom - 5) };
            Point[] secondArrow = new Point[] { new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Bottom - 4), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Bottom + 4), new Point(pRight - 4, gridData.GetCellDisplayRectangle(0, row, false).Bottom), new Point(pRight - 4, gridData.GetCellDisplayRectangle(0, row, false).Bottom - 1), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Bottom - 5) };

            graphics.FillPolygon(System.Drawing.Brushes.Black, mainArrow);
            graphics.FillPolygon(System.Drawing.Brushes.Black, secondArrow);
            graphics.DrawLine(new Pen(Color.Black, 2), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Bottom), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Bottom));
        }

        /// <summary>
        /// Draws the same marker as DrawLeafTopPlaceholders, used for dropping above a folder row.
        /// </summary>
        private void DrawFolderTopPlaceholders(int row)
        {
            Graphics graphics = gridData.CreateGraphics();

            int pLeft = 0;
            int pRight = gridData.Width;
            Point[] mainArrow = new Point[] { new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top - 4), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top + 4), new Point(pLeft + 4, gridData.GetCellDisplayRectangle(0, row, false).Y), new Point(pLeft + 4, gridData.GetCellDisplayRectangle(0, row, false).Top - 1), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top - 5) };
            Point[] secondArrow = new Point[] { new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top - 4), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top + 4), new Point(pRight - 4, gridData.GetCellDisplayRectangle(0, row, false).Y), new Point(pRight - 4, gridData.GetCellDisplayRectangle(0, row, false).Top - 1), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top - 5) };

            graphics.FillPolygon(System.Drawing.Brushes.Black, mainArrow);
            graphics.FillPolygon(System.Drawing.Brushes.Black, secondArrow);
            graphics.DrawLine(new Pen(Color.Black, 2), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Top), new Point(pRight, gridData.GetCellDisplayRectangle(0, row, false).Top));
        }
        #endregion

        #region Freccie

        /// <summary>
        /// Draws one arrow 10 pixels in from the right edge, centred vertically on the row, to show
        /// that the dragged row will join this folder.
        /// </summary>
        private void DrawAddToFolderPlaceholder(int row)
        {
            Graphics graphics = gridData.CreateGraphics();

            int pLeft = gridData.Width - 10;
            Point[] mainArrow = new Point[] { new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Y + gridData.GetCellDisplayRectangle(0, row, false).Height / 2 + 4), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Y + gridData.GetCellDisplayRectangle(0, row, false).Height / 2 + 4), new Point(pLeft - 4, gridData.GetCellDisplayRectangle(0, row, false).Y + gridData.GetCellDisplayRectangle(0, row, false).Height / 2), new Point(pLeft - 4, gridData.GetCellDisplayRectangle(0, row, false).Y + gridData.GetCellDisplayRectangle(0, row, false).Height / 2 - 1), new Point(pLeft, gridData.GetCellDisplayRectangle(0, row, false).Y + gridData.GetCellDisplayRectangle(0, row, false).Height / 2 - 5) };

            // Refresh runs after the points are computed but before painting, so the earlier
            // placeholders are wiped and only this arrow stays.
            this.Refresh();

            graphics.FillPolygon(System.Drawing.Brushes.Black, mainArrow);
        }

        #endregion

        #endregion

        #region Scrollbar Analog

        /// <summary>
        /// Moves the analog scroll bar to cover the given row. It is hidden while its size and
        /// location change and shown again afterwards.
        /// </summary>
        private void UpdateAnalogBar(int index)
        {
            AnalogScrollBar.Visible = false;

            Bus_Class busTmp = FindBusModified(index);
            // The height adds SignalDy back to the stored RowHeight, giving the full grid row
            // height.
            AnalogScrollBar.Size = new Size(15, busTmp.RowHeight + graphProperty.SignalDy);
            // The top is the bus's RowYStart shifted by the Y axis minimum, plus the column header
            // height, minus 4. Example: RowYStart 100, minimum 40 and header 23 give y = 79.
            AnalogScrollBar.Location = new Point(0, (int)busTmp.RowYStart - ((int)XYGraph.YAxes[0].Range.Minimum) + gridData.ColumnHeadersHeight - 4);

            AnalogScrollBar.Visible = true;
        }
        #endregion

        #region Marker

        /// <summary>
        /// Deletes a marker row and its graph cursor, then renumbers the remaining cursors and rows
        /// so that Tag and column 1 again run 0, 1, 2 and so on. If the deleted marker was the
        /// master, cursor 0 becomes the master.
        /// </summary>
        private void RemoveMarker(DataGridViewRow rowdelete)
        {
            gridMarkers.Rows.Remove(rowdelete);

            // remove cursor to XyGraph
            foreach (XYCursor cursorTmp in XYGraph.Cursors)
            {
                // Cursors and rows are matched by comparing the cursor Tag and the row's column 1
                // as strings. The break stops the loop right after Remove, before the enumeration
                // continues over the changed collection.
                if (((object)cursorTmp.Tag).ToString() == rowdelete.Cells[1].Value.ToString())
                {
                    XYGraph.Cursors.Remove(cursorTmp);
                    break;
                }
            }

            // With no cursors left, every position and marker command is disabled.
            if (XYGraph.Cursors.Count == 0)
            {
                MTPosAbs.Enabled = false;
                MTPosRel.Enabled = false;
                ActiveMarker.Enabled = false;
                Markers_ContextMenu.Items[1].Enabled = false;
                Markers_ContextMenu.Items[2].Enabled = false;
                Markers_ContextMenu.Items[4].Enabled = false;
                MTRemoveActiveMarker.Enabled = false;
                MTRemoveAll.Enabled = false;
                MTSetMaster.Enabled = false;
                MTActiveMarker.Enabled = false;
            }
            else
            {
                NumericEdit numericEdit;
                // Column 4 is the master flag. When the master is deleted, cursor 0 takes over its
                // colour and index, and the relative times are recalculated against its position.
                if ((bool)rowdelete.Cells[4].Value)
                {
                    XYGraph.Cursors[0].Color = DEFAULT_MARKER_MASTER_COLOR;
                    MasterMarkerIndex = 0;
                    xPosMasterMarker = XYGraph.Cursors[0].XPosition;
                    numericEdit = new NationalInstruments.UI.WindowsForms.NumericEdit();
                    numericEdit.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
                    for (int i = 1; i < gridMarkers.Rows.Count; i++)
                    {
                        // The relative time is cursor X minus master X. Example: master at 2.0 and
                        // cursor at 3.5 give (2.0 - 3.5) * -1 = 1.5. The loop pairs grid row i
                        // with cursor i, so both lists must be in the same order.
                        numericEdit.Value = ((xPosMasterMarker - XYGraph.Cursors[i].XPosition) * -1);
                        gridMarkers.Rows[i].Cells[3].Value = numericEdit.FormattedValue;
                    }
                    UpdateCursorValue();
                    gridMarkers.Rows[0].Cells[3].Value = 0;
                    gridMarkers.Rows[0].Cells[0].Value = MarkersToolbarImageList.Images[3];
                    gridMarkers.Rows[0].Cells[4].Value = true;
                }
                // Renumbering keeps Tag and column 1 equal to the list position, which the string
                // match above depends on. MasterMarkerIndex is re-read from whichever row still
                // has the master flag.
                for (int i = 0; i < XYGraph.Cursors.Count; i++)
                {
                    XYGraph.Cursors[i].Tag = i;
                    gridMarkers.Rows[i].Cells[1].Value = i;
                    if ((bool)gridMarkers.Rows[i].Cells[4].Value)
                    {
                        MasterMarkerIndex = i;
                    }
                }
                MTPosAbs.Enabled = true;
                MTPosRel.Enabled = true;
                // The active-marker fields follow the first selected marker row. Its relative
                // position uses the same sign convention as the grid.
                MTActiveMarker.Text = gridMarkers.SelectedRows[0].Index.ToString();
                ActiveMarker.Value = gridMarkers.SelectedRows[0].Index;
                MTPosAbs.Value = XYGraph.Cursors[gridMarkers.SelectedRows[0].Index].XPosition;
                MTPosRel.Value = ((xPosMasterMarker - MTPosAbs.Value) * -1);
            }
            UpdateGotoMarkersItemList();
            // With one cursor left, the commands that remove a marker or change the master are
            // turned off, so one marker remains.
            if (XYGraph.Cursors.Count == 1)
            {
                MTRemoveActiveMarker.Enabled = false;
                MTRemoveAll.Enabled = false;
                MTSetMaster.Enabled = false;
                Markers_ContextMenu.Items[1].Enabled = false;
            }
        }

        /// <summary>
        /// Makes the given row's marker the master. The row gets the master icon and flag, its
        /// cursor gets the master colour, and every other row's relative time is measured from it.
        /// </summary>
        private void SetMasterMarker(DataGridViewRow rowselect)
        {
            // A new cursor serves as the default, so xPosMasterMarker reads a position even when
            // no cursor Tag matches the row.
            XYCursor cursorselect = new XYCursor();
            int indexOf = 0;

            for (int i = 0; i < gridMarkers.Rows.Count; i++)
            {
                if (gridMarkers.Rows[i] == rowselect)
                {
                    indexOf = i;

                    gridMarkers.Rows[i].Cells[0].Value = MarkersToolbarImageList.Images[3];
                    gridMarkers.Rows[i].Cells[4].Value = true;
                }
                else
                {
                    gridMarkers.Rows[i].Cells[0].Value = imageListGrid.Images[0];
                    gridMarkers.Rows[i].Cells[4].Value = false;
                }
            }

            for (int i = 0; i < XYGraph.Cursors.Count; i++)
            {
                if (((object)XYGraph.Cursors[i].Tag).ToString() == rowselect.Cells[1].Value.ToString())
                {
                    XYGraph.Cursors[i].Color = DEFAULT_MARKER_MASTER_COLOR;
                    cursorselect = XYGraph.Cursors[i];

                    // MasterMarkerIndex takes the cursor Tag, which equals its list position after
                    // renumbering.
                    MasterMarkerIndex = (int)XYGraph.Cursors[i].Tag;
                }
                else
                {
                    XYGraph.Cursors[i].Color = DEFAULT_MARKER_COLOR;
                }
            }

            xPosMasterMarker = cursorselect.XPosition;
            NumericEdit numericEdit = new NumericEdit();
            numericEdit.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
            // Row i is paired with cursor i here too. The master's own row shows 0 and the others
            // show cursor X minus master X, formatted in engineering notation.
            for (int i = 0; i < gridMarkers.Rows.Count; i++)
            {
                if (i != indexOf)
                {
                    numericEdit.Value = ((xPosMasterMarker - XYGraph.Cursors[i].XPosition) * -1);
                    gridMarkers.Rows[i].Cells[3].Value = numericEdit.FormattedValue;
                }
                else
                {
                    gridMarkers.Rows[i].Cells[3].Value = 0;
                }
            }
            UpdateCursorValue();
        }

        /// <summary>
        /// Enables or disables, together, the marker context-menu items at positions 1, 2 and 4 and
        /// the marker toolbar commands.
        /// </summary>
        private void EnableCursorMenu(bool enable)
        {
            Markers_ContextMenu.Items[1].Enabled = enable;
            Markers_ContextMenu.Items[2].Enabled = enable;
            Markers_ContextMenu.Items[4].Enabled = enable;
            MTRemoveActiveMarker.Enabled = enable;
            MTRemoveAll.Enabled = enable;
            MTSetMaster.Enabled = enable;
            MTActiveMarker.Enabled = enable;
            ActiveMarker.Enabled = enable;
        }

        /// <summary>
        /// Adds a cursor to the graph and a matching row to the marker grid. The first cursor added
        /// to an empty graph becomes the master and sets the reference position for relative times.
        /// </summary>
        private void AddMarker()
        {
            XYCursor cursor;
            bool isMasterCursor = false;
            if (XYGraph.Cursors.Count == 0)
            {
                isMasterCursor = true;
                MTPosAbs.Enabled = true;
                MTPosRel.Enabled = true;
            }
            else
            {
                EnableCursorMenu(true);
            }
            // The current cursor count is passed as the new cursor's index, so it matches its
            // position once added.
            cursor = AddWaveformCursor(XYGraph.Cursors.Count, isMasterCursor);
            cursor.LabelVisible = graphProperty.XCursorLabelVisible;
            cursor.LabelXFormat = new CustomFormatString();
            if (cursor != null)
            {
                XYGraph.Cursors.Add(cursor);
                if (isMasterCursor)
                {
                    xPosMasterMarker = cursor.XPosition;
                    MasterMarkerIndex = XYGraph.Cursors.Count - 1;

                    // Row columns are: icon, cursor Tag, absolute X, relative time (starting at
                    // 0), master flag, false, image. The other methods read column 1 as the tag, 3
                    // as relative time and 4 as master flag.
                    gridMarkers.Rows.Add(new object[]{
                        MarkersToolbarImageList.Images[3],
                        cursor.Tag,                        
                        cursor.XPosition,
                        0,
                        isMasterCursor,
                        false,
                        imageListGrid.Images[0]
                    });
                }
                else
                {
                    gridMarkers.Rows.Add(new object[]{
                        imageListGrid.Images[0],
                        cursor.Tag,                       
                        cursor.XPosition,
                        0,
                        isMasterCursor,
                        false,
                        imageListGrid.Images[0]
                    });
                }
                UpdateGotoMarkersItemList();
                // A programmatic after-move event runs the same update path as a user drag, so the
                // new marker's values are filled in.
                AfterMoveXYCursorEventArgs args = new AfterMoveXYCursorEventArgs(cursor, cursor.XPosition, cursor.YPosition, NationalInstruments.UI.Action.Programmatic);
                generateCursor_AfterMove(this, args);
                // Removing a marker becomes possible only once a second cursor exists.
                if (XYGraph.Cursors.Count == 2)
                {
                    MTRemoveActiveMarker.Enabled = true;
                    Markers_ContextMenu.Items[1].Enabled = true;
                }
                UpdateWaveformMarkerList();
            }
        }

        /// <summary>
        /// Clears both cursor lists and the marker grid at once and turns off every marker control.
        /// </summary>
        private void RemoveAllMarkers()
        {
            XYGraph.Cursors.Clear();
            gridMarkers.Rows.Clear();
            MTPosAbs.Enabled = false;
            MTPosRel.Enabled = false;
            EnableCursorMenu(false);
        }

        /// <summary>
        /// After the user confirms, all markers are cleared and one new master marker is added, so
        /// the graph keeps one cursor. Cancelling leaves everything unchanged.
        /// </summary>
        private void ClearMarkerList()
        {
            if (MessageBox.Show("Clear all cursors in waveform?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                RemoveAllMarkers();
                AddMarker();
                FillGridMarkers();
            }
        }
        #endregion
    }
}
