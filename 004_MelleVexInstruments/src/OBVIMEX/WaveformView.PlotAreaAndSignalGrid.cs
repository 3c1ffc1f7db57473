/*
 * Draws text and shaded overlays onto the signal graph after each repaint of the plot area,
 * applies property changes, and keeps the signal grid on the left in step with the bus list. The
 * grid rows are built by FillGridData, which also sets each child channel's RowYStart. The
 * after-draw handler and selection handler use RowYStart to place labels and the analog scrollbar.
 * After a property, expand/collapse or drag-and-drop change, the code rebuilds the grid and then
 * calls Plotting and UpdateCursorValue. State is shared through the OBVIMEXBus list,
 * graphProperty, the Graphics field g, and the drag flags cancelDrag and hitTestOverItem.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.OBVIMEX
{
    //Class definition

    partial class WaveformView
    {
        #region Graph
        //Graph update
        private void XYGraph_AfterDrawPlotArea(object sender, AfterDrawEventArgs e)
        {
            // Overlays are drawn only while no error source is recorded, so a failed acquisition
            // leaves the bare plot.
            if (Error.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // Stored in the field g so that DrawProtocolRectangle, called at the end of this
                // handler, paints with the same Graphics.
                g = e.Graphics;
                //Signal labels
                double step;
                // This Graphics is used only to measure strings in textBox1's font; all drawing
                // goes through g.
                Graphics G = textBox1.CreateGraphics();
                Rectangle Bounds = XYGraph.PlotAreaBounds;

                // The single character "x" gives the height of one text line, which is the
                // threshold a data-mode bus row must exceed before its values are drawn.
                string label = "x";

                SizeF Dimension = G.MeasureString(label, textBox1.Font);
                // Indexes BusXArrayList and NewBusValueArrayList in step. It advances once for
                // each pattern-mode bus, and once for each data-mode bus whose decimated data
                // exists.
                int XArrayIndex = 0;
                // Cells[3] holds the channel type, as laid out by FillGridData. The analog
                // scrollbar is refreshed only for a selected analog row with decimated analog
                // data; otherwise it is hidden.
                if (gridData.SelectedRows.Count != 0
                    && (OBVIMEXChannelType)gridData.SelectedRows[0].Cells[3].Value == OBVIMEXChannelType.Analog
                    && Decimation.Analog_Samples_Decimated_array.Count != 0) { UpdateAnalogBar(gridData.SelectedRows[0].Index); }
                else { AnalogScrollBar.Visible = false; }
                // Plots[0] is used for every data-to-pixel mapping below, so nothing is drawn
                // while the graph has no plot.
                if (XYGraph.Plots.Count != 0)
                {
                    for (int i = 0; i < OBVIMEXBus.Count; i++)
                    {
                        if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus)
                        {
                            if (OBVIMEXBus[i].BusDisplayMode == OBVIMEXBusDisplayMode_type.Data)
                            {

                                bool cond = false;
                                // Channel types other than the two digital ones leave cond false,
                                // so such a bus neither draws nor advances XArrayIndex.
                                switch (OBVIMEXBus[i].ChannelType)
                                {
                                    case OBVIMEXChannelType.Digital_NormalFreq: cond = Decimation.Normal_Samples_Decimated_array.Count != 0 && XArrayIndex < BusXArrayList.Count; break;
                                    case OBVIMEXChannelType.Digital_HighSpeed: cond = Decimation.HiSpeed_Samples_Decimated_array.Count != 0 && XArrayIndex < BusXArrayList.Count; break;
                                }

                                if (cond)
                                {
                                    // A row too short for one text line skips drawing, but
                                    // XArrayIndex still advances below so later buses keep their
                                    // entries.
                                    if (OBVIMEXBus[i].RowHeight > Dimension.Height)
                                    {
                                        ScatterPlot sample = XYGraph.Plots[0];
                                        // XArray holds the x positions where the bus value
                                        // changes. The segment from XArray[XIndex-1] to
                                        // XArray[XIndex] carries value entry XIndex-1 of the
                                        // matching NewBusValueArrayList item.
                                        double[] XArray = (double[])BusXArrayList[XArrayIndex];

                                        double start = XArray[0];

                                        double firstSample = start;
                                        // The loop stops as soon as a segment begins right of the
                                        // visible range, so off-screen segments past the window
                                        // cost nothing.
                                        for (int XIndex = 1; XIndex < XArray.Length && firstSample < XYGraph.XAxes[0].Range.Maximum; XIndex++)
                                        {

                                            double end = XArray[XIndex];
                                            // Segments that end left of the visible minimum are
                                            // skipped, but firstSample is still moved forward at
                                            // the end of the loop body.
                                            if (end > XYGraph.XAxes[0].Range.Minimum)
                                            {
                                                double lastSample;
                                                // The segment's right edge is pulled in by BusDx and
                                                // clipped to the visible maximum.
                                                if (end - Display.BusDx > XYGraph.XAxes[0].Range.Maximum) { lastSample = XYGraph.XAxes[0].Range.Maximum; }
                                                else { lastSample = end - Display.BusDx; }


                                                // The left edge is likewise pushed in by BusDx and
                                                // clipped to the visible minimum, so text stays
                                                // inside both the segment and the window.
                                                if (firstSample + Display.BusDx < XYGraph.XAxes[0].Range.Minimum) { start = XYGraph.XAxes[0].Range.Minimum; }
                                                else { start = firstSample + Display.BusDx; }

                                                switch (OBVIMEXBus[i].DisplayFormat)
                                                {
                                                    // The byte list for this segment is turned into text
                                                    // in the bus's chosen number base.
                                                    case DisplayFormat_type.Binary: label = Display.ToBinaryString(((List<List<byte>>)NewBusValueArrayList[XArrayIndex])[XIndex - 1]); break;
                                                    case DisplayFormat_type.Hexadecimal: label = Display.ToHexString(((List<List<byte>>)NewBusValueArrayList[XArrayIndex])[XIndex - 1]); break;
                                                    case DisplayFormat_type.Decimal: label = Display.ToDecimalString(((List<List<byte>>)NewBusValueArrayList[XArrayIndex])[XIndex - 1]); break;

                                                }
                                                Dimension = G.MeasureString(label, textBox1.Font);
                                                // step is the free space on each side of the text,
                                                // in samples. Example: with a window of 0..100,
                                                // BusDx 1 and a segment 40..60, the edges become 41
                                                // and 59. A label 6 samples wide gives step
                                                // (59-41-6)/2 = 6, so the text starts at 47 and is
                                                // centred. A label 18 or more samples wide makes
                                                // step ≤ 0 and is not drawn.
                                                step = (lastSample - start - PixelsToSamples(Dimension.Width)) / 2;

                                                if (step > 0)
                                                {
                                                    // The vertical offset centres the text in the row:
                                                    // RowYStart plus half of what remains of RowHeight
                                                    // after the text height.
                                                    PointF Point = sample.MapDataPoint(Bounds, start + step, OBVIMEXBus[i].RowYStart + (OBVIMEXBus[i].RowHeight - Dimension.Height) / 2);
                                                    using (Brush textBrush = new SolidBrush(Color.FromArgb(255, Color.White))) { g.DrawString(label, textBox1.Font, textBrush, Point); }
                                                }
                                            }
                                            firstSample = end;

                                        }

                                    }
                                    XArrayIndex++;
                                }
                            }
                            else
                            {//Pattern Display Mode
                                XArrayIndex++;
                                // In pattern mode the scale labels are drawn only on rows taller
                                // than 30.
                                if (OBVIMEXBus[i].RowHeight > 30)
                                {
                                    ScatterPlot sample = XYGraph.Plots[0];
                                    String P1 = "";
                                    label = "";
                                    // 2^n − 1 is the all-ones value for a bus of n channels, shown
                                    // in hex at the top of the row. For example, 8 channels give
                                    // 255, shown as "FF".
                                    ulong Tmp = (ulong)(Math.Pow(2, OBVIMEXBus[i].ChannelList.Count) - 1);
                                    label = Tmp.ToString("X");
                                    int pos;
                                    for (pos = 0; pos < Display.Rounding(OBVIMEXBus[i].ChannelList.Count, 4); pos++)//Adding leading 0 for displaying
                                    {
                                        P1 += "0";
                                    }
                                    // The bus's configured minimum is shown in hex at the bottom
                                    // edge of the row.
                                    Tmp = (ulong)OBVIMEXBus[i].BusDataModeProperty.Min;
                                    P1 = Tmp.ToString("X");
                                    Dimension = G.MeasureString(P1, textBox1.Font);
                                    // Both labels sit at the left edge of the visible window and
                                    // are shifted by half the text height so they straddle the
                                    // row's bottom and top edges.
                                    PointF P2 = sample.MapDataPoint(Bounds, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[i].RowYStart + OBVIMEXBus[i].RowHeight - Dimension.Height / 2);
                                    using (Brush textBrush = new SolidBrush(Color.FromArgb(255, Color.White))) { g.DrawString(P1, textBox1.Font, textBrush, P2); }
                                    P2 = sample.MapDataPoint(Bounds, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[i].RowYStart - Dimension.Height / 2);
                                    using (Brush textBrush = new SolidBrush(Color.FromArgb(255, Color.White))) { g.DrawString(label, textBox1.Font, textBrush, P2); }
                                }
                            }
                        }
                        else if (OBVIMEXBus[i].ChannelType == OBVIMEXChannelType.Analog)
                        {
                            // An analog row shows its channel's Max at the top edge and Min at the
                            // bottom edge. Both are looked up in AnalogPropertyArray by
                            // ChannelNumber and formatted by AnalogAdjustScale.
                            ScatterPlot sample = XYGraph.Plots[0];
                            Dimension = G.MeasureString(label, textBox1.Font);
                            label = AnalogAdjustScale(AnalogPropertyArray[OBVIMEXBus[i].ChannelNumber].Max);
                            PointF point = sample.MapDataPoint(Bounds, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[i].RowYStart - Dimension.Height / 2);
                            using (Brush textBrush = new SolidBrush(Color.FromArgb(255, Color.White))) { g.DrawString(label, textBox1.Font, textBrush, point); }

                            label = AnalogAdjustScale(AnalogPropertyArray[OBVIMEXBus[i].ChannelNumber].Min);

                            point = sample.MapDataPoint(Bounds, XYGraph.XAxes[0].Range.Minimum, OBVIMEXBus[i].RowYStart + OBVIMEXBus[i].RowHeight - Dimension.Height / 2);
                            using (Brush textBrush = new SolidBrush(Color.FromArgb(255, Color.White))) { g.DrawString(label, textBox1.Font, textBrush, point); }
                        }
                    }

                    // Protocol shading is painted after all signal labels, so its translucent fill
                    // lies over them.
                    if (SignalProtocolArray.Count != 0)
                    {
                        DrawProtocolRectangle(e.Bounds);
                    }
                }

            }
        }

        /// <summary>
        /// Shades each decoded protocol item over its signal row and labels it when there is room.
        /// It relies on g having been set by XYGraph_AfterDrawPlotArea, its only caller here.
        /// </summary>
        private void DrawProtocolRectangle(Rectangle bounds)
        {
            ScatterPlot sample = XYGraph.Plots[0];
            foreach (Protocol_Class p in ProtocolAnalyzer.ProtocolList)
            {
                // If no row index matches ProtocolSignal, the span runs from the first row's top
                // down to 0 plus the 3-unit margin added below.
                double StartDrawing = SignalProtocolArray[0].RowYStart;
                double EndDrawing = 0;
                for (int i = 0; i < SignalProtocolArray.Count; i++)
                {
                    if (p.ProtocolSignal == i)
                    {
                        StartDrawing = SignalProtocolArray[i].RowYStart;
                        EndDrawing = SignalProtocolArray[i].RowYStart + SignalProtocolArray[i].RowHeight;
                    }
                }
                // The bottom is extended by 3 units past the row.
                EndDrawing += 3;
                // Protocol times are shifted by the normal-frequency offset so they line up with
                // the normal-frequency x axis.
                double start = p.StartTime + x_offset_normal * DeltaT_normal;
                double end = p.EndTime + x_offset_normal * DeltaT_normal;

                // An item is drawn only if it overlaps the window and spans more than 1% of the
                // visible interval. Example: with an interval of 1000, an item of length 5 gives a
                // ratio of 200 and is skipped, while length 20 gives 50 and is drawn.
                if (start <= XYGraph.XAxes[0].Range.Maximum && end >= XYGraph.XAxes[0].Range.Minimum && (double)XYGraph.XAxes[0].Range.Interval / (end - start) < 100)
                {
                    PointF Startpoint = sample.MapDataPoint(bounds, start, StartDrawing);
                    PointF endPoint = sample.MapDataPoint(bounds, end, EndDrawing);
                    Rectangle R1 = new Rectangle((int)Startpoint.X, (int)Startpoint.Y, (int)(endPoint.X - Startpoint.X), (int)(endPoint.Y - Startpoint.Y));
                    // The fill colour is chosen by the item's ProtocolTransition, and alpha 100
                    // keeps the underlying trace visible.
                    Color c = ArrayOfColor[(int)p.ProtocolTransition];
                    using (Brush backAreaBrush = new SolidBrush(Color.FromArgb(100, c))) { g.FillRectangle(backAreaBrush, R1); }
                    SizeF P11 = g.MeasureString(p.StringToVisualize, textBox1.Font);

                    // The text is drawn only when the item is longer in samples than the text is
                    // wide, 10 units below the row's top.
                    if ((end - start - PixelsToSamples(P11.Width)) > 0)
                    {
                        PointF P2 = sample.MapDataPoint(bounds, start, StartDrawing + 10);
                        using (Brush textBrush = new SolidBrush(Color.FromArgb(255, Color.White))) { g.DrawString(p.StringToVisualize, textBox1.Font, textBrush, P2); }
                    }
                }
            }
        }
        #endregion Graph

        #region Property Editing
        /// <summary>
        /// Copies the stored background and grid settings onto the graph. It also sets the marker
        /// menu entry to offer the mode that is not current: "Display in Samples" while
        /// MarkerDisplay is true.
        /// </summary>
        private void UpdateStartProperty()
        {
            XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
            XYGraph.XAxes[0].MajorDivisions.GridColor = graphProperty.MajorGridColor;
            XYGraph.XAxes[0].MajorDivisions.GridVisible = graphProperty.MajorGridVisible;
            XYGraph.XAxes[0].MinorDivisions.GridColor = graphProperty.MinorGridColor;
            XYGraph.XAxes[0].MinorDivisions.GridVisible = graphProperty.MinorGridVisible;


            if (graphProperty.MarkerDisplay) { Markers_ContextMenu.Items[5].Text = "Display in Samples"; }
            else { Markers_ContextMenu.Items[5].Text = "Display in Time"; }
        }

        /// <summary>
        /// Applies signal-level property changes and redraws. A RowHeigth of -1 leaves every row
        /// height untouched.
        /// </summary>
        private void SignalsPropertyUpdate(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (graphProperty.RowHeigth != -1)
            {
                for (int i = 0; i < OBVIMEXBus.Count; i++)
                {
                    // The new height goes to every top-level entry and, for buses, to each child
                    // channel, so expanded and collapsed layouts stay consistent.
                    OBVIMEXBus[i].RowHeight = graphProperty.RowHeigth;
                    if (OBVIMEXBus[i].BusType == OBVIMEXBusType.Bus)
                    {
                        for (int j = 0; j < OBVIMEXBus[i].ChannelList.Count; j++) { OBVIMEXBus[i].ChannelList[j].RowHeight = graphProperty.RowHeigth; }
                    }
                }
            }

            #region Modificato
            // FillGridData recomputes row heights and child RowYStart values, which the plot and
            // cursor readouts depend on.
            Plotting();
            FillGridData();
            UpdateCursorValue();
            #endregion
            this.Cursor = Cursors.Arrow;
            PatternModify();
            // In pattern-editing mode the loaded waveform is saved straight away under its name
            // with a ".wfm" extension.
            if (Mode == FuncType.Pattern_Editing)
                SaveSingleWaveform(waveformLoaded.Name + ".wfm", waveformLoaded);
        }

        /// <summary>
        /// Same refresh sequence as SignalsPropertyUpdate, but for graph-wide settings. It also
        /// applies the cursor-label visibility and does not touch the marker menu text.
        /// </summary>
        private void PropertyGraphUpdate(object sender, EventArgs e)
        {

            this.Cursor = Cursors.WaitCursor;
            XYGraph.PlotAreaColor = graphProperty.BackgroundColor;
            XYGraph.XAxes[0].MajorDivisions.GridColor = graphProperty.MajorGridColor;
            XYGraph.XAxes[0].MajorDivisions.GridVisible = graphProperty.MajorGridVisible;
            XYGraph.XAxes[0].MinorDivisions.GridColor = graphProperty.MinorGridColor;
            XYGraph.XAxes[0].MinorDivisions.GridVisible = graphProperty.MinorGridVisible;
            foreach (XYCursor C in XYGraph.Cursors)
            {
                C.LabelVisible = graphProperty.XCursorLabelVisible;
            }
            #region Modificato
            Plotting();
            FillGridData();
            UpdateCursorValue();
            #endregion
            this.Cursor = Cursors.Arrow;
            PatternModify();
            if (Mode == FuncType.Pattern_Editing)
                SaveSingleWaveform(waveformLoaded.Name + ".wfm", waveformLoaded);
        }

        #endregion

        #region Add Remove Functions
        /// <summary>
        /// Update the display with the Bus List
        /// </summary>
        private bool AddBusCollection()
        {
            // A null or empty bus list empties the grid and reports false. Otherwise the result of
            // the grid rebuild is returned.
            if (OBVIMEXBus == null || OBVIMEXBus.Count == 0) { gridData.Rows.Clear(); return false; }
            return FillGridData();
        }

        /// <summary>
        /// Replots and refreshes cursor readouts after a layout change, and always reports true.
        /// </summary>
        private bool GridChanged()
        {
            Plotting();
            UpdateCursorValue();
            return true;
        }

        /// <summary>
        /// Rebuilds every grid row from OBVIMEXBus. Each row's height is RowHeight plus SignalDy,
        /// and a running total y gives each listed child channel its RowYStart. Example: with dy 4,
        /// an expanded bus of height 20 followed by two children of height 20 gives the bus row a
        /// height of 24, the children RowYStart values of 24 and 48, and y ends at 72.
        /// </summary>
        private bool FillGridData()
        {
            // fillingGrid stays true while rows are rebuilt and is cleared on both the normal and
            // exception paths.
            fillingGrid = true;
            int h = 0;
            int dy = graphProperty.SignalDy;
            int y = 0;
            try
            {
                gridData.Rows.Clear();
                foreach (Bus_Class b in OBVIMEXBus)
                {
                    // A bus with no channels falls through to the single-row branch below.
                    if (b.BusType == OBVIMEXBusType.Bus && b.ChannelList.Count > 0)
                    {
                        if (b.RowState == OBVIMEXRowState.Collapsed)
                        {
                            // The columns are: icon, description, 0, channel type, Id, nesting
                            // level (0 for top level, 1 for child) and BusType. Icon 1 marks a
                            // collapsed bus, which gets no child rows.
                            gridData.Rows.Add(imageListGrid.Images[1], b.ChannelDescription, 0, b.ChannelType, b.Id, 0, b.BusType);
                            h = b.RowHeight + dy;
                            gridData.Rows[gridData.Rows.Count - 1].Height = h;
                            y += h;
                        }
                        else
                        {
                            gridData.Rows.Add(imageListGrid.Images[2], b.ChannelDescription, 0, b.ChannelType, b.Id, 0, b.BusType);
                            h = b.RowHeight + dy;
                            gridData.Rows[gridData.Rows.Count - 1].Height = h;
                            y += h;
                            foreach (Bus_Class c in b.ChannelList)
                            {
                                // Icon 3 marks a child channel under an expanded bus (icon 2).
                                // Children are centred in the description column.
                                gridData.Rows.Add(imageListGrid.Images[3], c.ChannelDescription, 0, c.ChannelType, c.Id, 1, c.BusType);
                                h = c.RowHeight + dy;
                                gridData.Rows[gridData.Rows.Count - 1].Height = h;
                                gridData.Rows[gridData.Rows.Count - 1].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                c.RowYStart = y;
                                y += h;
                            }
                        }
                    }
                    else
                    {
                        // Icon 4 marks a sample-scale row, and icon 0 any other single signal.
                        if (b.SamplesScale)
                        {
                            gridData.Rows.Add(imageListGrid.Images[4], b.ChannelDescription, 0, b.ChannelType, b.Id, 0, b.BusType);
                        }
                        else
                        {
                            gridData.Rows.Add(imageListGrid.Images[0], b.ChannelDescription, 0, b.ChannelType, b.Id, 0, b.BusType);
                        }
                        h = b.RowHeight + dy;
                        gridData.Rows[gridData.Rows.Count - 1].Height = h;
                        y += h;
                    }

                }
                // The grid height follows the upper split panel, offset by the grid's own vertical
                // position.
                gridData.Height = Math.Abs(gridData.Location.Y) + splitGraph_EditGrid.Panel1.Height - 10;
            }
            catch (Exception ex) { MessageBox.Show("Error: " + ex.Message); fillingGrid = false; return false; }
            fillingGrid = false;
            // On an exception this step is skipped. After a successful rebuild in pattern-editing
            // mode, the editing grid is regenerated to match.
            if (Mode == FuncType.Pattern_Editing)
                MakeDataGrid();
            return true;
        }
        #endregion Add Remove Functions

        #region Grid
        //Fill Grid
        private void gridData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dataGridEdit.ClearSelection();
                // Only a double-click on the icon column of a data row toggles expand/collapse,
                // and only for a bus.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    Bus_Class b = FindBusModified(e.RowIndex);
                    if (b != null)
                        if (b.BusType == OBVIMEXBusType.Bus)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            if (b.RowState == OBVIMEXRowState.Collapsed)
                            {
                                b.RowState = OBVIMEXRowState.Expandend;
                            }
                            else
                            {
                                // Collapsing a bus also collapses every one of its child channels.
                                b.RowState = OBVIMEXRowState.Collapsed;
                                foreach (Bus_Class c in b.ChannelList) { c.RowState = OBVIMEXRowState.Collapsed; }
                            }
                            // The selection and editing toolbar are reset before the rebuild
                            // because row indexes change when child rows appear or vanish.
                            ClearSelection();
                            EditingToolbar_EnDi(false);
                            FillGridData();
                            GridChanged();
                            this.Cursor = Cursors.Arrow;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception restores the arrow cursor before it is reported.
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("Exception: " + ex.Message);
            }

        }


        private void gridData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridEdit.ClearSelection();
        }

        private void gridData_SelectionChanged(object sender, EventArgs e)
        {
            dataGridEdit.ClearSelection();
            AnalogScrollBar.Visible = false;
            // The loop relies on each Dispose removing its annotation from the collection, so it
            // ends once all selection annotations are gone.
            while (XYGraph.Annotations.Count > 0) { XYGraph.Annotations[0].Dispose(); }
            if (gridData.SelectedRows.Count > 0)
            {
                ClickedChannel = FindBusModified(gridData.SelectedRows[0].Index);
                // Sample-scale rows get no selection area; they only disable the editing toolbar.
                if (!ClickedChannel.SamplesScale)
                {
                    // The selection spans the clicked row vertically and runs from 0 to the end of
                    // the record for that channel's clock, shifted by its offset.
                    yStart = ClickedChannel.RowYStart;
                    yEnd = yStart + ClickedChannel.RowHeight;
                    xStart = 0;
                    switch (ClickedChannel.ChannelType)
                    {
                        case OBVIMEXChannelType.Digital_NormalFreq:
                            xEnd = EndTime_normal + x_offset_normal * DeltaT_normal;
                            if (ClickedChannel.BusType == OBVIMEXBusType.Bus && ClickedChannel.BusDisplayMode == OBVIMEXBusDisplayMode_type.Data) { AnalogToolsEnable(false); }
                            else { AnalogToolsEnable(false); }
                            if (EditingToolbar.Visible) { MakeSelection(); }
                            break;
                        case OBVIMEXChannelType.Digital_HighSpeed:
                            xEnd = EndTime_hispeed + x_offset_hispeed * DeltaT_hispeed;
                            // Only a high-speed bus in data mode gets the value scrollbar and
                            // analog tools.
                            if (ClickedChannel.BusType == OBVIMEXBusType.Bus && ClickedChannel.BusDisplayMode == OBVIMEXBusDisplayMode_type.Data)//Only for Logic Bus in Data Display Mode
                            {
                                AnalogToolsEnable(true);
                                // The scrollbar height matches the grid row height (RowHeight +
                                // SignalDy). Its top converts the row position to screen space by
                                // subtracting the y-axis minimum and adding the column header
                                // height.
                                AnalogScrollBar.Size = new Size(15, ClickedChannel.RowHeight + graphProperty.SignalDy);
                                AnalogScrollBar.Location = new Point(0, (int)ClickedChannel.RowYStart - (int)XYGraph.YAxes[0].Range.Minimum + gridData.ColumnHeadersHeight - 4);
                                AnalogScrollBar.Visible = true;
                                AnalogScrollBar.Minimum = ClickedChannel.BusDataModeProperty.AnalogScrollbarMin;
                                AnalogScrollBar.Maximum = ClickedChannel.BusDataModeProperty.AnalogScrollbarMax;
                                AnalogScrollBar.Value = ClickedChannel.BusDataModeProperty.AnalogScrollbarPosition;
                                // Manual scrolling is enabled only while autoscale is off.
                                AnalogScrollBar.Enabled = !ClickedChannel.BusDataModeProperty.AutoscaleEn;
                            }
                            else { AnalogToolsEnable(false); }

                            if (EditingToolbar.Visible) { MakeSelection(); }
                            break;
                        case OBVIMEXChannelType.Analog:
                            EditingToolbar_EnDi(false);
                            AnalogToolsEnable(true);
                            // Without decimated analog data the tools are enabled but the
                            // scrollbar stays hidden.
                            if (Decimation.Analog_Samples_Decimated_array.Count == 0) { break; }
                            AnalogScrollBar.Size = new Size(15, ClickedChannel.RowHeight + graphProperty.SignalDy);
                            AnalogScrollBar.Location = new Point(0, (int)ClickedChannel.RowYStart - (int)XYGraph.YAxes[0].Range.Minimum + gridData.ColumnHeadersHeight - 4);
                            AnalogScrollBar.Visible = true;
                            AnalogScrollBar.Minimum = AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMin;
                            AnalogScrollBar.Maximum = AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarMax;
                            AnalogScrollBar.Value = AnalogPropertyArray[ClickedChannel.ChannelNumber].AnalogScrollbarPosition;
                            AnalogScrollBar.Enabled = !AnalogPropertyArray[ClickedChannel.ChannelNumber].AutoscaleEn;
                            // The menu entry offers the opposite state: "Autoscale On" while
                            // autoscale is off and the scrollbar is enabled.
                            if (AnalogScrollBar.Enabled) { GridData_AnalogContextMenu.Items[1].Text = "Autoscale On"; }
                            else { GridData_AnalogContextMenu.Items[1].Text = "Autoscale Off"; }
                            break;
                    }
                }
                else { EditingToolbar_EnDi(false); }

            }
        }

        private void gridData_MouseDown(object sender, MouseEventArgs e)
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
                    this.Refresh();
            }
            // Releasing any button cancels a pending drag. A left release also repaints if a drop
            // marker (drawLeafTop/drawLeafBottom) was showing.
            cancelDrag = true;

        }
        private void gridData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            cancelDrag = false;
            // A drag starts only with the left button held, a row selected and no resize cursor,
            // so column and row resizing are not mistaken for a move.
            if (e.Button == MouseButtons.Left && Cursor.Current != Cursors.SizeNS && Cursor.Current != Cursors.SizeWE && gridData.SelectedRows.Count != 0)
            {
                DataGridViewRow d = gridData.SelectedRows[0];
                // DoDragDrop runs the drag loop until the drop finishes or is cancelled.
                gridData.DoDragDrop(d, DragDropEffects.Move);
            }
            else
                if (e.Button != MouseButtons.Left) { cancelDrag = true; }
        }

        private void gridData_DragLeave(object sender, EventArgs e)
        {
            // Leaving the grid drops the hovered target and repaints to erase any drop marker.
            cancelDrag = true;
            hitTestOverItem = null;
            this.Refresh();
        }

        private void gridData_DragDrop(object sender, DragEventArgs e)
        {
            this.Refresh();
            // A drop needs a dragged grid row and a hovered target row.
            if (e.Data.GetDataPresent("System.Windows.Forms.DataGridViewRow", true) && (hitTestOverItem != null))
            {
                DataGridViewRow droppedItem = (DataGridViewRow)(e.Data.GetData(typeof(DataGridViewRow)));
                DataGridViewRow destinationItem = gridData.Rows[hitTestOverItem.RowIndex];
                // MoveDataGridViewItem performs the reorder and reports false when the move is not
                // allowed.
                if (!MoveDataGridViewItem(droppedItem, destinationItem))
                {
                    MessageBox.Show("Unable to move item. Check if the operation is allowed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                e.Data.SetData("System.Windows.Forms.DataGridViewRow", null);
                destinationItem = null;
                hitTestOverItem = null;
                // The grid is rebuilt and replotted even after a refused move, and selection
                // annotations and the editing toolbar are reset.
                while (XYGraph.Annotations.Count > 0) { XYGraph.Annotations[0].Dispose(); }
                EditingToolbar_EnDi(false);
                FillGridData();
                GridChanged();
                cancelDrag = true;
            }
        }

        private void gridData_DragEnter(object sender, DragEventArgs e)
        {
            // After a cancel, the drop effect is left as it is. Otherwise only a dragged grid row
            // is accepted, as a move.
            if (!cancelDrag)
            {
                if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }
        #endregion Grid
    }
}
