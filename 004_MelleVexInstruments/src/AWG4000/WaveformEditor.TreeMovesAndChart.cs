/*
 * Edits a tree of waveforms, segments and components and plots their samples. MoveTreeListViewItem
 * classifies the dragged node and the target node by tag into levels 0 to 2, resolves both through
 * the Locate methods from each node's path, and then moves or reorders items in the segment and
 * component lists held by listWaveform. The single-argument Locate overloads write the shared
 * wave, segment and component fields instead, and DrawChart reads those fields, so the matching
 * lookup has to run before a level is drawn. DrawChart builds sample arrays, combining a segment's
 * components through GenerateSegmentData, checks them for NaN and amplitude limits, and plots them
 * on a WaveformPlot set up by PrepareWaveformPlot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using DevComponents.AdvTree;
using Evaluant.Calculator;
using NationalInstruments.Analysis.Math;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {
        #region WaveformEditorDragAndDrop

        /// <summary>
        /// Checks a drop of itemDrag onto itemOver and, unless checkOnly is true, carries it out.
        /// Only the segment and component lists in the data model change here; no tree node is
        /// touched.
        /// </summary>
        private bool MoveTreeListViewItem(Node itemDrag, Node itemOver, bool checkOnly)
        {
            bool success = false;
            byte levelDrag, levelOver;
            Waveform waveDrag = null;
            Waveform waveOver = null;
            WaveformSegment segmentDrag = null;
            WaveformSegment segmentOver = null;
            WaveformComponent compDrag = null;
            WaveformComponent compOver = null;
            if (itemDrag == null || itemOver == null)
            {
                return false;
            }
            // A tag that matches none of the default level names counts as level 2 (see
            // LevelTreeListViewItem).
            levelDrag = LevelTreeListViewItem(itemDrag.Tag.ToString());
            levelOver = LevelTreeListViewItem(itemOver.Tag.ToString());
            // The dragged item may sit on the same level as the target or one level below it. The
            // Locate calls that follow keep this flag false when it is not met.
            if (levelDrag - levelOver >= 0 && levelDrag - levelOver <= 1)
            {
                success = true;
            }
            // Resolving the dragged item fills waveDrag and, at deeper levels, segmentDrag and
            // compDrag, and a failed lookup clears success. Because && short-circuits, no lookup
            // runs when the level check has already failed.
            if (levelDrag == 0)
            {
                success = success && LocateWaveform(itemDrag, ref waveDrag);
            }
            else if (levelDrag == 1)
            {
                success = success && LocateSegment(itemDrag, ref waveDrag, ref segmentDrag);
            }
            else if (levelDrag == 2)
            {
                success = success && LocateComponent(itemDrag, ref waveDrag, ref segmentDrag, ref compDrag);
            }
            if (success)
            {
                // The target is resolved only if the dragged side succeeded, and its lookup result
                // replaces success outright.
                if (levelOver == 0)
                {
                    success = LocateWaveform(itemOver, ref waveOver);
                }
                else if (levelOver == 1)
                {
                    success = LocateSegment(itemOver, ref waveOver, ref segmentOver);
                }
                else if (levelOver == 2)
                {
                    success = LocateComponent(itemOver, ref waveOver, ref segmentOver, ref compOver);
                }
            }
            // For a component drag, the target must resolve to the component's own segment. This
            // holds whether the target is that segment's node or a sibling component.
            if (segmentDrag != segmentOver && levelDrag == 2)
            {//impossibile muovere un componente da un segmento ad un altro 
                success = false;
            }
            // With checkOnly set, the method stops here, so a drag-over handler can ask whether a
            // drop is allowed without changing any list.
            if (checkOnly == true || success == false)
            {
                return success;
            }
            if (success)
            {
                // On a waveform target, only a dragged segment moves, and it goes to the front of
                // the target's segment list. A waveform dropped on a waveform changes nothing, yet
                // the method still returns true.
                if (levelOver == 0)
                {
                    if (levelDrag > levelOver)
                    {
                        WaveformSegment seg = FindSegment(waveOver.SegmentList, segmentDrag.Name);
                        if (seg != null)
                        {
                            success = false;
                        }
                        else
                        {
                            // The insert runs only after a successful Remove, so the segment is
                            // not placed in both lists. A failed Remove becomes the method's
                            // result.
                            success = waveDrag.SegmentList.Remove(segmentDrag);
                            if (success)
                            {
                                waveOver.SegmentList.Insert(0, segmentDrag);
                            }
                        }
                    }
                }
                else if (levelOver == 1)
                {
                    // A component dropped on a segment node goes to index 0 of that segment's
                    // component list, unless the segment already holds a component with the same
                    // name.
                    if (levelDrag > levelOver)
                    {
                        WaveformComponent cmp = FindComponent(segmentOver.ComponentList, compDrag.Name);
                        if (cmp != null)
                        {
                            success = false;
                        }
                        else
                        {
                            success = segmentDrag.ComponentList.Remove(compDrag);
                            if (success)
                            {
                                segmentOver.ComponentList.Insert(0, compDrag);
                            }
                        }
                    }
                    else
                    {
                        // Moving a segment into another waveform is refused if that waveform
                        // already has a segment with the same name. Within one waveform the name
                        // check is skipped, because the segment would match itself.
                        if (waveDrag != waveOver)
                        {
                            WaveformSegment seg = FindSegment(waveOver.SegmentList, segmentDrag.Name);
                            if (seg != null)
                            {
                                success = false;
                            }
                        }
                        if (success == true)
                        {
                            // drawLeafTop places the segment before the target; otherwise it goes
                            // right after the target.
                            int index = 0;
                            if (this.drawLeafTop == true)
                            {
                                index = waveOver.SegmentList.IndexOf(segmentOver);
                            }
                            else
                            {
                                index = waveOver.SegmentList.IndexOf(segmentOver) + 1;
                            }
                            int dragIndex = waveDrag.SegmentList.IndexOf(segmentDrag);
                            success = waveDrag.SegmentList.Remove(segmentDrag);
                            if (success)
                            {
                                // Removing the dragged item first shifts later items left by one,
                                // so a target index past the old position must drop by one.
                                // Example: in [A,B,C,D], dragging A onto C with the bottom marker
                                // gives index 3; after removal the list is [B,C,D], the index
                                // becomes 2, and the result is [B,C,A,D].
                                if (waveDrag == waveOver && dragIndex < index)
                                {
                                    index--;
                                }
                                // An index at or past the end of the list appends the segment.
                                if (index < waveOver.SegmentList.Count)
                                {
                                    waveOver.SegmentList.Insert(index, segmentDrag);
                                }
                                else
                                {
                                    waveOver.SegmentList.Add(segmentDrag);
                                }
                            }
                        }
                    }
                }
                else if (levelOver == 2)
                {
                    // A component moved onto a component can only be reordered within one segment,
                    // which repeats the rule checked before checkOnly.
                    if (segmentDrag != segmentOver)
                    {
                        success = false;
                    }
                    if (success)
                    {
                        // If neither drawLeafTop nor drawLeafBottom is set, index stays 0 and the
                        // component moves to the front of the list.
                        int index = 0;
                        if (drawLeafTop == true)
                        {
                            index = segmentOver.ComponentList.IndexOf(compOver);
                        }
                        else if (drawLeafBottom == true)
                        {
                            index = segmentOver.ComponentList.IndexOf(compOver) + 1;
                        }
                        int dragIndex = segmentDrag.ComponentList.IndexOf(compDrag);
                        success = segmentDrag.ComponentList.Remove(compDrag);
                        if (success)
                        {
                            // This is the same shift correction as for segments: the removal moved
                            // later components down by one.
                            if (dragIndex < index)
                            {
                                index--;
                            }
                            if (index < segmentOver.ComponentList.Count)
                            {
                                segmentOver.ComponentList.Insert(index, compDrag);
                            }
                            else
                            {
                                segmentOver.ComponentList.Add(compDrag);
                            }
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Maps a node tag to its tree depth: waveform 0, segment 1, component 2. Any unmatched tag
        /// also yields 2, so an unknown node is treated as a component.
        /// </summary>
        private byte LevelTreeListViewItem(string tagValue)
        {
            byte level = 2;
            switch (tagValue)
            {
                case DEFAULT_NAME_WAVEFORM:
                    level = 0;
                    break;
                case DEFAULT_NAME_SEGMENT:
                    level = 1;
                    break;
                case DEFAULT_NAME_COMPONENT:
                    level = 2;
                    break;
                default:
                    break;
            }
            return level;
        }

        /// <summary>
        /// Finds a waveform by the node's display text and hands it back through the ref parameter.
        /// A null node returns false and leaves the ref untouched.
        /// </summary>
        private bool LocateWaveform(Node treeItem, ref Waveform waveToFind)
        {
            if (treeItem != null)
            {
                waveToFind = listWaveform.Find(treeItem.Text);
            }
            else
            {
                return false;
            }

            return null != waveToFind;
        }

        /// <summary>
        /// Track "current" item in listWaveform
        /// </summary>
        private bool LocateWaveform(Node treeItem)
        {
            // The shared wave field is cleared first, so nothing stale stays selected after a
            // failed lookup or a null node. Only a non-null node that matches no waveform shows
            // the warning box.
            wave = null;
            if (treeItem != null)
            {
                wave = listWaveform.Find(treeItem.Text);
                if (wave == null)
                {
                    MessageBox.Show("A problem occured during find waveform list.\nPlease retry", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return null != wave;
        }

        /// <summary>
        /// FullPath must split on ';' into exactly two parts, the waveform name and then the
        /// segment name. A path of any other depth returns false before either ref is written.
        /// </summary>
        private bool LocateSegment(Node treeItem, ref Waveform waveToFind, ref WaveformSegment segmentToFind)
        {
            if (treeItem != null)
            {
                string[] tokens = treeItem.FullPath.Split(';');
                if (tokens.Length != 2)
                {
                    return false;
                }
                waveToFind = listWaveform.Find(tokens[0]);
                if (waveToFind == null)
                {
                    return false;
                }
                segmentToFind = FindSegment(waveToFind.SegmentList, tokens[1]);
            }
            else
            {
                return false;
            }
            return null != segmentToFind;
        }

        /// <summary>
        /// Does the same lookup as the ref overload but writes the shared wave and segment fields.
        /// The current wave is reused when its name equals the first path part, which skips the
        /// list search when moving between segments of one waveform.
        /// </summary>
        private bool LocateSegment(Node treeItem)
        {
            if (treeItem != null)
            {
                string[] tokens = treeItem.FullPath.Split(';');
                if (tokens.Length != 2)
                {
                    return false;
                }
                if (wave == null || tokens[0] != wave.Name)
                {
                    wave = listWaveform.Find(tokens[0]);
                }
                // When the waveform is missing, segment is cleared too, so no segment from an
                // earlier waveform stays selected.
                if (wave == null)
                {
                    segment = null;
                    return false;
                }
                segment = FindSegment(wave.SegmentList, tokens[1]);
            }
            else
            {
                return false;
            }
            return null != segment;
        }

        /// <summary>
        /// Resolves a three-part path (waveform, segment, component) and stops at the first level
        /// that is missing. After an early failure, the refs filled so far keep their values; for
        /// example, waveToFind still holds the waveform when only the segment is missing.
        /// </summary>
        private bool LocateComponent(Node treeItem, ref Waveform waveToFind, ref WaveformSegment segmentToFind,
            ref WaveformComponent compToFind)
        {
            if (treeItem != null)
            {
                string[] tokens = treeItem.FullPath.Split(';');
                if (tokens.Length != 3)
                {
                    return false;
                }
                waveToFind = listWaveform.Find(tokens[0]);
                if (waveToFind == null)
                {
                    return false;
                }
                segmentToFind = FindSegment(waveToFind.SegmentList, tokens[1]);
                if (segmentToFind == null)
                {
                    return false;
                }
                compToFind = FindComponent(segmentToFind.ComponentList, tokens[2]);
            }
            else
            {
                return false;
            }
            return null != compToFind;
        }

        /// <summary>
        /// This caching version works on the shared fields. A change of waveform clears segment, so
        /// the segment is looked up again in the new waveform even if the old one had a segment
        /// with the same name.
        /// </summary>
        private bool LocateComponent(Node treeItem)
        {
            if (treeItem != null)
            {
                string[] tokens = treeItem.FullPath.Split(';');
                if (tokens.Length != 3)
                {
                    return false;
                }
                if (wave == null || tokens[0] != wave.Name)
                {
                    wave = listWaveform.Find(tokens[0]);
                    segment = null;
                }
                if (wave == null)
                {
                    component = null;
                    return false;
                }
                // A cached segment is kept only while its name equals the second path part.
                if (segment == null || tokens[1] != segment.Name)
                {
                    segment = FindSegment(wave.SegmentList, tokens[1]);
                }
                if (segment == null)
                {
                    component = null;
                    return false;
                }
                component = FindComponent(segment.ComponentList, tokens[2]);
            }
            else
            {
                return false;
            }
            return null != component;
        }

        #endregion

        /// <summary>
        /// Fills the parameter panel for one component and shows exactly one of three group boxes:
        /// formula text, file path or numeric edits. groupBoxCalculator is hidden in every branch.
        /// </summary>
        private void SetComponentParametersField(WaveformComponent item)
        {
            string labelname, numericEditname, unit;
            double maxvalue, minvalue;
            if (item.ComponentSignal == SignalType.Formula)
            {
                if (item.ListParameter.Count > 0 && !string.IsNullOrEmpty(item.ListParameter[0].ParameterString))
                {
                    // Only the first parameter's string is shown, with '%' displayed as 't' and
                    // '#' as 'x'. Replace returns new strings, so the stored parameter keeps its
                    // original text.
                    string formulastr = item.ListParameter[0].ParameterString;
                    formulastr = formulastr.Replace("%", "t");
                    formulastr = formulastr.Replace("#", "x");
                    tbFormulaView.Text = formulastr;
                }
                else
                {
                    tbFormulaView.Text = "";
                }
                this.groupBoxComponentParams.Visible = false;
                this.groupBoxFromFile.Visible = false;
                groupBoxFormula.Visible = true;
                groupBoxCalculator.Visible = false;
            }
            else if (item.ComponentSignal == SignalType.FromFile)
            {
                tbFromFilePath.Text = "";
                // If several FileSource parameters have text, the last one wins. If none has text,
                // the box stays empty.
                for (int i = 0; i < item.ListParameter.Count; i++)
                {
                    if (item.ListParameter[i].Parameter == ParameterType.FileSource &&
                        !string.IsNullOrEmpty(item.ListParameter[i].ParameterString))
                    {
                        tbFromFilePath.Text = item.ListParameter[i].ParameterString;
                    }
                }

                this.groupBoxComponentParams.Visible = false;
                groupBoxFromFile.Visible = true;
                this.groupBoxFormula.Visible = false;
                this.groupBoxCalculator.Visible = false;
            }
            else
            {
                this.groupBoxComponentParams.Visible = true;
                this.groupBoxFromFile.Visible = false;
                this.groupBoxFormula.Visible = false;
                this.groupBoxCalculator.Visible = false;
                if (item.ListParameter.Count > 0)
                {
                    for (int index = 0; index < item.ListParameter.Count; index++)
                    {
                        double coercionInterval;

                        // The parameter at position index drives the label and the NumericEdit
                        // named with that index. Unit, range and coercion step come from Utils,
                        // and SetRangeSpecialCase may then adjust the range for this parameter
                        // type.
                        Utils.GetParameterAttributes(item.ListParameter[index].Parameter, out unit, out minvalue,
                            out maxvalue, out coercionInterval);
                        labelname = LABEL_NUMERIC_EDIT + index.ToString();
                        numericEditname = FIELD_NUMERIC_EDIT + index.ToString();
                        NumericEdit numericEdit = (NumericEdit)this.groupBoxComponentParams.Controls[numericEditname];
                        this.groupBoxComponentParams.Controls[labelname].Text = string.Format("{0} {1}",
                            Utils.ParameterTypeValue2String(item.ListParameter[index].Parameter), unit);
                        this.groupBoxComponentParams.Controls[labelname].Visible = true;

                        SetRangeSpecialCase(item.ListParameter[index].Parameter, ref minvalue, ref maxvalue);
                        double ParameterValue = item.ListParameter[index].ParameterValue;
                        object Parameter = item.ListParameter[index].Parameter;

                        //imposta i valori
                        numericEdit.Range = new Range(minvalue, maxvalue);
                        // Tag keeps the parameter's ParameterType, boxed as object, so each edit
                        // field carries the type it belongs to.
                        numericEdit.CoercionInterval = coercionInterval;
                        numericEdit.Value = ParameterValue;
                        numericEdit.Tag = Parameter;
                        numericEdit.CoercionMode = NumericCoercionMode.ToInterval;
                        numericEdit.Visible = true;
                    }
                    // When the first parameter is Frequency or Cycles, a combo box takes label0's
                    // place, placed at the label's X and the edit's Y. Index 0 selects Frequency
                    // and index 1 selects Cycles.
                    if (item.ListParameter[0].Parameter == ParameterType.Frequency ||
                        item.ListParameter[0].Parameter == ParameterType.Cycles)
                    {
                        cbFrequencyCycles.Location = new Point(label0.Location.X, numericEdit0.Location.Y);
                        cbFrequencyCycles.Text = Utils.ParameterTypeValue2String(item.ListParameter[0].Parameter);
                        cbFrequencyCycles.Visible = true;
                        if (item.ListParameter[0].Parameter == ParameterType.Frequency)
                        {
                            cbFrequencyCycles.SelectedIndex = 0;
                        }
                        else
                        {
                            cbFrequencyCycles.SelectedIndex = 1;
                        }
                        label0.Visible = false;
                        this.numericEdit0.Value = item.ListParameter[0].ParameterValue;
                    }
                    else
                    {
                        cbFrequencyCycles.Visible = false;
                        label0.Visible = true;
                    }
                }
            }
            // In every branch, slots from the parameter count up to index 4 are hidden and their
            // edit Tag is cleared. For example, two parameters hide slots 2, 3 and 4.
            for (int i = item.ListParameter.Count; i <= 4; i++)
            {
                labelname = LABEL_NUMERIC_EDIT + i.ToString();
                numericEditname = FIELD_NUMERIC_EDIT + i.ToString();
                this.groupBoxComponentParams.Controls[labelname].Visible = false;
                this.groupBoxComponentParams.Controls[numericEditname].Visible = false;
                this.groupBoxComponentParams.Controls[numericEditname].Tag = null;
            }
        }

        /// <summary>
        /// Redraws the graph for the given mode from the shared wave, segment and component fields.
        /// The error text is cleared first, so only a fresh problem is shown. The method returns
        /// false on a generation error, on NaN or an amplitude overrun in waveform mode, on an
        /// overrun in segment mode, or on any exception.
        /// </summary>
        private bool DrawChart(DrawChartMode mode)
        {
            bool retVal = true;
            double[] samples = new double[0];
            WaveformPlot waveformPlot;
            int indexNaN = -1;
            SetErrorText("", false);

            try
            {
                // All plots are removed up front, so ClearAll needs no work of its own and each
                // early return leaves the graph empty.
                waveformGraph.Plots.Clear();
                switch (mode)
                {
                    case DrawChartMode.DrawWaveform:
                        // The Y extremes restart at 0 and only grow outward, so they always
                        // include zero. For example, values from 0.5 to 2 give maxYValue 2 and
                        // minYValue 0.
                        this.maxYValue = 0;
                        this.minYValue = 0;
                        if (wave.SegmentList.Count > 0)
                        {
                            long start = 0;
                            double minVal, maxVal;
                            minVal = 0;
                            maxVal = 0;
                            waveformPlot = PrepareWaveformPlot(start);

                            // The waveform computes its own points at the current sample rate. An
                            // error is shown in a message box and nothing is plotted.
                            Control.ATError errWave = wave.GeneratePointsData(this.sampleRate);
                            if (errWave.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
                            {
                                MessageBox.Show("Error generating waveform values: " + errWave.ErrorDescription, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                            // Array.IndexOf can find NaN because Double.Equals treats NaN as equal
                            // to itself, unlike the == operator.
                            indexNaN = Array.IndexOf(wave.WaveformValues, double.NaN);
                            if (indexNaN != -1)
                            {
                                SetErrorText("Bounds", true);
                                return false;
                            }
                            ArrayOperation.MaxMin1D(wave.WaveformValues, out maxVal, out minVal);

                            // An amplitude beyond the configured limit is logged, flagged with the
                            // error text and makes the method return false, but plotting still
                            // goes on.
                            if (maxVal > Settings.Default.AWGMaxAmplitude || minVal < -Settings.Default.AWGMaxAmplitude)
                            {
                                mytracer.traceError("WaveformEditor", string.Format("DrawChart(): value are out of max or min Amplitude maxval={0} minval={1}", maxVal, minVal));
                                SetErrorText("Bounds", true);
                                retVal = false;
                            }
                            if (maxVal > this.maxYValue)
                            {
                                maxYValue = maxVal;
                            }
                            if (minVal < this.minYValue)
                            {
                                minYValue = minVal;
                            }
                            if (wave.WaveformValues.Length == 0)
                            {
                                return false;
                            }
                            waveformPlot.PlotY(wave.WaveformValues);
                            waveformGraph.Plots.Add(waveformPlot);
                            // In time mode the X axis spans the sample count times timeUnit;
                            // otherwise it spans the raw count. For example, 1000 samples with
                            // timeUnit 0.001 give 0 to 1. The Y axis is fixed at -6 to 6 whatever
                            // the data.
                            if (chartModeTime == true)
                            {
                                waveformGraph.XAxes[0].Caption = LABEL_XAXES_TIME;
                                waveformGraph.XAxes[0].Range = new Range(0, wave.WaveformValues.Length * this.timeUnit);
                            }
                            else
                            {
                                waveformGraph.XAxes[0].Caption = LABEL_XAXES_SAMPLES;
                                waveformGraph.XAxes[0].Range = new Range(0, (double)wave.WaveformValues.Length);
                            }
                            waveformGraph.YAxes[0].Range = new Range(-6, 6);
                            DrawFilterNoiseCursor();
                        }
                        break;
                    case DrawChartMode.DrawSegment:
                        // The segment's samples are rebuilt from its components and stored back on
                        // the segment before the NaN check, so the segment keeps them even when
                        // the chart rejects them.
                        samples = GenerateSegmentData((int)segment.Duration, segment.ComponentList);
                        segment.WaveSegmentValues = samples;
                        waveformPlot = PrepareWaveformPlot(0);
                        indexNaN = Array.IndexOf(samples, double.NaN);
                        // Here NaN only sets the error text and nothing is plotted; unlike the
                        // waveform case, retVal stays true.
                        if (indexNaN == -1)
                        {

                            double maxVal, minVal;
                            ArrayOperation.MaxMin1D(samples, out maxVal, out minVal);
                            if (maxVal > Settings.Default.AWGMaxAmplitude || minVal < -Settings.Default.AWGMaxAmplitude)
                            {
                                mytracer.traceError("WaveformEditor", string.Format("DrawChart(): value are out of max or min Amplitude maxval={0} minval={1}", maxVal, minVal));
                                SetErrorText("Bounds", true);
                                retVal = false;
                            }
                            waveformPlot.PlotY(samples);
                            if (chartModeTime == true)
                            {
                                waveformGraph.XAxes[0].Caption = LABEL_XAXES_TIME;
                                waveformGraph.XAxes[0].Range = new Range(0, segment.Duration * this.timeUnit );
                            }
                            else
                            {
                                waveformGraph.XAxes[0].Caption = LABEL_XAXES_SAMPLES;
                                waveformGraph.XAxes[0].Range = new Range(0, segment.Duration);
                            }
                            waveformGraph.YAxes[0].Range = new Range(-6, 6);
                            waveformGraph.Plots.Add(waveformPlot);
                        }
                        else
                        {
                            SetErrorText("Bounds", true);
                        }
                        break;
                    case DrawChartMode.DrawComponent:
                        // The axes are set before generation, so they change even when generation
                        // then fails.
                        if (chartModeTime == true)
                        {
                            waveformGraph.XAxes[0].Caption = LABEL_XAXES_TIME;
                            waveformGraph.XAxes[0].Range = new Range(0, segment.Duration * this.timeUnit);
                        }
                        else
                        {
                            waveformGraph.XAxes[0].Caption = LABEL_XAXES_SAMPLES;
                            waveformGraph.XAxes[0].Range = new Range(0, segment.Duration);
                        }
                        waveformGraph.YAxes[0].Range = new Range(-6, 6);

                        // The component is regenerated over the whole segment duration. A NaN
                        // result is not plotted and sets no error text, while a generation error
                        // shows a message and makes the method return false.
                        Control.ATError err = component.GeneratePointsData(segment.Duration, this.sampleRate);
                        if (err.ErrorSource == (int)Control.ErrorSource.ErrorSourceNone)
                        {
                            indexNaN = Array.IndexOf(component.WaveComponentValues, double.NaN);
                            if (indexNaN == -1)
                            {
                                waveformPlot = PrepareWaveformPlot(0);

                                waveformPlot.PlotY(component.WaveComponentValues);
                                waveformGraph.Plots.Add(waveformPlot);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Error generating component values: " + err.ErrorDescription, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            retVal = false;
                        }
                        break;
                    case DrawChartMode.DrawComponentDirect:
                        // Plots the component's already computed values without regenerating them.
                        // The X range is in samples and the increment is forced to 1, whatever
                        // chartModeTime says, and the axis caption is left as it was.
                        waveformGraph.XAxes[0].Range = new Range(0, segment.Duration);
                        waveformGraph.YAxes[0].Range = new Range(-6, 6);
                        waveformPlot = PrepareWaveformPlot(0);
                        waveformPlot.DefaultIncrement = 1;
                        waveformPlot.PlotY(component.WaveComponentValues);
                        waveformGraph.Plots.Add(waveformPlot);
                        break;
                    case DrawChartMode.ClearAll:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a null wave, segment or component field, is logged and
                // reported, and the method returns false.
                mytracer.traceException("WaveformEditor", "DrawChart", ex);
                MessageBox.Show("An error occured drawing chart data", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retVal = false;
            }
            return retVal;
        }

        

        #region GenerateWaveformSignal
        /// <summary>
        /// Combines a segment's components into one array of the given length, working in list
        /// order. The first component is copied in, and each later one is applied to the running
        /// result with its own Operation. For example, A, then B with Sub, then C with Multiply
        /// gives (A − B) × C. The first component's Operation is not used, an empty list yields all
        /// zeros, and an operation other than the four leaves the sum unchanged.
        /// </summary>
        private double[] GenerateSegmentData(int length, List<WaveformComponent> listComp)
        {
            double[] segArraySum = new double[length];
            double[] segArrayComp;
            bool first = true;
            try
            {
                foreach (WaveformComponent en in listComp)
                {
                    // A component is regenerated only when its cached length differs from the
                    // requested length, so values already computed at this length are reused.
                    if (en.WaveComponentValues.Length != length)
                    {
                        en.GeneratePointsData(length, sampleRate);
                    }
                    if (first == true)
                    {
                        Array.Copy(en.WaveComponentValues, segArraySum, en.WaveComponentValues.Length);
                        first = false;
                    }
                    else
                    {
                        segArrayComp = en.WaveComponentValues;
                        if (en.Operation == ComponentOperationType.OperationAdd)
                        {
                            for (int statusXcomponent = 0; statusXcomponent < segArraySum.Length; statusXcomponent++)
                            {
                                segArraySum[statusXcomponent] = segArraySum[statusXcomponent] + segArrayComp[statusXcomponent];
                            }
                        }
                        else if (en.Operation == ComponentOperationType.OperationSub)
                        {
                            for (int statusXcomponent = 0; statusXcomponent < segArraySum.Length; statusXcomponent++)
                            {
                                segArraySum[statusXcomponent] = segArraySum[statusXcomponent] - segArrayComp[statusXcomponent];
                            }
                        }
                        else if (en.Operation == ComponentOperationType.OperationMultiply)
                        {
                            for (int statusXcomponent = 0; statusXcomponent < segArraySum.Length; statusXcomponent++)
                            {
                                segArraySum[statusXcomponent] = segArraySum[statusXcomponent] * segArrayComp[statusXcomponent];
                            }
                        }
                        else if (en.Operation == ComponentOperationType.OperationDivide)
                        {
                            // Division of doubles does not throw: a zero divisor yields infinity
                            // or NaN, and a NaN is what DrawChart later rejects.
                            for (int statusXcomponent = 0; statusXcomponent < segArraySum.Length; statusXcomponent++)
                            {
                                segArraySum[statusXcomponent] = segArraySum[statusXcomponent] / segArrayComp[statusXcomponent];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and the partly combined sum built so far is returned, not
                // an error.
                mytracer.traceException("WaveformEditor","GenerateSegmentData", ex);
            }
            return segArraySum;
        }

        /// <summary>
        /// Regenerates every component for the segment's duration, then combines them and stores
        /// the result on the segment. GenerateSegmentData regenerates a component again only if its
        /// length still differs from the duration. A segment with no components returns an empty
        /// array and keeps its stored values.
        /// </summary>
        private double[] GenerateWaveData(WaveformSegment ws)
        {
            if (ws.ComponentList != null && ws.ComponentList.Count > 0)
            {
                foreach (WaveformComponent en in ws.ComponentList)
                {
                    en.GeneratePointsData(ws.Duration, sampleRate);
                }
                ws.WaveSegmentValues = GenerateSegmentData((int)ws.Duration, ws.ComponentList);
                return ws.WaveSegmentValues;
            }
            else
            {
                return new Double[0];
            }
        }
        #endregion


        #region Waveform Noise

        /// <summary>
        /// Builds a noise array of the given sample count for the shared wave. A ScaleFactor of 0
        /// or an unhandled noise type gives an empty array. The uniform generator uses its default
        /// settings, white noise takes the configured Amplitude and Gaussian noise takes
        /// StandardDeviation. ScaleFactor is only tested here, not applied to the samples.
        /// </summary>
        double[] GenerateWaveformNoise(long samples)
        {
            double[] noise = new double[0];
            try
            {
                if (wave.WaveformDigitalNoise.ScaleFactor != 0)
                {
                    if (wave.WaveformDigitalNoise.WaveformNoiseType == NoiseType.NoiseUniform)
                    {
                        UniformNoiseSignal uni = new UniformNoiseSignal();
                        noise = uni.Generate(this.sampleRate, samples);
                    }
                    else if (wave.WaveformDigitalNoise.WaveformNoiseType == NoiseType.NoiseWhite)
                    {
                        WhiteNoiseSignal whn = new WhiteNoiseSignal(wave.WaveformDigitalNoise.Amplitude);
                        noise = whn.Generate(this.sampleRate, samples);
                    }
                    else if (wave.WaveformDigitalNoise.WaveformNoiseType == NoiseType.NosieGaussian)
                    {
                        GaussianNoiseSignal gaus = new GaussianNoiseSignal(wave.WaveformDigitalNoise.StandardDeviation);
                        noise = gaus.Generate(this.sampleRate, samples);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and whatever noise holds at that point is returned.
                mytracer.traceException("WaveformAddNoise", "GenerateWaveformNoise", ex);
            }
            return noise;
        }

        #endregion


        #region Waveform Markers

        /// <summary>
        /// Clips the span from start to start + waveLength against a pair of markers and returns
        /// the result through markStart and markEnd. With any marker count other than two, the
        /// whole span comes back as valid. Marker positions are cut to long and put in ascending
        /// order first.
        /// </summary>
        bool SetWaveformRange(List<WaveformMarker> markList, out long markStart, out long markEnd, long start, long waveLength)
        {
            bool validRange = false;
            markStart = 0;
            markEnd = waveLength;//final value whether there is no marker (default)
            if (markList.Count == 2)
            {
                markStart = (long)markList[0].XPosition;
                markEnd = (long)markList[1].XPosition;
                if (markStart > markEnd)
                {
                    long temp = markStart;
                    markStart = markEnd;
                    markEnd = temp;
                }
                // Example with markers at 100 and 300: start 150 with length 100 stays 150 to 250;
                // start 50 with length 100 becomes 100 to 150; start 250 with length 100 becomes
                // 250 to 300; start 50 with length 400 becomes 100 to 300; start 400 lies outside
                // and returns false.
                if (start >= markStart && start + waveLength <= markEnd)//completamente inscritto
                {
                    markStart = start;
                    markEnd = start + waveLength;
                    validRange = true;
                }
                else if (start + waveLength < markStart || start > markEnd)//off-marker
                {
                    validRange = false;
                }
                else if (start <= markStart && start + waveLength < markEnd)//esce da sinistra
                {
                    markEnd = start + waveLength;
                    validRange = true;
                }
                else if (start >= markStart && start + waveLength > markEnd)//esce da destra
                {
                    markStart = start;
                    validRange = true;
                }
                else if (start < markStart && start + waveLength > markEnd)//circoscrizione
                {
                    validRange = true;
                }
            }
            else
            {
                markStart = start;
                markEnd = start + waveLength;
                validRange = true;
            }
            return validRange;
        }

        #endregion



        /// <summary>
        /// Creates a plot bound to the graph's first X and Y axes and styled from graphConfig. Each
        /// sample advances timeUnit in time mode and 1 in sample mode. The start is multiplied by
        /// timeUnit in both modes, and every caller in this file passes 0, so the start is 0 either
        /// way.
        /// </summary>
        WaveformPlot PrepareWaveformPlot(double defaultStart)
        {
            WaveformPlot waveformPlot = new WaveformPlot();
            waveformPlot.AntiAliased = graphConfig.AntiAliased;
            //true = mostra come tempo, false = mostra punti
            if (chartModeTime == true)
            {
                waveformPlot.DefaultStart = defaultStart * this.timeUnit;
                waveformPlot.DefaultIncrement = timeUnit;
            }
            else
            {
                waveformPlot.DefaultStart = defaultStart * this.timeUnit;
                waveformPlot.DefaultIncrement = 1;
            }
            // costanti di fill
            waveformPlot.FillBase = graphConfig.PlotFillBase;
            waveformPlot.FillMode = graphConfig.PlotFillBaseMode;
            waveformPlot.FillToBaseColor = graphConfig.PlotFillToBaseColor;

            waveformPlot.LineToBaseColor = graphConfig.PlotLineToBaseColor;
            waveformPlot.LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
            waveformPlot.LineToBaseWidth = graphConfig.PlotLineToBaseWidth;

            // The history capacity is fixed at 1000 and does not come from graphConfig.
            waveformPlot.HistoryCapacity = 1000;
            // costanti per le linee	
            waveformPlot.LineColor = graphConfig.PlotLineColor;
            waveformPlot.LineStep = graphConfig.PlotLineStep;
            waveformPlot.LineStyle = graphConfig.PlotLineStyle;
            waveformPlot.LineWidth = graphConfig.PlotLineWidth;
            // costanti per il punto
            waveformPlot.PointStyle = graphConfig.PlotPointStyle;
            waveformPlot.PointColor = graphConfig.PlotPointColor;
            waveformPlot.PointSize = new Size(graphConfig.PlotPointSizeWidth, graphConfig.PlotPointSizeHeight);
            waveformPlot.XAxis = waveformGraph.XAxes[0];
            waveformPlot.YAxis = waveformGraph.YAxes[0];
            return waveformPlot;
        }
    }
}
