/*
 * Manages the sequence graph: dropping rows from the project or library grid inserts waveform
 * entries, and keys, scrollbar, zoom and mouse handlers move the visible window, the selection and
 * an insertion cursor. A drop keeps three lists in step at the same index: waveSequence, the rows
 * of dgWaveSequence and SeqWavArray, whose slots carry StartXSlot and SlotAmplitude in x-axis
 * units. The horizontal scrollbar mirrors the x axis through scrollbarFactor, set in
 * UpdateScrollBar, so its Value is the axis minimum times that factor. Most handlers that change
 * the axis or the slots then call CalculateLoadLimits and RedrawGraph, and ScrollGraphBySelection
 * brings the selected slot into view and resynchronises the scrollbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using NationalInstruments.UI;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using MessageBox = System.Windows.Forms.MessageBox;

namespace MelleVex.Instruments.AWG4000
{
    public partial class GenerationSettings : DockContent
    {
        #region Drag between UI controls
        #region Source Files Grid
        /// <summary>
        /// Finds the insertion index seqInf from the drop position, then builds one sequence entry
        /// per carried row: a single row asks for a repetition count, several rows get one
        /// repetition each. Example: slots [0,10] and [10,20] have midpoints 5 and 15; a drop at
        /// x=12 passes only the first midpoint, so seqInf is 1 and the new entry goes before the
        /// second slot.
        /// </summary>
        private void waveformGraph_DragDrop(object sender, DragEventArgs e)
        {
            // The mouse locations are relative to the screen, so they must be converted to the D&D client cordinates.
            string waveformName = "";
            WaveformTypeEnum waveformType;
            uint ptLenght;
            // Starts at 1: it is the repetition count for multi-row drops and the initial value
            // passed by ref to InputRepetitions for a single row.
            ulong ptRepLong = 1;
            int selCount = 0, i = 0;
            // Read once, before anything is added: zero means entries are appended at the end,
            // otherwise they are inserted at seqInf.
            int last = dgWaveSequence.SelectedRows.Count;
            // The rows of the project or library grid selected when the drag began, carried by the
            // drag: under Mono the drop can be handled after the grid has collapsed its selection.
            DataGridViewSelectedRowCollection rows = (DataGridViewSelectedRowCollection)e.Data.GetData(typeof(DataGridViewSelectedRowCollection));
            // Stays 0 when the graph has no plot, so an insertion then goes to the front.
            int seqInf = 0;
            Point screenLoc = new Point(e.X, e.Y);
            Point clientLoc = WaveformGraphSeq.PointToClient(screenLoc);
            PointF vmouseLoc = new PointF(clientLoc.X, clientLoc.Y);
            double dropInstant, dropLevel;
            if (WaveformGraphSeq.Plots.Count > 0)
            {
                XYPlot vxy = WaveformGraphSeq.Plots[0] as XYPlot;
                // Turns the client pixel into data coordinates; only the x value, the drop
                // instant, is used to count slots whose midpoint lies left of the drop.
                vxy.InverseMapDataPoint(WaveformGraphSeq.PlotAreaBounds, vmouseLoc, out dropInstant, out dropLevel);
                while (seqInf < SeqWavArray.Count && SeqWavArray[seqInf].StartXSlot + SeqWavArray[seqInf].SlotAmplitude / 2 < dropInstant) seqInf++;
            }
            // Kept so the view keeps its left edge after the insertions, with whatever interval
            // the axis has then.
            double oldLowerXAxisValue = WaveformGraphSeq.XAxes[0].Range.Minimum;
            try
            {
                if (rows.Count > 0)
                {
                    selCount = rows.Count;
                    SequencerWaveform_Class sq = new SequencerWaveform_Class();
                    for (int j = 0; j < selCount; j++)
                    {
                        sq = new SequencerWaveform_Class();
                        // Walks the carried rows from the last one to the first.
                        i = selCount - j - 1;
                        // Tab 0 takes project waveforms from listWaveform, the other tab library
                        // waveforms from listPredefinedWaveform; the row's Index picks the list
                        // entry, so each grid must keep its list's order.
                        if (tabWaveformsType.SelectedIndex == 0)
                        {
                            waveformName = rows[i].Cells[0].Value.ToString();
                            // The waveform type is parsed from the text in the row's second cell.
                            waveformType = Utils.WaveformTypeString2Value(rows[i].Cells[1].Value.ToString());
                            int index = rows[i].Index;
                            ptLenght = (uint)listWaveform[index].GetWaveformLength();
                        }
                        else
                        {
                            waveformName = rows[i].Cells[0].Value.ToString();
                            waveformType = WaveformTypeEnum.WaveformPredefined;
                            int index = rows[i].Index;
                            ptLenght = (uint)listPredefinedWaveform[index].GetWaveformLength();
                            // A library entry needs its .wlf file under PredefinedWaveformsPath;
                            // without it the library grid is refreshed and the drop ends, leaving
                            // in place any entries added for earlier rows.
                            if (!File.Exists(Settings.Default.PredefinedWaveformsPath + "\\" + waveformName + ".wlf"))
                            {
                                MessageBox.Show("Library waveform definition file not found.\nUnable to continue this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                UpdateGridWavesPredefined(true);
                                CheckSeqMemOccupancy();
                                ValueChanged(sender, e);
                                return;
                            }
                        }

                        // Checked before every insertion, so a multi-row drop stops at the limit
                        // with the rows already added kept.
                        if (MaxEntriesReached())
                        {
                            CheckSeqMemOccupancy();
                            ValueChanged(sender, e);
                            return;
                        }
                        if (selCount == 1)
                        {
                            // When this returns false nothing has been inserted yet, so only a
                            // redraw is needed before leaving.
                            if (!Utils.InputRepetitions(ref ptRepLong, sampleRate, ptLenght))
                            {
                                RedrawGraph();
                                return;
                            }
                            if (last == 0)
                                waveSequence.Add(new WaveformSequence(dgWaveSequence.Rows.Count + 1, waveformName, waveformType, ptRepLong));
                            else
                                waveSequence.Insert(seqInf, new WaveformSequence(dgWaveSequence.Rows.Count + 1, waveformName, waveformType, ptRepLong));
 
                            // Duration in samples is repetitions times waveform length, e.g. 5
                            // repetitions of a 1000-point waveform give 5000; num_Duration
                            // receives that value divided by SampleRate.
                            ulong durationUlong = ptRepLong * ptLenght;
                            num_Duration.Value = (durationUlong) / SampleRate;
                            // With gridModeTime set, the length column and sq.Length hold the
                            // sample count; otherwise they hold num_Duration's formatted text.
                            if (gridModeTime)
                            {
                                if (last == 0)
                                    dgWaveSequence.Rows.Add(last + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), ptRepLong.ToString(), durationUlong.ToString());
                                else
                                    dgWaveSequence.Rows.Insert(seqInf, dgWaveSequence.Rows.Count + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), ptRepLong.ToString(), durationUlong.ToString());

                                sq.Length = durationUlong.ToString();
                            }
                            else
                            {
                                if (dgWaveSequence.SelectedRows.Count == 0)
                                    dgWaveSequence.Rows.Add(last + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), ptRepLong.ToString(), num_Duration.FormattedValue);
                                else
                                    dgWaveSequence.Rows.Insert(seqInf, dgWaveSequence.Rows.Count + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), ptRepLong.ToString(), num_Duration.FormattedValue);

                                sq.Length = num_Duration.FormattedValue;
                            }
                            // Point data is generated at sampleRate only when missing, then
                            // Decimation fills the slot's preview data with 1000 as its target.
                            if (tabWaveformsType.SelectedIndex == 0)
                            {
                                int index = rows[i].Index;
                                if (listWaveform[index].WaveformValues == null)
                                    listWaveform[index].GeneratePointsData(sampleRate);
                                Decimation(listWaveform[index].WaveformValues, 1000, ref sq.waveformData);
                            }
                            else
                            {
                                int index = rows[i].Index;
                                if (listPredefinedWaveform[index].WaveformValues == null)
                                    listPredefinedWaveform[index].GeneratePointsData(sampleRate);
                                Decimation(listPredefinedWaveform[index].WaveformValues, 1000, ref sq.waveformData);
                            }
                            // The slot records total samples and repetitions; its name and color
                            // identify it on the graph.
                            sq.SamplesNumber = (int)(durationUlong);
                            sq.Repetitions = (int)(ptRepLong);
                            sq.Name = waveformName;
                            sq.WavColor = Color.Yellow;
                            // Same append-or-insert choice as for waveSequence and the grid, so
                            // the three lists stay aligned by index.
                            if (last == 0)
                                SeqWavArray.Add(sq);
                            else
                                SeqWavArray.Insert(seqInf, sq);
                        }
                        else
                        {
                            // Multi-row drop: one repetition each and no prompt.
                            if (last == 0)
                                waveSequence.Add(new WaveformSequence(dgWaveSequence.Rows.Count + 1, waveformName, waveformType, 1));
                            else
                                waveSequence.Insert(seqInf, new WaveformSequence(dgWaveSequence.Rows.Count + 1, waveformName, waveformType, 1));
 
                            // With one repetition the duration is a single pass of the waveform.
                            num_Duration.Value = (ptLenght) / SampleRate;
                            if (gridModeTime)
                            {
                                if (last == 0)
                                    dgWaveSequence.Rows.Add(dgWaveSequence.Rows.Count + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), 1, ptLenght.ToString());
                                else
                                    dgWaveSequence.Rows.Insert(seqInf, dgWaveSequence.Rows.Count + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), 1, ptLenght.ToString());
 
                                sq.Length = ptLenght.ToString();
                            }
                            else
                            {
                                if (last == 0)
                                    dgWaveSequence.Rows.Add(dgWaveSequence.Rows.Count + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), 1, num_Duration.FormattedValue);
                                else
                                    dgWaveSequence.Rows.Insert(seqInf, dgWaveSequence.Rows.Count + 1, waveformName, Utils.WaveformTypeValue2String(waveformType), 1, num_Duration.FormattedValue);
 
                                sq.Length = num_Duration.FormattedValue;
                            }
                            sq.SamplesNumber = (int)(ptLenght);
                            sq.Repetitions = (int)(ptRepLong);

                            sq.Name = waveformName;
                            sq.WavColor = Color.Yellow;

                            if (tabWaveformsType.SelectedIndex == 0)
                            {
                                int index = rows[i].Index;
                                if (listWaveform[index].WaveformValues == null)
                                    listWaveform[index].GeneratePointsData(sampleRate);
                                Decimation(listWaveform[index].WaveformValues, 1000, ref sq.waveformData);
                            }
                            else
                            {
                                int index = rows[i].Index;
                                if (listPredefinedWaveform[index].WaveformValues == null)
                                    listPredefinedWaveform[index].GeneratePointsData(sampleRate);
                                Decimation(listPredefinedWaveform[index].WaveformValues, 1000, ref sq.waveformData);
                            }
                            if (last == 0)
                                SeqWavArray.Add(sq);
                            else
                                SeqWavArray.Insert(seqInf, sq);
                            // The next row goes after this one, so the entries end up in the
                            // reverse of the collection's order, starting at the drop point.
                            seqInf++;
                        }
                    }
                    // Restores the left edge captured before the insertions.
                    WaveformGraphSeq.XAxes[0].Range = new Range(oldLowerXAxisValue, oldLowerXAxisValue + WaveformGraphSeq.XAxes[0].Range.Interval);
                    CheckSeqMemOccupancy();
                    ValueChanged(sender, e);
                    // For several rows seqInf has moved past all of them; subtracting the count
                    // selects the first one, e.g. 3 rows dropped at 2 leave seqInf at 5, giving 2.
                    WaveformSelected = seqInf;
                    if (selCount > 1)
                        WaveformSelected -= selCount;
                    // Called before the redraw and ScrollGraphBySelection, which read the slots'
                    // positions.
                    UpdateSeqWavArray();
                    CalculateLoadLimits();
                    RedrawGraph();
                    ScrollGraphBySelection();
                    // The grid row follows the slot the graph now shows selected, as a click on
                    // the graph does, so Remove and Edit act on the dropped entry.
                    dgWaveSequence.CurrentCell = dgWaveSequence.Rows[WaveformSelected].Cells[0];
                }
                // Runs even when the drag carried no rows.
                ReindexRow();
                // LastCursorLight of -1 means no insertion cursor is highlighted, so the next
                // mouse move recolors nothing left over from before.
                UpdateButtonEnabling();
                LastCursorLight = -1;
                dgWaveSource.Refresh();
            }
            catch (Exception exc)
            {
                // Any failure during the drop ends in this message; entries inserted before it
                // stay.
                MessageBox.Show("Error: " + exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Every drag over the graph is offered as a move; the carried data is only read on drop.
        /// </summary>
        private void waveformGraph_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Redraws so no drag feedback stays on the graph after the pointer leaves.
        /// </summary>
        private void waveformGraph_DragLeave(object sender, EventArgs e)
        {
            RedrawGraph();
            this.Refresh();
        }
        #endregion // DragDrop
        #endregion

        #region KeyDown events
        /// <summary>
        /// Acts only while a slot is selected: Delete goes through the Remove button handler, Left
        /// and Right move the selection one slot within 0 to Count-1, redraw its highlight and
        /// scroll it into view.
        /// </summary>
        private void waveformGraph_KeyDown(object sender, KeyEventArgs e)
        {
            if (WaveformSelected >= 0)
            {
                switch (e.KeyValue)
                {
                    case (int)Keys.Delete:
                        btnRemove_Click(sender, e);
                        break;
                    case (int)Keys.Left:
                        if (WaveformSelected > 0)
                        {
                            WaveformSelected--;
                            UpdateWaveformSelected();
                            CalculateLoadLimits();
                            ScrollGraphBySelection();
                            
                        }
                        break;
                    case (int)Keys.Right:
                        if (WaveformSelected < SeqWavArray.Count - 1)
                        {
                            WaveformSelected++;
                            UpdateWaveformSelected();
                            CalculateLoadLimits();
                            ScrollGraphBySelection();
                        }
                        break;
                }
                // Checked again because the Delete path may change WaveformSelected before the
                // grid row is synced.
                if (WaveformSelected >= 0)
                {
                    dgWaveSequence.CurrentCell = dgWaveSequence.Rows[WaveformSelected].Cells[0];
                    dgWaveSequence.CurrentCell.Selected = true;
                }
            }
        }
        #endregion //Keydown
        /// <summary>
        /// After a pan the scrollbar is moved to the axis minimum times scrollbarFactor.
        /// </summary>
        private void waveformGraph_Pan(object sender, ActionEventArgs e)
        {
            CalculateLoadLimits();
            RedrawGraph();
            double x = WaveformGraphSeq.XAxes[0].Range.Minimum * scrollbarFactor;
            // A minimum past the sequence's total width maps above Int32.MaxValue; the bar is
            // pinned at its maximum and the axis moved back to match it, keeping its interval.
            if (x > Int32.MaxValue)
            {
                hScrollBar1.Value = hScrollBar1.Maximum;
                WaveformGraphSeq.XAxes[0].Range = new Range(hScrollBar1.Value / scrollbarFactor, (hScrollBar1.Value / scrollbarFactor) + WaveformGraphSeq.XAxes[0].Range.Interval);
            }
            else
                hScrollBar1.Value = (int)x;
        }

        /// <summary>
        /// Keeps the axis from showing negative x: a range [-3,7] becomes [0,10].
        /// </summary>
        private void waveformGraph_XAxisRangeChanged(object sender, XAxisEventArgs e)
        {  
            if (WaveformGraphSeq.XAxes[0].Range.Minimum < 0)
                WaveformGraphSeq.XAxes[0].Range = new Range(0, WaveformGraphSeq.XAxes[0].Range.Interval);
        }
        /// <summary>
        /// Removes every range annotation except those captioned "Black"; the index only advances
        /// when nothing is removed, because RemoveAt shifts the later items down.
        /// </summary>
        private void RemoveRangeAnnotations()
        {
            int i = 0;
            while (i < WaveformGraphSeq.Annotations.Count)
                if (WaveformGraphSeq.Annotations[i].GetType() == typeof(XYRangeAnnotation) && ((XYRangeAnnotation)WaveformGraphSeq.Annotations[i]).Caption != "Black")
                    WaveformGraphSeq.Annotations.RemoveAt(i);
                else
                    i++;
        }
        /// <summary>
        /// Draws the selection as a solid blue band over xStart..xEnd and y -6..6, with no caption,
        /// arrow or border.
        /// </summary>
        private void DrawSelectionRectangle(double xStart, double xEnd)
        {
            XYRangeAnnotation xrange = new XYRangeAnnotation(WaveformGraphSeq.XAxes[0], WaveformGraphSeq.YAxes[0]);
            xrange.ArrowVisible = false;
            xrange.CaptionVisible = false;
            xrange.RangeLineStyle = LineStyle.None;
            xrange.XRange = new Range(xStart, xEnd);
            xrange.YRange = new Range(-6, 6);
            xrange.RangeFillColor = Color.Blue;
            xrange.RangeFillStyle = FillStyle.Solid;
            WaveformGraphSeq.Annotations.Add(xrange);
        }
        /// <summary>
        /// Moves the window only when the selected slot lies wholly outside it, putting the slot's
        /// start at the left edge with the interval unchanged. Example: range [0,10] and a slot
        /// starting at 12 give [12,22]; a partly visible slot leaves the window as it is.
        /// </summary>
        private void ScrollGraphBySelection()
        {
            if (WaveformSelected >= 0 && SeqWavArray.Count > 0)
            {
                if (SeqWavArray[WaveformSelected].StartXSlot >= WaveformGraphSeq.XAxes[0].Range.Maximum)
                {
                    WaveformGraphSeq.XAxes[0].Range = new Range(SeqWavArray[WaveformSelected].StartXSlot, SeqWavArray[WaveformSelected].StartXSlot + WaveformGraphSeq.XAxes[0].Range.Interval);
 
                    CalculateLoadLimits();
                    RedrawGraph();
                }
                else if (SeqWavArray[WaveformSelected].StartXSlot + SeqWavArray[WaveformSelected].SlotAmplitude <= WaveformGraphSeq.XAxes[0].Range.Minimum)
                {
                    double aux = SeqWavArray[WaveformSelected].StartXSlot;
                    // A slot start below zero would open the window on negative x, so it is
                    // clamped to 0.
                    if (aux < 0) aux = 0;
                    WaveformGraphSeq.XAxes[0].Range = new Range(aux, aux + WaveformGraphSeq.XAxes[0].Range.Interval);
                    CalculateLoadLimits();
                    RedrawGraph();
                }
                // The scrollbar follows the axis, clamped to its maximum so the assignment stays
                // in range.
                int t = (int)(WaveformGraphSeq.XAxes[0].Range.Minimum * scrollbarFactor);
                if (t > hScrollBar1.Maximum)
                    t = hScrollBar1.Maximum;
                hScrollBar1.Value = t;
            }
        }
        /// <summary>
        /// Requires WaveformSelected to be a valid index into SeqWavArray; replaces any earlier
        /// highlight with one band over that slot.
        /// </summary>
        private void UpdateWaveformSelected()
        {
            RemoveRangeAnnotations();
            DrawSelectionRectangle(SeqWavArray[WaveformSelected].StartXSlot, (SeqWavArray[WaveformSelected].StartXSlot + SeqWavArray[WaveformSelected].SlotAmplitude));
        }
        
        #region HScrollBar
        /// <summary>
        /// While the thumb moves only the axis range follows; load limits and the redraw wait until
        /// EndScroll.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (WaveformGraphSeq.Plots.Count != 0)
            {
                if (e.Type == ScrollEventType.EndScroll)
                {
                    WaveformGraphSeq.XAxes[0].Range = new Range(hScrollBar1.Value / scrollbarFactor, (hScrollBar1.Value / scrollbarFactor) + WaveformGraphSeq.XAxes[0].Range.Interval);
                    CalculateLoadLimits();
                    RedrawGraph();
                }
                else
                    WaveformGraphSeq.XAxes[0].Range = new Range(hScrollBar1.Value / scrollbarFactor, (hScrollBar1.Value / scrollbarFactor) + WaveformGraphSeq.XAxes[0].Range.Interval);
            }
        }
        /// <summary>
        /// Returns 1 for an empty or zero-width sequence so the division in UpdateScrollBar stays
        /// finite.
        /// </summary>
        private double GetTotalAmplitude()
        {
            double Amp = 0;
            for (int SeqInf = 0; SeqInf < SeqWavArray.Count; SeqInf++)
                Amp += SeqWavArray[SeqInf].SlotAmplitude;
            if (Amp == 0) return 1;
            return Amp;
        }
        /// <summary>
        /// Spreads the whole sequence width over nearly the full int range. Example: total width
        /// 400 gives a factor of about 5,368,709 and Maximum 2,147,483,646; LargeChange is a
        /// fifteenth and SmallChange a twentieth of it, each at least 1.
        /// </summary>
        private void UpdateScrollBar()
        {
            if (SeqWavArray.Count > 0)
            {
                hScrollBar1.Enabled = true;
                double totalAmp = GetTotalAmplitude();
                scrollbarFactor = Int32.MaxValue / totalAmp;
                hScrollBar1.Maximum = (int)(totalAmp * scrollbarFactor) - 1;
                hScrollBar1.LargeChange = hScrollBar1.Maximum / 15;
                if (hScrollBar1.LargeChange <= 0) hScrollBar1.LargeChange = 1;
                hScrollBar1.SmallChange = hScrollBar1.Maximum / 20;
                if (hScrollBar1.SmallChange <= 0) hScrollBar1.SmallChange = 1;
            }
            else
            {
                // With no slots the bar is disabled and the axis returned to start at 0 with its
                // current interval.
                hScrollBar1.Value = 0;
                hScrollBar1.Enabled = false;
                WaveformGraphSeq.XAxes[0].Range = new Range((double)0, WaveformGraphSeq.XAxes[0].Range.Interval);
            }
        }
        #endregion

        /// <summary>
        /// Sets BottomHeightOk when the plot area is at least 350 pixels high and TopHeightOk when
        /// it is at least 200, then redraws.
        /// </summary>
        private void WaveformGraphSeq_Resize(object sender, EventArgs e)
        {
            Rectangle plotBounds = WaveformGraphSeq.PlotAreaBounds;
            if (plotBounds.Height < 350)
                BottomHeightOk = false;
            else
                BottomHeightOk = true;
            if (WaveformGraphSeq.PlotAreaBounds.Height < 200)
                TopHeightOk = false;
            else
                TopHeightOk = true;
            RedrawGraph();
        }

        #region Graph Buttons
        /// <summary>
        /// Trims 20% of the interval from each side, so [0,100] becomes [20,80].
        /// </summary>
        private void toolStripButtonZoomInGraphSeq_Click(object sender, EventArgs e)
        {
            double interval = (WaveformGraphSeq.XAxes[0].Range.Interval) * 0.2;

            double xMin = WaveformGraphSeq.XAxes[0].Range.Minimum + interval;
            if (xMin < 0) xMin = 0;
            double xMax = WaveformGraphSeq.XAxes[0].Range.Maximum - interval;
            WaveformGraphSeq.XAxes[0].Range = new Range(xMin, xMax);
            UpdateGraphSeq();
        }
        /// <summary>
        /// Widens each side by 20% of the interval, with the minimum clamped at 0: [20,80] becomes
        /// [8,92] and [0,100] becomes [0,120].
        /// </summary>
        private void toolStripButtonZoomOutGraphSeq_Click(object sender, EventArgs e)
        {
            double interval = (WaveformGraphSeq.XAxes[0].Range.Interval) * 0.2;

            double xMin = WaveformGraphSeq.XAxes[0].Range.Minimum - interval;
            if (xMin < 0) xMin = 0;
            double xMax = WaveformGraphSeq.XAxes[0].Range.Maximum + interval;
            WaveformGraphSeq.XAxes[0].Range = new Range(xMin, xMax);
            UpdateGraphSeq();
        }
        #endregion

        #region Waveform Sequence graphs
        /// <summary>
        /// Needs a valid WaveformSelected; gives every slot the selected slot's width before the
        /// slots are recomputed and redrawn.
        /// </summary>
        private void toolStripButtonSetWavWidth_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < SeqWavArray.Count; i++)
                SeqWavArray[i].SlotAmplitude = SeqWavArray[WaveformSelected].SlotAmplitude;
            UpdateSeqWavArray();
            RedrawGraph();
        }
        #endregion


        #region Mouse Events
        /// <summary>
        /// Runs only for a plain left-button drag that is not on a resize cursor. It counts slots
        /// whose midpoint lies left of the pointer, subtracts infIndex, and highlights the matching
        /// graph cursor, e.g. a count of 3 with infIndex 1 colors cursor 1 red.
        /// </summary>
        private void WaveformGraphSeq_PlotAreaMouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && WaveformGraphSeq.Plots.Count > 0 && Cursor.Current != Cursors.SizeNS && Cursor.Current != Cursors.SizeWE && System.Windows.Forms.Control.ModifierKeys == Keys.None)
            {
                Dragging = true;
                PointF vmouseLoc = new PointF(e.X, e.Y);
                double dropInstant, dropLevel;
                XYPlot vxy = WaveformGraphSeq.Plots[0] as XYPlot;
                vxy.InverseMapDataPoint(WaveformGraphSeq.PlotAreaBounds, vmouseLoc, out dropInstant, out dropLevel);
                int i = 0;
                while (i < SeqWavArray.Count && SeqWavArray[i].StartXSlot + SeqWavArray[i].SlotAmplitude / 2 < dropInstant) i++;
                i -= infIndex;

                // The previous highlight is undone: the last cursor is hidden again, any other one
                // goes back to light gray.
                if (LastCursorLight == WaveformGraphSeq.Cursors.Count - 1)
                    WaveformGraphSeq.Cursors[LastCursorLight].Visible = false;
                else if (LastCursorLight >= 0)
                    WaveformGraphSeq.Cursors[LastCursorLight].Color = Color.LightGray;

                if (i > 0)
                {
                    i--;
                    WaveformGraphSeq.Cursors[i].Color = Color.Red;
                }
                else
                {
                    // When the pointer is at or before the first counted slot, the last cursor is
                    // shown instead of a red one.
                    i = WaveformGraphSeq.Cursors.Count - 1;
                    WaveformGraphSeq.Cursors[i].Visible = true;
                }
                LastCursorLight = i;
            }
        }

        /// <summary>
        /// Clears the drag highlight by redrawing, only after a move handler has set Dragging and
        /// under the same key and cursor conditions.
        /// </summary>
        private void WaveformGraphSeq_MouseLeave(object sender, EventArgs e)
        {
            if (WaveformGraphSeq.Plots.Count > 0 && Cursor.Current != Cursors.SizeNS && Cursor.Current != Cursors.SizeWE && System.Windows.Forms.Control.ModifierKeys == Keys.None && Dragging)
            {
                RedrawGraph();
                Dragging = false;
            }
        }

        /// <summary>
        /// Same cleanup as on leave, when the button is released inside the graph.
        /// </summary>
        private void WaveformGraphSeq_MouseUp(object sender, MouseEventArgs e)
        {
            if (WaveformGraphSeq.Plots.Count > 0 && Cursor.Current != Cursors.SizeNS && Cursor.Current != Cursors.SizeWE && System.Windows.Forms.Control.ModifierKeys == Keys.None && Dragging)
            {
                RedrawGraph();
                Dragging = false;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
