using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Evaluant.Calculator;
using System.Timers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.XPath;
using System.Xml.Xsl;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
	internal partial class WaveformView : DockContent
	{
		/// <summary>
		/// Rebuilds the editing selection after a click or drag on the grid. Clicking the top-left
		/// header corner selects the whole pattern. A click within 3 rows of the anchor starts a
		/// new single-cell edit. A click further away extends the range from the anchor, which
		/// allows clock and counter fills.
		/// </summary>
		private void dataGridEdit_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < SelectedWaveformLength)
			{
				ClearSelection();

				// Handles either a click on the header corner without Ctrl or a click on a data
				// cell. Clicks on row or column headers change nothing here.
				if ((Control.ModifierKeys != Keys.Control && e.RowIndex == -1 && e.ColumnIndex == -1) || (e.RowIndex != -1 && e.ColumnIndex != -1))
				{
					if (dataGridEdit.SelectedCells.Count == 1 || dataGridEdit.SelectedCells.Count > 1)
					{
						
						// A right click leaves the stored range alone so the context menu acts on
						// the selection already made.
						if (e.Button != MouseButtons.Right)
						{
							to0ToolStripMenuItem.Enabled = false;
							to1ToolStripMenuItem.Enabled = false;
							toValueToolStripMenuItem.Enabled = false;
							toHiZToolStripMenuItem.Enabled = false;
							clockToolStripMenuItem.Enabled = false;
							counterToolStripMenuItem.Enabled = false;
							invertToolStripMenuItem.Enabled = false;
							randomToolStripMenuItem.Enabled = false;

							int row_difference;
							if (e.RowIndex == -1 && e.ColumnIndex == -1)
							{
								rowStartSel = 0;
								// One grid row per sample per pod. For example, 4000 samples over
								// 4 pods gives rowEndSel = 999.
								rowEndSel = NormalSamplesArray.Length / numberOfPod - 1;
								colStartSel = 0;
								colEndSel = dataGridEdit.ColumnCount - 1;
							}
							else
							{
								EditingToolbar_EnDi(true);
								to0ToolStripMenuItem.Enabled = true;
								to1ToolStripMenuItem.Enabled = true;
								toHiZToolStripMenuItem.Enabled = true;
								toValueToolStripMenuItem.Enabled = true;
								invertToolStripMenuItem.Enabled = true;
								randomToolStripMenuItem.Enabled = true;
								
								// For example, with the anchor at row 10, a click on row 12
								// (difference 2) moves the anchor to row 12. A click on row 14
								// (difference 4) selects rows 10 to 14.
								row_difference = Math.Abs(rowStartSel - e.RowIndex);
								if (row_difference < 3)
								{
									dataGridEdit.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
									clockToolStripMenuItem.Enabled = false;
									counterToolStripMenuItem.Enabled = false;
									Editing_Clock.Enabled = false;
									Editing_Counter.Enabled = false;
									rowStartSel = e.RowIndex;
									rowEndSel = e.RowIndex;
									colStartSel = e.ColumnIndex;
									colEndSel = e.ColumnIndex;
								}
								else
								{
									dataGridEdit.EditMode = DataGridViewEditMode.EditProgrammatically;
									clockToolStripMenuItem.Enabled = true;
									counterToolStripMenuItem.Enabled = true;
									rowEndSel = e.RowIndex;
									colEndSel = e.ColumnIndex;
								}
							}
							List<int> id_list = new List<int>();
							Selection.SelectedList = new List<Bus_Class>();
							int Id;

							// Puts the bounds in ascending order so the loops below work whether
							// the drag went up or down.
							int starting_row = rowStartSel;
							int ending_row = rowEndSel;
							if (rowEndSel < rowStartSel)
							{
								starting_row = rowEndSel;
								ending_row = rowStartSel;
							}

							int starting_col = colStartSel;
							int ending_col = colEndSel;
							if (colEndSel < colStartSel)
							{
								starting_col = colEndSel;
								ending_col = colStartSel;
							}

							// Clock and counter need more than one row, so a single-row range
							// turns them off and collapses back to the clicked cell.
							if (ending_row == starting_row)
							{
								clockToolStripMenuItem.Enabled = false;
								counterToolStripMenuItem.Enabled = false;
								Editing_Clock.Enabled = false;
								Editing_Counter.Enabled = false;
								rowStartSel = e.RowIndex;
								rowEndSel = e.RowIndex;
								colStartSel = e.ColumnIndex;
								colEndSel = e.ColumnIndex;
							}

							// ending_col is inclusive.
							for (int i = starting_col; i <= ending_col; i++)
							{
								// Columns without a Tag hold no signal. Including one in the
								// selection turns every edit command off.
								if (dataGridEdit.Columns[i].Tag != null)
								{
									Id = ((DataGridColumnProperty_Class)dataGridEdit.Columns[i].Tag).Id;

									// id_list keeps a bus or channel from being added twice when
									// several of its columns are selected.
									if (!id_list.Contains(Id))
									{
										Bus_Class bus = new Bus_Class();
										bus = FindBusById(Id, out bus);

										// A bus column adds every channel in the ChannelList of the
										// found bus, as MakeDataGridEditSelection does.
										if (((DataGridColumnProperty_Class)dataGridEdit.Columns[i].Tag).ChannelType == OBVIMEXBusType.Bus)
										{
											for (int j = 0; j < bus.ChannelList.Count; j++)
											{
												if (!id_list.Contains(bus.ChannelList[j].Id))
												{
													id_list.Add(bus.ChannelList[j].Id);
													Selection.SelectedList.Add(bus.ChannelList[j]);
												}
											}
										}
										else
										{
											id_list.Add(Id);
											Selection.SelectedList.Add(bus);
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
									EditingToolbar_EnDi(false);
								}
							}

							OBVIMEXChannelType selectionType = Selection.CheckSelection();
							switch (selectionType)
							{
								case OBVIMEX.Classes.OBVIMEXChannelType.Digital_NormalFreq:
									Selection.Offset = x_offset_normal;
									Selection.DeltaT = DeltaT_normal;
									SelectedSamplesArray = NormalSamplesArray;
									Selection.XStart = starting_row;
									// XEnd is exclusive. For example, rows 10 to 14 give XStart
									// 10, XEnd 15, xStart = 10 * DeltaT and xEnd = 15 * DeltaT.
									Selection.XEnd = ending_row + 1;
									Selection.SignalsArray = Decimation.SignalsArray;
									xStart = starting_row * Selection.DeltaT;
									xEnd = (ending_row + 1) * Selection.DeltaT;
									break;
								case OBVIMEX.Classes.OBVIMEXChannelType.None:
									Selection.DeltaT = (double)0;
									EditingToolbar_EnDi(false);
									break;
							}
						}
					}
				}
			}
		}

		private void dataGridEdit_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			TextBox tb = e.Control as TextBox;
			if (tb != null)
			{
				// Removing the handler before adding it keeps it attached only once when this
				// event fires again for the same TextBox.
				tb.KeyDown -= new KeyEventHandler(tb_KeyDown);
				tb.KeyDown += new KeyEventHandler(tb_KeyDown);
			}
		}

		private void DataGridEditing_contextMenu_Opening(object sender, CancelEventArgs e)
		{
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
			}
		}

