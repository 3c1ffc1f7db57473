/*
 * Redraws the waveform graph from the loaded sample arrays. It sets up the shared Decimation
 * object from the visible X-axis window and the graph width, and decimates the normal, high-speed
 * and analog samples. It then walks the bus list from top to bottom, stacks each bus row and
 * channel trace at a running Y offset, and adds one scatter plot per trace. A trigger line, grid
 * markers and extra plots are drawn on top, and the scroll bars are sized to the total stacked
 * height. Panning the graph triggers a full replot, and X-range changes clamp the window to the
 * data and rescale the horizontal scroll steps.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Control;
using NationalInstruments.Analysis.Math;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;

namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Main Plot Function

        /// <summary>
        /// Rebuilds every plot from scratch on each call, so it can be called again after any pan,
        /// zoom or layout change. Decimation and Display are configured through properties before
        /// each call into them, so the order of assignments in this method matters.
        /// </summary>
        private void Plotting()
        {
            // Plotting only happens when no error source is recorded; otherwise the graph is left
            // as it was and only the "Ready" message below is sent.
            if (Error.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                WaitMessageEvent(this, "Plotting...");

                // Graph data, bus lists, plots and cursors are all cleared first, because the loop
                // below always adds new plots and never reuses old ones.
                XYGraph.ClearData();
                BusXArrayList.Clear();
                NewBusValueArrayList.Clear();
                UpdateWaveformMarkerList();

                // Index 0 is disposed repeatedly until the collection reports zero items, which
                // relies on disposal taking the plot out of the graph's collection.
                while (XYGraph.Plots.Count > 0)
                    XYGraph.Plots[0].Dispose();

                while (XYGraph.Cursors.Count > 0)
                    XYGraph.Cursors[0].Dispose();

                // A fresh list is needed because MakeXYArray appends to it by reference for every
                // digital trace, and UpdateGraphExtraPlots reads it after the loop.
                ExtraPlots = new List<ExtraPlots_Class>();

                // Decimation works only on the visible time window, Ti to Tf, spread over the plot
                // width in pixels, so the amount of data scales with the screen rather than with
                // the record length.
                Decimation.GraphWidth = XYGraph.PlotAreaBounds.Width;
                Decimation.Ti = XYGraph.XAxes[0].Range.Minimum;
                Decimation.Tf = XYGraph.XAxes[0].Range.Maximum;

                // BusDx is the time covered by 5 pixels. For example, a window from 0 to 1 over
                // 500 pixels gives (1 - 0) * 5 / 500 = 0.01.
                Display.BusDx = (Decimation.Tf - Decimation.Ti) * 5.0 / (double)XYGraph.PlotAreaBounds.Width;

                // In oblique transition mode each signal edge is slanted across 20 pixels' worth
                // of time (4 * 5); in any other mode SignalDx is 0, so edges are vertical.
                if (graphProperty.TransitionMode == TransitionMode_type.Oblique)
                    Display.SignalDx = (Decimation.Tf - Decimation.Ti) * 4.0 * 5.0 / (double)XYGraph.PlotAreaBounds.Width;
                else
                    Display.SignalDx = 0;

                if (NormalSamplesArray != null)
                {
                    // SamplesType and DeltaTSamples have to be set before CalculateXStart and the
                    // read calls, because the same Decimation object serves all three sample
                    // kinds.
                    Decimation.SamplesType = OBVIMEXChannelType.Digital_NormalFreq;
                    Decimation.DeltaTSamples = DeltaT_normal;
                    Display.XStart = Decimation.CalculateXStart();

                    // Uploaded and visualized pattern data are decimated from the in-memory array;
                    // every other mode reads through NewReadBytes.
                    if (Mode == FuncType.UploadData || Mode == FuncType.Pattern_Visualize)
                        Decimation.GetDecimatedSamples(x_offset_normal, ref NormalSamplesArray);
                    else
                        Decimation.NewReadBytes(x_offset_normal, ref NormalSamplesArray);
                  
                }

                if (HiSpeedSamplesArray != null)
                {
                    Decimation.SamplesType = OBVIMEXChannelType.Digital_HighSpeed;
                    Decimation.DeltaTSamples = DeltaT_hispeed;
                    Decimation.GetDecimatedSamples(x_offset_hispeed, ref HiSpeedSamplesArray);
                }

                if (AnalogSamplesArray != null)
                {
                    // Analog decimation also needs the source file name, which is set before the
                    // read together with type and sample period.
                    Decimation.FileName = Original_FileName_analog;
                    Decimation.SamplesType = OBVIMEXChannelType.Analog;
                    Decimation.DeltaTSamples = DeltaT_analog;
                    Decimation.AnalogReadBytes(x_offset_analog, ref AnalogSamplesArray);
                }

                // DyAccumulated is the running vertical position in Y-axis units. It starts at
                // half a gap and grows by SignalDy + RowHeight for every row drawn. For example,
                // with SignalDy 20 and RowHeight 40, the first row starts at 10 and the next at
                // 70.
                int DyAccumulated = graphProperty.SignalDy / 2;
                double[] x = new double[0];
                double[] y = new double[0];
                // ProcessPlot is cleared whenever a case fills x and y. The plot is only created
                // when it is cleared, and the flag is then set back to true for the next trace.
                bool ProcessPlot = true;

                ScatterPlot mypo; 

                for (int r = 0; r < OBVIMEXBus.Count; r++)
                {
                    #region Display Main Channel
                    // A bus first gets its combined bus row. Channels flagged SamplesScale
                    // are left out of that row.
                    if (OBVIMEXBus[r].BusType == OBVIMEXBusType.Bus)
                    {
                        // Only the channel numbers that are not on a samples scale are passed to
                        // DisplayBus, so the combined bus row is built from real signal channels
                        // only.
                        ArrayList iii = new ArrayList();
                        for (int ee = 0; ee < OBVIMEXBus[r].ChannelList.Count; ee++)
                            if (!OBVIMEXBus[r].ChannelList[ee].SamplesScale)
                                iii.Add(OBVIMEXBus[r].ChannelList[ee].ChannelNumber);
                        int[] Ch = (int[])iii.ToArray(typeof(System.Int32));
                        DisplayBus(DyAccumulated, OBVIMEXBus[r].RowHeight, Ch, OBVIMEXBus[r].ChannelType, OBVIMEXBus[r].BusDisplayMode, OBVIMEXBus[r].PlotColor);
                        // RowYStart records where this row was drawn, so other code can map a Y
                        // position back to a bus.
                        OBVIMEXBus[r].RowYStart = DyAccumulated;
                        DyAccumulated += graphProperty.SignalDy + OBVIMEXBus[r].RowHeight;
                    }
                    #endregion

                    #region Traces
                    // A bus shows its individual channel traces only while it is expanded, whereas
                    // a single-channel row always has its trace drawn.
                    if (OBVIMEXBus[r].RowState == OBVIMEXRowState.Expandend || OBVIMEXBus[r].BusType == OBVIMEXBusType.Single)
                    {
                        if (OBVIMEXBus[r].BusType == OBVIMEXBusType.Single)
                        {
                            #region Single channels
                            Display.YStart = DyAccumulated;
                            Display.YAmplitude = OBVIMEXBus[r].RowHeight;
                            OBVIMEXBus[r].RowYStart = DyAccumulated;

                            switch (OBVIMEXBus[r].ChannelType)
                            {
                                case OBVIMEXChannelType.Digital_NormalFreq:
                                    if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                    {
                                        Display.XStart = Decimation.Normal_StartSamples;
                                        // x_normal converts the sample offset into time, and
                                        // x_normal + EndTime_normal is the time at which the data
                                        // ends.
                                        double x_normal = x_offset_normal * DeltaT_normal;
                                        
                                        if (!OBVIMEXBus[r].SamplesScale)
                                        {
                                            Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[r].ChannelNumber], x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                        }
                                        else
                                        {
                                            // The sample-index axis is built only if the window
                                            // starts at or before the end of the data, and its
                                            // right edge is clipped to whichever comes first. For
                                            // example, with an axis from 0 to 10, x_normal 2 and
                                            // EndTime 5, the data ends at 7, so the axis is drawn
                                            // up to 7.
                                            if (this.XYGraph.XAxes[0].Range.Minimum <= x_normal + EndTime_normal)
                                                Display.MakeSamplesAxis(out x, out y, x_normal, Decimation.NormalDecimationDeltaT, this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum, this.XYGraph.XAxes[0].Range.Minimum, Math.Min(this.XYGraph.XAxes[0].Range.Maximum,x_normal + EndTime_normal), x_normal + EndTime_normal);
                                        }
                                        ProcessPlot = false;
                                    }
                                    break;
                                case OBVIMEXChannelType.Digital_HighSpeed:
                                    if (Decimation.HiSpeed_Samples_Decimated_array.Count != 0)
                                    {
                                        Display.XStart = Decimation.HiSpeed_StartSamples;
                                        // Same as the normal-frequency case, but using the
                                        // high-speed offset, period, end time and decimated array.
                                        double x_hispeed = x_offset_hispeed * DeltaT_hispeed;

                                        if (!OBVIMEXBus[r].SamplesScale)
                                        {
                                            Display.MakeXYArray(out x, out y, (byte[])Decimation.HiSpeed_Samples_Decimated_array[OBVIMEXBus[r].ChannelNumber], x_hispeed, Decimation.HiSpeedDecimationDeltaT, ref ExtraPlots);
                                        }
                                        else
                                        {
                                            if (this.XYGraph.XAxes[0].Range.Minimum <= x_hispeed + EndTime_hispeed)
                                                Display.MakeSamplesAxis(out x, out y, x_hispeed, Decimation.HiSpeedDecimationDeltaT, this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum, this.XYGraph.XAxes[0].Range.Minimum, Math.Min(this.XYGraph.XAxes[0].Range.Maximum, x_hispeed + EndTime_hispeed), x_hispeed + EndTime_hispeed);
                                        }
                                        ProcessPlot = false;
                                    }
                                    break;
                                case OBVIMEXChannelType.Analog:
                                    if (Decimation.Analog_Samples_Decimated_array.Count != 0)
                                    {

                                        // If any exception occurs here, for example a channel
                                        // number beyond the decimated or property arrays, a
                                        // warning is shown. Because ProcessPlot is still true in
                                        // that case, no plot is added for this row.
                                        try
                                        {
                                            Display.XStart = Decimation.Analog_StartSamples;

                                            // When autoscaling is on, the channel's Max and Min
                                            // are replaced by the extremes of the decimated
                                            // samples that are currently visible.
                                            if (AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].AutoscaleEn)
                                            {
                                                double max, min;
                                                GetMaxMin(out max, out min, (double[])Decimation.Analog_Samples_Decimated_array[OBVIMEXBus[r].ChannelNumber]);
                                                AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].Max = max;
                                                AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].Min = min;

                                                // The scroll bar is shared, so it is only reset for
                                                // the clicked channel, or for every autoscaled
                                                // channel when no channel is clicked.
                                                if (ClickedChannel == null || ClickedChannel.ChannelNumber == OBVIMEXBus[r].ChannelNumber)
                                                {
                                                    // Min and Max were just set to min and max, so these
                                                    // expressions always come to -100 and 100. The
                                                    // scroll bar therefore spans -100 to 100 and the
                                                    // value below centres it at (200 / 2) + (-100) = 0.
                                                    AnalogScrollBar.Minimum = (int)(100 * (min - AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].Min - 1));
                                                    AnalogScrollBar.Maximum = (int)(100 * (max - AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].Max + 1));
                                                    AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                                                    AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;
                                                    AnalogScrollBar.Value = ((AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2) + AnalogScrollBar.Minimum;
                                                    AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
                                                }
                                            }
                                            // The analog trace is scaled into its row using the
                                            // channel's Max and Min, whether those were autoscaled
                                            // above or set by hand.
                                            Display.MakeAnalogXYArray(out x, out y, (double[])Decimation.Analog_Samples_Decimated_array[OBVIMEXBus[r].ChannelNumber], x_offset_analog * DeltaT_analog, Decimation.AnalogDecimationDeltaT, AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].Max, AnalogPropertyArray[OBVIMEXBus[r].ChannelNumber].Min);
                                            ProcessPlot = false;
                                        }
                                        catch (Exception)
                                        {
                                            MessageBox.Show("Error: Number of enabled analog channels has change since last acquisition start\n One or more analog channels won't be loaded", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    break;
                                // Any other channel type is drawn as normal-frequency digital
                                // data, without the samples-scale check.
                                default:
                                    if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                    {
                                        Display.XStart = Decimation.Normal_StartSamples;
                                        Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[r].ChannelNumber], x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                        ProcessPlot = false;
                                    }
                                    break;
                            }
                            // The row height is added even when there was no data to draw, so rows
                            // below keep their positions.
                            DyAccumulated += graphProperty.SignalDy + OBVIMEXBus[r].RowHeight;

                            if (!ProcessPlot)
                            {
                                // Each trace gets its own scatter plot on the shared axes, drawn
                                // without step interpolation because the Display arrays already
                                // contain the edge points.
                                mypo = new ScatterPlot();
                                (mypo).XAxis = XYGraph.XAxes[0];
                                (mypo).YAxis = XYGraph.YAxes[0];
                                (mypo).LineStep = LineStep.None;
                                (mypo).LineColor = OBVIMEXBus[r].PlotColor;
                                (mypo).ProcessSpecialValues = true;
                                mypo.PlotXY(x, y);
                                XYGraph.Plots.Add(mypo);
                                ProcessPlot = true;
                            }
                            #endregion
                        }
                        else
                        {
                            #region Bus
                            // Each channel of an expanded bus gets its own row. It is stacked with
                            // the channel's own height and colour, while the channel type comes
                            // from the bus.
                            for (int ch = 0; ch < OBVIMEXBus[r].ChannelList.Count; ch++)
                            {
                                Display.YStart = DyAccumulated; 
                                // The Y start is stored per channel here, whereas single rows
                                // store it on the bus entry.
                                OBVIMEXBus[r].ChannelList[ch].RowYStart = DyAccumulated;
                                Display.YAmplitude = OBVIMEXBus[r].ChannelList[ch].RowHeight;

                                switch (OBVIMEXBus[r].ChannelType)
                                {
                                    case OBVIMEXChannelType.Digital_NormalFreq:
                                        if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                        {
                                            Display.XStart = Decimation.Normal_StartSamples;
                                            double x_normal = x_offset_normal * DeltaT_normal;
                                            if (!OBVIMEXBus[r].ChannelList[ch].SamplesScale)
                                            {
                                                Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[r].ChannelList[ch].ChannelNumber], x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                            }
                                            else
                                            {
                                                if (this.XYGraph.XAxes[0].Range.Minimum <= x_normal + EndTime_normal)
                                                    Display.MakeSamplesAxis(out x, out y, x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum, this.XYGraph.XAxes[0].Range.Minimum, Math.Min(this.XYGraph.XAxes[0].Range.Maximum, x_normal + EndTime_normal), x_normal + EndTime_normal);
                                            }
                                            ProcessPlot = false;
                                        }
                                        break;
                                    case OBVIMEXChannelType.Digital_HighSpeed:
                                        if (Decimation.HiSpeed_Samples_Decimated_array.Count != 0)
                                        {
                                            Display.XStart = Decimation.HiSpeed_StartSamples;
                                            double x_hispeed = x_offset_hispeed * DeltaT_hispeed;
                                            if (!OBVIMEXBus[r].ChannelList[ch].SamplesScale)
                                            {
                                                Display.MakeXYArray(out x, out y, (byte[])Decimation.HiSpeed_Samples_Decimated_array[OBVIMEXBus[r].ChannelList[ch].ChannelNumber], x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT, ref ExtraPlots);
                                            }
                                            else
                                            {
                                                if (this.XYGraph.XAxes[0].Range.Minimum <= x_hispeed + EndTime_hispeed)
                                                    Display.MakeSamplesAxis(out x, out y, x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT, this.XYGraph.XAxes[0].Range.Maximum - this.XYGraph.XAxes[0].Range.Minimum, this.XYGraph.XAxes[0].Range.Minimum, Math.Min(this.XYGraph.XAxes[0].Range.Maximum, x_hispeed + EndTime_hispeed), x_hispeed + EndTime_hispeed); 
                                            }
                                            ProcessPlot = false;
                                        }
                                        break;
                                    // Analog channels inside a bus draw nothing, but their row
                                    // height is still added below, which leaves an empty row.
                                    case OBVIMEXChannelType.Analog:
                                        break;
                                    default:
                                        if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                        {
                                            Display.XStart = Decimation.Normal_StartSamples;
                                            Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[r].ChannelList[ch].ChannelNumber], x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                            ProcessPlot = false;
                                        }
                                        break;
                                }
                                DyAccumulated += graphProperty.SignalDy + OBVIMEXBus[r].ChannelList[ch].RowHeight;

                                if (!ProcessPlot)
                                {
                                    mypo = new ScatterPlot();
                                    (mypo).XAxis = XYGraph.XAxes[0];
                                    (mypo).YAxis = XYGraph.YAxes[0];
                                    (mypo).LineStep = LineStep.None;
                                    (mypo).LineColor = OBVIMEXBus[r].ChannelList[ch].PlotColor;
                                    (mypo).ProcessSpecialValues = true;
                                    mypo.PlotXY(x, y);
                                    XYGraph.Plots.Add(mypo);
                                    ProcessPlot = true;
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                }

                #region TriggerLine
                // The trigger line is drawn only for uploaded data and only when it is set to
                // visible.
                if (graphProperty.TriggerLineVisible && (Mode == FuncType.UploadData))
                {
                    mypo = new ScatterPlot();
                    (mypo).XAxis = XYGraph.XAxes[0];
                    (mypo).YAxis = XYGraph.YAxes[0];
                    (mypo).LineStep = LineStep.None;
                    (mypo).LineWidth = 2.0f;
                    // Style codes 0 to 4 select a line style; any other value leaves the plot's
                    // default style.
                    switch (graphProperty.TriggerLineStyle)
                    {
                        case 0:
                            (mypo).LineStyle = LineStyle.Dash;
                            break;
                        case 1:
                            (mypo).LineStyle = LineStyle.DashDot;
                            break;
                        case 2:
                            (mypo).LineStyle = LineStyle.DashDotDot;
                            break;
                        case 3:
                            (mypo).LineStyle = LineStyle.Dot;
                            break;
                        case 4:
                            (mypo).LineStyle = LineStyle.Solid;
                            break;
                    }

                    (mypo).LineColor = graphProperty.TriggerLineColor;
                    (mypo).ProcessSpecialValues = false;
                    // The line is vertical at TriggerTime. It runs from 0 up to whichever is
                    // larger, the total stacked height or the current Y-axis maximum, so it
                    // crosses every row.
                    double[] time = { TriggerTime, TriggerTime };
                    double[] vol = { 0, Math.Max(DyAccumulated, XYGraph.YAxes[0].Range.Maximum) };
                    mypo.PlotXY(time, vol);
                    XYGraph.Plots.Add(mypo);
                }
                #endregion

                // The flag is set before the grid markers and extra plots are added on top of the
                // traces drawn above.
                nowPlotting = true;
                FillGridMarkers();
                UpdateGraphExtraPlots();

                // The vertical scroll range covers how far the stacked rows overflow the plot
                // area, plus 20, in steps of 100. For example, a height of 700 in a 500-high plot
                // area gives (700 - 500 + 20) * 100 = 22000.
                if (DyAccumulated > XYGraph.PlotAreaBounds.Height)
                    vScrollBar.Maximum = (DyAccumulated - XYGraph.PlotAreaBounds.Height + 20) * 100;
                else
                    vScrollBar.Maximum = 0;

                // The horizontal scroll bar is synced to the window's left edge, scaled into
                // integer scroll units by scrollbarFactor.
                hScrollBar.Value = (int)(XYGraph.XAxes[0].Range.Minimum * scrollbarFactor);
                // The total stacked height is kept for use after this redraw.
                LastYstart = DyAccumulated;
            }

            // Sent even when plotting was skipped because of an error.
            WaitMessageEvent(this, "Ready");
        }

        /// <summary>
        /// A pan moves the time window, so the whole graph is decimated and drawn again; nothing
        /// happens while the graph has no plots yet.
        /// </summary>
        private void XYGraph_Pan(object sender, ActionEventArgs e)
        {
            if (XYGraph.Plots.Count != 0)
                Plotting();
        }

        /// <summary>
        /// Keeps the visible window within the data and sizes the scroll steps to the window width.
        /// The end of the data is taken from the normal and analog end times only.
        /// </summary>
        private void XYGraph_XAxisRangeChanged(object sender, XAxisEventArgs e)
        {
            double EndTime = Math.Max(EndTime_normal, EndTime_analog);
            // The window width is measured before any clamping, so both adjustments below keep the
            // width the same.
            double interval = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;

            // A window that starts before 0 is shifted to start at 0 with the same width.
            if (XYGraph.XAxes[0].Range.Minimum < 0)
                XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(0, XYGraph.XAxes[0].Range.Interval);

            // The window may run at most a quarter of its width past the end of the data, and only
            // when the data has an end time and the window does not start at 0. For example, with
            // EndTime 10 and a width of 4, the window is set to 7 to 11.
            if (XYGraph.XAxes[0].Range.Maximum > (EndTime + interval / 4) && (EndTime != 0) && (XYGraph.XAxes[0].Range.Minimum > 0))
                XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(EndTime + interval / 4 - interval, EndTime + interval / 4);

            // A large step is a fifteenth of the window width and a small step a twentieth, both
            // in scroll units, and each is at least 1. For example, a width of 2 with a factor of
            // 1000 gives 133 and 100.
            int HLC = (int)(XYGraph.XAxes[0].Range.Interval * scrollbarFactor / 15);
            if (HLC <= 0)
                HLC = 1;

            hScrollBar.LargeChange = HLC;

            HLC = (int)(XYGraph.XAxes[0].Range.Interval * scrollbarFactor / 20);
            if (HLC <= 0)
                HLC = 1;

            hScrollBar.SmallChange = HLC;
        }

        /// <summary>
        /// Formats a voltage to three decimals with an invariant culture and picks the unit from
        /// its magnitude. For example, 0.0025 becomes "2.500 mV" and 0 becomes "0.000 uV". An
        /// absolute value of exactly 0.0001, or NaN, matches no branch and returns an empty string.
        /// </summary>
        private string AnalogAdjustScale(double value)
        {
            if (Math.Abs(value) >= 1)
                return value.ToString("0.000", CultureInfo.InvariantCulture) + " V";
            else if (Math.Abs(value) < 1 && Math.Abs(value) > 0.0001)
            {
                value *= 1000;
                return value.ToString("0.000", CultureInfo.InvariantCulture) + " mV";
            }
            else if (Math.Abs(value) < 0.0001)
            {
                value *= 1000000;
                return value.ToString("0.000", CultureInfo.InvariantCulture) + " uV";
            }
            else
                return "";
        }
        #endregion

    }
}
