/*
 * Draws text and shaded overlays on the plot after each repaint, builds the signal grid from
 * OBVIMEXBus, applies graph and row-height settings, and handles the grid's expand/collapse and
 * drag-and-drop row moves. The paint handler walks OBVIMEXBus in order. It labels Data-mode bus
 * segments, prints scale limits for analog-mode buses and analog channels, and then draws protocol
 * rectangles through the Graphics stored in g. Any change to the bus layout runs FillGridData
 * first and then Plotting and UpdateCursorValue, so the rows and the plot agree. Drag state is
 * shared through cancelDrag and hitTestOverItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

using NationalInstruments.Analysis;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;
using NationalInstruments.Analysis.Math;
using NationalInstruments.Analysis.SignalGeneration;


using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.OBVIMEX;
using MelleVex.Instruments.AWG4000.Classes;


namespace MelleVex.Instruments.OBVIMEX
{
	internal partial class WEdit : DockContent
	{
		#region WORKSPACE

		#region DRAWGRAPH

		private void XYGraph_AfterDrawPlotArea(object sender, NationalInstruments.UI.AfterDrawEventArgs e)
		{

			// Nothing is drawn while Error.ErrorSource is nonzero, and the scrollbar visibility
			// below is not updated either.
			if (Error.ErrorSource != 0)
				return;

			// Kept in the field g because DrawProtocolRectangle, called at the end, draws on this
			// same surface and reads no Graphics of its own.
			g = e.Graphics;

			double x;

			// Text is measured with textBox1's font, the same font used to draw it, so measured
			// widths match what is painted.
			Graphics gtx = textBox1.CreateGraphics();
			Rectangle area = XYGraph.PlotAreaBounds;
			string s = "x";
			SizeF sz = gtx.MeasureString(s, textBox1.Font);


			// Advances once for every signal bus in analog mode, but for a Data-mode bus only when
			// its sample array is non-empty. BusXArrayList and NewBusValueArrayList must hold
			// their entries in that same OBVIMEXBus order, or labels land on the wrong bus.
			int BusXArraylistIndex = 0;

			// The analog scrollbar stays visible only when the selected row's Cells[3] is Analog
			// and decimated analog samples exist. In every other case it is hidden.
			if (gridData.SelectedRows.Count > 0)
			{
				if ((OBVIMEXChannelType)gridData.SelectedRows[0].Cells[3].Value == OBVIMEXChannelType.Analog)
				{
					if (Decimation.Analog_Samples_Decimated_array.Count != 0)
						UpdateAnalogBar(gridData.SelectedRows[0].Index);
					else
						AnalogScrollBar.Visible = false;
				}
				else
					AnalogScrollBar.Visible = false;
			}
			else
				AnalogScrollBar.Visible = false;


			if (XYGraph.Plots.Count != 0)
			{
				ScatterPlot scatterPlot;

				// Signal buses are labelled according to their display mode. Buses of any other
				// type are labelled only when their channel type is Analog.
				for (int k = 0; k < OBVIMEXBus.Count; k++)
				{
					if (OBVIMEXBus[k].BusType == OBVIMEXBusType.SignalBus)
					{
						if (OBVIMEXBus[k].BusDisplayMode == OBVIMEXBusDisplayMode_type.Data)
						{
							bool digitalSamplesEnable = false;
							switch (OBVIMEXBus[k].ChannelType)
							{
								case OBVIMEXChannelType.Digital_NormalFreq:
									// A Data-mode bus needs decimated samples of its own rate and
									// an entry left in BusXArrayList. Otherwise it draws nothing
									// and does not advance the list index.
									digitalSamplesEnable = Decimation.Normal_Samples_Decimated_array.Count != 0 && BusXArraylistIndex < BusXArrayList.Count;
									break;
								case OBVIMEXChannelType.Digital_HighSpeed:
									digitalSamplesEnable = Decimation.HiSpeed_Samples_Decimated_array.Count != 0 && BusXArraylistIndex < BusXArrayList.Count;
									break;
							}

							if (digitalSamplesEnable)
							{
								if (OBVIMEXBus[k].RowHeight > sz.Height)
								{
									scatterPlot = XYGraph.Plots[0];

									// temp holds the x positions where the bus value changes.
									// busValues[i - 1] is the value shown between temp[i - 1] and
									// temp[i].
									double[] temp = (double[])BusXArrayList[BusXArraylistIndex];
									List<List<byte>> busValues = (List<List<byte>>)NewBusValueArrayList[BusXArraylistIndex];
									double xS, xE, x1, x2;

									x1 = temp[0];
									// The loop stops once a segment starts past the right edge of
									// the visible range, and x1 = x2 moves it to the next segment.
									for (int i = 1; i < temp.Length && x1 < XYGraph.XAxes[0].Range.Maximum; i++, x1 = x2)
									{
										x2 = temp[i];
										// Segments that end left of the visible minimum are
										// skipped.
										if (x2 > XYGraph.XAxes[0].Range.Minimum)
										{
											// The segment is pulled in by Display.BusDx on each
											// side and clipped to the axis range. With x1 = 10, x2
											// = 50, BusDx = 2 and range 0..100, xS = 12 and xE =
											// 48.
											if ((x2 - Display.BusDx) > XYGraph.XAxes[0].Range.Maximum)
												xE = XYGraph.XAxes[0].Range.Maximum;
											else
												xE = (x2 - Display.BusDx);

											if ((x1 + Display.BusDx) < XYGraph.XAxes[0].Range.Minimum)
												xS = XYGraph.XAxes[0].Range.Minimum;
											else
												xS = x1 + Display.BusDx;

											switch (OBVIMEXBus[k].DisplayFormat)
											{
												case DisplayFormat_type.Binary: s = Display.ToBinaryString(busValues[i - 1]); break;
												case DisplayFormat_type.Hexadecimal: s = Display.ToHexString(busValues[i - 1]); break;
												case DisplayFormat_type.Decimal: s = Display.ToDecimalString(busValues[i - 1]); break;
											}
											sz = gtx.MeasureString(s, textBox1.Font);
											// x is half the space left once the label width,
											// converted to samples, is taken out. If the segment
											// is 36 wide and the label is 20, x = 8 and the text
											// starts at xS + 8. When x is zero or less the label
											// does not fit and is skipped.
											x = ((xE - xS) - PixelsToSamples(sz.Width)) / 2;
											if (x > 0)
											{
												// The y value centres the text vertically inside the
												// bus row.
												PointF point = scatterPlot.MapDataPoint(area, (xS + x), OBVIMEXBus[k].RowYStart + (OBVIMEXBus[k].RowHeight - sz.Height) / 2);
												using (Brush b = new SolidBrush(Color.FromArgb(255, Color.White)))
												{
													g.DrawString(s, textBox1.Font, b, point);
												}

											}
										}
									}
								}
								// The index advances whenever this bus had samples to draw, even
								// if its row was too short for labels. This keeps later buses
								// aligned with their BusXArrayList entries.
								BusXArraylistIndex++;
							}
						}
						else     //Analog Mode
						{
							// Analog-mode buses always take one list slot, whether or not they
							// draw.
							BusXArraylistIndex++;
							if (OBVIMEXBus[k].RowHeight > 30)
							{
								scatterPlot = XYGraph.Plots[0];

								string str = "";

								s = "";
								// The top label is the largest value for the bus width, printed in
								// hex. With 4 channels this is 2^4 - 1 = 15, shown as "F". With 8
								// channels it is "FF".
								ulong power = (ulong)(Math.Pow(2, OBVIMEXBus[k].ChannelList.Count) - 1);
								s = power.ToString("X");

								for (int i = 0; i < Display.Rounding(OBVIMEXBus[k].ChannelList.Count, 4); i++)
								{
									str = str + "0";
								}

								// The bottom label is BusDataModeProperty.Min printed in hex.
								power = (ulong)OBVIMEXBus[k].BusDataModeProperty.Min;
								str = power.ToString("X");

								sz = gtx.MeasureString(str, textBox1.Font);
								PointF point2 = scatterPlot.MapDataPoint(area, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[k].RowYStart + OBVIMEXBus[k].RowHeight - sz.Height / 2);

								using (Brush b2 = new SolidBrush(Color.FromArgb(255, Color.White)))
								{
									g.DrawString(str, textBox1.Font, b2, point2);
								}


								point2 = scatterPlot.MapDataPoint(area, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[k].RowYStart - sz.Height / 2);
								using (Brush b = new SolidBrush(Color.FromArgb(255, Color.White)))
								{
									g.DrawString(s, textBox1.Font, b, point2);
								}
							}
						}
					}
					else if (OBVIMEXBus[k].ChannelType == OBVIMEXChannelType.Analog)
					{
						scatterPlot = XYGraph.Plots[0];
						sz = gtx.MeasureString(s, textBox1.Font);

						// For an analog channel outside a signal bus, the top and bottom labels
						// are the channel's Max and Min from AnalogPropertyArray, indexed by
						// ChannelNumber and formatted by AnalogAdjustScale.
						s = AnalogAdjustScale(AnalogPropertyArray[OBVIMEXBus[k].ChannelNumber].Max);

						PointF point = scatterPlot.MapDataPoint(area, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[k].RowYStart - sz.Height / 2);

						using (Brush b = new SolidBrush(Color.FromArgb(255, Color.White)))
						{
							g.DrawString(s, textBox1.Font, b, point);
						}

						s = AnalogAdjustScale(AnalogPropertyArray[OBVIMEXBus[k].ChannelNumber].Min);
						point = scatterPlot.MapDataPoint(area, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[k].RowYStart + (OBVIMEXBus[k].RowHeight) - sz.Height / 2);

						using (Brush b2 = new SolidBrush(Color.FromArgb(255, Color.White)))
						{
							g.DrawString(s, textBox1.Font, b2, point);
						}

					}
				}

				// Protocol overlays are drawn last, on top of the labels, and only when there are
				// protocol signal rows.
				if (SignalProtocolArray.Count != 0)
					DrawProtocolRectangle(e.Bounds);
			}


		}

		private void DrawProtocolRectangle(System.Drawing.Rectangle bounds)
		{
			ScatterPlot targetGraphPlot = XYGraph.Plots[0];
			double yRowStart, yRowEnd;
			double xStartTime, xEndTime;
			int j;
			Rectangle RowRectangle;
			PointF ptStart, ptEnd;

			// Each protocol entry is drawn as a translucent box over the row of its signal, with
			// its text when the text fits.
			foreach (Protocol_Class item in ProtocolAnalyzer.ProtocolList)
			{
				yRowStart = SignalProtocolArray[0].RowYStart;  // up
				yRowEnd = 0;      //low
				// The row is chosen by matching ProtocolSignal to the position in
				// SignalProtocolArray. If nothing matches, the box spans from the first row's
				// start to y = 0.
				for (j = 0; j < SignalProtocolArray.Count; j++)
				{
					if (item.ProtocolSignal == j)
					{
						yRowStart = SignalProtocolArray[j].RowYStart;
						yRowEnd = SignalProtocolArray[j].RowYStart + SignalProtocolArray[j].RowHeight;
					}
				}
				// The bottom edge is extended by 3 data units so the box covers the whole row.
				yRowEnd = yRowEnd + 3;


				// Protocol times are shifted by the normal-rate offset (x_offset_normal samples of
				// DeltaT_normal each) to match the plot's x axis.
				xStartTime = (item.StartTime + x_offset_normal * DeltaT_normal);
				xEndTime = (item.EndTime + x_offset_normal * DeltaT_normal);

				// A box is drawn only if it overlaps the visible range and is wider than 1/100 of
				// the axis interval. With an interval of 1000, a duration of 5 gives a ratio of
				// 200, so that box is skipped.
				if (xStartTime <= XYGraph.XAxes[0].Range.Maximum && xEndTime >= XYGraph.XAxes[0].Range.Minimum && (XYGraph.XAxes[0].Range.Interval / (xEndTime - xStartTime) < 100))
				{
					ptStart = targetGraphPlot.MapDataPoint(bounds, xStartTime, yRowStart);
					ptEnd = targetGraphPlot.MapDataPoint(bounds, xEndTime, yRowEnd);
					RowRectangle = new Rectangle((int)ptStart.X, (int)ptStart.Y, (int)(ptEnd.X - ptStart.X), (int)(ptEnd.Y - ptStart.Y));
					// The colour is picked by the transition value used as an index into
					// ArrayOfColor. Alpha 100 lets the trace show through.
					System.Drawing.Color rectColor = ArrayOfColor[(int)item.ProtocolTransition];

					using (Brush b = new SolidBrush(Color.FromArgb(100, rectColor)))
					{
						g.FillRectangle(b, RowRectangle);
					}

					string textString = item.StringToVisualize;
					SizeF size = g.MeasureString(textString, textBox1.Font);
					// The text is drawn only when its width, converted to samples, is smaller than
					// the box's duration.
					double visualizeEn = xEndTime - xStartTime - PixelsToSamples(size.Width);
					if (visualizeEn > 0)
					{
						PointF point2 = targetGraphPlot.MapDataPoint(bounds, xStartTime, yRowStart + 10);
						using (Brush b2 = new SolidBrush(Color.FromArgb(255, Color.White)))
						{
							g.DrawString(textString, textBox1.Font, b2, point2);
						}
					}
				}
			}


		}

		#region REFRESH-CURSOR & GRAPH PROPERTIES

		/// <summary>
		/// Copies the stored colours and grid visibility onto the x axis. It then sets the sixth
		/// marker menu item's caption from MarkerDisplay.
		/// </summary>
		private void UpdateStartProperty()
		{
			XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
			XYGraph.XAxes[0].MajorDivisions.GridColor = graphProperty.MajorGridColor;
			XYGraph.XAxes[0].MajorDivisions.GridVisible = graphProperty.MajorGridVisible;
			XYGraph.XAxes[0].MinorDivisions.GridColor = graphProperty.MinorGridColor;
			XYGraph.XAxes[0].MinorDivisions.GridVisible = graphProperty.MinorGridVisible;

			if (graphProperty.MarkerDisplay == true)
				Markers_ContextMenu.Items[5].Text = "Display in Samples";
			else
				Markers_ContextMenu.Items[5].Text = "Display in Time";
		}

		/// <summary>
		/// A RowHeigth of -1 leaves every row height unchanged. Any other value is applied to every
		/// bus and to each channel of signal buses, and then the plot, grid and cursors are
		/// rebuilt.
		/// </summary>
		private void SignalsPropertyUpdate(object sender, System.EventArgs e)
		{

			this.Cursor = Cursors.WaitCursor;

			if (graphProperty.RowHeigth != -1)
			{
				for (int k = 0; k < OBVIMEXBus.Count; k++)
				{
					OBVIMEXBus[k].RowHeight = graphProperty.RowHeigth;
					if (OBVIMEXBus[k].BusType == OBVIMEXBusType.SignalBus)
					{
						for (int n = 0; n < OBVIMEXBus[k].ChannelList.Count; n++)
						{
							OBVIMEXBus[k].ChannelList[n].RowHeight = graphProperty.RowHeigth;
						}
					}
				}
			}


			Plotting();
			FillGridData();
			UpdateCursorValue();

			this.Cursor = Cursors.Arrow;
			this.Refresh();

		}

		/// <summary>
		/// Same rebuild as SignalsPropertyUpdate, without touching row heights. It also copies the
		/// cursor-label visibility onto every XY cursor.
		/// </summary>
		private void PropertyGraphUpdate(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			XYGraph.PlotAreaColor = graphProperty.BackgroundColor;

			XYGraph.XAxes[0].MajorDivisions.GridColor = graphProperty.MajorGridColor;
			XYGraph.XAxes[0].MajorDivisions.GridVisible = graphProperty.MajorGridVisible;
			XYGraph.XAxes[0].MinorDivisions.GridColor = graphProperty.MinorGridColor;
			XYGraph.XAxes[0].MinorDivisions.GridVisible = graphProperty.MinorGridVisible;

			foreach (XYCursor c in XYGraph.Cursors)
			{
				c.LabelVisible = graphProperty.XCursorLabelVisible;
			}

			Plotting();
			FillGridData();
			UpdateCursorValue();

			this.Cursor = Cursors.Arrow;

		}

		#endregion

		#region PLOTTER
		/// <summary>
		/// With no buses the grid is emptied and false is returned. Otherwise the result of
		/// FillGridData is returned.
		/// </summary>
		private bool AddBusCollection()
		{

			if (OBVIMEXBus == null || OBVIMEXBus.Count == 0)
			{
				this.gridData.Rows.Clear();
				return false;
			}

			return FillGridData();
		}

		/// <summary>
		/// Redraws the plot and cursor readouts from the current bus data and always returns true.
		/// </summary>
		private bool GridChanged()
		{
			Plotting();
			UpdateCursorValue();
			return true;
		}

		private bool FillGridData()
		{
			// fillingGrid stays true while rows are rebuilt and is cleared on both the success and
			// the exception path.
			fillingGrid = true;

			StringBuilder sb_str = new StringBuilder(" ", 10);
			sb_str.ToString();
			int rowHeight = 0;
			// graphProperty.SignalDy is added to every row height, so grid rows are taller than
			// their bus row by that amount.
			int delta = graphProperty.SignalDy;
			int currentTop = 0;

			try
			{
				gridData.Rows.Clear();

				foreach (Bus_Class busItem in OBVIMEXBus)
				{
					if (busItem.BusType == OBVIMEXBusType.SignalBus && busItem.ChannelList.Count > 0)
					{
						// Grid rows don't map one-to-one to OBVIMEXBus, because an expanded bus adds
						// a row per channel, so row indices go through FindBusModified. A
						// SignalBus with no channels falls to the single-row branch below.
						if (busItem.RowState == OBVIMEXRowState.Collapsed)
						{
							// Column order is icon, description, 0, ChannelType, Id, level (0 bus,
							// 1 channel), BusType. The paint handler reads Cells[3] as
							// OBVIMEXChannelType, so reordering columns breaks it.
							gridData.Rows.Add(imageListGrid.Images[1], busItem.ChannelDescription, 0, busItem.ChannelType, busItem.Id, 0, busItem.BusType);
							rowHeight = busItem.RowHeight + delta;
							gridData.Rows[gridData.Rows.Count - 1].Height = rowHeight;
							currentTop += rowHeight;
						}
						else
						{
							// An expanded bus gets a bus row with level 0 followed by one centred
							// row per channel with level 1.
							gridData.Rows.Add(imageListGrid.Images[2], busItem.ChannelDescription, 0, busItem.ChannelType, busItem.Id, 0, busItem.BusType);
							rowHeight = busItem.RowHeight + delta;
							gridData.Rows[gridData.Rows.Count - 1].Height = rowHeight;
							currentTop += rowHeight;
							foreach (Bus_Class channelItem in busItem.ChannelList)
							{
								gridData.Rows.Add(imageListGrid.Images[3], channelItem.ChannelDescription, 0, channelItem.ChannelType, channelItem.Id, 1, channelItem.BusType);
								rowHeight = channelItem.RowHeight + delta;
								gridData.Rows[gridData.Rows.Count - 1].Height = rowHeight;
								gridData.Rows[gridData.Rows.Count - 1].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
								currentTop += rowHeight;
							}
						}
					}
					else
					{
						// Single-row entries use image 4 when SamplesScale is set and image 0
						// otherwise.
						if (busItem.SamplesScale)
							gridData.Rows.Add(imageListGrid.Images[4], busItem.ChannelDescription, 0, busItem.ChannelType, busItem.Id, 0, busItem.BusType);
						else
							gridData.Rows.Add(imageListGrid.Images[0], busItem.ChannelDescription, 0, busItem.ChannelType, busItem.Id, 0, busItem.BusType);
						rowHeight = busItem.RowHeight + delta;
						gridData.Rows[gridData.Rows.Count - 1].Height = rowHeight;
						currentTop += rowHeight;

					}
				}

				gridData.Height = Math.Abs(this.gridData.Location.Y) + this.splitTabelleGrafico.Panel1.Height;

			}
			catch (Exception e)
			{
				// On failure the grid may be left partly filled and false is returned.
				// MakeDataGrid is then not run.
				MessageBox.Show("Error: " + e.Message);
				fillingGrid = false;
				return false;
			}

			fillingGrid = false;

			// MakeDataGrid runs only in Pattern_Editing, after fillingGrid has been cleared.
			if (Mode == FuncType.Pattern_Editing)
				MakeDataGrid();

			return true;
		}


		private void gridData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{

			if (e.RowIndex >= 0)
			{
				try
				{
					dataGridEdit.ClearSelection();

					// Only a double click on the icon column of a signal bus toggles its state.
					// Collapsing also collapses each channel, so none stays expanded inside a
					// hidden bus.
					if (e.ColumnIndex == 0)
					{
						Bus_Class bus = FindBusModified(e.RowIndex);
						if (bus != null && bus.BusType == OBVIMEXBusType.SignalBus)
						{
							this.Cursor = Cursors.WaitCursor;
							if (bus.RowState == OBVIMEXRowState.Collapsed)
							{
								bus.RowState = OBVIMEXRowState.Expandend;
							}
							else
							{
								bus.RowState = OBVIMEXRowState.Collapsed;
								foreach (Bus_Class ch in bus.ChannelList)
								{
									ch.RowState = OBVIMEXRowState.Collapsed;
								}
							}
							ClearSelection();
							EditingToolbar_EnDi(false);

							// The grid is rebuilt before GridChanged so the plot is drawn from the
							// new row layout.
							FillGridData();
							GridChanged();
							this.Cursor = Cursors.Arrow;
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Exception: " + ex.Message);
				}
			}
		}

		private void gridData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			dataGridEdit.ClearSelection();
		}

		private void gridData_SelectionChanged(object sender, System.EventArgs e)
		{
			dataGridEdit.ClearSelection();
			AnalogScrollBar.Visible = false;
			// The loop relies on Dispose removing each annotation from the collection. Otherwise
			// it would never end.
			while (this.XYGraph.Annotations.Count > 0)
			{
				this.XYGraph.Annotations[0].Dispose();
			}
			if (gridData.SelectedRows.Count > 0)
			{
				ClickedChannel = FindBusModified(gridData.SelectedRows[0].Index);
				// Rows with SamplesScale set only turn off the editing toolbar. Every other row
				// sets the selection band: y covers the row, and x runs from 0 to that rate's end
				// time plus its offset.
				if (!ClickedChannel.SamplesScale)
				{
					yStart = ClickedChannel.RowYStart;
					yEnd = yStart + ClickedChannel.RowHeight;
					xStart = 0;
					switch (ClickedChannel.ChannelType)
					{
						case OBVIMEXChannelType.Digital_NormalFreq:
							xEnd = EndTime_normal + x_offset_normal * DeltaT_normal;

							if (ClickedChannel.BusType == OBVIMEXBusType.SignalBus && ClickedChannel.BusDisplayMode == OBVIMEXBusDisplayMode_type.Data)
								AnalogToolsEnable(false);
							else
								AnalogToolsEnable(false);

							if (EditingToolbar.Visible == true)
							{
								MakeSelection();
							}
							break;
						case OBVIMEXChannelType.Digital_HighSpeed:
							xEnd = EndTime_hispeed + x_offset_hispeed * DeltaT_hispeed;
							if (ClickedChannel.BusType == OBVIMEXBusType.SignalBus && ClickedChannel.BusDisplayMode == OBVIMEXBusDisplayMode_type.Data)
							{
								AnalogToolsEnable(true);
								AnalogScrollBar.Size = new Size(15, ClickedChannel.RowHeight + graphProperty.SignalDy);
								// The scrollbar is placed beside the row by converting its start
								// from axis units to grid pixels. It subtracts the axis minimum,
								// adds the header height and moves up 4.
								AnalogScrollBar.Location = new Point(0, (int)ClickedChannel.RowYStart - ((int)XYGraph.YAxes[0].Range.Minimum) + gridData.ColumnHeadersHeight - 4);
								AnalogScrollBar.Visible = true;

								AnalogScrollBar.Minimum = ClickedChannel.BusDataModeProperty.AnalogScrollbarMin;
								AnalogScrollBar.Maximum = ClickedChannel.BusDataModeProperty.AnalogScrollbarMax;
								AnalogScrollBar.Value = ClickedChannel.BusDataModeProperty.AnalogScrollbarPosition;
								// A high-speed Data-mode bus takes its scrollbar range, position
								// and enable state from BusDataModeProperty. The bar is disabled
								// while autoscale is on.
								AnalogScrollBar.Enabled = !ClickedChannel.BusDataModeProperty.AutoscaleEn;
							}
							else
							{
								AnalogToolsEnable(false);
							}

							if (EditingToolbar.Visible == true)
							{
								MakeSelection();
							}
							break;
						// Analog channels read the same scrollbar settings from
						// AnalogPropertyArray. The menu caption reads "Autoscale On" when the bar
						// is enabled, that is while autoscale is off.
						case OBVIMEXChannelType.Analog:
							{
								EditingToolbar_EnDi(false);
								AnalogToolsEnable(true);

								if (Decimation.Analog_Samples_Decimated_array.Count != 0)
								{
									AnalogScrollBar.Size = new Size(15, ClickedChannel.RowHeight + graphProperty.SignalDy);
									AnalogScrollBar.Location = new Point(0, (int)ClickedChannel.RowYStart - ((int)XYGraph.YAxes[0].Range.Minimum) + gridData.ColumnHeadersHeight - 4);
									AnalogScrollBar.Visible = true;

									AnalogScrollBar.Minimum = AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin;
									AnalogScrollBar.Maximum = AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax;
									AnalogScrollBar.Value = AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition;
									AnalogScrollBar.Enabled = !AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn;

									if (AnalogScrollBar.Enabled == true)
										GridData_AnalogContextMenu.Items[1].Text = "Autoscale On";
									else
										GridData_AnalogContextMenu.Items[1].Text = "Autoscale Off";
								}
							}
							break;
					}

				}
				else
					EditingToolbar_EnDi(false);
			}
		}


		private void gridData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			gridData.Refresh();
			if (e.Button == MouseButtons.Right)
			{
				// A right click removes the grid's context menu strip.
				gridData.ContextMenuStrip = null;
			}
		}


		private void gridData_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (drawLeafBottom || drawLeafTop)
				{
					this.Refresh();
				}

			}
			// Any mouse release ends a drag attempt.
			cancelDrag = true;
		}


		private void gridData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			cancelDrag = false;
			// A left-button move with a selected row starts dragging that row, except while the
			// cursor shows a resize shape.
			if (e.Button == MouseButtons.Left && gridData.SelectedRows.Count > 0 &&
				Cursor.Current != Cursors.SizeNS && Cursor.Current != Cursors.SizeWE)
			{
				DataGridViewRow rowSelected = gridData.SelectedRows[0];
				gridData.DoDragDrop(rowSelected, DragDropEffects.Move);
			}
			else if (e.Button != MouseButtons.Left)
			{
				cancelDrag = true;
			}
		}

		private void gridData_DragLeave(object sender, EventArgs e)
		{
			cancelDrag = true;
			hitTestOverItem = null;
			this.Refresh();
		}

		private void gridData_DragDrop(object sender, DragEventArgs e)
		{
			this.Refresh();
			// A drop is handled only when a row is being dragged and hitTestOverItem holds a
			// target. The row moves through MoveDataGridViewItem, and the grid and plot are then
			// rebuilt from the new bus order.
			if (e.Data.GetDataPresent(typeof(DataGridViewRow)) && hitTestOverItem!=null)
			{
				DataGridViewRow selected = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
				DataGridViewRow over = gridData.Rows[hitTestOverItem.RowIndex];

				if (!MoveDataGridViewItem(selected, over))
				{
					MessageBox.Show("Unable to move item. Check if the operation is allowed",
						Application.ProductName,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}

				e.Data.SetData(typeof(DataGridViewRow), null);
				over = null;
				hitTestOverItem = null;

				while (this.XYGraph.Annotations.Count > 0)
				{
					this.XYGraph.Annotations[0].Dispose();
				}
				EditingToolbar_EnDi(false);
				FillGridData();
				GridChanged();

				cancelDrag = true;
			}
		}

		private void gridData_DragEnter(object sender, DragEventArgs e)
		{
			// The Move effect is offered only while cancelDrag is false. Once a drag is cancelled,
			// the effect is left as it was.
			if (cancelDrag == false)
				if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
					e.Effect = DragDropEffects.Move;
				else
					e.Effect = DragDropEffects.None;
		}
	}

	#endregion

	#endregion

	#endregion

}