#if WEDIT_REPEATS // WEdit's copies of members WaveformView_DataGrid.cs holds stay out of the build
		private void dataGridEdit_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Only drags that start past column 1 are handled. Columns 0 and 1 hold the sample
				// index and the time.
				if (colStartSel > 1)
				{
					int row_difference = Math.Abs(rowStartSel - e.RowIndex);

					// A drag of more than 3 rows enables clock and counter. A difference of
					// exactly 3 falls to the else branch here.
					if (row_difference > 3 && rowStartSel < SelectedWaveformLength && dataGridEdit.SelectedCells.Count != 0 && e.RowIndex <= SelectedWaveformLength - 1 && e.RowIndex >= 0)
					{
						clockToolStripMenuItem.Enabled = true;
						counterToolStripMenuItem.Enabled = true;
						EditingToolbar_EnDi(true);
					}
					else
					{
						if (rowStartSel == SelectedWaveformLength - 1 || rowStartSel == 0)
						{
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
							else
							{
								clockToolStripMenuItem.Enabled = false;
								counterToolStripMenuItem.Enabled = false;
								Editing_Clock.Enabled = false;
								Editing_Counter.Enabled = false;
								
								if(dataGridEdit.SelectedCells.Count == 0)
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
			}
		}

		/// <summary>
		/// Returns true only when more than 3 cells are selected and they span at least 4 rows. For
		/// example, rows 5 to 8 give 8 - 5 = 3, so the result is true.
		/// </summary>
		private bool CheckSelectedRows()
		{
			try
			{
				if (dataGridEdit.SelectedCells != null)
				{
					if (dataGridEdit.SelectedCells.Count > 3)
					{
						// Starts at the waveform length so that any selected row lowers the
						// minimum.
						int minimumRow = SelectedWaveformLength;
						int maximumRow = 0;
						int currentRow;

						for (int i = 0; i < dataGridEdit.SelectedCells.Count; i++)
						{
							currentRow = dataGridEdit.SelectedCells[i].RowIndex;
							if (currentRow > maximumRow)
							{
								maximumRow = currentRow;
							}
							if (currentRow < minimumRow)
							{
								minimumRow = currentRow;
							}
						}
						if (maximumRow - minimumRow < 3)
						{
							return false;
						}
						else
						{
							return true;
						}
					}
					else
					{
						return false;
					}
				}

				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		/// <summary>
		/// Filters the keys typed into a cell editor. The column of the first selected cell decides
		/// what is allowed. Suppressed keys never reach the TextBox. Back and Cancel always pass.
		/// </summary>
		private void tb_KeyDown(object sender, KeyEventArgs e)
		{
			if(dataGridEdit.SelectedCells.Count>0)
			{
				// Single-channel cells take only 0 or 1, whatever their display format.
				if (((DataGridColumnProperty_Class)dataGridEdit.Columns[dataGridEdit.SelectedCells[0].ColumnIndex].Tag).ChannelType == OBVIMEX.Classes.OBVIMEXBusType.Single)
				{
					switch (e.KeyCode)
					{
						case Keys.NumPad0:
						case Keys.NumPad1:
						case Keys.D0:
						case Keys.D1:
						case Keys.Back:
						case Keys.Cancel:
							break;
						default:
							e.SuppressKeyPress = true;
							break;
					}
					return;
				}

				OBVIMEX.Classes.DisplayFormat_type selectedDisplayFormat = ((DataGridColumnProperty_Class)dataGridEdit.Columns[dataGridEdit.SelectedCells[0].ColumnIndex].Tag).DisplayFormat;

					switch (selectedDisplayFormat)
					{
						case OBVIMEX.Classes.DisplayFormat_type.Decimal:
							switch (e.KeyCode)
							{
								case Keys.NumPad0:
								case Keys.NumPad1:
								case Keys.NumPad2:
								case Keys.NumPad3:
								case Keys.NumPad4:
								case Keys.NumPad5:
								case Keys.NumPad6:
								case Keys.NumPad7:
								case Keys.NumPad8:
								case Keys.NumPad9:
								case Keys.D0:
								case Keys.D1:
								case Keys.D2:
								case Keys.D3:
								case Keys.D4:
								case Keys.D5:
								case Keys.D6:
								case Keys.D7:
								case Keys.D8:
								case Keys.D9:
								case Keys.Back:
								case Keys.Cancel:
									break;
								default:
									e.SuppressKeyPress = true;
									break;
							}
							break;

						case OBVIMEX.Classes.DisplayFormat_type.Binary:
							switch (e.KeyCode)
							{
								case Keys.NumPad0:
								case Keys.NumPad1:
								case Keys.D0:
								case Keys.D1:
								case Keys.Back:
								case Keys.Cancel:
									break;
								default:
									e.SuppressKeyPress = true;
									break;
							}
							break;

						case OBVIMEX.Classes.DisplayFormat_type.Hexadecimal:
							switch (e.KeyCode)
							{
								case Keys.NumPad0:
								case Keys.NumPad1:
								case Keys.NumPad2:
								case Keys.NumPad3:
								case Keys.NumPad4:
								case Keys.NumPad5:
								case Keys.NumPad6:
								case Keys.NumPad7:
								case Keys.NumPad8:
								case Keys.NumPad9:
								case Keys.D0:
								case Keys.D1:
								case Keys.D2:
								case Keys.D3:
								case Keys.D4:
								case Keys.D5:
								case Keys.D6:
								case Keys.D7:
								case Keys.D8:
								case Keys.D9:
								case Keys.Back:
								// Letter keys are checked by KeyCode, so A to F pass with or
								// without Shift.
								case Keys.A:
								case Keys.B:
								case Keys.C:
								case Keys.D:
								case Keys.E:
								case Keys.F:
								case Keys.Cancel:
									break;
								default:
									e.SuppressKeyPress = true;
									break;
							}
							break;
					}
			}
		}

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

		private void exportDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExportDataViewForm f_exportDataView = new ExportDataViewForm();

			// The dialog is bounded by the grid's row count and by the number of visible columns.
			f_exportDataView.RowMax = dataGridEdit.Rows.Count;
			int visible_col = 0;
			for (int i = 0; i < dataGridEdit.Columns.Count; i++)
			{
				if (dataGridEdit.Columns[i].Visible == true)
				{
					visible_col++;
				}
			}
			f_exportDataView.ColMax = visible_col;
			f_exportDataView.Init();

			if (f_exportDataView.ShowDialog() == DialogResult.OK)
			{
				f_exportDataView.Close();
				f_exportDataView.Refresh();
				this.Refresh();
				ExportingToolBar.Visible = true;
				ExportProgressBar.Minimum = 0;
				// The worker reports progress once per exported row, so this maximum matches the
				// number of reports.
				ExportProgressBar.Maximum = (f_exportDataView.ExportDataArguments.stopRow - f_exportDataView.ExportDataArguments.startRow);
				ExportProgressBar.Value = 0;
				// The grid stays hidden while the worker reads its columns. It is shown again on
				// completion or on stop.
				dataGridEdit.Visible = false;
				ExportBgWorker.RunWorkerAsync(f_exportDataView.ExportDataArguments);

			}
		}

		/// <summary>
		/// Runs on the worker thread. It writes one header line, then one line per row from
		/// startRow up to stopRow (exclusive). Every field ends with ", ".
		/// </summary>
		private void ExportBgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			ExportDataArgumentsType exportDataArguments = (ExportDataArgumentsType)e.Argument;

			string newString = "";
			string baseLine = "";
			string Value;

			System.IO.StreamWriter file = new System.IO.StreamWriter(exportDataArguments.filePath);
			try
			{
				for (int j = (exportDataArguments.startColumn); j < (exportDataArguments.stopColumn); j++)
				{
					if (dataGridEdit.Columns[j].Visible)
						baseLine = baseLine.ToString() + System.Convert.ToString(dataGridEdit.Columns[j].HeaderText) + ", ";
				}

				file.WriteLine(baseLine);

				for (int i = (exportDataArguments.startRow); i < (exportDataArguments.stopRow); i++)
				{
					// Cancellation is checked once per row. Rows already written stay in the file,
					// and the writer is closed in finally.
					if (ExportBgWorker.CancellationPending)
					{
						break;
					}
					else
					{
						newString = "";
						ExportBgWorker.ReportProgress(0);
						for (int j = (exportDataArguments.startColumn); j < (exportDataArguments.stopColumn); j++)
						{
							if (dataGridEdit.Columns[j].Visible)
							{
								if (dataGridEdit.Columns[j].Tag != null)
								{
									if (((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).ChannelType == MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXBusType.Single)
									{
										Value = ValueNeeded(i, ((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).Channel, ref NormalSamplesArray);
									}
									else
									{
										Bus_Class currentBus;
										currentBus = FindBusById(((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).Channel, out currentBus);
										Value = CalcBusValue(currentBus, i, ((DataGridColumnProperty_Class)dataGridEdit.Columns[j].Tag).DisplayFormat, ref NormalSamplesArray);
									}
									
									newString = newString + Value + ", ";
								}
								else
								{
									// Untagged column 0 gets the row index. Untagged column 1 gets
									// the time (i + x_offset_normal) * DeltaT_normal.
									switch (j)
									{
										case 0:
											newString = newString + i.ToString() + ", ";
											break;

										case 1:
											NumericToFormat.Value = (ulong)(i + x_offset_normal) * DeltaT_normal;

											newString = newString + NumericToFormat.FormattedValue + ", ";
											break;
									}
								}
							}
						}
						file.WriteLine(newString);
					}
				}
			}
			finally
			{
				if (file != null)
					((IDisposable)file).Dispose();
			}
		}

		private void ExportBgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Adds one per report and ignores the percentage, which is always 0.
			ExportProgressBar.Value = ExportProgressBar.Value + 1;
		}

		private void ExportBgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ExportingToolBar.Visible = false;

			dataGridEdit.Visible = true;
			if (e.Error != null)
			{
				MessageBox.Show("Error: " + e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			ExportBgWorker.Dispose();
		}

		private void ExportStop_Click(object sender, EventArgs e)
		{
			ExportBgWorker.CancelAsync();
			dataGridEdit.Visible = true;
		}

		/// <summary>
		/// Places cursor CursorIndex at the x value of sample Position and scrolls the graph if
		/// that value is out of view. The product (Position + offset) * DeltaT can land just below
		/// the sample, for example 2.9999999 truncating to 2. Adding DeltaT / 10000 repeatedly
		/// moves it forward until it truncates back to Position.
		/// </summary>
		public void MovingCursorIn(int Position, int CursorIndex, bool HS)
		{
			int timeValue = 0;
			double deltaT;
			if (HS)
			{
				deltaT = ((Position + (int)x_offset_hispeed) * DeltaT_hispeed);
				timeValue = (int)(deltaT / DeltaT_hispeed) - (int)x_offset_hispeed;
				while (timeValue != Position)
				{
					deltaT = deltaT + DeltaT_hispeed / 10000;
					timeValue = (int)(deltaT / DeltaT_hispeed) - (int)x_offset_hispeed;
				}
			}
			else
			{
				deltaT = ((Position + (int)x_offset_normal) * DeltaT_normal);
				timeValue = (int)(deltaT / DeltaT_normal) - (int)x_offset_normal;
				while (timeValue != Position)
				{
					deltaT = deltaT + DeltaT_normal / 10000;
					timeValue = (int)(deltaT / DeltaT_normal) - (int)x_offset_normal;
				}
			}
			XYGraph.Cursors[CursorIndex].XPosition = deltaT;

			if (!XYGraph.XAxes[0].Range.Contains(deltaT))
			{
				double v_width = XYGraph.XAxes[0].Range.Interval;
				// Recentres the view on the cursor while keeping its width. The left edge is
				// clamped at 0, so near the start the cursor sits left of centre.
				double v_Min = deltaT - v_width / 2;
				if (v_Min < 0)
				{
					v_Min = 0;
				}
				XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(v_Min, v_Min + v_width);
				Plotting();
			}
		}
		/// <summary>
		/// Cell 5 of a marker row is its sync flag. Returns false when cursorIndex is past the last
		/// marker row.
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
			else
			{
				return false;
			}
		}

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

		public bool Desync(int cursorIndex)
		{
			if (cursorIndex < gridMarkers.Rows.Count)
			{
				gridMarkers.Rows[cursorIndex].Cells[5].Value = false;
				UpdateWaveformMarkerList();
				FillGridMarkers();
				// Desync all stays enabled only while some marker is still synced.
				DesyncAllEnable(SyncCheck());
				return true;
			}
			else
			{
				return false;
			}
		}

		private bool SyncCheck()
		{
			for (int i = 0; i < gridMarkers.RowCount; i++)
			{
				// Each sync cell must hold a bool, or this cast throws.
				if ((bool)gridMarkers.Rows[i].Cells[5].Value)
				{
					return true;
				}
			}
			return false;
		}

		private void DesyncAllGeneral()
		{
			DesyncAll();
		}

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
		/// Writes the imported high-impedance span [SampleStart, SampleEnd) for one signal. The
		/// selection is rebuilt to hold only that signal. A signal number that finds no signal is
		/// ignored.
		/// </summary>
		private void UpdateHiZImportValue(int SignalIndex, int SampleStart, int SampleEnd)
		{
			Selection.SelectedList = new List<Bus_Class>();
			Selection.SignalsArray = Decimation.SignalsArray;
			Bus_Class currentSignal = GetSignalByChannelNumber(SignalIndex);
			if (currentSignal == null)
			{
				return;
			}
			Selection.SelectedList.Add(currentSignal);
			Selection.XStart = SampleStart;
			Selection.XEnd = SampleEnd;

			OBVIMEXChannelType selectionType = Selection.CheckSelection();

			switch (selectionType)
			{
				case MelleVex.Instruments.OBVIMEX.Classes.OBVIMEXChannelType.Digital_NormalFreq:
					Selection.Offset = x_offset_normal;
					Selection.DeltaT = DeltaT_normal;
					SelectedSamplesArray = NormalSamplesArray;
					EditingToolbar_EnDi(true);
					break;
			}

			// A NoHiZ signal cannot be set to HiZ, so the interval is dropped with a message.
			if (Selection.SignalPropertyGroup[1].Property)
			{
				MessageBox.Show(" NoHiZ signals selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (Selection.SignalPropertyGroup[2].Property)
			{
				Equivalent(ModifyValue_type.ToHiZ);
				Selection.WriteBufferForAll(2, Input.DeviceNumber, ref SelectedSamplesArray);
			}

			if (Selection.SignalPropertyGroup[0].Property)
			{
				if (Selection.SignalPropertyGroup[1].Property)
				{
					MessageBox.Show("AllHiZ and NoHiZ signals selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Members of the AllHiZ group are added for the write so they all change together.
				// They are removed afterwards, leaving only the imported signal selected.
				List<Bus_Class> A_NoHiZGroup = new List<Bus_Class>();
				FindBusByCompatibilityGroup(CompatibilityProperty_type.AllHiZ, A_NoHiZGroup);
				Selection.AddToSelectedList(A_NoHiZGroup);
				Selection.WriteBufferForAll(2, Input.DeviceNumber, ref SelectedSamplesArray);
				Selection.RemoveFromSelectedList(A_NoHiZGroup);
			}
			else
			{
				Selection.WriteBufferForAll(2, Input.DeviceNumber, ref SelectedSamplesArray);
			}
		}

		private void EditingImportFunction()
		{
			if (waveformList != null && waveformList.Count!=0)
			{
				PatternImportExport_Class patternImport = new PatternImportExport_Class();
				patternImport.SignalsArray = Decimation.SignalsArray;
				patternImport.NumberOfPod = numberOfPod;
				// The refresh below runs only when Import returns false.
				if (!patternImport.Import(Input.DeviceNumber, ref NormalSamplesArray))
				{

					List<HiZIntervalStruct> HiZIntervals = new List<HiZIntervalStruct>();
					// HiZ intervals are read from the freshly imported samples, so they must be
					// taken after Import.
					patternImport.GetHiZIntervals(ref HiZIntervals, NormalSamplesArray, Input.DeviceNumber);
					for (int i = 0; i < HiZIntervals.Count; i++)
					{
						UpdateHiZImportValue(HiZIntervals[i].signalIndex, HiZIntervals[i].samplesStart, HiZIntervals[i].samplesEnd);
					}

					GridChanged();
					EditingToolbar_EnDi(false);

					// The loop ends only if disposing an annotation removes it from the
					// collection.
					while (XYGraph.Annotations.Count > 0)
					{
						XYGraph.Annotations[0].Dispose();
					}
					gridData.ClearSelection();
					dataGridEdit.ClearSelection();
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

		private void EditingExportFunction()
		{
			if (waveformList != null && waveformList.Count!=0)
			{
				PatternImportExport_Class patternExport = new PatternImportExport_Class();
				patternExport.SignalsArray = Decimation.SignalsArray;
				patternExport.NumberOfPod = numberOfPod;
				patternExport.Export(Input.DeviceNumber, NormalSamplesArray);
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
#endif
	}
}
