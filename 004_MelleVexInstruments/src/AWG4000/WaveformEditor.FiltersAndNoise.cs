/*
 * Builds digital filters from the parameters stored on the current wave's filter settings and runs
 * waveform samples through them. It also manages the magenta range-selector cursors for the filter
 * and noise tabs, writes noise settings back to the wave, and drives the formula entry pad. Each
 * filter method reads `wave.WaveformDigitalFilter`, picks a constructor by filter type, and
 * returns the filtered array. On failure it logs, shows a warning and returns an empty array.
 * Range cursors share `waveformGraph.Cursors`: they are tagged `FILTER_NOISE_MARKER_OFFSET` plus
 * 0–3, moved through indexes 0 and 1, routed by tag in the AfterMove handler, and read back by
 * index when the noise settings are saved.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Collections.Generic;
using System.Xml.XPath;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;

using MelleVex.Instruments.AWG4000.Classes;
using System.Runtime.Remoting.Messaging;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using ImageComboBox;


namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {

        /// <summary>
        /// CreateEllipticFilter
        /// </summary>
        /// <param name="samples"></param>
        /// <returns></returns>
        private double[] CreateEllipticFilter(double[] samples)
        {
            // Starts as a zero-length array, so an unmatched filter type or a caught exception
            // gives callers an empty result rather than null.
            double[] filteredData = new double[0];
            IirFilterBase filter;
            // The meaning of each `ListParameter` slot depends on the filter family and type.
            // Every constructor below reads the slots in its own order, so changing how the list
            // is stored means updating all four methods.
            WaveformFilter waveFilter = this.wave.WaveformDigitalFilter;
            try
            {
                switch (waveFilter.WaveformFilterType)
                {
                    // lowpass
                    case FilterType.FilterLowpass:
                        // Slot 0 is cast to int, which truncates toward zero (4.9 becomes 4). The
                        // sample rate field comes next, then slots 1–3 in order. The bandpass and
                        // bandstop cases below also read slot 4.
                        filter = new EllipticLowpassFilter((int)waveFilter.ListParameter[0].ParameterValue, sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[3].ParameterValue);
                        // A new filter object is built on every call, so no filter state carries
                        // over from an earlier run into this one.
                        filteredData = filter.FilterData(samples);
                        break;
                    // hipass
                    case FilterType.FilterHighpass:
                        filter = new EllipticHighpassFilter((int)waveFilter.ListParameter[0].ParameterValue, sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandpass
                    case FilterType.FilterBandpass:
                        filter = new EllipticBandpassFilter((int)waveFilter.ListParameter[0].ParameterValue, sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[3].ParameterValue, waveFilter.ListParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandstop
                    case FilterType.FilterBandstop:
                        filter = new EllipticBandstopFilter((int)waveFilter.ListParameter[0].ParameterValue, sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[3].ParameterValue, waveFilter.ListParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException e)
            {
                mytracer.traceException("WaveformEditor", "CreateEllipticFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                mytracer.traceException("WaveformEditor", "CreateEllipticFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Holds either the filtered samples or the empty array from the start of the method.
            return filteredData;
        }

        /// <summary>
        /// CreateEquirippleFilter
        /// </summary>
        /// <param name="samples"></param>
        /// <returns></returns>
        private double[] CreateEquirippleFilter(double[] samples)
        {
            double[] filteredData = new double[0];
            FirFilterBase filter;
            WaveformFilter waveFilter = this.wave.WaveformDigitalFilter;
            try
            {
                switch (waveFilter.WaveformFilterType)
                {
                    // lowpass
                    case FilterType.FilterLowpass:
                        // The order here differs from the elliptic filters: sample rate, then slot
                        // 2, slot 1, and the integer-cast slot 0 last.
                        filter = new EquiRippleLowpassFilter(sampleRate, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[1].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // hipass
                    case FilterType.FilterHighpass:
                        filter = new EquiRippleHighpassFilter(sampleRate, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[1].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandpass
                    case FilterType.FilterBandpass:
                        // Bandpass and bandstop read slots 3, 1, 2 and 4 after the sample rate,
                        // with the integer-cast slot 0 again last.
                        filter = new EquiRippleBandpassFilter(sampleRate, waveFilter.ListParameter[3].ParameterValue, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[4].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandstop
                    case FilterType.FilterBandstop:
                        filter = new EquiRippleBandstopFilter(sampleRate, waveFilter.ListParameter[3].ParameterValue, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[4].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException e)
            {
                mytracer.traceException("WaveformEditor", "CreateEquirippleFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                mytracer.traceException("WaveformEditor", "CreateEquirippleFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Empty when no case matched or construction or filtering threw.
            return filteredData;
        }


        /// <summary>
        /// CreateKaiserFilter
        /// </summary>
        /// <param name="samples"></param>
        /// <returns></returns>
        private double[] CreateKaiserFilter(double[] samples)
        {
            double[] filteredData = new double[0];
            FirFilterBase filter;
            WaveformFilter waveFilter = this.wave.WaveformDigitalFilter;
            try
            {
                switch (waveFilter.WaveformFilterType)
                {
                    // lowpass
                    case FilterType.FilterLowpass:
                        // Kaiser lowpass and highpass take the sample rate, slot 1, slot 0
                        // truncated to int, then slot 2.
                        filter = new KaiserWindowFirLowpassFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, waveFilter.ListParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // hipass
                    case FilterType.FilterHighpass:
                        filter = new KaiserWindowFirHighpassFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, waveFilter.ListParameter[2].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandpass
                    case FilterType.FilterBandpass:
                        // Band filters read two double slots (1 and 2) before the integer slot 0,
                        // then slot 3.
                        filter = new KaiserWindowFirBandpassFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, waveFilter.ListParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandstop
                    case FilterType.FilterBandstop:
                        filter = new KaiserWindowFirBandstopFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, waveFilter.ListParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException e)
            {
                mytracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                mytracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Same empty-on-failure result as the other filter builders.
            return filteredData;
        }


        /// <summary>
        /// CreateWindowedFilter
        /// </summary>
        /// <param name="samples"></param>
        /// <returns></returns>
        private double[] CreateWindowedFilter(double[] samples)
        {
            double[] filteredData = new double[0];
            FirFilterBase filter;
            WaveformFilter waveFilter = this.wave.WaveformDigitalFilter;
            try
            {
                switch (waveFilter.WaveformFilterType)
                {
                    // lowpass
                    case FilterType.FilterLowpass:
                        // The window type is stored as a double in the parameter list and cast to
                        // the `FirWindowType` enum. A fractional value is truncated first, and a
                        // C# enum cast does not check that the number names a defined member.
                        filter = new WindowedFirLowpassFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, (FirWindowType)waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // hipass
                    case FilterType.FilterHighpass:
                        filter = new WindowedFirHighpassFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, (FirWindowType)waveFilter.ListParameter[2].ParameterValue, waveFilter.ListParameter[3].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandpass
                    case FilterType.FilterBandpass:
                        // In the band variants the window type moves to slot 3 and the last double
                        // to slot 4, because slot 2 holds the second frequency value.
                        filter = new WindowedFirBandpassFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, (FirWindowType)waveFilter.ListParameter[3].ParameterValue, waveFilter.ListParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                    // bandstop
                    case FilterType.FilterBandstop:
                        filter = new WindowedFirBandstopFilter(sampleRate, waveFilter.ListParameter[1].ParameterValue, waveFilter.ListParameter[2].ParameterValue, (int)waveFilter.ListParameter[0].ParameterValue, (FirWindowType)waveFilter.ListParameter[3].ParameterValue, waveFilter.ListParameter[4].ParameterValue);
                        filteredData = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException e)
            {
                mytracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                mytracer.traceException("WaveformEditor", "CreateKaiserFilter(): Exception", e);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Empty when no case matched or an exception was caught.
            return filteredData;
        }



        /// <summary>
        /// Set noise combo values
        /// </summary>
        private void SetNoiseComboValues()
        {
            // add noise items
            cbNoiseType.Items.Clear();
            // The items are added in a fixed order, so index 0 is the Gaussian entry. Strings come
            // from the same converter that `cbNoiseType_SelectedValueChanged` compares against.
            cbNoiseType.Items.Add(Utils.NoiseTypeValue2String(NoiseType.NosieGaussian));
            cbNoiseType.Items.Add(Utils.NoiseTypeValue2String(NoiseType.NoiseUniform));
            cbNoiseType.Items.Add(Utils.NoiseTypeValue2String(NoiseType.NoiseWhite));
            // Selects the first entry.
            cbNoiseType.SelectedIndex = 0;
        }


        /// <summary>
        /// EnableDisableFilterMarker
        /// </summary>
        /// <param name="markList"></param>
        private void EnableDisableFilterMarkers(List<WaveformMarker> markList)
        {
            // A non-empty saved marker list forces range mode on, so settings saved with range
            // markers reopen with their selection shown.
            if (markList != null && markList.Count > 0)
            {
                rbFilterRange.Checked = true;
            }


            // In whole-waveform mode the range controls are disabled and their labels blanked.
            if (rbFilterAll.Checked)
            {
                this.FilterMarker1.Enabled = false;
                this.FilterMarker2.Enabled = false;
                this.tbFilterMarker1.Enabled = false;
                this.xPosFilterMarker1.Enabled = false;
                this.yPosFilterMarker1.Enabled = false;
                this.tbFilterMarker2.Enabled = false;
                this.xPosFilterMarker2.Enabled = false;
                this.yPosFilterMarker2.Enabled = false;
                // Clears every cursor on the graph, including any noise range cursors.
                this.waveformGraph.Cursors.Clear();
                this.tbFilterMarker1.Text = string.Empty;
                this.tbFilterMarker2.Text = string.Empty;

            }
            else
            {
                
				double marker1, marker2;
				double sum = 0;
                this.FilterMarker1.Enabled = true;
                this.FilterMarker2.Enabled = true;
                this.tbFilterMarker1.Enabled = true;
                this.xPosFilterMarker1.Enabled = true;
                this.yPosFilterMarker1.Enabled = true;
                this.tbFilterMarker2.Enabled = true;
                this.xPosFilterMarker2.Enabled = true;
                this.yPosFilterMarker2.Enabled = true;
                this.waveformGraph.Cursors.Clear();
                // Exactly two saved markers restore their positions. Any other count falls back to
                // splitting the total segment duration into thirds.
                if (markList.Count == 2)
                {
                    marker1 = markList[0].XPosition;
                    marker2 = markList[1].XPosition;
                }
                else
                {
                    // Example: segments with durations 300 and 600 give a sum of 900, so the
                    // markers land at 300 and 600.
                    for (int i = 0; i < wave.SegmentList.Count; i++)
                        sum += wave.SegmentList[i].Duration;
                    marker1 = sum / 3;
                    marker2 = sum / 3 * 2;
                }

                // The cursors were just cleared, so these two additions become `Cursors[0]` (tag
                // offset+0) and `Cursors[1]` (tag offset+1). The moves below rely on that order.
                AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET);
                tbFilterMarker1.Text = "Range Selector 0";
                AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET + 1);
                tbFilterMarker2.Text = "Range Selector 1";

                // Positions are truncated to int before being passed to `MoveCursor`, so 300.9
                // becomes 300.
                this.waveformGraph.Cursors[0].MoveCursor((int)marker1);
                this.waveformGraph.Cursors[1].MoveCursor((int)marker2);
            }

            
        }


        /// <summary>
        /// EnableDisableNoiseMarkers
        /// </summary>
        /// <param name="markList"></param>
        private void EnableDisableNoiseMarkers(List<WaveformMarker> markList)
        {
            // Mirrors `EnableDisableFilterMarkers` for the noise tab, using its own radio buttons
            // and fields.
            if (markList != null && markList.Count > 0)
            {
                rbNoiseRange.Checked = true;
            }

            // Whole-waveform mode disables the noise range controls, clears all graph cursors and
            // blanks the labels.
            if (rbNoiseAll.Checked)
            {
                this.NoiseMarker1.Enabled = false;
                this.NoiseMarker2.Enabled = false;
                this.tbNoiseMarker1.Enabled = false;
                this.xPosNoiseMarker1.Enabled = false;
                this.yPosNoiseMarker1.Enabled = false;
                this.tbNoiseMarker2.Enabled = false;
                this.xPosNoiseMarker2.Enabled = false;
                this.yPosNoiseMarker2.Enabled = false;
                this.waveformGraph.Cursors.Clear();
                this.tbNoiseMarker1.Text = string.Empty;
                this.tbNoiseMarker2.Text = string.Empty;
            }
            else
            {
                double marker1, marker2;
				double sum=0;
                this.waveformGraph.Cursors.Clear();
                this.NoiseMarker1.Enabled = true;
                this.NoiseMarker2.Enabled = true;
                this.tbNoiseMarker1.Enabled = true;
                this.xPosNoiseMarker1.Enabled = true;
                this.yPosNoiseMarker1.Enabled = true;
                this.tbNoiseMarker2.Enabled = true;
                this.xPosNoiseMarker2.Enabled = true;
                this.yPosNoiseMarker2.Enabled = true;
                // Two saved markers are restored; any other count places the cursors at one third
                // and two thirds of the summed segment durations.
                if (markList.Count == 2)
                {
                    marker1 = markList[0].XPosition;
                    marker2 = markList[1].XPosition;
                }
                else
                {
                    for (int i = 0; i < wave.SegmentList.Count; i++)
                        sum += wave.SegmentList[i].Duration;
                    marker1 = sum / 3;
                    marker2 = sum / 3 * 2;
                }

                // Tags offset+2 and offset+3 let the AfterMove handler send these cursors'
                // positions to the noise fields instead of the filter fields. The collection was
                // cleared above, so they still sit at indexes 0 and 1.
                AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET+2);
                tbNoiseMarker1.Text = "Range Selector 0";
                AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET + 3);
                tbNoiseMarker2.Text = "Range Selector 1";
                this.waveformGraph.Cursors[0].MoveCursor((int)marker1);
                this.waveformGraph.Cursors[1].MoveCursor((int)marker2);

            }

        }


        /// <summary>
        /// AddFilterNoiseWaveformCursor
        /// </summary>
        private void AddFilterNoiseWaveformCursor(int cursorID)
        {
            // Each range cursor is a magenta, full-height vertical line with no horizontal line
            // and no label, snapped to the plot.
            XYCursor xyCursor = new XYCursor();

            // The boxed int tag identifies the cursor. The AfterMove handler switches on it, and
            // `SaveNoiseParameterData` subtracts the offset from it to get the marker index.
            xyCursor.Tag = cursorID;
            xyCursor.Color = Color.Magenta;
            xyCursor.VerticalCrosshairMode = CursorCrosshairMode.FullLength;
            xyCursor.HorizontalCrosshairMode = CursorCrosshairMode.None;
            xyCursor.SnapMode = CursorSnapMode.ToPlot;
            // Every range cursor shares one handler, which tells them apart only by tag.
            xyCursor.AfterMove += new AfterMoveXYCursorEventHandler(generateFilterNoiseCursor_AfterMove);
            xyCursor.LabelVisible = false;
            this.waveformGraph.Cursors.Add(xyCursor);
        }


        /// <summary>
        /// generateFilterNoiseCursor_AfterMove
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void generateFilterNoiseCursor_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
        {
            // The tag is unboxed as int, which matches what `AddFilterNoiseWaveformCursor` stores.
            // Tags outside offset+0 to offset+3 fall through the switch with no effect.
            int index = (int)e.Cursor.Tag;
            switch (index)
            {
                // The two filter cursors feed the filter marker position fields.
                case FILTER_NOISE_MARKER_OFFSET:
                    // move cursors
                    this.xPosFilterMarker1.Value = e.XPosition;
                    this.yPosFilterMarker1.Value = e.YPosition;

                    break;

                case (FILTER_NOISE_MARKER_OFFSET+1):
                    // move cursors
                    this.xPosFilterMarker2.Value = e.XPosition;
                    this.yPosFilterMarker2.Value = e.YPosition;

                    break;
                // The two noise cursors feed the noise marker position fields.
                case (FILTER_NOISE_MARKER_OFFSET + 2):
                    // move cursors
                    this.xPosNoiseMarker1.Value = e.XPosition;
                    this.yPosNoiseMarker1.Value = e.YPosition;
                    break;
                case (FILTER_NOISE_MARKER_OFFSET + 3):
                    // move cursors
                    this.xPosNoiseMarker2.Value = e.XPosition;
                    this.yPosNoiseMarker2.Value = e.YPosition;
                    break;
            }

        }

        /// <summary>
        /// The selected text is compared with the converter's strings, so the combo items must come
        /// from the same converter. Gaussian and white noise show the shared numeric field under
        /// different captions; uniform noise hides it, because no value is saved for that type.
        /// </summary>
        private void cbNoiseType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbNoiseType.Text == Utils.NoiseTypeValue2String(NoiseType.NosieGaussian))
            {
                this.labelN0.Text = "Standard deviation:";
                this.labelN0.Visible = true;
                this.numericEditN0.Visible = true;
            }
            else if (cbNoiseType.Text == Utils.NoiseTypeValue2String(NoiseType.NoiseUniform))
            {
                this.labelN0.Visible = false;
                this.numericEditN0.Visible = false;
            }
            else if (cbNoiseType.Text == Utils.NoiseTypeValue2String(NoiseType.NoiseWhite))
            {
                this.labelN0.Text = "Amplitude:";
                this.labelN0.Visible = true;
                this.numericEditN0.Visible = true;

            }
        }



        private void SetNoiseFields(WaveformNoise noise)
        {
            // Setting `Text` selects the matching combo entry. For uniform noise the numeric field
            // is left holding whatever value it had before.
            this.cbNoiseType.Text = Utils.NoiseTypeValue2String(noise.WaveformNoiseType);
            if (noise.WaveformNoiseType == NoiseType.NoiseWhite)
            {
                this.numericEditN0.Value = noise.Amplitude;
            }
            else if (noise.WaveformNoiseType == NoiseType.NosieGaussian)
            {
                this.numericEditN0.Value = noise.StandardDeviation;
            }

            // The scale factor is restored for every noise type.
            this.tbScaleFactor.Value = noise.ScaleFactor;

        }

        private bool SaveNoiseParameterData()
        {
            bool retVal = true;


            // A new object replaces all previous noise settings, so fields not set below keep
            // their defaults.
            WaveformNoise wn = new WaveformNoise();

            // only noise type
            wn.WaveformNoiseType = Utils.NoiseTypeString2Value(cbNoiseType.Text);

            wn.ScaleFactor = tbScaleFactor.Value;

            // The shared numeric field is saved as the standard deviation for Gaussian noise or as
            // the amplitude for white noise; uniform noise saves neither.
            if (wn.WaveformNoiseType == NoiseType.NosieGaussian)
            {
                wn.StandardDeviation = this.numericEditN0.Value;
            }
            else if (wn.WaveformNoiseType == NoiseType.NoiseWhite)
            {
                wn.Amplitude = this.numericEditN0.Value;
            }

            // Whole-waveform mode leaves the list empty. Elsewhere a count of exactly two is the
            // test for "range selected".
            wn.RangeMarkers = new List<WaveformMarker>();

            if (this.rbNoiseRange.Checked)
            {
                // first marker
                WaveformMarker wm0 = new WaveformMarker();
                // The marker index is the cursor tag minus the offset, so the noise cursors give 2
                // and 3. This assumes the noise cursors are the ones currently at indexes 0 and 1.
                wm0.Index = (byte)((int)waveformGraph.Cursors[0].Tag - FILTER_NOISE_MARKER_OFFSET);
                if (chartModeTime)
                {
                    // In time mode the graph's x axis is in time units, so dividing by `timeUnit`
                    // and rounding gives a sample position. Example: 0.0025 / 0.001 = 2.5, which
                    // `Math.Round` takes to even, giving 2.
                    wm0.XPosition = System.Convert.ToInt32(Math.Round(waveformGraph.Cursors[0].XPosition / timeUnit));
                }
                else
                {
                    // Outside time mode the cursor's x value is stored as is.
                    wm0.XPosition = waveformGraph.Cursors[0].XPosition;
                }
                wm0.YPosition = waveformGraph.Cursors[0].YPosition;
                wn.RangeMarkers.Add(wm0);

                // second marker
                WaveformMarker wm1 = new WaveformMarker();
                wm1.Index = (byte)((int)waveformGraph.Cursors[1].Tag - FILTER_NOISE_MARKER_OFFSET);
                if (chartModeTime)
                {
                    wm1.XPosition = System.Convert.ToInt32(Math.Round(waveformGraph.Cursors[1].XPosition / timeUnit));
                }
                else
                {
                    wm1.XPosition = waveformGraph.Cursors[1].XPosition;
                }
                wm1.YPosition = waveformGraph.Cursors[1].YPosition;
                wn.RangeMarkers.Add(wm1);
            }

            // save waveform noise data
            this.wave.WaveformDigitalNoise = wn;
            // Records noise as the applied operation before the redraw, so the chart reflects the
            // new settings.
            SetWaveFilterAndNoiseApplication(FilterAndNoiseApplication.Noise);


            // The save reports failure only when the redraw fails; the settings are already stored
            // on the wave at that point.
            if (!DrawChart(DrawChartMode.DrawWaveform))
            {
                retVal = false;
            }

            return retVal;
        }

        private string GetFilterNoiseString()
        {
            // Converts the stored application mode to a display label. `None` and any unlisted
            // value give an empty string.
            switch (this.wave.FilterAndNoise)
            {
                case FilterAndNoiseApplication.Filter:
                    return "Filter";
                case FilterAndNoiseApplication.Noise:
                    return "Noise";
                case FilterAndNoiseApplication.FilterAndNoise:
                    return "Filter&Noise";
                case FilterAndNoiseApplication.NoiseAndFilter:
                    return "Noise&Filter";
                default:
                    return "";
            }
        }

        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            // The Apply buttons differ only in which application mode they pass on for
            // confirmation.
            ConfirmFilterAndNoiseData(FilterAndNoiseApplication.Filter);
        }

        private void btnApplyNoise_Click(object sender, EventArgs e)
        {
            ConfirmFilterAndNoiseData(FilterAndNoiseApplication.Noise);
        }

        private void DrawFilterNoiseCursor()
        {
            // Tab index 1 is the filter tab and index 2 the noise tab; other tabs draw no cursors.
            // A cursor pair is drawn only for an enabled tab whose saved range holds exactly two
            // markers.
            if (this.tabFilterNoise.SelectedIndex == 1)
            {
                if (this.tabFilter.Enabled)
                {
                    // There is no clear before adding, so the moves to indexes 0 and 1 expect the
                    // graph to hold no cursors on entry.
                    if (this.wave.WaveformDigitalFilter.RangeMarkers.Count == 2)
                    {
                        // draw cursors
                        AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET);
                        AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET + 1);
                        this.waveformGraph.Cursors[0].MoveCursor((int)this.wave.WaveformDigitalFilter.RangeMarkers[0].XPosition);
                        this.waveformGraph.Cursors[1].MoveCursor((int)this.wave.WaveformDigitalFilter.RangeMarkers[1].XPosition);
                    }

                }
            }
            else if (this.tabFilterNoise.SelectedIndex == 2)
            {
                if (this.tabNoise.Enabled)
                {
                    // Noise cursors use tags offset+2 and offset+3 so that moving them updates the
                    // noise fields.
                    if (this.wave.WaveformDigitalNoise.RangeMarkers.Count == 2)
                    {
                        // draw cursors
                        AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET + 2);
                        AddFilterNoiseWaveformCursor(FILTER_NOISE_MARKER_OFFSET + 3);
                        this.waveformGraph.Cursors[0].MoveCursor((int)this.wave.WaveformDigitalNoise.RangeMarkers[0].XPosition);
                        this.waveformGraph.Cursors[1].MoveCursor((int)this.wave.WaveformDigitalNoise.RangeMarkers[1].XPosition);
                    }

                }
            }
        }

        private void CheckNoiseFilterAndMarkers()
        {
            if (this.wave != null)
            {
                // Only Arbitrary projects clear the marker list. The warning has only an OK
                // button, so the user cannot cancel.
                if (this.wave.MarkerList != null && this.wave.MarkerList.Count > 0 && this.ProjectType == Functionality.Arbitrary)
                {
                    MessageBox.Show("This operation will clear the markers list.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClearAllMarkers(false);
                }

                // A saved range on either the filter or the noise clears both settings together
                // and resets the application mode to None.
                if ((this.wave.WaveformDigitalFilter != null && this.wave.WaveformDigitalFilter.RangeMarkers.Count == 2) ||
                    (this.wave.WaveformDigitalNoise != null && this.wave.WaveformDigitalNoise.RangeMarkers.Count == 2))
                {
                    MessageBox.Show("This operation will clear the noise and the filter selection.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // clear filter & noise selection
                    this.wave.WaveformDigitalFilter = null;
                    this.wave.WaveformDigitalNoise = null;
                    this.wave.FilterAndNoise = FilterAndNoiseApplication.None;
                    this.cbWaveFilterAndNoise.Text = Utils.FilterAndNoiseApplicationValue2String(wave.FilterAndNoise);
                    // The commit handler is called directly with a placeholder sender, so the
                    // dependent UI refreshes as if the user had picked the new value.
                    cbWaveFilterAndNoise_SelectionChangeCommitted(new Object(), new EventArgs());
                }
            }
        }



        /// <summary>
        /// Entry 0 is "None", which `cbFormulaFunctions_SelectedValueChanged` ignores; the other
        /// entries are function names inserted verbatim.
        /// </summary>
        private void SetComboForumlaFunctions()
        {
            this.cbFormulaFunctions.Items.Clear();
            this.cbFormulaFunctions.Items.Add("None");
            this.cbFormulaFunctions.Items.Add("Acos");
            this.cbFormulaFunctions.Items.Add("Asin");
            this.cbFormulaFunctions.Items.Add("Atan");
            this.cbFormulaFunctions.Items.Add("Ceiling");
            this.cbFormulaFunctions.Items.Add("Floor");
            this.cbFormulaFunctions.SelectedIndex = 0;
        }

        private void cbFormulaFunctions_SelectedValueChanged(object sender, EventArgs e)
        {
            // Picking "None", including the default selection made when the list is filled,
            // inserts nothing.
            if (this.cbFormulaFunctions.Text != "None")
            {
                WriteFormula(cbFormulaFunctions.Text);
            }
        }

        private void btnFormula_Click(object sender, EventArgs e)
        {
            // The button's caption is the text inserted, so each formula button's label decides
            // what it types.
            Button btn = (Button)sender;
            WriteFormula(btn.Text);
        }

        private void WriteFormula(string button)
        {
            string s = "";

            switch (button)
            {
                // `t` and `x` are inserted as typed, the same as the default case.
                case "t":
                case "x":
                    s = button;
                    break;
                case "e":
                	double value = Math.E;
                    // A constant is inserted as the first eight characters of its default
                    // `ToString()`. For pi that is "3.141592" when the current culture uses a
                    // period as the decimal separator; the separator follows the current culture.
                    s = value.ToString().Substring(0, 8);
                    break;
                case "pi":
                    value = Math.PI;
                    s = value.ToString().Substring(0, 8);
                    break;
                default:
                    s = button;
                    break;
            }

            // Text is inserted at the caret, and the caret then moves past the new text. Example:
            // with "sin()" and the caret at 4, inserting "x" gives "sin(x)" with the caret at 5.
            int pos = this.tbFormulaExpression.SelectionStart;

            if (pos <= this.tbFormulaExpression.Text.Length)
            {
                this.tbFormulaExpression.Text = this.tbFormulaExpression.Text.Substring(0, pos) + s + this.tbFormulaExpression.Text.Substring(pos);
                this.tbFormulaExpression.SelectionStart = pos + s.Length;
            }
            else
            {
                // When the caret reports a position past the end, the text is appended instead.
                this.tbFormulaExpression.Text = this.tbFormulaExpression.Text + s;
            }

        }

        private void btnFormulaClear_Click(object sender, EventArgs e)
        {
            // Clears the whole expression.
            this.tbFormulaExpression.Text = "";
        }

        private void btnFormulaCanc_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tbFormulaExpression.Text))
            {
                // Removes the last character whatever the caret position; an empty box is left
                // unchanged.
                this.tbFormulaExpression.Text = this.tbFormulaExpression.Text.Substring(0, this.tbFormulaExpression.Text.Length - 1);
            }
        }
    }
}
