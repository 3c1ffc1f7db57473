/*
 * Handles the signal grid's drag-and-drop reordering, its row-height edits and the graph cursors
 * (markers) listed in gridMarkers. gridData_DragOver picks the drop zone under the pointer and
 * records it in the shared drawLeafTop, drawLeafBottom and drawLeafAdd flags while painting a
 * placeholder; MoveDataGridViewItem reads those same flags to choose where a bus is reinserted in
 * OBVIMEXBus or in an I2C folder's ChannelList. FindBusModified maps a visible grid row to its bus
 * by walking expanded folders, and FindBusById resolves a channel id to its bus and I2C parent.
 * The marker methods keep XYGraph.Cursors and gridMarkers rows paired by position and by tag, with
 * the master marker's X position feeding the relative-offset column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WeifenLuo.WinFormsUI.Docking;
using ListView = System.Windows.Forms.ListView;
using NumericUpDown = System.Windows.Forms.NumericUpDown;

namespace MelleVex.Instruments.OBVIMEX
{
	partial class WaveformView : DockContent
	{
		/// <summary>
		/// Column 6 holds the bus type, 3 the channel type, 1 the description, 4 the channel id and
		/// 5 a flag tested against 1 when deciding whether a drop is refused.
		/// </summary>
		private void gridData_DragOver(object sender, DragEventArgs e)
		{
			Point cp = gridData.PointToClient(new Point(e.X, e.Y));
			hitTestOverItem = gridData.HitTest(cp.X, cp.Y);
			if (hitTestOverItem != null && hitTestOverItem.RowIndex != -1)
			{
				gridData.Rows[hitTestOverItem.RowIndex].Selected = true;
				// Only a DataGridViewRow payload is accepted; any other drag data gives no effect
				// and no placeholder.
				DataGridViewRow itemDrag = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
				if (itemDrag == null)
				{
					e.Effect = DragDropEffects.None;
					return;
				}
				DataGridViewRow itemOver = gridData.Rows[hitTestOverItem.RowIndex];

				OBVIMEXBusType dragBusType = (OBVIMEXBusType)itemDrag.Cells[6].Value;
				OBVIMEXChannelType dragChannelType = (OBVIMEXChannelType)itemDrag.Cells[3].Value;
				OBVIMEXBusType overBusType = (OBVIMEXBusType)gridData.Rows[hitTestOverItem.RowIndex].Cells[6].Value;
				OBVIMEXChannelType overChannelType = (OBVIMEXChannelType)gridData.Rows[hitTestOverItem.RowIndex].Cells[3].Value;

				// A dragged row counts as carrying control bits when its description matches a
				// ChannelDescription in SignalProtocolArray.
				var controlBitDraugIdx = SignalProtocolArray.FindIndex(o => o.ChannelDescription == (string)itemDrag.Cells[1].Value);
				bool hasControlBitsDrag = controlBitDraugIdx != -1;

				int overRowBusy = (int)gridData.Rows[hitTestOverItem.RowIndex].Cells[5].Value;

				Point pos = gridData.PointToClient(Cursor.Position);
				Rectangle cell = gridData.GetCellDisplayRectangle(0, hitTestOverItem.RowIndex, false);
				// Offset of the pointer from the top of the hovered row, used below to pick the
				// drop zone.
				int rowDropYPos = pos.Y - cell.Top;

				// A non-I2C target is split in halves; the move is refused for analog, I2C or
				// control-bit rows over a row whose column 5 is 1, and for mixing normal-frequency
				// with high-speed digital, but the line placeholder is still drawn.
				if ((int)overBusType != (int)OBVIMEXBusType.I2C)
				{
					if ((dragChannelType == OBVIMEXChannelType.Analog && (int)gridData.Rows[hitTestOverItem.RowIndex].Cells[5].Value == 1)
							|| ((int)dragBusType == (int)OBVIMEXBusType.I2C && overRowBusy == 1)
							||
							(hasControlBitsDrag && (int)gridData.Rows[hitTestOverItem.RowIndex].Cells[5].Value == 1)
							||
							((overChannelType == OBVIMEXChannelType.Digital_NormalFreq && dragChannelType == OBVIMEXChannelType.Digital_HighSpeed) || (overChannelType == OBVIMEXChannelType.Digital_HighSpeed && dragChannelType == OBVIMEXChannelType.Digital_NormalFreq))
						)
					{
						e.Effect = DragDropEffects.None;
					}
					else
					{
						e.Effect = DragDropEffects.Move;
					}

					// For a 30 px row, an offset of 0 to 14 marks the top edge and 15 or more the
					// bottom edge.
					if (rowDropYPos < itemOver.Height / 2)
					{
						// The flags make repainting happen only when the zone changes; Refresh
						// first wipes the previous placeholder, which was painted straight onto
						// the control.
						if (!drawLeafTop)
						{
							Refresh();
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
							Refresh();
							DrawLeafBottomPlaceholders(hitTestOverItem.RowIndex);
							drawLeafBottom = true;
							drawLeafTop = false;
							drawLeafAdd = false;
						}
					}

				}
				else
				{
					// An I2C folder row is split in thirds: for a 30 px row an offset under 10
					// means insert above the folder, which is always allowed, and anything lower
					// means add into the folder.
					if (rowDropYPos < itemOver.Height / 3)
					{
						e.Effect = DragDropEffects.Move;
						if (!drawLeafTop)
						{
							Refresh();
							DrawFolderTopPlaceholders(hitTestOverItem.RowIndex);
							drawLeafTop = true;
							drawLeafBottom = false;
							drawLeafAdd = false;
						}
					}
					else if (
						((int)overBusType == (int)OBVIMEXBusType.I2C && dragChannelType == OBVIMEXChannelType.Analog)
						|| ((int)overBusType == (int)OBVIMEXBusType.I2C && (int)dragBusType == (int)OBVIMEXBusType.I2C)
						|| ((int)overBusType == (int)OBVIMEXBusType.I2C && hasControlBitsDrag==true)
						||
						((overChannelType == OBVIMEXChannelType.Digital_NormalFreq && dragChannelType == OBVIMEXChannelType.Digital_HighSpeed) || (overChannelType == OBVIMEXChannelType.Digital_HighSpeed && dragChannelType == OBVIMEXChannelType.Digital_NormalFreq))
							)
					{
						// All three flags are cleared without repainting, so MoveDataGridViewItem
						// sees neither an add nor a bottom drop for this position.
						e.Effect = DragDropEffects.None;
						drawLeafTop = false;
						drawLeafBottom = false;
						drawLeafAdd = false;
					}
					else
					{
						e.Effect = DragDropEffects.Move;
						if (!drawLeafAdd)
						{
							Refresh();
							DrawAddToFolderPlaceholder(hitTestOverItem.RowIndex);
							drawLeafAdd = true;
							drawLeafBottom = false;
							drawLeafTop = false;
						}
					}
				}

			}
			else e.Effect = DragDropEffects.None;
		}

		private void gridData_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
		{
			// Height changes raised while the grid is being filled are ignored.
			if (!fillingGrid)
			{
				Bus_Class selectedBus = FindBusModified(e.Row.Index);
				if (selectedBus != null)
				{
					// Rows are kept at least 14 px high.
					if (e.Row.Height < 14)
					{
						e.Row.Height = 14;
					}
					// The stored height leaves out graphProperty.SignalDy; UpdateAnalogBar adds it
					// back, so a 40 px row with a SignalDy of 6 stores 34.
					selectedBus.RowHeight = e.Row.Height - graphProperty.SignalDy;
					GridChanged();

					if (selectedBus.ChannelType == OBVIMEXChannelType.Analog)
					{
						UpdateAnalogBar(e.Row.Index);
					}

                    // Math.Abs turns a negative Location.Y, a grid shifted upward, into extra
                    // height so the grid still reaches the panel's bottom.
                    gridData.Height = Math.Abs(gridData.Location.Y) + splitGraph_EditGrid.Panel1.Height - 10;

                    // Index 0 is disposed each pass, so the loop ends once disposal has emptied
                    // the collection.
                    while (XYGraph.Annotations.Count>0)
                    {
                        XYGraph.Annotations[0].Dispose();
                    }

					EditingToolbar_EnDi(false);
				}
			}
		}

		/// <summary>
		/// Both rows are resolved by the id in column 4, also yielding any I2C parent. Returns
		/// false if either is missing or an exception occurs, and true with no change when they are
		/// the same bus. The dragged bus is removed before the target index is computed, so indices
		/// reflect the list after removal.
		/// </summary>
		private bool MoveDataGridViewItem(DataGridViewRow itemDrag, DataGridViewRow itemOver)
		{
			bool moved = false;
			int insertIndex = 0;

			try
			{
				if (itemDrag == null || itemOver == null) return false;

				OBVIMEXBusType busTypeDrag = (OBVIMEXBusType)itemDrag.Cells[6].Value;
				OBVIMEXChannelType channelTypeDrag = (OBVIMEXChannelType)itemDrag.Cells[3].Value;
				OBVIMEXBusType busTypeOver = (OBVIMEXBusType)itemOver.Cells[6].Value;
				OBVIMEXChannelType channelTypeOver = (OBVIMEXChannelType)itemOver.Cells[3].Value;
				Bus_Class busParentDrag = null;
				Bus_Class busParentOver = null;

				Bus_Class busDrag = FindBusById((int)itemDrag.Cells[4].Value, out busParentDrag);
				Bus_Class busOver = FindBusById((int)itemOver.Cells[4].Value, out busParentOver);

				if (busDrag == null || busOver == null)
				{
					return moved;
				}
				else if (busDrag == busOver)
				{
					return true;
				}

				// FindBusById sets the parent to the bus itself for a top-level I2C folder, so
				// this test is true only for a child inside a folder.
				if (busParentDrag != null && busParentDrag != busDrag)//drag situation : from a subdiv
				{
					// The last child of a folder cannot be dragged out.
					if (busParentDrag.ChannelList.Count == 1)
					{
						return false;
					}

					busParentDrag.ChannelList.Remove(busDrag);

					// Add-to-folder inserts as the first child; a bottom drop on the folder row
					// itself gives IndexOf -1 plus 1, so it also becomes the first child.
					if (busParentOver != null)//over situation : from a subdiv
					{
						if (drawLeafAdd)
						{
							insertIndex = 0;
						}
						else if (drawLeafBottom)
						{
							insertIndex = busParentOver.ChannelList.IndexOf(busOver) + 1;
						}
						else if (drawLeafTop)
						{
							insertIndex = busParentOver.ChannelList.IndexOf(busOver);
						}

						// -1 arises only from a top drop on the folder row, which is absent from
						// its own ChannelList; the item then goes into the main list just ahead of
						// the folder.
						if (insertIndex == -1)
						{
							if (busOver == busParentOver)
							{
								int dragIndexBusIndex = OBVIMEXBus.IndexOf(busParentOver);
								if (dragIndexBusIndex < OBVIMEXBus.Count)
									OBVIMEXBus.Insert(dragIndexBusIndex, busDrag);
								else
									OBVIMEXBus.Add(busDrag);
							}
						}
						else if (insertIndex < busParentOver.ChannelList.Count)
						{
							busParentOver.ChannelList.Insert(insertIndex, busDrag);
						}
						else
						{
							busParentOver.ChannelList.Add(busDrag);
						}
					}
					else
					{
						// Target is a top-level bus: insert before it, or after it for a bottom
						// drop, appending when the index equals Count.
						if (drawLeafBottom)
						{
							insertIndex = OBVIMEXBus.IndexOf(busOver) + 1;
						}
						else
						{
							insertIndex = OBVIMEXBus.IndexOf(busOver);
						}

						if (insertIndex < OBVIMEXBus.Count)
						{
							OBVIMEXBus.Insert(insertIndex, busDrag);
						}
						else
						{
							OBVIMEXBus.Add(busDrag);
						}
					}

					moved = true;
				}
				else//drag situation : from a main bus
				{
					// A top-level bus, an entire I2C folder included, leaves the main list before
					// reinsertion. With [A,B,C] and A dropped below C: removal gives [B,C],
					// IndexOf(C) is 1, plus 1 is 2, which equals Count, so A is appended as
					// [B,C,A].
					OBVIMEXBus.Remove(busDrag);

					if (busParentOver != null)//over situation : from a subdiv
					{
						if (drawLeafAdd)
						{
							insertIndex = 0;
						}
						else if (drawLeafBottom)
						{
							insertIndex = busParentOver.ChannelList.IndexOf(busOver) + 1;
						}
						else
						{
							// Any case other than add or bottom, including all flags cleared,
							// inserts before the hovered child.
							insertIndex = busParentOver.ChannelList.IndexOf(busOver);
						}

						if (insertIndex == -1)//over item is a folder
						{
							if (busOver == busParentOver)
							{
								int draOverIndex = OBVIMEXBus.IndexOf(busParentOver);
								if (draOverIndex < OBVIMEXBus.Count)
									OBVIMEXBus.Insert(draOverIndex, busDrag);
								else
									OBVIMEXBus.Add(busDrag);
							}
						}
						else if (insertIndex < busParentOver.ChannelList.Count)
						{
							busParentOver.ChannelList.Insert(insertIndex, busDrag);
						}
						else
						{
							busParentOver.ChannelList.Add(busDrag);
						}
					}
					else
					{
						if (drawLeafBottom)
						{
							insertIndex = OBVIMEXBus.IndexOf(busOver) + 1;
						}
						else
						{
							insertIndex = OBVIMEXBus.IndexOf(busOver);
						}

						if (insertIndex < OBVIMEXBus.Count)
						{
							OBVIMEXBus.Insert(insertIndex, busDrag);
						}
						else
						{
							OBVIMEXBus.Add(busDrag);
						}
					}

					moved = true;
				}

			}
			catch (Exception ex)
			{
				moved = false;
			}

			return moved;
		}

		/// <summary>
		/// Find the a bus in the main collection that matches the desired index in the grid.
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <returns></returns>
		private Bus_Class FindBusModified(int rowIndex)
		{
			// Rows are counted as each main bus followed by its children when it is expanded. With
			// A expanded holding two children then B, rows are 0 A, 1 and 2 A's children, 3 B.
			int gridMainIndex = 0;
			try
			{
				foreach (Bus_Class subBus in OBVIMEXBus)
				{
					if (gridMainIndex == rowIndex)
						return subBus;

					if (subBus.RowState == OBVIMEXRowState.Expandend && subBus.ChannelList.Count > 0)
					{
						foreach (Bus_Class item in subBus.ChannelList)
						{
							gridMainIndex++;

							if (gridMainIndex == rowIndex)
								return item;
						}
					}

					gridMainIndex++;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Exception: " + ex.Message);
			}

			// After a full walk gridMainIndex equals the row count, so an index at or past the end
			// returns the last main bus and a negative index returns null.
			return gridMainIndex > rowIndex ? null : OBVIMEXBus[OBVIMEXBus.Count - 1];
		}

		/// <summary>
		/// Only I2C buses have their ChannelList searched. busFound is that I2C bus both for the
		/// folder itself and for its children, and null for other top-level buses; null is returned
		/// when no id matches.
		/// </summary>
		private Bus_Class FindBusById(int channelId, out Bus_Class busFound)
		{
			busFound = null;
			foreach (var bus in OBVIMEXBus)
			{
				if (bus.Id == channelId)
				{
					if ((int)bus.BusType == (int)OBVIMEXBusType.I2C)
						busFound = bus;

					return bus;
				}
				else if ((int)bus.BusType == (int)OBVIMEXBusType.I2C)
				{
					foreach (var item in bus.ChannelList)
					{
						if (item.Id == channelId)
						{
							busFound = bus;
							return item;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Paints through CreateGraphics, so the marks vanish at the next repaint: a small
		/// five-point arrow at each side and a 2 px line along the row's top edge.
		/// </summary>
		private void DrawLeafTopPlaceholders(int row)
		{
			System.Drawing.Graphics g;
			g = this.gridData.CreateGraphics();
			int leftM = 0;
			int rightM = this.gridData.Width;

			System.Drawing.Point[] LeftTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-4),
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Top+4),
				new System.Drawing.Point(leftM+4,this.gridData.GetCellDisplayRectangle(0,row,false).Y),
				new System.Drawing.Point(leftM+4,this.gridData.GetCellDisplayRectangle(0,row,false).Top-1),
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-5)
			};

			System.Drawing.Point[] RightTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-4),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Top+4),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Y),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Top-1),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-5)
			};

			g.FillPolygon(System.Drawing.Brushes.Black, LeftTriangle);
			g.FillPolygon(System.Drawing.Brushes.Black, RightTriangle);

			g.DrawLine(new Pen(Color.Black, 2), new Point(leftM, this.gridData.GetCellDisplayRectangle(0, row, false).Top), new Point(rightM, this.gridData.GetCellDisplayRectangle(0, row, false).Top));

		}

		/// <summary>
		/// Same drawing as DrawLeafTopPlaceholders, placed on the row's bottom edge.
		/// </summary>
		private void DrawLeafBottomPlaceholders(int row)
		{
			System.Drawing.Graphics g;
			g = this.gridData.CreateGraphics();
			int leftM = 0;
			int rightM = this.gridData.Width;

			System.Drawing.Point[] LeftTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom-4),
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom+4),
				new System.Drawing.Point(leftM+4,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom),
				new System.Drawing.Point(leftM+4,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom-1),
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom-5)
			};

			System.Drawing.Point[] RightTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom-4),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom+4),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom-1),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Bottom-5)
			};

			g.FillPolygon(System.Drawing.Brushes.Black, LeftTriangle);
			g.FillPolygon(System.Drawing.Brushes.Black, RightTriangle);

			g.DrawLine(new Pen(Color.Black, 2), new Point(leftM, this.gridData.GetCellDisplayRectangle(0, row, false).Bottom), new Point(rightM, this.gridData.GetCellDisplayRectangle(0, row, false).Bottom));

		}

		/// <summary>
		/// Draws the same shapes as DrawLeafTopPlaceholders, on the folder row's top edge.
		/// </summary>
		private void DrawFolderTopPlaceholders(int row)
		{
			System.Drawing.Graphics g;
			g = this.gridData.CreateGraphics();
			int leftM = 0;
			int rightM = this.gridData.Width;

			System.Drawing.Point[] LeftTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-4),
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Top+4),
				new System.Drawing.Point(leftM+4,this.gridData.GetCellDisplayRectangle(0,row,false).Y),
				new System.Drawing.Point(leftM+4,this.gridData.GetCellDisplayRectangle(0,row,false).Top-1),
				new System.Drawing.Point(leftM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-5)
			};

			System.Drawing.Point[] RightTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-4),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Top+4),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Y),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Top-1),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Top-5)
			};

			g.FillPolygon(System.Drawing.Brushes.Black, LeftTriangle);
			g.FillPolygon(System.Drawing.Brushes.Black, RightTriangle);

			g.DrawLine(new Pen(Color.Black, 2), new Point(leftM, this.gridData.GetCellDisplayRectangle(0, row, false).Top), new Point(rightM, this.gridData.GetCellDisplayRectangle(0, row, false).Top));

		}

		/// <summary>
		/// A single arrow 10 px in from the right edge at mid-row marks a drop into the folder;
		/// Refresh is called before painting so the arrow is not erased.
		/// </summary>
		private void DrawAddToFolderPlaceholder(int row)
		{
			System.Drawing.Graphics g;
			g = this.gridData.CreateGraphics();
			int rightM = this.gridData.Width - 10;

			System.Drawing.Point[] RightTriangle = new System.Drawing.Point[5]{
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Y+this.gridData.GetCellDisplayRectangle(0,row,false).Height/2+4),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Y+this.gridData.GetCellDisplayRectangle(0,row,false).Height/2+4),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Y+this.gridData.GetCellDisplayRectangle(0,row,false).Height/2),
				new System.Drawing.Point(rightM-4,this.gridData.GetCellDisplayRectangle(0,row,false).Y+this.gridData.GetCellDisplayRectangle(0,row,false).Height/2-1),
				new System.Drawing.Point(rightM,this.gridData.GetCellDisplayRectangle(0,row,false).Y+this.gridData.GetCellDisplayRectangle(0,row,false).Height/2-5)
			};

			Refresh();
			g.FillPolygon(System.Drawing.Brushes.Black, RightTriangle);
		}

		/// <summary>
		/// The bar is hidden while it moves, sized 15 px wide to the row's full height, and its Y
		/// is the row start shifted by the graph's Y-axis minimum and the header height.
		/// </summary>
		private void UpdateAnalogBar(int index)
		{
			AnalogScrollBar.Visible = false;
			Bus_Class busfound = FindBusModified(index);
			AnalogScrollBar.Size = new Size(15, busfound.RowHeight + graphProperty.SignalDy);
			AnalogScrollBar.Location = new Point(0,
				(int)busfound.RowYStart - (int)XYGraph.YAxes[0].Range.Minimum + gridData.ColumnHeadersHeight - 4);
			AnalogScrollBar.Visible = true;
		}

		/// <summary>
		/// Removes the grid row, then the first cursor whose tag text matches the row's column 1.
		/// </summary>
		private void RemoveMarker(DataGridViewRow rowdelete)
		{
			gridMarkers.Rows.Remove(rowdelete);

			foreach (XYCursor xyc in XYGraph.Cursors)
			{
				if (xyc.Tag.ToString() == rowdelete.Cells[1].Value.ToString())
				{
					XYGraph.Cursors.Remove(xyc);
					break;
				}
			}

			// With no cursors left, all marker editing controls are disabled.
			if (XYGraph.Cursors.Count == 0)
			{
				MTPosAbs.Enabled = false;
				MTPosRel.Enabled = false;
				Markers_ContextMenu.Items[1].Enabled = false;
				Markers_ContextMenu.Items[2].Enabled = false;
				Markers_ContextMenu.Items[4].Enabled = false;
				MTRemoveActiveMarker.Enabled = false;
				MTRemoveAll.Enabled = false;
				MTSetMaster.Enabled = false;
				MTActiveMarker.Enabled = false;
				MTSamplesTime.Enabled = false;
			}
			else
			{

				// If the deleted row was master (column 4), the first cursor becomes master and
				// every other row's relative offset is recomputed; this relies on row i and cursor
				// i describing the same marker.
				if ((bool)rowdelete.Cells[4].Value == true)
				{
					XYGraph.Cursors[0].Color = DEFAULT_MARKER_MASTER_COLOR;
					MasterMarkerIndex = 0;
					xPosMasterMarker = XYGraph.Cursors[0].XPosition;
					NumericEdit n = new NumericEdit();
					n.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
					for (int i = 1; i < gridMarkers.Rows.Count; i++)
					{
						// Offset is the cursor's X minus the master's X: a master at 0.002 and a
						// cursor at 0.005 give 0.003, formatted in engineering mode to six
						// significant digits.
						n.Value = (xPosMasterMarker - XYGraph.Cursors[i].XPosition) * -1;
						gridMarkers.Rows[i].Cells[3].Value = n.FormattedValue;

					}
					UpdateCursorValue();
					gridMarkers.Rows[0].Cells[3].Value = 0;
					gridMarkers.Rows[0].Cells[0].Value = MarkersToolbarImageList.Images[3];
					gridMarkers.Rows[0].Cells[4].Value = true;
				}

				// Tags and column 1 are renumbered 0 to n-1 so a tag always equals its index;
				// SetMasterMarker stores a tag as MasterMarkerIndex and matches rows to cursors by
				// tag text.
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
				// Reads the first selected row, so at least one marker row must be selected here.
				MTActiveMarker.Text = gridMarkers.SelectedRows[0].Index.ToString();
				ActiveMarker.Value = gridMarkers.SelectedRows[0].Index;
				MTPosAbs.Value = XYGraph.Cursors[gridMarkers.SelectedRows[0].Index].XPosition;
				MTPosRel.Value = (xPosMasterMarker - MTPosAbs.Value) * -1;

			}
			UpdateGotoMarkersItemList();
			// With one marker left, removing markers and choosing another master are disabled;
			// AddMarker re-enables removal at two.
			if (XYGraph.Cursors.Count == 1)
			{
				MTRemoveActiveMarker.Enabled = false;
				MTRemoveAll.Enabled = false;
				MTSetMaster.Enabled = false;
				MTSamplesTime.Enabled = false;
				Markers_ContextMenu.Items[1].Enabled = false;
			}

		}

		/// <summary>
		/// Marks the chosen row as master by icon and column 4, recolours cursors by matching tag,
		/// then recomputes each row's offset from the new master's X, setting the master's own
		/// offset to 0.
		/// </summary>
		private void SetMasterMarker(DataGridViewRow rowselect)
		{
			XYCursor xyc = new XYCursor();
			int rowindex = 0;
			for (int i = 0; i < gridMarkers.Rows.Count; i++)
			{
				if (gridMarkers.Rows[i] == rowselect)
				{
					rowindex = i;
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
				if (XYGraph.Cursors[i].Tag.ToString() == rowselect.Cells[1].Value.ToString())
				{
					XYGraph.Cursors[i].Color = DEFAULT_MARKER_MASTER_COLOR;
					xyc = XYGraph.Cursors[i];
					MasterMarkerIndex = (int)XYGraph.Cursors[i].Tag;
				}
				else
				{
					XYGraph.Cursors[i].Color = DEFAULT_MARKER_COLOR;
				}
			}
			xPosMasterMarker = xyc.XPosition;
			NumericEdit n = new NumericEdit();
			n.FormatMode = NumericFormatMode.CreateEngineeringMode("s6", true);
			// Pairs row i with cursor i, so the two collections must stay in the same order.
			for (int i = 0; i < gridMarkers.Rows.Count; i++)
			{
				if (i != rowindex)
				{
					n.Value = (xPosMasterMarker - XYGraph.Cursors[i].XPosition) * -1;
					gridMarkers.Rows[i].Cells[3].Value = n.FormattedValue;
				}
				else
				{
					gridMarkers.Rows[i].Cells[3].Value = 0;
				}
			}
			UpdateCursorValue();
		}

		/// <summary>
		/// Toggles the marker controls that need more than one marker; position fields MTPosAbs and
		/// MTPosRel are handled separately by callers.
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
			MTSamplesTime.Enabled = enable;
		}

		private void AddMarker()
		{
			XYCursor newCursor;
			bool isMaster = false;

			// The first marker added becomes master and enables the position fields; later markers
			// enable the rest of the marker menu.
			if (XYGraph.Cursors.Count == 0)
			{
				isMaster = true;
				MTPosAbs.Enabled = true;
				MTPosRel.Enabled = true;
			}
			else
			{
				EnableCursorMenu(true);
			}

			// The current cursor count is passed as the new cursor's index, matching the 0 to n-1
			// tag numbering.
			newCursor = AddWaveformCursor(XYGraph.Cursors.Count, isMaster);
			newCursor.LabelVisible = graphProperty.XCursorLabelVisible;

			if (newCursor != null)
			{
				XYGraph.Cursors.Add(newCursor);

				if (isMaster)
				{
					xPosMasterMarker = newCursor.XPosition;
					MasterMarkerIndex = XYGraph.Cursors.Count - 1;
					// Row columns: icon, tag, absolute X, relative offset 0, master flag, false,
					// and a second icon.
					gridMarkers.Rows.Add(MarkersToolbarImageList.Images[3], newCursor.Tag, newCursor.XPosition, 0, isMaster, false, imageListGrid.Images[0]);
				}
				else
				{
					gridMarkers.Rows.Add(imageListGrid.Images[0], newCursor.Tag, newCursor.XPosition, 0, isMaster, false, imageListGrid.Images[0]);
				}

				UpdateGotoMarkersItemList();

				// The new cursor's position is passed through generateCursor_AfterMove, the same
				// handler used after cursor moves.
				AfterMoveXYCursorEventArgs args = new AfterMoveXYCursorEventArgs(newCursor, newCursor.XPosition, newCursor.YPosition, (NationalInstruments.UI.Action)2);
				generateCursor_AfterMove(this, args);

				if (XYGraph.Cursors.Count == 2)
				{
					MTRemoveActiveMarker.Enabled = true;
					Markers_ContextMenu.Items[1].Enabled = true;
				}

				UpdateWaveformMarkerList();
			}
		}

		private void RemoveAllMarkers()
		{
			// Cursors and grid rows are cleared together so their index pairing stays consistent.
			XYGraph.Cursors.Clear();
			gridMarkers.Rows.Clear();
			MTPosAbs.Enabled = false;
			MTPosRel.Enabled = false;
			EnableCursorMenu(false);
		}

		private void ClearMarkerList()
		{

			DialogResult tt;
			tt = MessageBox.Show("Clear all cursors in waveform?",
				Application.ProductName,
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question);

			// After clearing, a fresh master marker is added, so at least one marker always
			// remains before FillGridMarkers runs.
			if (tt == DialogResult.OK)
			{
				RemoveAllMarkers();
				AddMarker();
				FillGridMarkers();
			}
		}
	}
}
