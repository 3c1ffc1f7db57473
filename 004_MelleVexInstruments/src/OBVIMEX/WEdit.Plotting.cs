/*
 * Redraws the waveform graph from captured sample buffers: Plotting clears the graph, asks the
 * shared Decimation object to reduce each sample set (normal-frequency digital, high-speed
 * digital, analog) to the visible X range, then stacks one row per bus or channel downward and
 * adds a ScatterPlot for each row that produced data. Layout state flows through the running
 * vertical position Count, which ends up in RowYStart fields, LastYstart and the vertical
 * scrollbar. The two graph event handlers keep the X range within the data and re-run Plotting on
 * pan. AnalogAdjustScale turns a voltage into a text label with a V, mV or uV unit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes;
using System.Globalization;

namespace MelleVex.Instruments.OBVIMEX
{
    partial class WEdit : DockContent
    {
        #region Funciones de representación
        private void Plotting()
        {
            // Drawing happens only when no error source is recorded; otherwise the graph and every
            // list are left exactly as they were.
            if (Error.ErrorSource == 0)
            {
                #region Preparate to enter data into graph

                XYGraph.ClearData();
                BusXArrayList.Clear();
                NewBusValueArrayList.Clear();

                UpdateWaveformMarkerList();

                // Remove all channels in XYGraph
                while (XYGraph.Plots.Count > 0)
                    XYGraph.Plots[0].Dispose();

                // Remove all cursors in XYGraph
                while (XYGraph.Cursors.Count > 0)
                    XYGraph.Cursors[0].Dispose();

                // A fresh list is created on each redraw; MakeXYArray adds to it by ref, and
                // UpdateGraphExtraPlots at the end reads it.
                ExtraPlots = new List<ExtraPlots_Class>();

                //Actualize decimation values from properties
                Decimation.GraphWidth = XYGraph.PlotAreaBounds.Width;
                // Decimation works on the currently visible X window, so panning or zooming
                // changes which samples are reduced and how coarsely.
                Decimation.Ti = ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum;
                Decimation.Tf = ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum;

                // BusDx is the time width of five pixels. For example, a visible span of 0 to 1 ms
                // on a 500-pixel plot area gives 1 ms * 5 / 500 = 0.01 ms.
                Display.BusDx = (Decimation.Tf - Decimation.Ti) * 5.0d / (XYGraph.PlotAreaBounds.Width);
                
                if (graphProperty.TransitionMode == TransitionMode_type.Oblique)
                {
                    // Oblique transitions use four times the bus width (twenty pixels' worth of
                    // time), so with the numbers above a sloped edge spans 0.04 ms; vertical
                    // transitions use zero.
                    Display.SignalDx = (Decimation.Tf - Decimation.Ti) * 4.0d * 5.0d / (XYGraph.PlotAreaBounds.Width);
                }
                else
                {
                    Display.SignalDx = 0.0d;
                }
                

                //Decimation array for normal frequency channels.
                if (NormalSamplesArray != null)
                {
                    // Decimation is one shared object, so SamplesType and DeltaTSamples must be
                    // set before each reduce call or it would read the previous sample set's
                    // settings.
                    Decimation.SamplesType = OBVIMEXChannelType.Digital_NormalFreq;
                    Decimation.DeltaTSamples = DeltaT_normal;
                    Display.XStart = Decimation.CalculateXStart();
                    // In Stop and Pattern_Visualize modes the in-memory buffer is decimated
                    // directly; in any other mode NewReadBytes is used instead.
                    if (Mode == FuncType.Stop || Mode == FuncType.Pattern_Visualize)
                    {
                        Decimation.GetDecimatedSamples(x_offset_normal, ref NormalSamplesArray);
                    }
                    else
                    {
                        Decimation.NewReadBytes(x_offset_normal, ref NormalSamplesArray);
                    }

                }

                //Decimation array for high speed channels.
                if (HiSpeedSamplesArray != null)
                {
                    Decimation.SamplesType = OBVIMEXChannelType.Digital_HighSpeed;
                    Decimation.DeltaTSamples = DeltaT_hispeed;
                    Decimation.GetDecimatedSamples(x_offset_hispeed, ref HiSpeedSamplesArray);
                }

                //Decimation array for analog channels
                if (AnalogSamplesArray != null)
                {
                    // Analog decimation also needs the file name, which the digital paths above do
                    // not set.
                    Decimation.FileName = Original_FileName_analog;
                    Decimation.SamplesType = OBVIMEXChannelType.Analog;
                    Decimation.DeltaTSamples = DeltaT_analog;
                    Decimation.AnalogReadBytes(x_offset_analog, ref AnalogSamplesArray);
                } 
                #endregion
                //Plotting each bus in the vector with the addecuate channels
                int Count = graphProperty.SignalDy / 2;
                // x and y are shared by every row and are overwritten by the Make* calls; a row
                // only gets a plot when NoChannelsDisplayed was cleared for that row.
                double[] x = new double[0];
                double[] y = new double[0];
                // NoChannelsDisplayed works as a per-row flag: a case that produced data sets it
                // false, and it is set back to true once the row's plot is added.
                bool NoChannelsDisplayed = true;

                for (int BusCounter = 0; BusCounter < OBVIMEXBus.Count; BusCounter++)
                {
                    // Buses of type Single first get a combined bus row drawn by DisplayBus from
                    // the channel numbers whose SamplesScale is off, and then (below) a second row
                    // for the bus's own channel.
                    if (OBVIMEXBus[BusCounter].BusType == OBVIMEXBusType.Single)
                    {
                        List<int> lista = new List<int>();
                        for (int i = 0; i < OBVIMEXBus[BusCounter].ChannelList.Count; i++)
                            if (!OBVIMEXBus[BusCounter].ChannelList[i].SamplesScale)
                                lista.Add(OBVIMEXBus[BusCounter].ChannelList[i].ChannelNumber);
                        int[] SingleChannelList = lista.ToArray();

                        DisplayBus(Count, OBVIMEXBus[BusCounter].RowHeight, SingleChannelList, OBVIMEXBus[BusCounter].ChannelType, OBVIMEXBus[BusCounter].BusDisplayMode, OBVIMEXBus[BusCounter].PlotColor);

                        // The bus row's start is stored here, but it is overwritten further down
                        // by the start of the Single bus's channel row.
                        OBVIMEXBus[BusCounter].RowYStart = Count;

                        Count += graphProperty.SignalDy + OBVIMEXBus[BusCounter].RowHeight;
                    }
                    // Collapsed buses that are not Single draw nothing and do not advance Count,
                    // so the rows below move up.
                    if (OBVIMEXBus[BusCounter].RowState == OBVIMEXRowState.Expandend || OBVIMEXBus[BusCounter].BusType == OBVIMEXBusType.Single)
                    {
                        if (OBVIMEXBus[BusCounter].BusType == OBVIMEXBusType.Single)
                        {
                            
                            Display.YStart = Count;
                            Display.YAmplitude = OBVIMEXBus[BusCounter].RowHeight;
                            OBVIMEXBus[BusCounter].RowYStart = Count;
                            switch (OBVIMEXBus[BusCounter].ChannelType)
                            {
                                
                                case OBVIMEXChannelType.Digital_NormalFreq:
                                    // An empty decimated list means no normal-frequency data was
                                    // reduced on this redraw; the row still takes up vertical
                                    // space but gets no plot.
                                    if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                    {
                                        Display.XStart = Decimation.Normal_StartSamples;
                                        // xx is the time of the first captured sample: the sample
                                        // offset times the sample period.
                                        double xx = x_offset_normal * DeltaT_normal;
                                        if (!OBVIMEXBus[BusCounter].SamplesScale)
                                            Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelNumber],
                                                                             x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                        else
                                        {
                                            // A samples axis is built only when the visible range
                                            // starts before the end of the data (xx +
                                            // EndTime_normal). Its drawn end is clipped to the
                                            // visible maximum; e.g. offset time 2 ms, EndTime 10
                                            // ms and view 5 to 20 ms give an end of min(20, 12) =
                                            // 12 ms.
                                            if (((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum <= xx + EndTime_normal)
                                                Display.MakeSamplesAxis(out x, out y, xx,
                                                Decimation.NormalDecimationDeltaT, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum -
                                                ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum,
                                                Math.Min(((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum, xx + EndTime_normal), xx + EndTime_normal);
                                        }
                                        NoChannelsDisplayed = false;
                                    }
                                    break;
                                
                                case OBVIMEXChannelType.Digital_HighSpeed:
                                    // Same flow as the normal-frequency case but with the
                                    // high-speed decimated list, period and end time.
                                    if (Decimation.HiSpeed_Samples_Decimated_array.Count != 0)
                                    {
                                        Display.XStart = Decimation.HiSpeed_StartSamples;
                                        double xx = x_offset_hispeed * DeltaT_hispeed;
                                        if (!OBVIMEXBus[BusCounter].SamplesScale)
                                            Display.MakeXYArray(out x, out y, (byte[])Decimation.HiSpeed_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelNumber],
                                                                               xx, Decimation.HiSpeedDecimationDeltaT, ref ExtraPlots);
                                        else
                                        {
                                            if (((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum <= xx + EndTime_hispeed)
                                                Display.MakeSamplesAxis(out x, out y, xx,
                                                           Decimation.HiSpeedDecimationDeltaT, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum -
                                                           ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum,
                                                           Math.Min(((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum, xx + EndTime_hispeed), xx + EndTime_hispeed);
                                        }
                                        NoChannelsDisplayed = false;
                                    }
                                    break;
                                
                                case OBVIMEXChannelType.Analog:
                                    if (Decimation.Analog_Samples_Decimated_array.Count != 0)
                                    {
                                        // Any exception while building an analog row, such as an
                                        // index past the end of AnalogPropertyArray or of the
                                        // decimated list, is reported to the user and logged; the
                                        // row is then skipped and drawing continues.
                                        try
                                        {
                                            Display.XStart = Decimation.Analog_StartSamples;
                                            // With autoscale on, the channel's stored Max and Min
                                            // are replaced by the extremes of the decimated
                                            // samples, so the trace always fills its row.
                                            if (AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].AutoscaleEn)
                                            {
                                                GetMaxMin(out double auxMax, out double auxMin, (double[])Decimation.Analog_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelNumber]);

                                                AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].Max = auxMax;
                                                AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].Min = auxMin;

                                                // The shared analog scrollbar is reset only when no
                                                // channel is selected or the selected channel is
                                                // this one, so another channel's scrollbar settings
                                                // are not overwritten.
                                                if (ClickedChannel == null || ClickedChannel.ChannelNumber == OBVIMEXBus[BusCounter].ChannelNumber)
                                                {
                                                    AnalogScrollBar.Minimum = (int)(100.0f * (auxMin - AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].Min - 1.0f));
                                                    AnalogScrollBar.Maximum = (int)(100.0f * (auxMax - AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].Max + 1.0f));

                                                    AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].AnalogScrollbarMin = AnalogScrollBar.Minimum;
                                                    AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].AnalogScrollbarMax = AnalogScrollBar.Maximum;

                                                    // The thumb is centred between the limits; for
                                                    // example Minimum 40 and Maximum 200 give (200 - 40)
                                                    // / 2 + 40 = 120. The position is also stored on the
                                                    // channel's properties.
                                                    AnalogScrollBar.Value = (AnalogScrollBar.Maximum - AnalogScrollBar.Minimum) / 2 + AnalogScrollBar.Minimum;
                                                    AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].AnalogScrollbarPosition = AnalogScrollBar.Value;
                                                }
                                            }

                                            // Max and Min set the vertical scale that maps the
                                            // analog values into the row placed by YStart and
                                            // YAmplitude.
                                            Display.MakeAnalogXYArray(out x, out y, (double[])Decimation.Analog_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelNumber],
                                                                                x_offset_analog * DeltaT_analog, Decimation.AnalogDecimationDeltaT,
                                                                                AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].Max, AnalogPropertyArray[OBVIMEXBus[BusCounter].ChannelNumber].Min);
                                            NoChannelsDisplayed = false;
                                        }
                                        
                                        catch (Exception Excep)
                                        {
                                            MessageBox.Show("Error: Number of enabled analog channels has change since last acquisition start\n One or more analog channels won't be loaded", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            Console.WriteLine(@"Error:" + Excep.Message);
                                        }
                                    }
                                    break;
                                
                                // Any other channel type is drawn as normal-frequency digital
                                // data.
                                default:
                                    if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                    {
                                        Display.XStart = Decimation.Normal_StartSamples;
                                        Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelNumber],
                                                                                 x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                        NoChannelsDisplayed = false;
                                    }
                                    break;
                            }
                            Count += graphProperty.SignalDy + OBVIMEXBus[BusCounter].RowHeight;
                            if (!NoChannelsDisplayed)
                            {
                                // Each drawn row gets its own plot on the shared first X and Y
                                // axes; XYStep draws the points as a stepped line, suited to logic
                                // levels.
                                NationalInstruments.UI.ScatterPlot Plot = new NationalInstruments.UI.ScatterPlot();
                                Plot.XAxis = XYGraph.XAxes[0];
                                Plot.YAxis = XYGraph.YAxes[0];
                                Plot.LineStep = NationalInstruments.UI.LineStep.XYStep;

                                Plot.LineColor = OBVIMEXBus[BusCounter].PlotColor;

                                // Special values are processed so that gaps placed in the point
                                // arrays can break the line rather than being joined.
                                Plot.ProcessSpecialValues = true;
                                Plot.PlotXY(x, y);

                                XYGraph.Plots.Add(Plot);
                                NoChannelsDisplayed = true;
                            }
                        }
                        else //Multiple channels
                        {
                            // Expanded non-Single buses get one row per channel, each with its own
                            // height, colour and SamplesScale setting; the channel type is still
                            // taken from the bus.
                            for (int Counter = 0; Counter < OBVIMEXBus[BusCounter].ChannelList.Count; Counter++)
                            {
                                Display.YStart = Count;
                                // The channel's RowYStart records where its row begins, for use
                                // outside this method.
                                OBVIMEXBus[BusCounter].ChannelList[Counter].RowYStart = Count;
                                Display.YAmplitude = OBVIMEXBus[BusCounter].ChannelList[Counter].RowHeight;
                                switch (OBVIMEXBus[BusCounter].ChannelType)
                                {
                                    case OBVIMEXChannelType.Digital_NormalFreq:
                                        if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                        {
                                            Display.XStart = Decimation.Normal_StartSamples;
                                            double xx = x_offset_normal * DeltaT_normal;
                                            if (!OBVIMEXBus[BusCounter].ChannelList[Counter].SamplesScale)
                                                Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelList[Counter].ChannelNumber],
                                                                                 x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                            else
                                            {
                                                if (((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum <= xx + EndTime_normal)
                                                    Display.MakeSamplesAxis(out x, out y, x_offset_normal * DeltaT_normal,
                                                    Decimation.NormalDecimationDeltaT, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum -
                                                    ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum,
                                                    Math.Min(((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum, xx + EndTime_normal), xx + EndTime_normal);
                                            }
                                            NoChannelsDisplayed = false;
                                        }
                                        break;
                                    
                                    case OBVIMEXChannelType.Digital_HighSpeed:
                                        if (Decimation.HiSpeed_Samples_Decimated_array.Count != 0)
                                        {
                                            Display.XStart = Decimation.HiSpeed_StartSamples;
                                            double xx = x_offset_hispeed * DeltaT_hispeed;
                                            if (!OBVIMEXBus[BusCounter].ChannelList[Counter].SamplesScale)
                                                Display.MakeXYArray(out x, out y, (byte[])Decimation.HiSpeed_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelList[Counter].ChannelNumber],
                                                                                   x_offset_hispeed * DeltaT_hispeed, Decimation.HiSpeedDecimationDeltaT, ref ExtraPlots);
                                            else
                                            {
                                                if (((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum <= xx + EndTime_hispeed)
                                                    Display.MakeSamplesAxis(out x, out y, x_offset_hispeed * DeltaT_hispeed,
                                                               Decimation.HiSpeedDecimationDeltaT, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum -
                                                               ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum,
                                                               Math.Min(((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum, xx + EndTime_hispeed), xx + EndTime_hispeed);
                                            }
                                            NoChannelsDisplayed = false;
                                        }
                                        break;
                                    
                                    // Analog channels inside a multi-channel bus are not drawn;
                                    // Count still advances below, so their row is left blank.
                                    case OBVIMEXChannelType.Analog:
                                        break;
                                    
                                    default:
                                        if (Decimation.Normal_Samples_Decimated_array.Count != 0)
                                        {
                                            Display.XStart = Decimation.Normal_StartSamples;
                                            Display.MakeXYArray(out x, out y, (byte[])Decimation.Normal_Samples_Decimated_array[OBVIMEXBus[BusCounter].ChannelList[Counter].ChannelNumber],
                                                                                     x_offset_normal * DeltaT_normal, Decimation.NormalDecimationDeltaT, ref ExtraPlots);
                                            NoChannelsDisplayed = false;
                                        }
                                        break;
                                }
                                Count += graphProperty.SignalDy + OBVIMEXBus[BusCounter].ChannelList[Counter].RowHeight;
                                if (!NoChannelsDisplayed)
                                {
                                    NationalInstruments.UI.ScatterPlot Plot = new NationalInstruments.UI.ScatterPlot();
                                    Plot.XAxis = XYGraph.XAxes[0];
                                    Plot.YAxis = XYGraph.YAxes[0];
                                    Plot.LineStep = NationalInstruments.UI.LineStep.XYStep;

                                    Plot.LineColor = OBVIMEXBus[BusCounter].ChannelList[Counter].PlotColor;

                                    Plot.ProcessSpecialValues = true;
                                    Plot.PlotXY(x, y);

                                    XYGraph.Plots.Add(Plot);
                                    NoChannelsDisplayed = true;
                                }
                            }
                        }
                    }
                }

                // The trigger line is drawn only in Stop mode, as a vertical two-point line at
                // TriggerTime.
                if (graphProperty.TriggerLineVisible && Mode == FuncType.Stop)
                {
                    NationalInstruments.UI.ScatterPlot Plot = new NationalInstruments.UI.ScatterPlot();
                    Plot.XAxis = XYGraph.XAxes[0];
                    Plot.YAxis = XYGraph.YAxes[0];
                    Plot.LineStep = NationalInstruments.UI.LineStep.XYStep;
                    Plot.LineWidth = 2.0f;
                    // Style codes 0 to 4 select a line style; any other code leaves the plot's
                    // default style.
                    switch (this.graphProperty.TriggerLineStyle)
                    {
                        case 0:
                            Plot.LineStyle = NationalInstruments.UI.LineStyle.Dash;
                            break;
                        case 1:
                            Plot.LineStyle = NationalInstruments.UI.LineStyle.DashDot;
                            break;
                        case 2:
                            Plot.LineStyle = NationalInstruments.UI.LineStyle.DashDotDot;
                            break;
                        case 3:
                            Plot.LineStyle = NationalInstruments.UI.LineStyle.Dot;
                            break;
                        case 4:
                            Plot.LineStyle = NationalInstruments.UI.LineStyle.Solid;
                            break;
                    }
                    Plot.LineColor = this.graphProperty.TriggerLineColor;

                    // Special values are not processed here because the line has only two real
                    // points.
                    Plot.ProcessSpecialValues = false;
                    double[] xs = { TriggerTime, TriggerTime };
                    // The line runs from 0 to whichever is larger, the total row height or the Y
                    // axis maximum, so it crosses every row and the full visible height.
                    double[] ys = { 0, Math.Max(Count, ((NationalInstruments.UI.Scale)XYGraph.YAxes[0]).Range.Maximum) };
                    Plot.PlotXY(xs, ys);

                    XYGraph.Plots.Add(Plot);
                }
                // The flag is set after all rows are added and before the grid markers and extra
                // plots are filled in.
                nowPlotting = true;
                FillGridMarkers();
                UpdateGraphExtraPlots();

                // The vertical scrollbar range is in hundredths of a Y unit and covers only the
                // overflow plus a 20-unit margin. For example Count 700 on a 500-unit plot area
                // gives (700 - 500 + 20) * 100 = 22000; content that fits disables scrolling with
                // a maximum of 0.
                if (Count > XYGraph.PlotAreaBounds.Height)
                    this.vScrollBar.Maximum = (Count - XYGraph.PlotAreaBounds.Height + 20) * 100;
                else
                    this.vScrollBar.Maximum = 0;

                // The horizontal scrollbar is set to match the visible X minimum, scaled by
                // scrollbarFactor.
                this.hScrollBar.Value = (int)((((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum) * scrollbarFactor);
                // The final Count, the total height of all rows, is stored for later use.
                LastYstart = Count;

            }
        }

        private void XYGraph_Pan(object sender, NationalInstruments.UI.ActionEventArgs e)
        {
            // Panning an empty graph does not start a redraw, so no decimation runs before any
            // plot exists.
            if (XYGraph.Plots.Count != 0)
                Plotting();
        }

        private void XYGraph_XAxisRangeChanged(object sender, NationalInstruments.UI.XAxisEventArgs e)
        {
            // Only the normal-frequency and analog end times are used for the right-hand limit.
            double EndTimeMax = Math.Max(this.EndTime_normal, this.EndTime_analog);
            double XRange = ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum - ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum;

            // A range that starts below zero is moved to start at 0 with the same width; e.g. -2
            // to 8 (interval 10) becomes 0 to 10.
            if (((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum < 0.0)
                ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range = new NationalInstruments.UI.Range(0, ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Interval);

            // The view may run past the end of data by at most a quarter of its width. For example
            // end 100, view 90 to 130 (width 40) exceeds 110, so it is moved to 70 to 110. The
            // test is skipped when no end time is known or the view starts at 0.
            if (((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Maximum > (EndTimeMax + (0.25 * XRange)) && EndTimeMax != 0.0 && ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range.Minimum > 0.0)
                ((NationalInstruments.UI.Scale)XYGraph.XAxes[0]).Range = new NationalInstruments.UI.Range((EndTimeMax + (0.25 * XRange) - XRange), (EndTimeMax + 0.25 * XRange));


            // Scroll steps scale with the visible width: LargeChange is a fifteenth and
            // SmallChange a twentieth of the interval in scrollbar units, each at least 1. For
            // example 1000 units give 66 and 50 after integer division.
            Int32 aux = ((int)(((NationalInstruments.UI.Scale)this.XYGraph.XAxes[0]).Range.Interval * scrollbarFactor) / 15);
            if (aux <= 0)
                aux = 1;
            this.hScrollBar.LargeChange = aux;
            aux = ((int)(((NationalInstruments.UI.Scale)this.XYGraph.XAxes[0]).Range.Interval * scrollbarFactor) / 20);
            if (aux <= 0)
                aux = 1;
            this.hScrollBar.SmallChange = aux;
        
        }

        /// <summary>
        /// Formats with three decimals in the invariant culture, so the decimal separator is always
        /// a dot: 2.5 gives "2.500 V", 0.0123 gives "12.300 mV" and 0.00005 gives "50.000 uV".
        /// </summary>
        private string AnalogAdjustScale(double value)
        {
            if (Math.Abs(value) >= 1.0)
            {
                return (value * 1.0f).ToString("0.000", CultureInfo.InvariantCulture) + " V";
            }
            else if (Math.Abs(value) < 1.0 && Math.Abs(value) > 1.0e-4)
            {
                value *= 1000.0f;
                return value.ToString("0.000", CultureInfo.InvariantCulture) + " mV";
            }
            else if (Math.Abs(value) < 1.0e-4)
            {
                value *= 1000000.0f;
                return value.ToString("0.000", CultureInfo.InvariantCulture) + " uV";
            }
            return "";
        }
        #endregion
    }
}
