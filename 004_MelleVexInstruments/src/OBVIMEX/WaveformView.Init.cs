/*
 * Builds and refreshes a dockable waveform view. UpdateGraph clears the graph, checks the sample
 * files, decodes the normal, high-speed and analog sample data, derives end times and scrollbar
 * scaling, then plots and fills the bus grid. Init chooses between two set-up paths: the standard
 * or pattern-visualize path, which loads or builds the signal selection and then calls
 * UpdateGraph, and the pattern-programming path, which prepares the signal list, sequencer grid
 * and opcode list. Fields written by UpdateGraph, such as DeltaT_normal, TriggerTime, the EndTime
 * values, scrollbarFactor and markerList, are read afterwards by Init, gotoTime and the scroll
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes;
using NationalInstruments.UI;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;
using NationalInstruments.UI.WindowsForms;
using System.Drawing.Imaging;


namespace MelleVex.Instruments.OBVIMEX
{
	internal partial class WaveformView : DockContent
	{
		/// <summary>
		/// Rebuilds the graph from the current Input paths. Whenever a required file is missing, or
		/// the analog sample count is zero, it returns early with the "Error !" wait message and
		/// the arrow cursor.
		/// </summary>
		public void UpdateGraph()
		{
			
			#region reset

			// These loops end only because disposing an item removes it from its collection, so
			// index 0 always names the next remaining plot, annotation or cursor.
			while (XYGraph.Plots.Count > 0)
			{
				XYGraph.Plots[0].Dispose();
			}
			while (XYGraph.Annotations.Count > 0)
			{
                XYGraph.Annotations[0].Dispose();
			}
			while (XYGraph.Cursors.Count > 0)
			{
                XYGraph.Cursors[0].Dispose();
			}
			#endregion

			Error.ClearError();

            #region check for file
			// Only the first two entries (normal and high-speed) are checked here, and only when
			// their frequency entry is nonzero; the analog path is checked further down.
			for (int i = 0; i < Input.PathArray.Count; i++)
			{
				if (!File.Exists(Input.PathArray[i]) && i < 2 && Input.FreqArray[i] != 0)
				{
					MessageBox.Show("Samples file not found. You have to acquire data to update it.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					GtTEnable(false);
					this.XYGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
					Error.SetError(2, 1001);
					// The bus grid is still refreshed on this error path before returning.
					AddBusCollection();
					this.Cursor = Cursors.Arrow;
					WaitMessageEvent.Invoke(this, "Error !");
					return;
				}
			}

			WaitMessageEvent.Invoke(this, "Retrieving data...");
			this.Cursor = Cursors.WaitCursor;
			Drawing = false;

            UpdateWaveformMarkerList();
			#endregion
			XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
			vScrollBar.Minimum = 0;
			vScrollBar.Value = 0;

			#region analysis

			// Device and pod counts are copied into the helper objects before any of the decoding
			// calls below.
			Decimation.NumberOfDevice = Input.DeviceNumber;
			Search.NumberOfDevice = Input.DeviceNumber;

			Selection.NumberOfPod = numberOfPod;
			Decimation.NumberOfPod = numberOfPod;
			Search.NumberOfPod = numberOfPod;
			Search.NumberOfDisplayedSignals = Decimation.SignalsArray.Count;

			GtTEnable(true);
			#region normal

			// FreqArray entries act as the time per sample. For example, Trigger 1000 with DeltaT
			// 1e-8 gives TriggerTime 1e-5.
			DeltaT_normal     = Input.FreqArray[0];
			x_offset_normal   = Input.OffsetArray[0];
			Original_FileName_normal = Input.PathArray[0];
			TriggerTime = input.Trigger * DeltaT_normal;

			// Integer division truncates. For example, a 1,000,000-byte buffer with 2 devices
			// gives 100,000.
			dataBufferLength = pBuffer.Length / Decimation.NumberOfDevice / 5;

			// Decimation for normal File
			Decimation.ConvertFromLogicFormat(ref pBuffer, Input.DeviceNumber, ref NormalSamplesArray, dataBufferLength);
            
			// The long casts keep this an integer count of samples per signal. For example, 32000
			// samples over 16 signals is 2000, which at DeltaT 1e-8 gives an end time of 2e-5.
			EndTime_normal = DeltaT_normal * ((long)NormalSamplesArray.Length / (long)Decimation.SignalsArray.Count);

			#endregion
			#region hispeed data

			// The high-speed branch runs only when a second, nonzero frequency entry exists. It
			// enables the goto menu items 4 and 5.
			if (Input.FreqArray.Count >= 2 && Input.FreqArray[1] != 0)
			{
				Original_FileName_hispeed = Input.PathArray[1];
				DeltaT_hispeed   = Input.FreqArray[1];
				x_offset_hispeed = Input.OffsetArray[1];
				Decimation.ReadHSFile(Original_FileName_hispeed, ref HiSpeedSamplesArray);
				// Unlike the normal data, the high-speed sample count is divided by signals times
				// devices.
				EndTime_hispeed = DeltaT_hispeed * ((long)HiSpeedSamplesArray.Length / (Decimation.SignalsArray.Count * Input.DeviceNumber));
				GtTTGotoMenu.DropDownItems[4].Enabled = true;
				GtTTGotoMenu.DropDownItems[5].Enabled = true;
				hispeedEn = true;
			}

			#endregion
			#region analog data

			// The analog branch runs whenever a third entry exists, whatever its value. Its path
			// is used as a prefix, with file names appended directly.
			if (Input.FreqArray.Count >= 3)
			{
				Original_FileName_analog = Input.PathArray[2];
				numberOfAnalogSignals = 0;

				#region analog channels
				if (!File.Exists(Input.PathArray[2] + "ChannelOn.dat"))
				{
					MessageBox.Show(Input.PathArray[2] + "Analog information file not found", "File not found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.Cursor = Cursors.Arrow;
					WaitMessageEvent.Invoke(this, "Error !");
					return;
				}
				byte[] AnalogChannelsON = Decimation.ReadAnalogChannelStateNew(Input.PathArray[2] + "ChannelOn.dat");
				// Channels flagged 1 get consecutive analog indices, and the bus of every other
				// channel is removed. For example, flags {1,0,1} put channel 0 in slot 0 and
				// channel 2 in slot 1, remove "CH1", and leave a count of 2.
				for (int i = 0; i < AnalogChannelsON.Length; i++)
				{
					if (AnalogChannelsON[i] == 1)
					{
						InitAnalogSignal(i, numberOfAnalogSignals);
						numberOfAnalogSignals++;
					}
					else
					{
						int busIndex = OBVIMEXBus.FindIndex(o => o.ChannelDescription == "CH" + i);
						if (busIndex != -1)
						{
							OBVIMEXBus.RemoveAt(busIndex);
						}
					}
				}
				#endregion

				// If no channel is on, all analog loading is skipped and analogEn is left as it
				// was.
				if (numberOfAnalogSignals != 0)
				{
					Decimation.NumberOfAnalogSignals = numberOfAnalogSignals;

					#region analog param

					if (!File.Exists(Input.PathArray[2] + "WavParam.dat"))
					{
						MessageBox.Show(Input.PathArray[2] + "Analog parameter file not found", "File not found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						this.Cursor = Cursors.Arrow;
						WaitMessageEvent.Invoke(this, "Error !");
						return;
					}
					AnalogParamType AnalogParam = Decimation.ReadAnalogParamNew(Input.PathArray[2] + "WavParam.dat");

                    if (AnalogParam.AnalogSamples == 0)
                        {
                            MessageBox.Show("Number of analog samples = 0", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Cursor = Cursors.Arrow;
                            WaitMessageEvent.Invoke(this, "Error !");
                            return;
                        }

                    // The buffer holds eight bytes per sample per active channel. For example,
                    // 1000 samples on 2 channels needs 16000 bytes.
                    AnalogSamplesArray = new byte[AnalogParam.AnalogSamples * 8 * numberOfAnalogSignals];

					#endregion
					#region analog waveform data

					if (!Decimation.ReadAnalogOscDataNew(Input.PathArray[2], AnalogChannelsON, numberOfAnalogSignals, ref AnalogSamplesArray, AnalogParam.AnalogSamples))
					{
						MessageBox.Show("Analog waveform data file not found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						this.Cursor = Cursors.Arrow;
						WaitMessageEvent.Invoke(this, "Error !");
						return;
					}
					#endregion
                 
					// The old FreqArray[2] value is saved in DeltaT_hispeed before being
					// overwritten, because x_offset_analog needs it to turn OffsetArray[2] into a
					// time. For example, offset 100, old step 2, trigger time 50 and interval 10
					// give (200-50)/10 = 15 samples, truncated to a long.
					DeltaT_hispeed = Input.FreqArray[2];
					Input.FreqArray[2] = AnalogParam.AnalogSampleInterval;
					DeltaT_analog = Input.FreqArray[2];
					x_offset_analog   = (long)((Input.OffsetArray[2] * DeltaT_hispeed - AnalogParam.AnalogTriggerTime) / DeltaT_analog);
					EndTime_analog    = (AnalogParam.AnalogSamples + x_offset_analog) * DeltaT_analog;

					GtTTGotoMenu.DropDownItems[6].Enabled = true;
					GtTTGotoMenu.DropDownItems[7].Enabled = true;
					analogEn = true;
				}
			}
			#endregion

			// The axis is only narrowed here, never widened. It becomes 0 to the data end when the
			// data ends before the current maximum.
			if (Math.Max(EndTime_normal, EndTime_analog) < XYGraph.XAxes[0].Range.Maximum)
			{
				XYGraph.XAxes[0].Range = new Range(0, Math.Max(EndTime_normal, EndTime_analog));
			}
			
			hScrollBar.Minimum = 0;
			// scrollbarFactor maps time onto int scrollbar units so the whole data length spans
			// int.MaxValue. A negative end time would give a negative factor, which is replaced.
			scrollbarFactor = (double)int.MaxValue / Math.Max(EndTime_normal, EndTime_analog);
			if (scrollbarFactor < 0)
			{
				scrollbarFactor = int.MaxValue;
			}

			hScrollBar.Maximum = (int)(Math.Max(EndTime_normal, EndTime_analog) * scrollbarFactor) - 1;
			// LargeChange is 1/15 and SmallChange 1/20 of the visible interval in scrollbar units,
			// each clamped to at least 1.
			hScrollBar.LargeChange = (int)(XYGraph.XAxes[0].Range.Interval * scrollbarFactor / 15);
			if (hScrollBar.LargeChange <= 0)
			{
				hScrollBar.LargeChange = 1;
			}
			hScrollBar.SmallChange = (int)(XYGraph.XAxes[0].Range.Interval * scrollbarFactor / 20);
			if (hScrollBar.SmallChange <= 0)
			{
				hScrollBar.SmallChange = 1;
			}

			GotoTimeValue.Range = new Range(0, Math.Max(EndTime_normal, EndTime_analog));

			#region start list analog signals

			// Analog properties are created only when the list is empty, one default entry per
			// analog signal, so ranges set earlier survive a refresh.
			if (AnalogPropertyArray == null || AnalogPropertyArray.Count == 0)
			{
				// init analog range & tresholds
				AnalogPropertyArray = new List<AnalogSignals_Class>();

				for (int i = 0; i < numberOfAnalogSignals; i++)
				{
					AnalogSignals_Class Analog = new AnalogSignals_Class();
					AnalogPropertyArray.Add(Analog);
				}
			}

			#endregion

			// On the first refresh a single marker is created and removal is disabled; later
			// refreshes only refill the marker grid and goto list.
			if (markerList == null)
			{
				// init first vertical markers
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


			// Protocol analysis runs only when a protocol is selected. It receives the timing, the
			// signal list and NormalSamplesArray by reference.
			if (input.ProtocolToAnalyze != 0)
			{
				ProtocolAnalyzer.DeltaT_normal = DeltaT_normal;
				ProtocolAnalyzer.EndTime_normal = EndTime_normal;
				ProtocolAnalyzer.NumberOfPod = Decimation.SignalsArray.Count;
				List<int> sigs = new List<int>();
				sigs = ConvertToSignalList(Decimation.SignalsArray);
				ProtocolAnalyzer.SignalsList = sigs;
				ProtocolAnalyzer.ProtocolAnalisys(input.ProtocolToAnalyze, ref NormalSamplesArray, projectSettings);
			}
			#endregion

			Plotting();

			#region check DataGridView readiness
			bool result = AddBusCollection();
			if (!result)
			{
				MessageBox.Show("Fill Grid error");
			}
			#endregion

			UpdateCursorValue();
			// The Y axis spans the plot height in pixels, so one Y unit is one pixel; FormResize
			// and vScrollBar_Scroll rely on this.
			XYGraph.YAxes[0].Range = new Range(0, XYGraph.PlotAreaBounds.Height);

			#region risky code special events

			// display value for T on timing graph
			if (Mode == FuncType.None)
			{
				// The red "T" label at TriggerTime is added only in standard mode; the styling
				// lines below address the first custom division.
				AxisCustomDivision TrigTime = new AxisCustomDivision(TriggerTime, "T");
				XYGraph.XAxes[0].CustomDivisions.Add(TrigTime);
				XYGraph.XAxes[0].CustomDivisions[0].LabelForeColor = Color.Red;
				FontFamily family = new FontFamily("Times New Roman");
				XYGraph.XAxes[0].CustomDivisions[0].LabelFont = new Font(family, 12, FontStyle.Bold);
				XYGraph.XAxes[0].CustomDivisions[0].TickVisible = false;
				XYGraph.XAxes[0].CustomDivisions[0].LineWidth = 3;
			}
			#endregion

			// The grid is returned to the top, matching the vertical scrollbar reset to 0 earlier.
			gridData.Location = new Point(gridData.Location.X, 0);
			this.Cursor = Cursors.Arrow;
			WaitMessageEvent.Invoke(this, "Ready");
		}

		/// <summary>
		/// Returns false when signal set-up fails or any exception is caught; in the exception case
		/// ProjectCorrupted is called first.
		/// </summary>
		public bool Init(bool NewWindow, FuncType Functionality)
		{
			try
			{
				Mode = Functionality;

				GtTAddRemoveSignals.Enabled = true;
				WaveformListGrid.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable; // disabilita l'ordinamento sulla colonna selez visual pod

				if (Functionality == FuncType.None || Functionality == FuncType.Pattern_Visualize)
				{
					#region standard/pattern view Init
					desyncAllButton.Visible = true;
					desyncronizeAllItem.Visible = true;

					ToolbarEditingEnable(false);
					toolStrip1.Visible = false;
					WaveformListOnOff.Checked = false;
					WaveformGraphOnOff.Checked = true;
					SequencerOnOff.Checked = false;
					DataGridOnOff.Checked = false;

					// A new window tries three cases in order. If the method differs, the signals
					// are re-selected; if a bus exists, the selected tree is rebuilt; otherwise a
					// fresh selection is made. On failure the toolbar is disabled but add/remove
					// stays enabled, and the last two cases also close the window.
					if (NewWindow)
					{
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
								GtTEnable(false);
								GtTAddRemoveSignals.Enabled = true;
								return false;
							}
						}
						else if (OBVIMEXBus.Count != 0)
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
									GtTEnable(false);
									GtTAddRemoveSignals.Enabled = true;
									Close();
									return false;
								}
							}
							else
							{
								TreeListToObviMexBus(selectedSignalTree);
								UpdateGraph();
							}
						}
						else if (InitSignal(true))
						{
							graphProperty.Method = projectSettings.Method;
							UpdateGraph();
							SaveForm();
						}
						else
						{
							GtTEnable(false);
							GtTAddRemoveSignals.Enabled = true;
							Close();
							return false;
						}
					}
					else if (File.Exists(input.BasePath + BUSSIG_FILE_NAME))
					{
						LoadForm();
						GtTAddRemoveSignals.Enabled = false;
					}
					else if (InitSignal(false))
					{
						// Doubles FreqArray[0] before UpdateGraph reads it as DeltaT_normal.
						input.FreqArray[0] = input.FreqArray[0] * 2;
						UpdateGraph();
					}
					else
					{
						GtTEnable(false);
						GtTAddRemoveSignals.Enabled = true;
						Close();
						return false;
					}


					if (Functionality == FuncType.Pattern_Visualize)
					{
						PatternGoto();
					}
					else
					{
						// Centres the view on the trigger at the current width, clamped at zero.
						// For example, width 10 with trigger 3 gives a start of -2, which becomes
						// the range 0 to 10.
						double ActualInterval = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
						double StartTime = TriggerTime - ActualInterval / 2;

						if (StartTime < 0)
						{
							StartTime = 0;
						}

						XYGraph.XAxes[0].Range = new Range(StartTime, StartTime + ActualInterval);
						XYGraph.Cursors[MasterMarkerIndex].XPosition = TriggerTime;
						gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];

						Plotting();
					}

					// The master marker time is shown as text and also parsed; if parsing fails,
					// time stays 0.
					MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
					double time;
					double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out time);
					ActiveMarker.Value = time;

					#endregion
				}
				else
				{
					#region pattern programming Init
					desyncAllButton.Visible = false;
					desyncronizeAllItem.Visible = false;
					syncroItem.Visible = false;

					if (NewWindow)
					{
						SetAvailableSignals();
						ToolStripItem[] findResult = GridData_DigitalContextMenu.Items.Find("AddRemoveSignals", false);  // cerca se esiste un controllo con quel nome
						int MenuFindIndex = GridData_DigitalContextMenu.Items.IndexOf(findResult[0]);                    // cerca l'ndice di tale controllo
						GridData_DigitalContextMenu.Items[MenuFindIndex].Visible = false;

						ToolbarEditingEnable(true);

						// normal data
						DeltaT_normal = Input.FreqArray[0];
						x_offset_normal = Input.OffsetArray[0];
						Original_FileName_normal = Input.PathArray[0];

						XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
						vScrollBar.Minimum = 0;
						vScrollBar.Value = 0;
						GtTAddRemoveSignals.Enabled = false;

						#region analysis

						Decimation.NumberOfDevice = Input.DeviceNumber;
						Search.NumberOfDevice = Input.DeviceNumber;

						// analog signals
						numberOfAnalogSignals = 3;
						Decimation.NumberOfAnalogSignals = numberOfAnalogSignals;

						Selection.NumberOfPod = numberOfPod;
						Decimation.NumberOfPod = numberOfPod;
						Search.NumberOfPod = numberOfPod;
						Search.NumberOfDisplayedSignals = numberOfPod;
						GtTEnable(false);
						#endregion
						#region update display

						if (UpdateWaveformListGrid())
						{
							PatternUpdateSelectedSignalTreeNew();
						}
						else
						{
							btnAdd.Enabled = false;
							addToSequencerToolStripMenuItem.Enabled = false;
						}
						#endregion

						PatternGoto();
					}
					else
					{
						// normal data
						DeltaT_normal = Input.FreqArray[0];
						x_offset_normal = Input.OffsetArray[0];
						if (UpdateWaveformListGrid())
						{
							WafeformListGrid_ModifySelectionNew(WaveformListGrid.SelectedRows[0].Index);
							PatternUpdateSelectedSignalTreeNew();
						}
						else
						{
							btnAdd.Enabled = false;
							addToSequencerToolStripMenuItem.Enabled = false;
						}
					}

					#region sequencer init phase
					UpdateSequencerGrid();

					SequencerGrid.CurrentCell = SequencerGrid.Rows[0].Cells[0];

					// Removal is disabled when the current row is the last entry, for example when
					// the list holds only the default SEQ_RETURN.
					if (SequencerGrid.CurrentCell.RowIndex == sequencerList.Count - 1)
					{
						btnRemove.Enabled = false;
						removeEntryToolStripMenuItem.Enabled = false;
						btnRemoveAll.Enabled = false;
					}
					else
					{
						btnRemove.Enabled = true;
						removeEntryToolStripMenuItem.Enabled = true;
						btnRemoveAll.Enabled = true;
					}

					CheckInstructionsAndMemory();

					StatusMessage.Text = "No error";
					UpdateStatusMessage();

					#endregion
					#region Operation init phase
					// The opcode list is rebuilt each time with an index, a label and the opcode
					// value per row.
					SeqOperationListGrid.Rows.Clear();
					SeqOperationListGrid.Rows.Add(new object[] { 0, "NOP", SequencerOpcodeType.SEQ_NOP });
					SeqOperationListGrid.Rows.Add(new object[] { 1, "Jump to", SequencerOpcodeType.SEQ_JUMP_TO });
					SeqOperationListGrid.Rows.Add(new object[] { 2, "Jump if event", SequencerOpcodeType.SEQ_JUMP_IF_EVENT });
					SeqOperationListGrid.Rows.Add(new object[] { 3, "Wait event", SequencerOpcodeType.SEQ_WAIT_EVENT });
					SeqOperationListGrid.Rows.Add(new object[] { 4, "Load event mask", SequencerOpcodeType.SEQ_LOAD_MASK });
					SeqOperationListGrid.Rows.Add(new object[] { 5, "Reset Trigger event", SequencerOpcodeType.SEQ_NOP_RESET });

					SeqOperationListGrid.CurrentCell = SeqOperationListGrid.Rows[0].Cells[0];

					dataGridEdit.EditMode = DataGridViewEditMode.EditProgrammatically;
					#endregion

					#endregion
				}

				MTMarkersGridVisible.Checked = true;
				MTMarkersGridVisible.Checked = false;

				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				ProjectCorrupted();
				return false;
			}
		}

		/// <summary>
		/// Reloads sequencerList and adds a grid row for each instruction GenerateNewRow accepts,
		/// using the shared Row it fills. Rejected instructions are removed, and decrementing both
		/// Size and i makes the next pass read the element that moved into the freed index; for [A,
		/// bad B, C], C is read at index 1. An empty list gets a single SEQ_RETURN. Rows are then
		/// renumbered and the rules checked.
		/// </summary>
		private void UpdateSequencerGrid()
		{
			sequencerList = LoadSequencer();

			SequencerGrid.Rows.Clear();
			if (sequencerList.Count > 0)
			{
				int Size = sequencerList.Count;
				for (int i = 0; i < Size; i++)
				{
					Instruction = sequencerList[i];
					if (GenerateNewRow(Instruction.Opcode))
					{
						Row[0] = i.ToString();
						SequencerGrid.Rows.Add(Row);
					}
					else
					{
						Size--;
						sequencerList.Remove(Instruction);
						i--;
					}
				}
			}
			else
			{
				Instruction = new SEQInstructionCodeType();
				Instruction.Opcode = SequencerOpcodeType.SEQ_RETURN; // seq_return
				GenerateNewRow(Instruction.Opcode);
				Row[0] = "0";
				sequencerList.Add(Instruction);
				SequencerGrid.Rows.Add(Row);
			}
			SequencerGridRenum(0);
			CheckRules();
		}

		/// <summary>
		/// Returns the indices of marker rows whose column 5 is checked, in row order.
		/// </summary>
		public List<int> GetSyncIndex()
		{
			List<int> sync = new List<int>();

			for (int i = 0; i < gridMarkers.RowCount; i++)
			{
				if ((bool)gridMarkers.Rows[i].Cells[5].Value == true)
				{
					sync.Add(i);
				}
			}
			return sync;
		}

        /// <summary>
        /// Checks column 5 for each index, refreshing the marker list and grid after each one, then
        /// enables desync-all according to SyncCheck.
        /// </summary>
        public void LoadSyncro(List<int> SyncIndexList)
		{
			for (int i = 0; i < SyncIndexList.Count; i++)
			{
				gridMarkers.Rows[SyncIndexList[i]].Cells[5].Value = true;
                UpdateWaveformMarkerList();
				FillGridMarkers();
			}
			DesyncAllEnable(SyncCheck());
		}

		/// <summary>
		/// Keeps the Y range equal to the plot height in pixels. The vertical scrollbar is in
		/// hundredths of a pixel with a 20-pixel margin, reset only when content goes past the
		/// plot; for example, LastYstart 500 with height 300 gives (220)×100 = 22000.
		/// </summary>
		private void FormResize()
		{
			Rectangle pbb = XYGraph.PlotAreaBounds;

			if (pbb.Height > 0)
			{
                XYGraph.YAxes[0].Range = new Range(XYGraph.YAxes[0].Range.Minimum, XYGraph.YAxes[0].Range.Minimum + XYGraph.PlotAreaBounds.Height);

				if (LastYstart > XYGraph.PlotAreaBounds.Height)
				{
					vScrollBar.Maximum = (LastYstart - XYGraph.PlotAreaBounds.Height + 20) * 100;
				}

				gridData.Height = Math.Abs(gridData.Location.Y) + splitGraph_EditGrid.Panel1.Height - 10;


			}
		}

		private void MainForm_Resize(object sender, EventArgs e)
		{
			FormResize();
		}

		/// <summary>
		/// The scrollbar value divided by 100 is the top pixel. The grid moves up by the integer
		/// part, so 2550 starts the axis at 25.5 and puts the grid at -25.
		/// </summary>
		private void vScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			double difference = this.XYGraph.YAxes[0].Range.Maximum - this.XYGraph.YAxes[0].Range.Minimum;
            XYGraph.YAxes[0].Range = new Range(vScrollBar.Value / 100d, (vScrollBar.Value / 100d) + difference);
			gridData.Location = new Point(gridData.Location.X, (vScrollBar.Value / 100) * -1);
			gridData.Height = Math.Abs(gridData.Location.Y) + splitGraph_EditGrid.Panel1.Height - 10;
		}

		/// <summary>
		/// The inverse of scrollbarFactor turns the scroll position back into a start time while
		/// keeping the visible width; nothing happens when no plots exist.
		/// </summary>
		private void hScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			if (XYGraph.Plots.Count != 0)
			{
				double difference = this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum;
                XYGraph.XAxes[0].Range = new Range(hScrollBar.Value / scrollbarFactor, (hScrollBar.Value / scrollbarFactor) + difference);

				Plotting();
			}
		}

		/// <summary>
		/// Shifts both Max and Min of the clicked channel by a hundredth of the scroll movement, so
		/// moving from 40 to 90 adds 0.5. The pan handler is then invoked.
		/// </summary>
		private void AnalogScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			double maxDelta = (e.NewValue - e.OldValue) / 100d;

			AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + maxDelta;
			AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min + maxDelta;

			AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
			XYGraph_Pan(sender, new ActionEventArgs(NationalInstruments.UI.Action.Pan));
		}

		/// <summary>
		/// Returns the X-axis span covered by the given pixels. For example, an interval of 1e-3
		/// over 500 pixels maps 50 pixels to 1e-4.
		/// </summary>
		private double PixelsToSamples(double pixels_in)
		{
			double sample;
			double interval = this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum;

			sample = (interval * pixels_in) / XYGraph.PlotAreaBounds.Width;

			return sample;
		}

		/// <summary>
		/// Sorts a copy so the caller's array keeps its order; an empty input yields 0 for both Max
		/// and Min.
		/// </summary>
		private void GetMaxMin(out double Max, out double Min, double[] Array_In)
		{
			if (Array_In.Length != 0)
			{
				double[] DisplayArray = new double[Array_In.Length];
				Array_In.CopyTo(DisplayArray, 0);
				Array.Sort(DisplayArray);
				Min = DisplayArray[0];
				Max = DisplayArray[DisplayArray.Length - 1];
			}
			else
			{
				Max = 0;
				Min = 0;
			}
		}

		private void ClearSelection()
		{
			#region clear markers
			while (XYGraph.Annotations.Count > 0)
			{
                XYGraph.Annotations[0].Dispose();
			}

            gridData.ClearSelection();
			#endregion

			theRectangle = new Rectangle(0, 0, 0, 0);
		}

		/// <summary>
		/// Adds the normal-data offset before centring, so offset 100 at DeltaT 1e-8 moves the
		/// target by 1e-6. The start is clamped at 0 and the master cursor is placed on the shifted
		/// time.
		/// </summary>
		public void gotoTime(double time)
		{
			time += x_offset_normal * DeltaT_normal;
			double ActualInterval = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
			double StartTime = time - ActualInterval / 2;

			if (StartTime < 0)
			{
				StartTime = 0;
			}

			XYGraph.XAxes[0].Range = new Range((StartTime), (StartTime + ActualInterval));
			XYGraph.Cursors[MasterMarkerIndex].XPosition = time;

			#region plot
			Plotting();
			#endregion
		}

		/// <summary>
		/// Appends to selectedSignalTree a clone of every top-level signal whose text matches a bus
		/// description, together with cloned children. Each clone is named by its text, reset to
		/// state image 0 and collapsed; the tree is not cleared first.
		/// </summary>
		private void MakeSelectedTree()
		{
			#region init visible graph
			foreach (TreeListViewItem item in mainsignalTree.Items)
			{
				//Set the value of mySearchString.
				string mySearchString = item.Text.ToString();
				if (OBVIMEXBus.FindIndex(o => o.ChannelDescription == mySearchString) != -1)
				{
					TreeListViewItem NSS = (TreeListViewItem)item.Clone();
					for (int i = 0; i < item.Items.Count; i++)
					{
						TreeListViewItem NS = (TreeListViewItem)item.Items[i].Clone();
						NS.Name = NS.Text;
						NS.StateImageIndex = 0;
						NSS.Items.Add(NS);
					}
					NSS.Items.SortOrder = SortOrder.Descending;
					NSS.Name = NSS.Text;
					NSS.StateImageIndex = 0;
					
					NSS.CollapseAll();

					selectedSignalTree.Items.Add(NSS);
				}
			}
			#endregion
		}

		/// <summary>
		/// Raises ModifyEvent only on the first change after someValueChanged is cleared, and never
		/// when the product name is "Logic Analyzer".
		/// </summary>
		private void PatternModify()
		{
			if (Application.ProductName != "Logic Analyzer" && !someValueChanged )
			{
				someValueChanged = true;
				ModifyEvent.Invoke(this, 0); //send sync info        
			}
		}
	}
}
