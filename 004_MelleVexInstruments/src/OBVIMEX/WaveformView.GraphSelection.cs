using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : DockContent
    {
#if WEDIT_REPEATS // WEdit's copy of a WaveformView member stays out of the build
        private Classes.Selection_Class Selection;
#endif

        /// <summary>
        /// Returns one byte per selected signal at this sample. Each signal's samples sit in one
        /// block of SelectedWaveformLength, at the position given by its SignalsArray entry.
        /// </summary>
#if WEDIT_REPEATS // WEdit's copy of a WaveformView member stays out of the build
        private List<byte> ReadValue(int position)
        {
            List<byte> array = new List<byte>();
            for (int signalIndex = 0; signalIndex < Selection.SelectedList.Count; signalIndex++)
            { array.Add(SelectedSamplesArray[(int)Decimation.SignalsArray[Selection.SelectedList[signalIndex].ChannelNumber] * SelectedWaveformLength + position]); }

            return array;
        }
#endif

        #region "Selection of SAMPLES with mouse"

        private void DoubleClickMakeSelection(double xPos, double yPos)
        {
            double tmpYstart;
            double tmpYend;
            FindSignalsByY(yPos, yPos, out tmpYstart, out tmpYend, out StartId, out EndId);

            if (Selection.SelectedList.Count != 0 && Mode == Classes.FuncType.Pattern_Editing)
            {
                switch (Selection.CheckSelection())
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        Selection.Offset = x_offset_normal;
                        Selection.DeltaT = DeltaT_normal;
                        SelectedSamplesArray = NormalSamplesArray;
                        EditingToolbar_EnDi(true);
                        break;
                    case OBVIMEXChannelType.Digital_HighSpeed:
                        Selection.Offset = x_offset_hispeed;
                        Selection.DeltaT = DeltaT_hispeed;
                        SelectedSamplesArray = HiSpeedSamplesArray;
                        EditingToolbar_EnDi(true);
                        break;
                    case OBVIMEXChannelType.None:
                        Selection.DeltaT = 0;
                        EditingToolbar_EnDi(false);
                        break;
                }

                // DeltaT is zero for OBVIMEXChannelType.None. Skipping the run search avoids dividing
                // by zero, and XStart and XEnd keep their earlier values.
                if (Selection.DeltaT != 0d)
                {
                    if (Selection.SignalPropertyGroup[3].Property)
                    { EditingToolbar_EnDi(false); }
                    else
                    { EditingToolbar_EnDi(true); }

                    Selection.SignalsArray = Decimation.SignalsArray;

                    // Convert graph X to a sample index; the cast truncates, so any click inside a
                    // sample's interval picks that sample.
                    xPos = xPos / Selection.DeltaT;
                    int i1 = (int)xPos;
                    if (i1 > SelectedWaveformLength - 1) i1 = SelectedWaveformLength - 1;
                    List<byte> startValue = new List<byte>();
                    startValue = ReadValue(i1);

                    List<byte> tmp = new List<byte>();

                    int j;
                    bool match = false;
                    // Scan forward to the first sample whose value differs on any selected signal.
                    // Endpoint is that sample, so it is exclusive, or SelectedWaveformLength when
                    // the run reaches the end.
                    for (j = i1 + 1; j < SelectedWaveformLength; j++)
                    {
                        tmp = ReadValue(j);
                        for (int i = 0; i < startValue.Count; i++)
                        { if (startValue[i] != tmp[i]) { match = true; break; } }
                        if (match == true) break;
                    }

                    int Endpoint = j;

                    match = false;
                    // Scan backward the same way, so StartPoint is the first sample of the run.
                    // Example: values 0,0,1,1,1,0 clicked at 3 give StartPoint 2 and Endpoint 5.
                    for (j = i1 - 1; j >= 0; j--)
                    {
                        tmp = ReadValue(j);
                        for (int i = 0; i < startValue.Count; i++)
                        { if (startValue[i] != tmp[i]) { match = true; break; } }
                        if (match == true) break;
                    }

                    int StartPoint = j + 1;
                    // When the backward scan runs out, j is -1, so the run starts at sample 0.
                    if (j < 0) StartPoint = 0;

                    Selection.XStart = StartPoint;
                    Selection.XEnd = Endpoint;
                }

                xStart = (double)Selection.XStart * Selection.DeltaT;
                xEnd = (double)Selection.XEnd * Selection.DeltaT;

                XYRangeAnnotation rangeAnnotation = new XYRangeAnnotation(XYGraph.XAxes[0], XYGraph.YAxes[0]);
                rangeAnnotation.ArrowVisible = false;
                rangeAnnotation.CaptionVisible = false;
                rangeAnnotation.RangeLineStyle = LineStyle.None;
                rangeAnnotation.XRange = new NationalInstruments.UI.Range(xStart, xEnd);
                // Order the Y bounds so the range is built low to high whichever way the signal
                // rows were found.
                if (tmpYstart < tmpYend) rangeAnnotation.YRange = new NationalInstruments.UI.Range(tmpYstart, tmpYend);
                else rangeAnnotation.YRange = new NationalInstruments.UI.Range(tmpYend, tmpYstart);
                rangeAnnotation.RangeFillColor = Color.Blue;
                rangeAnnotation.RangeFillStyle = FillStyle.Solid;
                XYGraph.Annotations.Add(rangeAnnotation);
                if (Selection.SignalPropertyGroup[3].Property != true)
                    EditingToolbar_EnDi(true);

                // Clock and counter editing are turned off when the selection covers fewer than 4
                // samples.
                if (Selection.XEnd - Selection.XStart < 4)
                {
                    Editing_Clock.Enabled = false;
                    Editing_Counter.Enabled = false;
                }
            }
        }

        private void XYGraph_DoubleClick(object sender, EventArgs e)
        {
            Point p = Control.MousePosition;
            Point dummyp;
            PointF xyPosition;
            double xPos;
            double yPos;

            dummyp = new Point(p.X, Control.MousePosition.Y);
            Point posClient = XYGraph.PointToClient(dummyp);
            xyPosition = new PointF(posClient.X, posClient.Y);
            // Map the screen point into data coordinates of the first plot.
            XYGraph.Plots[0].InverseMapDataPoint(XYGraph.PlotAreaBounds, xyPosition, out xPos, out yPos);

            // Clicks that map to a negative X or Y make no selection.
            if (xPos >= 0 && yPos >= 0)
            {
                DoubleClickMakeSelection(xPos, yPos);
                Drawing = false;
            }
        }

        private void XYGraph_MouseLeave(object sender, EventArgs e)
        {
            if (Drawing == false)
                return;

            if (XYGraph.Plots.Count == 0)
                return;

            Drawing = false;
            // The drag rectangle's size is mapped as a point and added to the start corner to get
            // the opposite corner.
            PointF pNext = new PointF((float)theRectangle.Size.Width, (float)theRectangle.Size.Height);
            XYGraph.Plots[0].InverseMapDataPoint(XYGraph.PlotAreaBounds, pNext, out xEnd, out yEnd);

            xEnd = xStart + xEnd;
            yEnd = yStart + yEnd;

            // A drag with zero width or zero height makes no selection and turns the toolbar off.
            if (xStart != xEnd && yStart != yEnd)
                MakeSelection();
            else
                EditingToolbar_EnDi(false);

            // Reset the rectangle so the next drag starts from an empty size.
            theRectangle = new Rectangle(0, 0, 0, 0);
            dataGridEdit.ClearSelection();
        }

        private void XYGraph_MouseUp(object sender, MouseEventArgs e)
        {
            if (Drawing == false)
                return;

            if (XYGraph.Plots.Count == 0)
                return;

            Drawing = false;

            PointF pNext = new PointF((float)theRectangle.Size.Width, (float)theRectangle.Size.Height);
            bool flag = false;

            // An upward drag gives a negative height. Its magnitude is mapped, and the sign is put
            // back by subtracting at 195.
            if (pNext.Y < 0)
            {
                pNext.Y = -pNext.Y;
                flag = true;
            }

            XYGraph.Plots[0].InverseMapDataPoint(XYGraph.PlotAreaBounds, pNext, out xEnd, out yEnd);

            xEnd = xStart + xEnd;

            if (flag == true)
                yEnd = yStart - yEnd;
            else
                yEnd = yStart + yEnd;

            if (xStart != xEnd && yStart != yEnd)
                MakeSelection();
            else
                EditingToolbar_EnDi(false);

            theRectangle = new Rectangle(0, 0, 0, 0);
            dataGridEdit.ClearSelection();
        }

        #endregion

        #region "Change Parameters Pop-up Control"

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Clear the flag so a later cancel does not ask again.
            someValueChanged = false;
            this.DialogResult = DialogResult.OK;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (someValueChanged == true)
            {
                if (MessageBox.Show("Changes will be lost. Continue ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    someValueChanged = false;
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                    this.DialogResult = DialogResult.None;
            }

            else
                this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region "Change Parameters Pop-up Control"

#if WEDIT_REPEATS // WEdit's copy of a WaveformView member stays out of the build
        private void MTSamplesTime_Click(object sender, EventArgs e)
        {
            graphProperty.MarkerDisplay = !graphProperty.MarkerDisplay;
            if (graphProperty.MarkerDisplay)
                displayMode.Text = "Display in Samples";
            else
                displayMode.Text = "Display in Time";
            // Rebuild the marker list before the grid, because the grid is filled from it in the
            // new units.
            UpdateWaveformMarkerList();
            FillGridMarkers();
        }

        private void GraphPropertyItem_Click(object sender, EventArgs e)
        { OpenGraphPropertyForm(); }
#endif

        /// <summary>
        /// Range.Interval is the visible span, so this puts the cursor mid-view. The cursor index
        /// is taken from the current grid row.
        /// </summary>
        private void MoveActiveCursorHereItem_Click(object sender, EventArgs e)
        { XYGraph.Cursors[gridMarkers.CurrentCell.RowIndex].XPosition = XYGraph.XAxes[0].Range.Minimum + (XYGraph.XAxes[0].Range.Interval / 2); }

        private void GoToStartSampleItem_Click(object sender, EventArgs e)
        {
            double RangeSpan = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
            // Centre the view on the first sample while keeping the current span. Example: offset
            // 100, DeltaT 0.01, span 4 give -1, which is clamped to 0 for a view of 0 to 4.
            double Start = (double)x_offset_normal * DeltaT_normal - (RangeSpan / 2);
            if (Start < 0) Start = 0;
            double NewCursorXPosition = (double)x_offset_normal * DeltaT_normal;
            XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(Start, Start + RangeSpan);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = NewCursorXPosition;
            gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
            MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
            double value;
            // If the cell text does not parse, value is 0.
            double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out value);
            ActiveMarker.Value = value;
            Plotting();
        }

        private void GoToEndSampleItem_Click(object sender, EventArgs e)
        {
            double RangeSpan = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
            double Start = (double)x_offset_normal * DeltaT_normal + EndTime_normal - (RangeSpan / 2);
            if (Start < 0) Start = 0;
            // Subtracting one DeltaT puts the cursor on the last sample, not one past it.
            double NewCursorXPosition = (double)x_offset_normal * DeltaT_normal + EndTime_normal - DeltaT_normal;
            XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(Start, Start + RangeSpan);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = NewCursorXPosition;
            gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
            MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
            double value;
            double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out value);
            ActiveMarker.Value = value;
            Plotting();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
