/*
 * Keeps the waveform window's cursor readouts, bus traces and save-on-close behaviour in step with
 * the loaded sample data. Closing first desynchronises, then saves according to Mode. Moving the
 * master cursor makes the shared Decimation object read the sample under it for each loaded sample
 * type, and UpdateCursorValue writes those readings into column 2 of gridData, one OBVIMEXBus
 * entry after another. DisplayBus asks Display to turn decimated per-channel byte arrays into edge
 * and level point lists, adds them as scatter plots, and appends to BusXArrayList and
 * NewBusValueArrayList. In data mode it also hands ExtraPlots by reference to Display;
 * UpdateGraphExtraPlots turns that list into plots.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Evaluant.Calculator;

namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : DockContent
    {
        /// <summary>
        /// Desynchronisation runs before any save. Pattern_Editing saves the waveform and
        /// Pattern_Visualize saves the form; in any other mode nothing is saved on close.
        /// </summary>
        private void WaveformView_FormClosing(object sender, FormClosingEventArgs e)
        {
            DesyncAllGeneral();

          	if (Mode == Classes.FuncType.Pattern_Editing)
            {
                SaveWaveform();
            }
            if (Mode == Classes.FuncType.Pattern_Visualize)
            {
                SaveForm();
            }
        }

        private void ProjectCorrupted()
        {
            // The warning is modal, so Close runs only after the user dismisses it.
            MessageBox.Show("The current project is corrupted and it will be closed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Close();
        }

        /// <summary>
        /// Rebuilds availableWaveformNameList from the .wfm files in Input.BasePath. A folder with
        /// no matches gives an empty list, not null.
        /// </summary>
        private void updateAvailableWaveformNameList()
        {
            String[] l = new String[0];

            // With a three-letter extension pattern, Directory.GetFiles also matches longer
            // extensions that begin with it, such as ".wfmx".
            l = Directory.GetFiles(Input.BasePath, "*.wfm");

            availableWaveformNameList = new String[l.Length];
            for (int i = 0; i < l.Length; i++)
            {
                // Only the bare name is kept, so "C:\proj\clock.wfm" is stored as "clock".
                availableWaveformNameList[i] = System.IO.Path.GetFileNameWithoutExtension(l[i]);
            }
        }

        /// <summary>
        /// Red text means SeqListError is set and white text means it is clear. Refresh repaints
        /// the status bar at once instead of waiting for the next paint cycle.
        /// </summary>
        private void UpdateStatusMessage()
        {
            if (SeqListError)
            {
                StatusMessage.ForeColor = Color.Red;
                StatusMessage.Text = "Sequencer List Error";
            }
            else
            {
                StatusMessage.ForeColor = Color.White;
                StatusMessage.Text = "Sequencer List OK";
            }
            seqStatusBar.Refresh();
        }

        /// <summary>
        /// Both modification helpers raise ModifyEvent first and then set their own flag. Keeping
        /// separate flags lets later code tell sequencer changes from waveform changes.
        /// </summary>
        private void SequencerModified()
        {
            ModifyEvent(this, 0);
            Modified.SequencerMod = true;
        }

        private void WaveformModified()
        {
            ModifyEvent(this, 0);
            Modified.WaveformMod = true;
        }
        
        /// <summary>
        /// Grid rows follow OBVIMEXBus in order. Each entry takes one row, and an expanded bus adds
        /// one row per channel. Every branch below must advance j by exactly the number of rows its
        /// entry holds, or all later values land in the wrong rows.
        /// </summary>
        private void UpdateCursorValue()
        {
            // With no cursors there is no master position to read, so the grid keeps its previous
            // values.
            if (XYGraph.Cursors.Count > 0)
            {
                // These flags stay false for any sample type whose array is not loaded, and the
                // rows of that type then show "None".
                Boolean ThereIsNormalSample = false;
                Boolean ThereIsHiSpeedSample = false;
                Boolean ThereIsAnalogSample = false;
                int j = 0;

                if (NormalSamplesArray != null)
                {
                    // Decimation is shared between the three reads, so SamplesType must be set
                    // before each read call to pick the sample set it works on.
                    Decimation.SamplesType = Classes.OBVIMEXChannelType.Digital_NormalFreq;
                    // The editing and visualising modes use ReadSignalsValue; every other mode
                    // uses the pattern variant.
                    if (Mode == Classes.FuncType.Pattern_Editing ||
                        Mode == Classes.FuncType.Pattern_Visualize)
                    {
                        // The sample number is the cursor time divided by the sample period,
                        // truncated by the cast. For example, 5e-6 s / 1e-8 s gives sample 500.
                        ThereIsNormalSample = Decimation.ReadSignalsValue((ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal),
                            x_offset_normal, NormalSamplesArray);
                    }
                    else
                    {
                        ThereIsNormalSample = Decimation.ReadSignalsValueForPattern((ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal),
                            x_offset_normal, NormalSamplesArray);
                    }
                }

                if (HiSpeedSamplesArray != null)
                {
                    Decimation.SamplesType = Classes.OBVIMEXChannelType.Digital_HighSpeed;
                    ThereIsHiSpeedSample = Decimation.ReadSignalsValue((ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_hispeed),
                        x_offset_hispeed, HiSpeedSamplesArray);
                }

                if (AnalogSamplesArray != null)
                {
                    // Analog reads also need the source file name, and they take a signed 64-bit
                    // position rather than an unsigned one.
                    Decimation.FileName = Original_FileName_analog;
                    Decimation.SamplesType = Classes.OBVIMEXChannelType.Analog;
                    ThereIsAnalogSample = Decimation.ReadAnalogCursorValue((Int64)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_analog),
                        x_offset_analog, AnalogSamplesArray);
                }

                double value;
                UInt64 index;

                for (int i = 0; i < OBVIMEXBus.Count; i++)
                {    
                    // A SamplesScale entry shows the sample index under the cursor instead of a
                    // signal level. Only normal-frequency entries use normal timing; every other
                    // type, analog included, uses high-speed timing.
                    if(OBVIMEXBus[i].SamplesScale == true)
                    {
                        if(OBVIMEXBus[i].ChannelType == Classes.OBVIMEXChannelType.Digital_NormalFreq)
                        {
                            // Example: a cursor at 5e-6 s with DeltaT_normal 1e-8 and
                            // x_offset_normal 100 gives index 500 − 100 = 400.
                            index = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal) - x_offset_normal;
                        }
                        else
                        {
                            index = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_hispeed) - x_offset_hispeed;
                        }
                        if (index >= (ulong)(0))
                        {
                            gridData.Rows[j].Cells[2].Value = index;
                        }
                        else
                        {
                            gridData.Rows[j].Cells[2].Value = "None";
                        }
                        // A SamplesScale entry always takes exactly one row, whatever its bus type
                        // or row state.
                        j++;
                    }
                    else
                    {
                        if (OBVIMEXBus[i].ChannelType == Classes.OBVIMEXChannelType.Digital_NormalFreq)
                        {
                            if (OBVIMEXBus[i].BusType == Classes.OBVIMEXBusType.Bus)
                            {
                                // With no normal sample, the bus header row shows "None". If the
                                // bus is expanded, each of its channel rows shows "None" too; a
                                // collapsed bus takes only its header row.
                                if (!ThereIsNormalSample)
                                {
                                    gridData.Rows[j].Cells[2].Value = "None";			// BUS NAME
                                    j++;
                                    if (OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                    {
                                        for (int l = 0; l < OBVIMEXBus[i].ChannelList.Count; l++)
                                        {
                                            gridData.Rows[j].Cells[2].Value = "None";		// BUS CHANNELS
                                            j++;
                                        }
                                    }
                                }
                                else
                                {
                                    // BusRow keeps the header row, because the combined bus value
                                    // can only be written after every channel has been gathered
                                    // into o.
                                    int BusRow = j;
                                    List<Byte> o = new List<Byte>();
                                    j++;
                                    for (int l = 0; l < OBVIMEXBus[i].ChannelList.Count; l++)
                                    {
                                        // In an expanded bus, a SamplesScale channel shows its
                                        // sample index and is left out of o, so it does not count
                                        // in the bus value. In a collapsed bus the same channel
                                        // falls to the else branch and does count.
                                        if (OBVIMEXBus[i].ChannelList[l].SamplesScale && OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                        {
                                            index = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal) - x_offset_normal;
                                            gridData.Rows[j].Cells[2].Value = index;
                                            j++;
                                        }
                                        else
                                        {
										    // Each channel's level is looked up by its hardware
										    // ChannelNumber, not by its position in the list. A
										    // level of 2 is displayed as "HiZ" but is still added
										    // to o as 2.
										    value = (Byte)Decimation.Normal_CursorValue_array[OBVIMEXBus[i].ChannelList[l].ChannelNumber];
										    o.Add((Byte)value);
								            if(value == 2)
								            {
        										// Rows are written and j advances only when the bus
        										// is expanded; a collapsed bus gathers the bits
        										// without using rows.
        										if (OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                                {
                                                    gridData.Rows[j].Cells[2].Value = "HiZ";
                                                    j++;
                                                }
                                            }
                                            else
                                            {
                                                if (OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                                {
											        gridData.Rows[j].Cells[2].Value = value;
											        j++;
                                                }
                                            }
                                        }
                                    }
                                    // o holds one byte per counted channel, in ChannelList order.
                                    // A DisplayFormat other than these three leaves the header row
                                    // unwritten by this call.
                                    switch (OBVIMEXBus[i].DisplayFormat)
                                    {
                                        case Classes.DisplayFormat_type.Binary:
                                            gridData.Rows[BusRow].Cells[2].Value = Display.ToBinaryString(o);
                                            break;

                                        case Classes.DisplayFormat_type.Decimal:
                                            gridData.Rows[BusRow].Cells[2].Value = Display.ToDecimalString(o);
                                            break;

                                        case Classes.DisplayFormat_type.Hexadecimal:
                                            gridData.Rows[BusRow].Cells[2].Value = Display.ToHexString(o);
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // A single normal-frequency channel always takes one row, filled
                                // with "None", "HiZ" or its level.
                                if (!ThereIsNormalSample)
                                {
                                    gridData.Rows[j].Cells[2].Value = "None";
                                }
                                else
                                {
                                    value = (Byte)Decimation.Normal_CursorValue_array[OBVIMEXBus[i].ChannelNumber];
                                    if(value == 2)
                                    {
                                        gridData.Rows[j].Cells[2].Value = "HiZ";
                                    }
                                    else
                                    {
									    gridData.Rows[j].Cells[2].Value = value;
                                    }
                                }
                                j++;
                            }

                        }
                        else if (OBVIMEXBus[i].ChannelType == Classes.OBVIMEXChannelType.Digital_HighSpeed)
                        {
                            // Same row rules as the normal-frequency bus, but using
                            // ThereIsHiSpeedSample, Hispeed_CursorValue_array and the high-speed
                            // timing.
                            if (OBVIMEXBus[i].BusType == Classes.OBVIMEXBusType.Bus)
                            {
                                if (!ThereIsHiSpeedSample)
                                {
                                    gridData.Rows[j].Cells[2].Value = "None";
                                    j++;
                                    if (OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                    {
                                        for (int l = 0; l < OBVIMEXBus[i].ChannelList.Count; l++)
                                        {
                                            gridData.Rows[j].Cells[2].Value = "None";
                                            j++;
                                        }
                                    }
                                }
                                else
                                {
                               	    // As above, the header row is filled after the channel loop.
                               	    int BusRow = j;
                                    List<Byte> o = new List<Byte>();
                                    j++;
                                    for (int l = 0; l < OBVIMEXBus[i].ChannelList.Count; l++)
                                    {
                                        // As in the normal-frequency branch, this condition also
                                        // checks RowState.
                                        if (OBVIMEXBus[i].ChannelList[l].SamplesScale == true && OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                        {
                                            index = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_hispeed) - x_offset_hispeed;
                                            gridData.Rows[j].Cells[2].Value = index;
                                            j++;
                                        }
                                        else
                                        {
										    // Level 2 again means "HiZ" on screen, and the raw
										    // byte still goes into the bus value.
										    value = (Byte)Decimation.Hispeed_CursorValue_array[OBVIMEXBus[i].ChannelList[l].ChannelNumber];
										    o.Add((Byte)value);
								            if(value == 2)
								            {
        										if (OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                                {
                                                    gridData.Rows[j].Cells[2].Value = "HiZ";
                                                    j++;
                                                }
                                            }
                                            else
                                            {
                                                if (OBVIMEXBus[i].RowState == Classes.OBVIMEXRowState.Expandend)
                                                {
											        gridData.Rows[j].Cells[2].Value = value;
											        j++;
                                                }
                                            }
                                        }
                                    }
                                    switch (OBVIMEXBus[i].DisplayFormat)
                                    {
                                        case Classes.DisplayFormat_type.Binary:
                                            gridData.Rows[BusRow].Cells[2].Value = Display.ToBinaryString(o);
                                            break;

                                        case Classes.DisplayFormat_type.Decimal:
                                            gridData.Rows[BusRow].Cells[2].Value = Display.ToDecimalString(o);
                                            break;

                                        case Classes.DisplayFormat_type.Hexadecimal:
                                            gridData.Rows[BusRow].Cells[2].Value = Display.ToHexString(o);
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // A single high-speed channel takes one row, like its
                                // normal-frequency counterpart.
                                if (!ThereIsHiSpeedSample)
                                {
                                    gridData.Rows[j].Cells[2].Value = "None";
                                }
                                else
                                {
                                    value = (Byte)Decimation.Hispeed_CursorValue_array[OBVIMEXBus[i].ChannelNumber];
                                    if(value == 2)
                                    {
                                        gridData.Rows[j].Cells[2].Value = "HiZ";
                                    }
                                    else
                                    {
                                        gridData.Rows[j].Cells[2].Value = value;
                                    }
                                }
                                j++;
                            }
                        }
                        else if (OBVIMEXBus[i].ChannelType == Classes.OBVIMEXChannelType.Analog)
                        {
                            // Analog channels always take one row and show the value as a double,
                            // with no "HiZ" check. An entry that is not SamplesScale and has none
                            // of the three channel types writes nothing and advances no row.
                            if (!ThereIsAnalogSample)
                            {
                                gridData.Rows[j].Cells[2].Value = "None";
                            }
                            else
                            {
	                            value = (double)Decimation.Analog_CursorValue_array[OBVIMEXBus[i].ChannelNumber];
								gridData.Rows[j].Cells[2].Value = value;
						    }
                            j++;
                        }
                    }
                }
            }
        }

        private void XYGraph_AfterMoveCursor(object sender, AfterMoveXYCursorEventArgs e)
        {
            // The cursor's Tag holds its index in XYGraph.Cursors, which is also its row in
            // gridMarkers. Only a move of the master marker refreshes the cursor column.
            int l = (int)(e.Cursor.Tag);
            double MaxTime;
            double tmp;

            if (l == MasterMarkerIndex)
            {
                UpdateCursorValue();
            }

            // Dragging to or past an edge scrolls the view by 1% of its width while keeping the
            // width. For example, range 0–10 at the right edge becomes 0.1–10.1.
            if (e.XPosition >= XYGraph.XAxes[0].Range.Maximum)
            {
                MaxTime = XYGraph.XAxes[0].Range.Minimum + (XYGraph.XAxes[0].Range.Interval / 100);
                XYGraph.XAxes[0].Range = new Range(MaxTime, MaxTime + XYGraph.XAxes[0].Range.Interval);
            }
            // At or past the left edge the view shifts the other way, so 0–10 becomes −0.1–9.9.
            if (e.XPosition <= XYGraph.XAxes[0].Range.Minimum)
            {
                tmp = XYGraph.XAxes[0].Range.Minimum - (XYGraph.XAxes[0].Range.Interval / 100);
                XYGraph.XAxes[0].Range = new Range(tmp, tmp + XYGraph.XAxes[0].Range.Interval);
            }

			// The marker list is refreshed after any scroll, so it reflects the cursor's final
			// position.
			UpdateWaveformMarkerList();
			
            int row_idx = (int)(e.Cursor.Tag);

            if (Mode == Classes.FuncType.Pattern_Editing ||
                Mode == Classes.FuncType.Pattern_Visualize)
            {
                // The move is sent out only when the moved cursor's row is the current row in
                // gridMarkers and that row's column 5 cell holds true. The cell value is cast
                // straight to bool.
                if (gridMarkers.CurrentCell != null && ((row_idx == gridMarkers.CurrentCell.RowIndex) && ((bool)gridMarkers.CurrentRow.Cells[5].Value) == true))
                {
                    // The same time-to-index conversion as in UpdateCursorValue is applied to both
                    // sample rates. The results are narrowed to int for the event.
                    UInt64 index_normal = (ulong)(XYGraph.Cursors[row_idx].XPosition / DeltaT_normal) - x_offset_normal;
                    UInt64 index_hispeed = (ulong)(XYGraph.Cursors[row_idx].XPosition / DeltaT_hispeed) - x_offset_hispeed;
                    WVMovingCursorEventOUT(this, (int)index_normal, (int)index_hispeed, row_idx);
                }
            }
        }

        /// <summary>
        /// Each ExtraPlots entry becomes a new scatter plot on the primary axes. Existing plots are
        /// not removed, so calling this again adds duplicates.
        /// </summary>
        private void UpdateGraphExtraPlots()
        {
            for (int i = 0; i < ExtraPlots.Count; i++)
            {
                ScatterPlot SP = new ScatterPlot();

                SP.XAxis = XYGraph.XAxes[0];
                SP.YAxis = XYGraph.YAxes[0];
                SP.LineWidth = ExtraPlots[i].LineWidth;
                SP.LineColor = ExtraPlots[i].ExtraPlotColor;
                SP.LineStyle = ExtraPlots[i].ExtraPlotStyle;
                SP.PlotXY(ExtraPlots[i].XPoint, ExtraPlots[i].YPoint);
                XYGraph.Plots.Add(SP);
            }
        }

        /// <summary>
        /// Collects the decimated byte array of each channel in ChannelsArray and sets Display's
        /// origin and vertical placement. Display then builds the edge, level and bus-value arrays,
        /// and the edges and levels are added as two plots. The bus arrays are appended to
        /// BusXArrayList and NewBusValueArrayList, in call order.
        /// </summary>
        private void DisplayBus(double yStart, double yAmplitude, int[] ChannelsArray, Classes.OBVIMEXChannelType BusType, Classes.OBVIMEXBusDisplayMode_type BusDisplayMode, Color Color)
        {
            // ByteArray holds one byte[] per entry of ChannelsArray, in the same order; Display
            // combines them into bus values.
            ArrayList ByteArray = new ArrayList();
            double[] Edges_XArray = new double[0];
            double[] Edges_YArray = new double[0];
            double[] Level_XArray = new double[0];
            double[] Level_YArray = new double[0];
            // Empty stays true when the chosen decimated array has no channels, in which case
            // nothing is plotted and neither bus list grows.
            Boolean Empty = true;

            // Display keeps these as state, so they must be set before any Make_BusArray call.
            Display.YStart = yStart;
            Display.YAmplitude = yAmplitude;

            switch (BusType)
            {
                case Classes.OBVIMEXChannelType.Digital_NormalFreq:
                    if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                    {
                        for (int i = 0; i < ChannelsArray.Length; i++)
                        {
                            ByteArray.Add((byte[])Decimation.Normal_Samples_Decimated_array[ChannelsArray[i]]);
                        }
            			Display.XStart = Decimation.Normal_StartSamples;
                        if (BusDisplayMode == Classes.OBVIMEXBusDisplayMode_type.Normal)
                        {
			                // The time offset is the sample offset times the period, so
			                // x_offset_normal 100 with DeltaT_normal 1e-8 starts the trace at 1e-6
			                // s.
			                Display.Make_BusArray(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, out Level_XArray, out Level_YArray, ByteArray, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT);
						}
						else
						{
			                // Data mode fills no level arrays, so they stay empty, and it may
			                // change ExtraPlots through the ref argument.
			                Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, ByteArray, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
						}
                        Empty = false;
                    }
                    break;

                case Classes.OBVIMEXChannelType.Digital_HighSpeed:
                    if (Decimation.HiSpeed_Samples_Decimated_array.Count != 0)
                    {
                        for (int i = 0; i < ChannelsArray.Length; i++)
                        {
                            ByteArray.Add((byte[])Decimation.HiSpeed_Samples_Decimated_array[ChannelsArray[i]]);
                        }
                        int j = (int)Input.OffsetArray[1];
            			Display.XStart = Decimation.HiSpeed_StartSamples;
                        if (BusDisplayMode == Classes.OBVIMEXBusDisplayMode_type.Normal)
                        {
			                Display.Make_BusArray(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, out Level_XArray, out Level_YArray, ByteArray, x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT);
                        }
                        else
                        {
				            Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, ByteArray, x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT, ref ExtraPlots);
						}
                        Empty = false;
                    }
                    break;

                case Classes.OBVIMEXChannelType.Analog:
                    if (Decimation.Analog_Samples_Decimated_array.Count != 0)
                    {
                        for (int i = 0; i < ChannelsArray.Length; i++)
                        {
                            // Analog decimated channels are also read as byte[] and go through the
                            // same bus builders.
                            ByteArray.Add((byte[])Decimation.Analog_Samples_Decimated_array[ChannelsArray[i]]);
                        }
            			Display.XStart = Decimation.Analog_StartSamples;
                        if (BusDisplayMode == Classes.OBVIMEXBusDisplayMode_type.Normal)
                        {
			                Display.Make_BusArray(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, out Level_XArray, out Level_YArray, ByteArray, x_offset_analog * DeltaT_analog, Decimation.AnalogDecimationDeltaT);
                        }
                        else
                        {
				            Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, ByteArray, x_offset_analog * DeltaT_analog, Decimation.AnalogDecimationDeltaT, ref ExtraPlots);
				        }
                        Empty = false;
                    }
                    break;

                // Any other channel type is drawn from the normal-frequency decimated data with
                // normal timing.
                default:
                    if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                    {
                        for (int i = 0; i < ChannelsArray.Length; i++)
                        {
                            ByteArray.Add((byte[])Decimation.Normal_Samples_Decimated_array[ChannelsArray[i]]);
                        }
            			Display.XStart = Decimation.Normal_StartSamples;
                        if (BusDisplayMode == Classes.OBVIMEXBusDisplayMode_type.Normal)
                        {
							Display.Make_BusArray(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, out Level_XArray, out Level_YArray, ByteArray, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT);
                        }
                        else
                        {
				            Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out Edges_XArray, out Edges_YArray, ByteArray, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
				        }
                        Empty = false;
                    }
                    break;
            }

			// Both plots use LineStep.None, so consecutive points are joined directly and the
			// traces take their shape only from the arrays Display produced.
			if (Empty == false)
			{
			    ScatterPlot SP;

			    SP = new ScatterPlot();
				SP.XAxis = XYGraph.XAxes[0];
				SP.YAxis = XYGraph.YAxes[0];
				SP.LineStep = LineStep.None;
				SP.LineColor = Color;
				SP.PlotXY(Edges_XArray, Edges_YArray);
				XYGraph.Plots.Add(SP);

			    SP = new ScatterPlot();
				SP.XAxis = XYGraph.XAxes[0];
				SP.YAxis = XYGraph.YAxes[0];
				SP.LineStep = LineStep.None;
				SP.LineColor = Color;
				// In data mode the level arrays are empty, so this second plot is added with no
				// points.
				SP.PlotXY(Level_XArray, Level_YArray);
				XYGraph.Plots.Add(SP);

				// BusXArray comes from the Make call above, and the bit values are read from
				// Display.BusBits, which is filled by that same call.
				BusXArrayList.Add(BusXArray);
				NewBusValueArrayList.Add(Display.BusBits);
			}
        }
    }
}
