/*
 * Handles scrolling, resizing, cursor readout and bus drawing for the editor's graph and its
 * companion data grid. The vertical scroll bar moves the graph's Y range and the grid's offset
 * together, at 100 scroll units per Y unit. The horizontal bar moves the X range and redraws
 * through Plotting. When the master cursor moves, UpdateCursorValue has the Decimation object read
 * sample values at the cursor for each loaded sample set. It then walks OBVIMEXBus in order and
 * writes one value per grid row into column 2. DisplayBus turns decimated per-channel byte arrays
 * into scatter plots and records the bus arrays it builds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.OBVIMEX
{
	internal partial class WEdit : DockContent
	{
		/// <summary>
		/// Marks each listed marker row as synchronised by setting its column 5 to true, rebuilding
		/// the waveform marker list and refilling the marker grid after every row; each index must
		/// be a valid row of gridMarkers. After the loop, SyncCheck's result decides whether the
		/// desync-all control is enabled, so an empty list only refreshes that state.
		/// </summary>
		public void LoadSyncro(List<int> SyncIndexList)
		{
			for(int i = 0; i < SyncIndexList.Count; i++)
			{
				this.gridMarkers.Rows[SyncIndexList[i]].Cells[5].Value = true;
				UpdateWaveformMarkerList();
				FillGridMarkers();
			}
			DesyncAllEnable(SyncCheck());
		}

		private void FormResize()
		{
			Rectangle GraphRectangle = XYGraph.PlotAreaBounds;
			// A plot area of zero height is skipped, so the Y range is not given a zero width.
			if(GraphRectangle.Height > 0)
			{
				// Keeps the Y start and makes the span equal to the plot height in pixels, so one
				// Y unit maps to one pixel; start 40 with height 300 gives the range 40..340.
				XYGraph.YAxes[0].Range = new Range(XYGraph.YAxes[0].Range.Minimum, XYGraph.YAxes[0].Range.Minimum + XYGraph.PlotAreaBounds.Height);
				// Scroll values are Y units times 100; with LastYstart 500 and a 300 pixel plot
				// the maximum becomes (500-300+20)*100 = 20000, leaving 20 units of margin past
				// the last row. When the content fits, the maximum is left as it was.
				if(this.LastYstart > this.XYGraph.PlotAreaBounds.Height)
				{
					this.vScrollBar.Maximum = (this.LastYstart - this.XYGraph.PlotAreaBounds.Height + 20) * 100;
				}

				// A scrolled grid sits at a negative Y, so its height adds that hidden part back
				// to the panel height to keep its bottom at the panel's bottom.
				this.gridData.Height = System.Math.Abs(this.gridData.Location.Y) + this.splitTabelleGrafico.Panel1.Height;
			}
		}

		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			this.FormResize();
		}

		private void vScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Only the start of the Y range moves and its span is kept. A scroll value of 1500
			// gives a range starting at 15 and moves the grid up by 15 pixels, so grid rows stay
			// level with the traces drawn at the same Y.
			double ytemp = this.XYGraph.YAxes[0].Range.Maximum - this.XYGraph.YAxes[0].Range.Minimum;
			this.XYGraph.YAxes[0].Range = new Range(this.vScrollBar.Value / 100d, this.vScrollBar.Value / 100d + ytemp);
			this.gridData.Location = new System.Drawing.Point(this.gridData.Location.X, this.vScrollBar.Value / 100 * -1);
			// Same height rule as in FormResize, applied after the grid has moved.
			this.gridData.Height = System.Math.Abs(this.gridData.Location.Y) + this.splitTabelleGrafico.Panel1.Height;
		}

		private void hScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// With no plots on the graph, the X range is left unchanged and nothing is redrawn.
			if(this.XYGraph.Plots.Count != 0)
			{
				double xtemp = this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum;
				// The scroll value divided by scrollbarFactor becomes the new X start with the
				// span unchanged; Plotting then redraws the traces for the new window.
				this.XYGraph.XAxes[0].Range = new Range(this.hScrollBar.Value / this.scrollbarFactor, this.hScrollBar.Value / this.scrollbarFactor + xtemp);
				this.Plotting();
			}
		}

		private void AnalogScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Only the change in scroll position is applied, in hundredths: moving from 300 to 450
			// shifts both Max and Min of the clicked analog channel by 1.5, so its window slides
			// without changing height.
			double temp = (e.NewValue - e.OldValue) / 100d;

			AnalogPropertyArray[ClickedChannel.ChannelNumber].Max = AnalogPropertyArray[ClickedChannel.ChannelNumber].Max + temp;
			AnalogPropertyArray[ClickedChannel.ChannelNumber].Min = AnalogPropertyArray[ClickedChannel.ChannelNumber].Min + temp;
			// The absolute bar position is stored in the channel's properties alongside its new
			// limits.
			AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition = this.AnalogScrollBar.Value;
			// The graph's pan handler is reused with a Pan action to redraw after the limits
			// change.
			this.XYGraph_Pan(sender, new NationalInstruments.UI.ActionEventArgs(NationalInstruments.UI.Action.Pan));
		}

		/// <summary>
		/// Converts a pixel distance in the plot area to X axis units using the visible span per
		/// pixel: a span of 1000 over 500 pixels turns 10 pixels into 20 units.
		/// </summary>
		private double PixelsToSamples(double Pixels_In)
		{
			return (((this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum) * Pixels_In) / this.XYGraph.PlotAreaBounds.Width);
		}

		/// <summary>
		/// Finds the extremes by sorting a copy, so the caller's array keeps its order. An empty
		/// array yields 0 for both Max and Min.
		/// </summary>
		private void GetMaxMin(out double Max, out double Min, double[] Array_In)
		{
			if(Array_In.Length != 0)
			{
				double[] TempArray = new double[Array_In.Length];
				Array_In.CopyTo(TempArray, 0);
				Array.Sort(TempArray);

				Min = TempArray[0];
				Max = TempArray[TempArray.Length - 1];
			}
			else
			{
				Max = 0;
				Min = 0;
			}
		}

		private void ClearSelection()
		{
			// The loop relies on disposing the first annotation to take it out of the collection,
			// and repeats until the count reaches zero.
			while(this.XYGraph.Annotations.Count > 0)
			{
				this.XYGraph.Annotations[0].Dispose();
			}
			gridData.ClearSelection();
			theRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
		}

		public void gotoTime(double time)
		{
			// The given time is relative to the normal-frequency offset, so
			// x_offset_normal*DeltaT_normal is added first: an offset of 100 samples at 0.01 turns
			// time 5 into 6. With a span of 4 the view becomes 4..8, and a start below 0 is
			// clamped to 0, which leaves early times left of centre. The master cursor moves to
			// the same time and the traces are redrawn.
			time = time + (x_offset_normal * DeltaT_normal);
			double xtemp = this.XYGraph.XAxes[0].Range.Interval;
			double startPosition = time - xtemp / 2;
			if(startPosition < 0)
			{
				startPosition = 0;
			}
			this.XYGraph.XAxes[0].Range = new Range(startPosition, startPosition + xtemp);
			this.XYGraph.Cursors[MasterMarkerIndex].XPosition = time;
			this.Plotting();
		}

		/// <summary>
		/// Copies into selectedSignalTree each top-level item of mainsignalTree whose text matches
		/// a ChannelDescription in OBVIMEXBus, together with clones of its children. Each copied
		/// item takes its Name from its Text and state image 0. The copied parent is sorted
		/// descending and collapsed before it is added.
		/// </summary>
		private void MakeSelectedTree()
		{
			System.Windows.Forms.TreeListViewItem Parent;

			foreach (System.Windows.Forms.TreeListViewItem Parent_Temp in mainsignalTree.Items)
			{
				if (OBVIMEXBus.FindIndex(o => o.ChannelDescription == Parent_Temp.Text) != -1)
				{
					// Clones are added, so the items in mainsignalTree are not moved into the
					// other tree.
					Parent = (System.Windows.Forms.TreeListViewItem)Parent_Temp.Clone();

					for (int i = 0; i < Parent_Temp.Items.Count; i++)
					{
						System.Windows.Forms.TreeListViewItem t = (System.Windows.Forms.TreeListViewItem)Parent_Temp.Items[i].Clone();
						t.Name = t.Text;
						t.StateImageIndex = 0;
						Parent.Items.Add(t);
					}

					Parent.Items.SortOrder = System.Windows.Forms.SortOrder.Descending;
					Parent.Name = Parent.Text;
					Parent.StateImageIndex = 0;
					Parent.CollapseAll();
					this.selectedSignalTree.Items.Add(Parent);
				}
			}
		}

		/// <summary>
		/// Sets the unsaved-changes flag that WaveformView_FormClosing checks; calling it again
		/// changes nothing.
		/// </summary>
		private void PatternModify()
		{
			if(!this.someValueChanged)
			{
				this.someValueChanged = true;
			}
		}

		private void WaveformView_FormClosing(object sender, FormClosingEventArgs e)
		{
			// With unsaved changes, Yes lets the form close with a Cancel dialog result, while No
			// sets the result to None and stops the closing. Without changes the close goes ahead
			// untouched.
			if(this.someValueChanged)
			{
				if(MessageBox.Show("Changes will be lost. Continue ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					this.DialogResult = DialogResult.Cancel;
				}
				else
				{
					this.DialogResult = DialogResult.None;
					e.Cancel = true;
				}
			}
		}

		private void UpdateCursorValue()
		{
			// With no cursors on the graph there is no master cursor to read, and the grid is left
			// as it was.
			if(this.XYGraph.Cursors.Count > 0)
			{
				bool DigitalOperation_Success = false;
				bool HiSpeedOperation_Success = false;
				bool AnalogOperation_Success = false;

				int j = 0;
				// Each loaded sample set is read at the cursor's sample index, which is XPosition
				// divided by that set's DeltaT, together with its offset. The success flags then
				// decide, channel by channel, whether a value or "None" is shown.
				if(NormalSamplesArray != null)
				{
					this.Decimation.SamplesType = OBVIMEXChannelType.Digital_NormalFreq;

					// In the inspect and visualize modes the plain reader is used; every other
					// mode uses the pattern reader.
					if(Mode == FuncType.Pattern_Inspect || Mode == FuncType.Pattern_Visualize)
					{
						DigitalOperation_Success = Decimation.ReadSignalsValue((ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal), (ulong)x_offset_normal, NormalSamplesArray);
					}
					else
					{
						DigitalOperation_Success = Decimation.ReadSignalsValueForPattern((ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal), (ulong)x_offset_normal, NormalSamplesArray);
					}
				}
				if(HiSpeedSamplesArray != null)
				{
					this.Decimation.SamplesType = OBVIMEXChannelType.Digital_HighSpeed;
					HiSpeedOperation_Success = Decimation.ReadSignalsValue((ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_hispeed), (ulong)x_offset_hispeed, HiSpeedSamplesArray);
				}
				if(AnalogSamplesArray != null)
				{
					// The analog reader is pointed at the analog file name before it reads.
					this.Decimation.FileName = Original_FileName_analog;
					this.Decimation.SamplesType = OBVIMEXChannelType.Analog;
					AnalogOperation_Success = Decimation.ReadAnalogCursorValue((long)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_analog), x_offset_analog, AnalogSamplesArray);
				}
				// j is the grid row index and advances once per row shown, so it must mirror how
				// the grid was filled: one row per channel, one root row per bus, and one row per
				// bus member only when the bus is expanded.
				for(int i = 0; i < this.OBVIMEXBus.Count; i++)
				{
					// A samples-scale row shows the cursor's sample number rather than a signal
					// value: XPosition 2.5 with DeltaT 0.001 and an offset of 100 gives 2500-100 =
					// 2400. Any channel type other than normal frequency uses the high-speed
					// timing here.
					if(this.OBVIMEXBus[i].SamplesScale)
					{
						ulong XSample;
						if(this.OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Digital_NormalFreq)
						{
							XSample = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal) - x_offset_normal;
						}
						else
						{
							XSample = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_hispeed) - x_offset_hispeed;
						}
						if(XSample >= 0)
						{
							this.gridData.Rows[j].Cells[2].Value = XSample;
						}
						else
						{
							this.gridData.Rows[j].Cells[2].Value = "None";
						}
						j++;
					}
					else
					{
						if(this.OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Digital_NormalFreq)
						{
							if(this.OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus)
							{
								// On a failed read, the root row gets "None", and when the bus is
								// expanded each member row does too, so j still ends past the
								// whole bus.
								if(!DigitalOperation_Success)
								{
									this.gridData.Rows[j].Cells[2].Value = "None";
									j++;
									if(this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
									{
										for(int k = 0; k < this.OBVIMEXBus[i].ChannelList.Count; k++)
										{
											this.gridData.Rows[j].Cells[2].Value = "None";
											j++;
										}
									}
								}
								else
								{
									// The root row is reserved first and filled after the loop,
									// once every member bit has been gathered.
									int BusRootIndex = j;
									System.Collections.Generic.List<byte> ValuesArray = new List<byte>();
									j++;
									for(int k = 0; k < this.OBVIMEXBus[i].ChannelList.Count; k++)
									{
										// A samples-scale member of an expanded bus gets a
										// sample-number row and adds no bit to the root value.
										if(this.OBVIMEXBus[i].ChannelList[k].SamplesScale && this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
										{
											ulong XSample = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_normal) - x_offset_normal;
											this.gridData.Rows[j].Cells[2].Value = XSample;
											j++;
										}
										else
										{
											// Member bits are collected in order for the root
											// value even when the bus is collapsed; only writing
											// the member rows depends on the bus being expanded. A
											// bit value of 2 is shown as "HiZ".
											double BitValue = (byte)this.Decimation.Normal_CursorValue_array[this.OBVIMEXBus[i].ChannelList[k].ChannelNumber];
											ValuesArray.Add((byte)BitValue);
											if(BitValue == 2)
											{
												if(this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
												{
													this.gridData.Rows[j].Cells[2].Value = "HiZ";
													j++;
												}
											}
											else
											{
												if(this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
												{
													this.gridData.Rows[j].Cells[2].Value = BitValue;
													j++;
												}
											}
										}
									}
									// The collected bits are formatted for the root row by the
									// bus's display format; a format outside these three cases
									// leaves the root row as it was.
									switch(this.OBVIMEXBus[i].DisplayFormat)
									{
										case DisplayFormat_type.Binary:
											this.gridData.Rows[BusRootIndex].Cells[2].Value = this.Display.ToBinaryString(ValuesArray);
											break;
										case DisplayFormat_type.Decimal:
											this.gridData.Rows[BusRootIndex].Cells[2].Value = this.Display.ToDecimalString(ValuesArray);
											break;
										case DisplayFormat_type.Hexadecimal:
											this.gridData.Rows[BusRootIndex].Cells[2].Value = this.Display.ToHexString(ValuesArray);
											break;
									}
								}
							}
							else
							{
								// A single normal-frequency channel takes exactly one row, whether
								// its read succeeded or failed.
								if(!DigitalOperation_Success)
								{
									this.gridData.Rows[j].Cells[2].Value = "None";
								}
								else
								{
									double BitValue = (byte)this.Decimation.Normal_CursorValue_array[this.OBVIMEXBus[i].ChannelNumber];
									if(BitValue == 2)
									{
										this.gridData.Rows[j].Cells[2].Value = "HiZ";
									}
									else
									{
										this.gridData.Rows[j].Cells[2].Value = BitValue;
									}
								}
								j++;
							}
						}
						else if(this.OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Digital_HighSpeed)
						{
							// High-speed buses use the same row layout as normal-frequency ones,
							// but read from Hispeed_CursorValue_array with the high-speed timing.
							if(this.OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus)
							{
								if(!HiSpeedOperation_Success)
								{
									this.gridData.Rows[j].Cells[2].Value = "None";
									j++;
									if(this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
									{
										for(int k = 0; k < this.OBVIMEXBus[i].ChannelList.Count; k++)
										{
											this.gridData.Rows[j].Cells[2].Value = "None";
											j++;
										}
									}
								}
								else
								{
									int BusRootIndex = j;
									System.Collections.Generic.List<byte> ValuesArray = new List<byte>();
									j++;
									for(int k = 0; k < this.OBVIMEXBus[i].ChannelList.Count; k++)
									{
										if(this.OBVIMEXBus[i].ChannelList[k].SamplesScale && this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
										{
											ulong XSample = (ulong)(XYGraph.Cursors[MasterMarkerIndex].XPosition / DeltaT_hispeed) - x_offset_hispeed;
											this.gridData.Rows[j].Cells[2].Value = XSample;
											j++;
										}
										else
										{
											double BitValue = (byte)this.Decimation.Hispeed_CursorValue_array[this.OBVIMEXBus[i].ChannelList[k].ChannelNumber];
											ValuesArray.Add((byte)BitValue);
											if(BitValue == 2)
											{
												if(this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
												{
													this.gridData.Rows[j].Cells[2].Value = "HiZ";
													j++;
												}
											}
											else
											{
												if(this.OBVIMEXBus[i].RowState == OBVIMEXRowState.Expandend)
												{
													this.gridData.Rows[j].Cells[2].Value = BitValue;
													j++;
												}
											}
										}
									}
									switch(this.OBVIMEXBus[i].DisplayFormat)
									{
										case DisplayFormat_type.Binary:
											this.gridData.Rows[BusRootIndex].Cells[2].Value = this.Display.ToBinaryString(ValuesArray);
											break;
										case DisplayFormat_type.Decimal:
											this.gridData.Rows[BusRootIndex].Cells[2].Value = this.Display.ToDecimalString(ValuesArray);
											break;
										case DisplayFormat_type.Hexadecimal:
											this.gridData.Rows[BusRootIndex].Cells[2].Value = this.Display.ToHexString(ValuesArray);
											break;
									}
								}
							}
							else
							{
								if(!HiSpeedOperation_Success)
								{
									this.gridData.Rows[j].Cells[2].Value = "None";
								}
								else
								{
									double BitValue = (byte)this.Decimation.Hispeed_CursorValue_array[this.OBVIMEXBus[i].ChannelNumber];
									if(BitValue == 2)
									{
										this.gridData.Rows[j].Cells[2].Value = "HiZ";
									}
									else
									{
										this.gridData.Rows[j].Cells[2].Value = BitValue;
									}
								}
								j++;
							}
						}
						else if(this.OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Analog)
						{
							// Each analog channel takes one row, holding its cursor value or
							// "None" if the analog read failed.
							if(!AnalogOperation_Success)
							{
								this.gridData.Rows[j].Cells[2].Value = "None";
							}
							else
							{
								double AnalogValue = (double)this.Decimation.Analog_CursorValue_array[this.OBVIMEXBus[i].ChannelNumber];
								this.gridData.Rows[j].Cells[2].Value = AnalogValue;
							}
							j++;
						}
					}
				}
			}
		}

		private void XYGraph_AfterMoveCursor(object sender, AfterMoveXYCursorEventArgs e)
		{
			// Each cursor's Tag holds its index, and only moving the master cursor refreshes the
			// grid values.
			int Index = (int)((NationalInstruments.ComponentBase)e.Cursor).Tag;
			if(Index == this.MasterMarkerIndex)
			{
				this.UpdateCursorValue();
			}
			// A cursor at or beyond either edge of the X range scrolls the view by one hundredth
			// of the span in that direction: a range of 0..200 with the cursor at 200 becomes
			// 2..202, so dragging along an edge keeps scrolling step by step. The marker list is
			// refreshed after every move.
			if(e.XPosition >= this.XYGraph.XAxes[0].Range.Maximum)
			{
				double x = this.XYGraph.XAxes[0].Range.Minimum + this.XYGraph.XAxes[0].Range.Interval / 100;
				this.XYGraph.XAxes[0].Range = new Range(x, x + this.XYGraph.XAxes[0].Range.Interval);
			}
			if(e.XPosition <= this.XYGraph.XAxes[0].Range.Minimum)
			{
				double x2 = this.XYGraph.XAxes[0].Range.Minimum - this.XYGraph.XAxes[0].Range.Interval / 100;
				this.XYGraph.XAxes[0].Range = new Range(x2, x2 + this.XYGraph.XAxes[0].Range.Interval);
			}
			this.UpdateWaveformMarkerList();
		}

		/// <summary>
		/// Adds one scatter plot per ExtraPlots entry on the main axes, using that entry's width,
		/// colour, style and points. It only appends, so plots already on the graph stay.
		/// </summary>
		private void UpdateGraphExtraPlots()
		{
			for(int i = 0; i < this.ExtraPlots.Count; i++)
			{
				ScatterPlot plot = new ScatterPlot();
				plot.XAxis = XYGraph.XAxes[0];
				plot.YAxis = XYGraph.YAxes[0];
				plot.LineWidth = ExtraPlots[i].LineWidth;
				plot.LineColor = ExtraPlots[i].ExtraPlotColor;
				plot.LineStyle = ExtraPlots[i].ExtraPlotStyle;
				plot.PlotXY(ExtraPlots[i].XPoint, ExtraPlots[i].YPoint);
				this.XYGraph.Plots.Add(plot);
			}
		}
		/// <summary>
		/// Builds the trace for one bus from the decimated byte arrays of the listed channels,
		/// picked by BusType; any other type falls back to the normal-frequency samples. Display's
		/// YStart and YAmplitude set the vertical band before the arrays are built.
		/// </summary>
		private void DisplayBus(double yStart, double yAmplitude, int[] ChannelsArray, OBVIMEXChannelType BusType, OBVIMEXBusDisplayMode_type BusDisplayMode, System.Drawing.Color Color)
		{
			System.Collections.ArrayList Temp_ArrayList = new ArrayList();
			double[] NewXArray = new double[0];
			double[] NewYArray = new double[0];
			double[] NewXArray2 = new double[0];
			double[] NewYArray2 = new double[0];

			// Stays true when the chosen decimated collection is empty, and in that case nothing
			// is plotted or recorded.
			bool NoValue_Bool = true;

			this.Display.YStart = yStart;
			this.Display.YAmplitude = yAmplitude;
			switch(BusType)
			{
				case OBVIMEXChannelType.Digital_NormalFreq:
					if(Decimation.Normal_Samples_Decimated_array.Count != 0)
					{

						for(int i = 0; i < ChannelsArray.Length; i++)
						{
							Temp_ArrayList.Add((byte[])Decimation.Normal_Samples_Decimated_array[ChannelsArray[i]]);
						}

						// XStart, together with a time offset of offset samples times DeltaT,
						// places the bus on the same X scale as the other traces of that sample
						// type.
						this.Display.XStart = Decimation.Normal_StartSamples;

						// Pattern editor mode fills two outline arrays. Data mode fills only the
						// first and may add entries to ExtraPlots, so the second pair stays empty.
						if(BusDisplayMode == OBVIMEXBusDisplayMode_type.Pattern_Editor)
						{
							this.Display.Make_BusArray(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, out NewXArray2, out NewYArray2, Temp_ArrayList, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT);
						}
						else
						{
							this.Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, Temp_ArrayList, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
						}
						NoValue_Bool = false;
					}
					break;
				case OBVIMEXChannelType.Digital_HighSpeed:
					if(Decimation.HiSpeed_Samples_Decimated_array.Count != 0)
					{
						for(int i = 0; i < ChannelsArray.Length; i++)
						{
							Temp_ArrayList.Add((byte[])Decimation.HiSpeed_Samples_Decimated_array[ChannelsArray[i]]);
						}
						this.Display.XStart = Decimation.HiSpeed_StartSamples;

						if(BusDisplayMode == OBVIMEXBusDisplayMode_type.Pattern_Editor)
						{
							this.Display.Make_BusArray(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, out NewXArray2, out NewYArray2, Temp_ArrayList, x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT);
						}
						else
						{
							this.Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, Temp_ArrayList, x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT, ref ExtraPlots);
						}

						NoValue_Bool = false;
					}
					break;
				case OBVIMEXChannelType.Analog:
					if(Decimation.Analog_Samples_Decimated_array.Count != 0)
					{
						for(int i = 0; i < ChannelsArray.Length; i++)
						{
							Temp_ArrayList.Add((byte[])Decimation.Analog_Samples_Decimated_array[ChannelsArray[i]]);
						}

						this.Display.XStart = Decimation.Analog_StartSamples;

						if(BusDisplayMode == OBVIMEXBusDisplayMode_type.Pattern_Editor)
						{
							this.Display.Make_BusArray(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, out NewXArray2, out NewYArray2, Temp_ArrayList, x_offset_analog * DeltaT_analog, Decimation.AnalogDecimationDeltaT);
						}
						else
						{
							this.Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, Temp_ArrayList, x_offset_analog * DeltaT_analog, Decimation.AnalogDecimationDeltaT, ref ExtraPlots);

						}
						NoValue_Bool = false;
					}
					break;
				default:
					if(Decimation.Normal_Samples_Decimated_array.Count != 0)
					{
						for(int i = 0; i < ChannelsArray.Length; i++)
						{
							Temp_ArrayList.Add((byte[])Decimation.Normal_Samples_Decimated_array[ChannelsArray[i]]);
						}

						this.Display.XStart = Decimation.Normal_StartSamples;
						if(BusDisplayMode == OBVIMEXBusDisplayMode_type.Pattern_Editor)
						{
							this.Display.Make_BusArray(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, out NewXArray2, out NewYArray2, Temp_ArrayList, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT);
						}
						else
						{
							this.Display.Make_BusArray_dataMode(out BusXArray, out BusValueArray, out NewXArray, out NewYArray, Temp_ArrayList, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
						}
						NoValue_Bool = false;
					}
					break;
			}

			if(!NoValue_Bool)
			{
				// Two plots in the bus colour are added, one per outline array; in data mode the
				// second one gets the empty arrays.
				ScatterPlot MAINplot = new ScatterPlot();
				MAINplot.XAxis = XYGraph.XAxes[0];
				MAINplot.YAxis = XYGraph.YAxes[0];
				MAINplot.LineStep = LineStep.None;
				MAINplot.LineColor = Color;
				MAINplot.PlotXY(NewXArray, NewYArray);
				this.XYGraph.Plots.Add(MAINplot);

				MAINplot = new ScatterPlot();
				MAINplot.XAxis = XYGraph.XAxes[0];
				MAINplot.YAxis = XYGraph.YAxes[0];
				MAINplot.LineStep = LineStep.None;
				MAINplot.LineColor = Color;
				MAINplot.PlotXY(NewXArray2, NewYArray2);
				this.XYGraph.Plots.Add(MAINplot);
				// The bus X array and Display.BusBits are appended together, so entries at the
				// same position in the two lists belong to the same bus.
				BusXArrayList.Add(BusXArray);
				NewBusValueArrayList.Add(this.Display.BusBits);
			}
		}
	}
}
