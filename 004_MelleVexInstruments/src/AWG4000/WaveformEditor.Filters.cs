/*
 * Drives the filter side of the waveform editor's filter-and-noise panel. It keeps the mode,
 * topology and type combo boxes consistent with each other, shows the parameter fields a chosen
 * filter needs, copies those fields back into the current wave's WaveformFilter and runs the
 * matching library filter over sample data. The combos form a chain: topology choices depend on
 * the mode text and type choices on the topology text, so they must be filled mode first.
 * Parameter values pass through five numbered NumericEdit slots whose Tag holds the parameter
 * kind, and the Create methods read ListParameter by position in that same order. Shared state
 * includes wave, listWaveform, nodeWave, sampleRate and the filter and noise tabs.
 */
namespace MelleVex.Instruments.AWG4000
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using NationalInstruments.UI;

    using MelleVex.Instruments.AWG4000.Classes;
    using DevComponents.AdvTree;
    using NationalInstruments.UI.WindowsForms;

    public partial class WaveformEditor : DockContent
    {
        /// <summary>
        /// Merges a requested application into wave.FilterAndNoise instead of overwriting it, then
        /// refreshes the combos. Asking for Filter when Noise is set yields NoiseAndFilter, while
        /// asking for Noise on top of Filter yields FilterAndNoise, so the combined value names the
        /// earlier one first. A repeated request, or one made while a combined value is set, leaves
        /// the value as it is. None always clears it. Any other mode argument changes nothing but
        /// still triggers the combo refresh.
        /// </summary>
        private void SetWaveFilterAndNoiseApplication(FilterAndNoiseApplication mode)
        {
            if (mode == FilterAndNoiseApplication.Filter)
            {
                if (wave.FilterAndNoise == FilterAndNoiseApplication.None)
                {
                    wave.FilterAndNoise = mode;
                }
                else if (wave.FilterAndNoise == FilterAndNoiseApplication.Noise)
                {
                    wave.FilterAndNoise = FilterAndNoiseApplication.NoiseAndFilter;
                }
            }
            else if (mode == FilterAndNoiseApplication.Noise)
            {
                if (wave.FilterAndNoise == FilterAndNoiseApplication.None)
                {
                    wave.FilterAndNoise = mode;
                }
                else if (wave.FilterAndNoise == FilterAndNoiseApplication.Filter)
                {
                    wave.FilterAndNoise = FilterAndNoiseApplication.FilterAndNoise;
                }
            }
            else if (mode == FilterAndNoiseApplication.None)
            {
                wave.FilterAndNoise = mode;
            }

            // Runs on every path, so the combos reflect wave.FilterAndNoise even when the value
            // did not change.
            SetFilterAndNoiseComboValues();
        }
        /// <summary>
        /// Fills the three filter combos in dependency order: the mode text must be set before
        /// FillComboTopology reads it, and the topology text before FillComboType reads it.
        /// Topology and type defaults come from wave.WaveformDigitalFilter, so that object must
        /// exist before this is called.
        /// </summary>
        private void SetFilterComboValues(FilterMode defValue)
        {
            // --- DIGITAL - FILTER MODE ---
            cbDigitalMode.Items.Clear();
            cbDigitalMode.Items.Add(Utils.FilterModeValue2String(FilterMode.IIR));
            cbDigitalMode.Items.Add(Utils.FilterModeValue2String(FilterMode.FIR));
            // Selects defValue's string; the topology list built next is chosen from this text.
            cbDigitalMode.Text = Utils.FilterModeValue2String(defValue);

            FillComboTopology(wave.WaveformDigitalFilter.WaveformFilterTopology);
            FillComboType(wave.WaveformDigitalFilter.WaveformFilterType);
        }

        /// <summary>
        /// Offers the IIR topologies when the mode combo shows IIR and the FIR ones otherwise, then
        /// selects defValue. A default from the other family is still written to Text, since
        /// nothing here ties defValue to the list just built.
        /// </summary>
        private void FillComboTopology(FilterTopology defValue)
        {
            // --- DIGITAL - FILTER TOPOLOGY ---
            cbTopology.Items.Clear();

            // Compares display strings, so this test relies on Utils giving the same string for
            // IIR here as the one placed in cbDigitalMode.
            if (cbDigitalMode.Text == Utils.FilterModeValue2String(FilterMode.IIR))
            {
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.Bessel));
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.Butterworth));
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.Chebyshev));
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.InverseChebyshev));
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.Elliptic));
            }
            else
            {
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.EquiRipple));
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.Kaiser));
                cbTopology.Items.Add(Utils.FilterTopologyValue2String(FilterTopology.Windowed));
            }

            cbTopology.Text = Utils.FilterTopologyValue2String(defValue);
        }
        /// <summary>
        /// Lists the four basic filter types, adding the general type only when the topology combo
        /// shows EquiRipple, then selects defValue. It must run after the topology text is final.
        /// </summary>
        private void FillComboType(FilterType defValue)
        {
            // --- DIGITAL - FILTER TYPE ---
            cbType.Items.Clear();

            cbType.Items.Add(Utils.FilterTypeValue2String(FilterType.FilterLowpass));
            cbType.Items.Add(Utils.FilterTypeValue2String(FilterType.FilterHighpass));
            cbType.Items.Add(Utils.FilterTypeValue2String(FilterType.FilterBandpass));
            cbType.Items.Add(Utils.FilterTypeValue2String(FilterType.FilterBandstop));

            if (cbTopology.Text == Utils.FilterTopologyValue2String(FilterTopology.EquiRipple))
            {
                cbType.Items.Add(Utils.FilterTypeValue2String(FilterType.FilterGeneral));
            }

            cbType.Text = Utils.FilterTypeValue2String(defValue);
        }

        /// <summary>
        /// On a mode change the old topology no longer fits, so the topology resets to the first of
        /// the new family (Bessel for IIR, EquiRipple otherwise). The type list is then rebuilt
        /// from that topology with lowpass selected.
        /// </summary>
        private void cbFilterDigitalMode_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Utils.FilterModeString2Value(cbDigitalMode.Text) == FilterMode.IIR)
            {
                FillComboTopology(FilterTopology.Bessel);
            }
            else
            {
                FillComboTopology(FilterTopology.EquiRipple);

            }
            FillComboType(FilterType.FilterLowpass);
        }

        /// <summary>
        /// A topology change can add or remove the general type, so the type list is rebuilt and
        /// reset to lowpass.
        /// </summary>
        private void cbFilterTopology_SelectedValueChanged(object sender, EventArgs e)
        {
            FillComboType(FilterType.FilterLowpass);

        }

        /// <summary>
        /// Passing null makes SetFilterParametersField build a fresh WaveformFilter from the
        /// current combo texts. The fields shown therefore follow the new selection rather than the
        /// saved filter's values.
        /// </summary>
        private void cbFilterType_SelectedValueChanged(object sender, EventArgs e)
        {
            SetFilterParametersField(null);
        }

        /// <summary>
        /// Applies the filter-and-noise choice the user picked. Only when the first tab of
        /// tabFilterNoise is selected is the combo text copied into the wave and the chart redrawn;
        /// a failed redraw returns before the list, tree and tabs are touched. Otherwise it stores
        /// the wave back in listWaveform and refreshes the tree cell. It then enables the tabs that
        /// fit the application, creates any missing filter or noise object and raises ValueChanged.
        /// </summary>
        private void cbWaveFilterAndNoise_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (tabFilterNoise.SelectedIndex == 0)
            {
                // Overwrites FilterAndNoise outright with the combo's value, unlike
                // SetWaveFilterAndNoiseApplication, which merges.
                wave.FilterAndNoise = Utils.FilterAndNoiseApplicationString2Value(cbWaveFilterAndNoise.Text);
                if (!DrawChart(DrawChartMode.DrawWaveform))
                {
                    return;
                }
                FillGridMarkers();
            }

            // Update ListWaveform with new wave values
            int idx = listWaveform.IndexOf(wave);
            // IndexOf searches with the list's equality rules. wave must already be in
            // listWaveform, because an index of -1 makes this assignment throw.
            listWaveform[idx] = wave;
            if (nodeWave != null)
            {
                // The node's second cell shows the filter and noise summary; it is added on first
                // use and overwritten after that.
                if (nodeWave.Cells.Count > 1)
                {
                    nodeWave.Cells[1].Text = GetFilterNoiseString();
                }
                else
                {
                    nodeWave.Cells.Add(new Cell(GetFilterNoiseString()));
                }
            }

            // The tab states follow the application, so the user can edit only what is applied.
            // Each applied part gets an empty object if it has none, so later reads of
            // WaveformDigitalFilter or WaveformDigitalNoise find one. The default branch covers
            // both combined values.
            switch (wave.FilterAndNoise)
            {
                case FilterAndNoiseApplication.None:
                    tabFilter.Enabled = false;
                    tabNoise.Enabled = false;
                    break;
                case FilterAndNoiseApplication.Filter:
                    tabFilter.Enabled = true;
                    tabNoise.Enabled = false;
                    if (wave.WaveformDigitalFilter == null)
                    {
                        wave.WaveformDigitalFilter = new WaveformFilter();
                    }
                    break;
                case FilterAndNoiseApplication.Noise:
                    tabFilter.Enabled = false;
                    tabNoise.Enabled = true;
                    if (wave.WaveformDigitalNoise == null)
                    {
                        wave.WaveformDigitalNoise = new WaveformNoise();
                    }
                    break;
                default:
                    tabFilter.Enabled = true;
                    tabNoise.Enabled = true;
                    if (wave.WaveformDigitalNoise == null)
                    {
                        wave.WaveformDigitalNoise = new WaveformNoise();
                    }
                    if (wave.WaveformDigitalFilter == null)
                    {
                        wave.WaveformDigitalFilter = new WaveformFilter();
                    }
                    break;
            }

            // Called directly with null sender and args to signal that the wave changed.
            ValueChanged(null, null);
        }        

        /// <summary>
        /// Shows up to five label and NumericEdit pairs for a filter's parameters, named
        /// LABEL_FILTER_EDIT and FIELD_FILTER_EDIT plus a slot number from 0 to 4. Slot i shows
        /// ListParameter[i], and its field's Tag holds the parameter kind that
        /// SaveFilterParameterData reads back. Slots past the end of the list are hidden and their
        /// Tag cleared, so saving skips them.
        /// </summary>
        private void SetFilterParametersField(WaveformFilter waveFilter)
        {
            string filterLabelName;
            string filterFieldName;
            NumericEdit numericEditField;
            WaveformFilter waveFilterAux;

            // Create / use Filter Class
            if (waveFilter == null)
            {
                waveFilterAux = new WaveformFilter();
                // Only mode, type and topology are copied from the combos. The parameter names and
                // values shown are whatever this new object's ListParameter holds.
                waveFilterAux.WaveformDigitalFilterMode = Utils.FilterModeString2Value(cbDigitalMode.Text);
                waveFilterAux.WaveformFilterType = Utils.FilterTypeString2Value(cbType.Text);
                waveFilterAux.WaveformFilterTopology = Utils.FilterTopologyString2Value(cbTopology.Text);
            }
            else
            {
                waveFilterAux = waveFilter;
            }

            // Set values in parameters
            for (int i = 0; i < waveFilterAux.ListParameter.Count; i++)
            {
                // Select by number which label & field into group box
                filterLabelName = LABEL_FILTER_EDIT + i.ToString();
                filterFieldName = FIELD_FILTER_EDIT + i.ToString();
                // Slots are looked up by name. A name with no control gives null, and the next
                // lines would then throw, so at most five parameters can be shown, matching the 0
                // to 4 range used below.
                numericEditField = (NumericEdit)groupBoxParametersFilter.Controls[filterFieldName];

                // Set visible field to true
                groupBoxParametersFilter.Controls[filterLabelName].Visible = true;
                // The Tag set just after this line is what ties the field to its parameter kind
                // when the values are saved.
                numericEditField.Visible = true;

                // Fill label with parameter name
                groupBoxParametersFilter.Controls[filterLabelName].Text = Utils.FilterParameterTypeValue2String(waveFilterAux.ListParameter[i].Parameter);

                // Set parameter ID into Tag field
                numericEditField.Tag = waveFilterAux.ListParameter[i].Parameter;

                // Set filter value
                numericEditField.Value = waveFilterAux.ListParameter[i].ParameterValue;
            }

            // Disable rest parameters field
            for (int i = waveFilterAux.ListParameter.Count; i <= 4; i++)
            {
                // Select by number which label & field into group box
                filterLabelName = LABEL_FILTER_EDIT + i.ToString();
                filterFieldName = FIELD_FILTER_EDIT + i.ToString();

                // Hide field
                groupBoxParametersFilter.Controls[filterLabelName].Visible = false;
                groupBoxParametersFilter.Controls[filterFieldName].Visible = false;
                // Clearing Tag marks the slot as unused. SaveFilterParameterData needs both
                // Visible and a non-null Tag, so it leaves this slot out.
                groupBoxParametersFilter.Controls[filterFieldName].Tag = null;
            }
        }

        /// <summary>
        /// Copies the combo selections, the optional range cursors and the visible parameter fields
        /// into wave.WaveformDigitalFilter, then marks the filter as applied and redraws. Returns
        /// false, after a warning, if no parameter field is in use, and also returns false if the
        /// redraw fails. The object is changed in place, so mode, type, topology and markers are
        /// already overwritten even when it returns false. wave.WaveformDigitalFilter must not be
        /// null.
        /// </summary>
        private bool SaveFilterParameterData()
        {
            bool retValue = true;
            List<WaveformFilterParameter> listFilterParameter = new List<WaveformFilterParameter>();
            WaveformFilterParameter waveFilterParameter;
            WaveformMarker wavemarker;
            NumericEdit numericEditField;


            // Fill information about filter into current "Waveform" global variable
            WaveformFilter waveformDigitalFilter = wave.WaveformDigitalFilter;
            waveformDigitalFilter.WaveformDigitalFilterMode = Utils.FilterModeString2Value(cbDigitalMode.Text);
            waveformDigitalFilter.WaveformFilterType = Utils.FilterTypeString2Value(cbType.Text);
            waveformDigitalFilter.WaveformFilterTopology = Utils.FilterTopologyString2Value(cbTopology.Text);
            // Markers are rebuilt on every save, so with the range option unchecked the list is
            // empty rather than holding old markers.
            waveformDigitalFilter.RangeMarkers = new List<WaveformMarker>();

            // Only a checked range option records markers: two, taken from cursors 0 and 1, so
            // both cursors must exist.
            if (rbFilterRange.Checked)
            {
                wavemarker = new WaveformMarker();
                // The cursor Tag holds the marker index plus FILTER_NOISE_MARKER_OFFSET, and
                // subtracting the offset gives the index. For example, a Tag of
                // FILTER_NOISE_MARKER_OFFSET + 1 gives index 1. The Tag must be a boxed int, or
                // the unboxing cast throws.
                wavemarker.Index = (byte)((int)waveformGraph.Cursors[0].Tag - FILTER_NOISE_MARKER_OFFSET);
                if (chartModeTime)
                {
                    // In time mode the cursor position is in time units, so dividing by timeUnit
                    // and rounding gives a sample position. A cursor at 0.0025 with a timeUnit of
                    // 0.0001 becomes 25. Otherwise the X position is stored as it is.
                    wavemarker.XPosition = (int)(Math.Round(waveformGraph.Cursors[0].XPosition / timeUnit));
                }
                else
                {
                    wavemarker.XPosition = waveformGraph.Cursors[0].XPosition;
                }
                
                wavemarker.YPosition = waveformGraph.Cursors[0].YPosition;
                waveformDigitalFilter.RangeMarkers.Add(wavemarker);

                // The second cursor is handled the same way and gives the range's other end.
                wavemarker = new WaveformMarker();
                wavemarker.Index = (byte)((int)waveformGraph.Cursors[1].Tag - FILTER_NOISE_MARKER_OFFSET);
                if (chartModeTime)
                {
                    wavemarker.XPosition = (int)(Math.Round(waveformGraph.Cursors[1].XPosition / timeUnit));
                }
                else
                {
                    wavemarker.XPosition = waveformGraph.Cursors[1].XPosition;
                }
                wavemarker.YPosition = waveformGraph.Cursors[1].YPosition;
                waveformDigitalFilter.RangeMarkers.Add(wavemarker);
            }


            // Walks the five slots in order, so each parameter keeps the position it had in
            // ListParameter when SetFilterParametersField showed it. The Create methods below
            // index by those positions.
            for (int i = 0; i <= 4; i++)
            {
                // Find Control
                numericEditField = (NumericEdit)(groupBoxParametersFilter.Controls[FIELD_FILTER_EDIT + i.ToString()]);
                // Both tests are needed, because a hidden slot or a slot with a cleared Tag
                // belongs to no parameter.
                if (numericEditField.Visible && (numericEditField.Tag != null))
                {
                    // Create new object
                    waveFilterParameter = new WaveformFilterParameter((FilterParameterType)numericEditField.Tag);
                    waveFilterParameter.ParameterValue = numericEditField.Value;

                    listFilterParameter.Add(waveFilterParameter);
                }
            }

            // An empty list is the only case rejected here. The values themselves are not checked,
            // so bad values surface later as errors in the Create methods.
            waveformDigitalFilter.ListParameter = listFilterParameter;

            //
            // Update display: calculate, create & show Filter ans Signal
            //
            if (waveformDigitalFilter.ListParameter.Count > 0)
            {
                // Update current "Waveform" global variable
                wave.WaveformDigitalFilter = waveformDigitalFilter;
                
                // Update wave filer parameter
                SetWaveFilterAndNoiseApplication(FilterAndNoiseApplication.Filter);
                                          
                // The filter is already marked as applied before drawing, so if the draw fails,
                // FilterAndNoise still includes the filter even though the method returns false.
                if (!DrawChart(DrawChartMode.DrawWaveform))
                {
                    retValue = false;
                }
            }
            else
            {
                MessageBox.Show("Filter definition is incomplete or not valid. Please verify missing data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retValue = false;
            }


            return retValue;
        }

        /// <summary>
        /// Saves the filter or noise tab data for the given mode. If saving fails, the wave's
        /// application is reset to None and the list and tree are left unchanged. For any mode
        /// other than Filter or Noise nothing is saved, but the wave is still written back and
        /// ValueChanged is raised.
        /// </summary>
        private void ConfirmFilterAndNoiseData(FilterAndNoiseApplication mode)
        {
            //
            // Confirm data from tabs. Apply filter and/or noise to current Waveform
            //

            bool modify = true;

            // Do the job
            if (mode == FilterAndNoiseApplication.Filter)
            {
                // Confirm data in filter parameters. If there is not valid data then don't use it
                if (!SaveFilterParameterData())
                {
                    // A None request always overwrites, so any noise already applied is dropped
                    // along with the filter.
                    SetWaveFilterAndNoiseApplication(FilterAndNoiseApplication.None);
                    modify = false;
                }
            }

            if (mode == FilterAndNoiseApplication.Noise)
            {
                // Confirm data in noise parameters. If there is not valid data then don't use it
                if (!SaveNoiseParameterData())
                {
                    SetWaveFilterAndNoiseApplication(FilterAndNoiseApplication.None);
                    modify = false;
                }
            }

            // Update ListWaveform with new wave values
            if (modify)
            {
                // As in the combo handler, wave must be in listWaveform or this assignment throws.
                int idx = listWaveform.IndexOf(wave);
                listWaveform[idx] = wave;
                if (nodeWave != null)
                {
                    if (nodeWave.Cells.Count > 1)
                    {
                        nodeWave.Cells[1].Text = GetFilterNoiseString();
                    }
                    else
                    {
                        nodeWave.Cells.Add(new Cell(GetFilterNoiseString()));
                    }
                }

                ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Picks the builder from the topology alone; the mode stored in the filter is not read.
        /// Any exception, including one from a null WaveformDigitalFilter, is logged and an empty
        /// array is returned. A topology with no matching case and the builders' own error paths
        /// also give an empty array, so callers see length zero when there is no result.
        /// </summary>
        private double[] GenerateWaveformFilter(double[] samples)
        {
            //
            // Send information to calculate and to create filter
            //

            double[] dataFilter = new double[0];

            try
            {
                // There are several topology types
                switch (wave.WaveformDigitalFilter.WaveformFilterTopology)
                {
                    case FilterTopology.Bessel:
                        dataFilter = CreateBesselFilter(samples);
                        break;

                    case FilterTopology.Butterworth:
                        dataFilter = CreateButterworthFilter(samples);
                        break;

                    case FilterTopology.Chebyshev:
                        dataFilter = CreateChebyshevFilter(samples);
                        break;

                    case FilterTopology.Elliptic:
                        dataFilter = CreateEllipticFilter(samples);
                        break;

                    case FilterTopology.InverseChebyshev:
                        dataFilter = CreateInverseChebyshevFilter(samples);
                        break;

                    case FilterTopology.EquiRipple:
                        dataFilter = CreateEquirippleFilter(samples);
                        break;

                    case FilterTopology.Kaiser:
                        dataFilter = CreateKaiserFilter(samples);
                        break;

                    case FilterTopology.Windowed:
                        dataFilter = CreateWindowedFilter(samples);
                        break;
                }
            }
            catch (Exception exx)
            {
                mytracer.traceException("WaveformEditor", "GenerateWaveformFilter", exx);
            }

            return dataFilter;
        }

        private double[] CreateBesselFilter(double[] samples)
        {
            double[] dataFilter = new double[0];
            // Declared as IirFilterBase so each case only picks a constructor, and FilterData is
            // called the same way for all of them.
            NationalInstruments.Analysis.Dsp.Filters.IirFilterBase filter;
            WaveformFilter wavefilter = wave.WaveformDigitalFilter;

            try
            {
                // ListParameter is read by position. [0] is truncated to int for the filter order
                // (4.9 becomes 4), and sampleRate comes from the editor. Lowpass and highpass then
                // read [1]; bandpass and bandstop read [1] and [2]. A type with no case, such as
                // the general type, returns the empty array without a message.
                switch (wavefilter.WaveformFilterType)
                {
                    case FilterType.FilterLowpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.BesselLowpassFilter((int)wavefilter.ListParameter[0].ParameterValue, sampleRate, wavefilter.ListParameter[1].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.BesselHighpassFilter((int)wavefilter.ListParameter[0].ParameterValue, sampleRate, wavefilter.ListParameter[1].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.BesselBandpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.BesselBandstopFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException ex)
            {
                // A list shorter than the type needs raises ArgumentOutOfRangeException, which
                // derives from ArgumentException. It lands here with the parameter-check message,
                // together with any ArgumentException the filter classes throw.
                mytracer.traceException("WaveformEditor", "CreateBesselFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Other failures are logged and get a generic message. Both error paths return the
                // empty array.
                mytracer.traceException("WaveformEditor", "CreateBesselFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return dataFilter;
        }

        /// <summary>
        /// Same layout and error handling as CreateBesselFilter, using the Butterworth classes: [0]
        /// as the order, then [1] for lowpass and highpass, and [1] and [2] for bandpass and
        /// bandstop.
        /// </summary>
        private double[] CreateButterworthFilter(double[] samples)
        {
            double[] dataFilter = new double[0];
            NationalInstruments.Analysis.Dsp.Filters.IirFilterBase filter;
            WaveformFilter wavefilter = wave.WaveformDigitalFilter;

            try
            {
                switch (wavefilter.WaveformFilterType)
                {
                    case FilterType.FilterLowpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ButterworthLowpassFilter((int)wavefilter.ListParameter[0].ParameterValue, sampleRate, wavefilter.ListParameter[1].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ButterworthHighpassFilter((int)wavefilter.ListParameter[0].ParameterValue, sampleRate, wavefilter.ListParameter[1].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ButterworthBandpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ButterworthBandstopFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException ex)
            {
                mytracer.traceException("WaveformEditor", "CreateButterworthFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                mytracer.traceException("WaveformEditor", "CreateButterworthFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return dataFilter;
        }

        /// <summary>
        /// Like CreateBesselFilter, except that every Chebyshev type takes one more value. Lowpass
        /// and highpass read [1] and [2], and bandpass and bandstop read [1] through [3], so the
        /// parameter list must be one entry longer for the same type.
        /// </summary>
        private double[] CreateChebyshevFilter(double[] samples)
        {
            double[] dataFilter = new double[0];
            NationalInstruments.Analysis.Dsp.Filters.IirFilterBase filter;
            WaveformFilter wavefilter = wave.WaveformDigitalFilter;

            try
            {
                switch (wavefilter.WaveformFilterType)
                {
                    case FilterType.FilterLowpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ChebyshevLowpassFilter((int)wavefilter.ListParameter[0].ParameterValue, 
                                                        sampleRate, 
                                                        wavefilter.ListParameter[1].ParameterValue, 
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ChebyshevHighpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ChebyshevBandpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue,
                                                        wavefilter.ListParameter[3].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.ChebyshevBandstopFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue,
                                                        wavefilter.ListParameter[3].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException ex)
            {
                mytracer.traceException("WaveformEditor", "CreateChebyshevFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                mytracer.traceException("WaveformEditor", "CreateChebyshevFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return dataFilter;
        }

        /// <summary>
        /// Same positions as CreateChebyshevFilter, using the inverse Chebyshev classes: [0] as the
        /// order, [1] and [2] for lowpass and highpass, and [1] through [3] for bandpass and
        /// bandstop. A list that is too short lands in the ArgumentException branch.
        /// </summary>
        private double[] CreateInverseChebyshevFilter(double[] samples)
        {
            double[] dataFilter = new double[0];
            NationalInstruments.Analysis.Dsp.Filters.IirFilterBase filter;
            WaveformFilter wavefilter = wave.WaveformDigitalFilter;

            try
            {
                switch (wavefilter.WaveformFilterType)
                {
                    case FilterType.FilterLowpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.InverseChebyshevLowpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterHighpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.InverseChebyshevHighpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandpass:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.InverseChebyshevBandpassFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue,
                                                        wavefilter.ListParameter[3].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                    case FilterType.FilterBandstop:
                        filter = new NationalInstruments.Analysis.Dsp.Filters.InverseChebyshevBandstopFilter((int)wavefilter.ListParameter[0].ParameterValue,
                                                        sampleRate,
                                                        wavefilter.ListParameter[1].ParameterValue,
                                                        wavefilter.ListParameter[2].ParameterValue,
                                                        wavefilter.ListParameter[3].ParameterValue);
                        dataFilter = filter.FilterData(samples);
                        break;
                }
            }
            catch (ArgumentException ex)
            {
                mytracer.traceException("WaveformEditor", "CreateInverseChebyshevFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation. Please check parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                mytracer.traceException("WaveformEditor", "CreateInverseChebyshevFilter(): Exception", ex);
                MessageBox.Show("An error occured during filter generation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return dataFilter;
        }
    }
}
