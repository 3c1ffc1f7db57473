/*
 * Lets the waveform editor form manage timing markers on a waveform graph, keeping three views of
 * them in step: the graph's XYCursor list, the gridMarkers rows, and the current waveform's
 * MarkerList. Toolstrip and context-menu clicks call AddMarker, RemoveMarker, SetMarkerMaster or
 * ClearAllMarkers. Each click then marks the data as modified and runs UpdateWaveformMarkerList to
 * copy the cursors back into the waveform, while FillGridMarkers rebuilds cursors and grid from
 * the stored list. Cursor tags are integer marker indexes that link a cursor to its grid row (cell
 * 1). Exactly one marker carries the master colour, and each row's delta column is measured from
 * it. The file also sets up form defaults and switches the duration editor and x-axis between
 * sample and time units, where stored positions and durations are sample counts scaled by timeUnit
 * for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Init Form

        /// <summary>
        /// Items are added in a fixed order, so each signal type's position in the combo follows
        /// this sequence, from DC level first to from-file last.
        /// </summary>
        private void PopulateComponentSignalType()
        {
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.DCLevel));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Sine));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Cosine));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Triangle));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Rectangle));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Sawtooth));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.IncreaseRamp));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.DecreaseRamp));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Pulse));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Sinc));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Exponential));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Sweep));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.Formula));
            cbComponentSignalType.Items.Add(
                Utils.SegmentTypeValue2String(SignalType.FromFile));
        }

        private void SetFormFields()
        {
            // The Y axis is fixed to ±6 V and written back to the plot after editing.
            YAxis yAxes = waveformPlot1.YAxis;
            Range yaxesRange = new Range(-6, 6);
            yAxes.Caption = "Amplitude [V]";
            yAxes.Range = yaxesRange;
            waveformPlot1.YAxis = yAxes;
            // set default increment at time unit
            waveformPlot1.DefaultIncrement = timeUnit;

            // Both helpers read the current chartModeTime/modeTime flags and segment, so those
            // must be set before SetFormFields runs.
            SetChartXAxisMode();
            SetSegmentDurationMode();

            // Marker menu and position group boxes start disabled; AddMarker re-enables the group
            // boxes once the first cursor exists.
            contextMenuStripMarkers.Enabled = false;
            gbAbsMarkerPos.Enabled = false;
            gbRelMarkerPos.Enabled = false;
            // set default plot LINE style
            lineWidth2MenuItem.Checked = true;
            solidLineToolStripMenuItem.Checked = true;
            nonePointStyleToolStripMenuItem.Checked = true;
            antialiasedToolStripMenuItem.Checked = graphConfig.AntiAliased;

            fillModeNoneToolStripMenuItem.Checked = true;
            fillBaseYValueToolStripMenuItem.Checked = true;
            solidLineToBaseToolStripMenuItem.Checked = true;
            lineToBaseWidth1MenuItem.Checked = true;

            // Toolstrip
            toolStripExport.Enabled = false;

            // Label Warning: visibility disabled
            tb_error.Visible = false;

            // populate toolstrip images
            SetToolstripImages();

            // populate toolstrip tooltip text
            SetTooltipText();

            // The cycles/frequency combo gets its two options in this order, so index 0 is
            // frequency and index 1 is cycles.
            SetComboForumlaFunctions();

            // Segment combo cycles/frequency options
            cbFrequencyCycles.Items.Add(
                Utils.ParameterTypeValue2String(
                    ParameterType.Frequency));
            cbFrequencyCycles.Items.Add(
                Utils.ParameterTypeValue2String(
                    ParameterType.Cycles));
        }

        /// <summary>
        /// Reconfigures tbsegmentDuration for the current unit mode while keeping the segment's
        /// duration, which is held in samples. With no segment loaded, 250 samples is shown. The
        /// minimum is always 2 samples. The maximum comes from the project type's limit, and a
        /// limit of 0 or less leaves the range open-ended.
        /// </summary>
        private void SetSegmentDurationMode()
        {
            double segmentDuration = 0;
            int maxDuration = 0;

            // Store current value 
            if (segment != null)
            {
                segmentDuration = segment.Duration;
            }
            else
            {
                segmentDuration = 250;
            }

            // change parameters
            if (modeTime)
            {
                // set numeric editor
                // set range
                tbsegmentDuration.CoercionMode = NumericCoercionMode.None;

                // In time mode the editor steps in whole samples, so any entered time is coerced
                // to a multiple of timeUnit.
                tbsegmentDuration.CoercionInterval = timeUnit;
                tbsegmentDuration.CoercionIntervalBase = 0;

                if (projectType == Functionality.Arbitrary)
                {
                    maxDuration = ArbitraryMaxSegmentDuration();
                }
                else
                {
                    maxDuration = DDSMaxSegmentDuration();
                }

                if (maxDuration > 0)
                {
                    // Example: a limit of 1000 samples with timeUnit 1e-9 gives a range of 2e-9 to
                    // 1e-6 seconds.
                    tbsegmentDuration.Range = new Range(timeUnit * 2, maxDuration * timeUnit);
                }
                else
                {
                    tbsegmentDuration.Range = new Range(timeUnit * 2, double.PositiveInfinity * timeUnit);
                }

                // set value 
                tbsegmentDuration.Value = segmentDuration * timeUnit;

                // enable coercion mode
                tbsegmentDuration.CoercionMode = NumericCoercionMode.ToInterval;  
            }
            else
            {
                // set numeric editor
                // set range
                tbsegmentDuration.CoercionMode = NumericCoercionMode.None;

                tbsegmentDuration.CoercionInterval = 1;
                tbsegmentDuration.CoercionIntervalBase = 0;
                // Provisional range, replaced just below once the project's limit is known.
                tbsegmentDuration.Range = new Range(2, double.PositiveInfinity);

                if (projectType == Functionality.Arbitrary)
                {
                    maxDuration = ArbitraryMaxSegmentDuration();
                }
                else
                {
                    maxDuration = DDSMaxSegmentDuration();
                }

                if (maxDuration > 0)
                {
                    tbsegmentDuration.Range = new Range(2, maxDuration);
                }
                else
                {
                    tbsegmentDuration.Range = new Range(2, double.PositiveInfinity);
                }

                // set value 
                tbsegmentDuration.Value = segmentDuration;

                // enable coercion mode
                tbsegmentDuration.CoercionMode = NumericCoercionMode.ToInterval;
            }
        }
        #endregion

        #region Marker Handling

        /// <summary>
        /// Rebuilds wave.MarkerList from the graph cursors, but only while cursors exist and the
        /// first filter/noise tab is selected. Otherwise, with forceClear set, the grid and marker
        /// list are emptied. A false forceClear leaves everything untouched in that case.
        /// </summary>
        private void UpdateWaveformMarkerList(bool forceClear)
        {
            if (waveformGraph.Cursors.Count > 0 && /*filter and noise marker checker*/tabFilterNoise.SelectedIndex == 0)
            {
                // A fresh list is built on every call, so markers removed from the graph drop out
                // of the stored waveform.
                wave.MarkerList = new List<WaveformMarker>();

                for (int i = 0; i < waveformGraph.Cursors.Count; i++)
                {
                    // Cursors tagged at or above FILTER_NOISE_MARKER_OFFSET belong to the
                    // filter/noise feature and are not saved as waveform markers.
                    if ((int)waveformGraph.Cursors[i].Tag < FILTER_NOISE_MARKER_OFFSET)
                    {
                        WaveformMarker new_marker = new WaveformMarker();

                        // The tag is parsed as a Byte, so a tag above 255 makes Byte.Parse throw
                        // an OverflowException.
                        new_marker.Index = Byte.Parse(waveformGraph.Cursors[i].Tag.ToString());
                        if (((Axis)waveformGraph.XAxes[0]).Caption == LABEL_XAXES_TIME)
                        {
                            // Time-axis positions are converted back to whole samples; for
                            // example, 2.5e-7 s with a timeUnit of 1e-9 rounds to 250.
                            new_marker.XPosition = (int)Math.Round(waveformGraph.Cursors[i].XPosition / timeUnit);
                        }
                        else
                        {
                            new_marker.XPosition = waveformGraph.Cursors[i].XPosition;
                        }
                        new_marker.YPosition = waveformGraph.Cursors[i].YPosition;
                        // Master status is not stored on the cursor; it is inferred from the
                        // cursor carrying the master colour.
                        new_marker.Master = (waveformGraph.Cursors[i].Color == DEFAULT_MARKER_MASTER_COLOR)
                                                ? true
                                                : false;

                        wave.MarkerList.Add(new_marker);
                    }
                }

                // set waveform reference
                int indexwave = listWaveform.IndexOf(wave);
                // Writes the wave back into its own slot of listWaveform, using the index IndexOf
                // finds for it.
                listWaveform[indexwave] = wave;
            }
            else
            {
                // There are no cursor in the graph or this is not filter and noise marker
                if (forceClear)
                {
                    gridMarkers.Rows.Clear();
                    wave.MarkerList.Clear();
                    int index = listWaveform.IndexOf(wave);
                    listWaveform[index] = wave;
                }
            }
        }

        /// <summary>
        /// Recreates the graph cursors and grid rows from wave.MarkerList, the reverse of
        /// UpdateWaveformMarkerList. It does nothing if the list is null.
        /// </summary>
        private void FillGridMarkers()
        {
            int rowindex = 0;
            if (wave.MarkerList != null)
            {
                // Cursors and rows are cleared first, so rowindex counts only cursors created in
                // this pass and Cursors[rowindex] is always the one just added.
                waveformGraph.Cursors.Clear();
                gridMarkers.Rows.Clear();
                foreach (WaveformMarker temp in wave.MarkerList)
                {
                    XYCursor cursor = AddWaveformCursor(temp.Index, temp.Master);
                    if (cursor != null)
                    {
                        waveformGraph.Cursors.Add(cursor);
                        // Set cursor position
                        if (chartModeTime)
                        {
                            // Stored positions are sample counts, so in time mode they are scaled
                            // by timeUnit before the cursor is placed.
                            waveformGraph.Cursors[rowindex].MoveCursor(temp.XPosition * timeUnit, temp.YPosition);
                        }
                        else
                        {
                            waveformGraph.Cursors[rowindex].MoveCursor(temp.XPosition, temp.YPosition);
                        }

                        // Add to grid marker
                        if (temp.Master)
                        {
                            gridMarkers.Rows.Add(
                                imageList1.Images[(int)ToolstripImageType.imgOugoingLinesRight],
                                cursor.Tag,
                                cursor.XPosition,
                                0,
                                temp.Master);

                            // update the project data
                            xPosMasterMarker = cursor.XPosition;
                            // The master marker's position becomes the reference for every row's
                            // delta column.
                            yPosMasterMarker = cursor.YPosition;
                        }
                        else
                        {
                            gridMarkers.Rows.Add(
                                imageList1.Images[(int)ToolstripImageType.imgDuplicateLines],
                                cursor.Tag,
                                cursor.XPosition,
                                0,
                                temp.Master);
                        }
                        // update colunm delta x
                        AfterMoveXYCursorEventArgs e = new AfterMoveXYCursorEventArgs(
                            cursor,
                            cursor.XPosition,
                            cursor.YPosition,
                            NationalInstruments.UI.Action.Drag);
                        // Passes a drag event built from the cursor's own position to the
                        // after-move handler, so the delta column is updated the same way as after
                        // a user drag.
                        generateCursor_AfterMove(null, e);

                        // Advances only when a cursor was actually created, keeping rowindex
                        // aligned with the cursor list.
                        rowindex++;
                    }

                    // DDS projects allow a single marker, so loading stops after the first cursor
                    // and adding is disabled.
                    if (this.projectType == Functionality.DDS && this.waveformGraph.Cursors.Count > 0)
                    {
                        this.toolstripMarkerAdd.Enabled = false;
                        this.btn_AddMarker.Enabled = false;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Component Editor Controls

        private void PopulateComponentOperationType()
        {
            // Items are added in this order, so the add, subtract, multiply and divide operations
            // sit at indexes 0 to 3.
            cbComponentOperation.Items.Add(
                Utils.ComponentOperationTypeValue2String(
                    ComponentOperationType.OperationAdd));
            cbComponentOperation.Items.Add(
                Utils.ComponentOperationTypeValue2String(
                    ComponentOperationType.OperationSub));
            cbComponentOperation.Items.Add(
                Utils.ComponentOperationTypeValue2String(
                    ComponentOperationType.OperationMultiply));
            cbComponentOperation.Items.Add(
                Utils.ComponentOperationTypeValue2String(
                    ComponentOperationType.OperationDivide));
        }
        #endregion

        #region Numeric Control Time or Sample mode
        /// <summary>
        /// Change sample/time entry/display mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeTimeMode_Click(object sender, EventArgs e)
        {
            // toogle mode
            modeTime = !modeTime;

            // Force numeric control modifications
            componentFillMode = true;
            // componentFillMode stays true only while the duration editor is rewritten for the new
            // unit mode.
            SetSegmentDurationMode();
            componentFillMode = false;

            // safety 
            if (segment != null
                && segment.Duration != 0)
            {
                if (modeTime)
                {
                    // Coercion is off while the scaled value is written, so it is not snapped
                    // against the interval before being set.
                    tbsegmentDuration.CoercionMode = NumericCoercionMode.None; // must be modify
                    tbsegmentDuration.Value = segment.Duration * timeUnit; // segment.Duration changed
                    tbsegmentDuration.CoercionMode = NumericCoercionMode.ToInterval; // restore

                    btnChangeTimeMode.Text = "Switch to Samples";
                    labelDuration.Text = LABEL_XAXES_TIME;
                }
                else
                {
                    // Sample mode shows the stored duration directly, with no scaling.
                    tbsegmentDuration.Value = segment.Duration;// segment.Duration unchanged

                    btnChangeTimeMode.Text = "Switch to Time";
                    labelDuration.Text = "N° samples";
                }
            }
        }

        #endregion

        #region Delete Marker Handling
        /// <summary>
        /// Deletes the first selected marker from both the grid and the graph, then renumbers tags
        /// and, if needed, picks a new master. Nothing happens when no row is selected.
        /// </summary>
        private void RemoveMarker()
        {
            if (gridMarkers.SelectedRows.Count == 0)
                return;

            // get the row w/ the reference in datat grid
            DataGridViewRow selrow = gridMarkers.SelectedRows[0];
            // remove grid row...
            gridMarkers.Rows.Remove(selrow);

            // The cursor is found by matching its tag to the removed row's index cell. The loop
            // breaks right after Remove so the collection is not enumerated after it has changed.
            foreach (XYCursor cursor in waveformGraph.Cursors)
            {
                if (cursor.Tag.ToString() == selrow.Cells[1].Value.ToString())
                {
                    // ...and graphic cursor
                    waveformGraph.Cursors.Remove(cursor);
                    break;
                }
            }
            if (waveformGraph.Cursors.Count == 0)
            {
                gbAbsMarkerPos.Enabled = false;
                gbRelMarkerPos.Enabled = false;
            }
            else
            {
                // Cell 4 holds the master flag. If the removed marker was master, the first
                // remaining cursor and row take that role and become the new delta reference.
                if ((bool)selrow.Cells[4].Value)
                {
                    // (row is master) then re-init the master row 
                    waveformGraph.Cursors[0].Color = DEFAULT_MARKER_MASTER_COLOR;
                    xPosMasterMarker = waveformGraph.Cursors[0].XPosition;
                    yPosMasterMarker = waveformGraph.Cursors[0].YPosition;
                    gridMarkers.Rows[0].Cells[0].Value = imageList1.Images[(int)ToolstripImageType.imgOugoingLinesRight];
                    gridMarkers.Rows[0].Cells[4].Value = true;
                }

                // Reorder cursor tag
                for (int i = 0; i < waveformGraph.Cursors.Count; i++)
                {
                    // Tags are renumbered 0..n-1 so that AddMarker, which uses Cursors.Count as
                    // the next tag, cannot reuse an existing one. This relies on grid row i and
                    // cursor i describing the same marker.
                    waveformGraph.Cursors[i].Tag = i;
                    gridMarkers.Rows[i].Cells[1].Value = i;
                }

                gbAbsMarkerPos.Enabled = true;
                gbRelMarkerPos.Enabled = true;
            }

            // Once the only DDS marker is gone, adding a marker is allowed again.
            if (this.projectType == Functionality.DDS && this.waveformGraph.Cursors.Count == 0)
            {
                this.toolstripMarkerAdd.Enabled = true;
                this.btn_AddMarker.Enabled = true;
            }
        }
        #endregion

        #region Set Marker Master Protocol
        /// <summary>
        /// Makes the first selected row's marker the master. It updates the icons and master flags,
        /// recolours the cursors, stores the new reference position and recomputes every row's
        /// delta.
        /// </summary>
        private void SetMarkerMaster()
        {
            // 0. get the row selected
            if (gridMarkers.SelectedRows.Count == 0)
                return;

            int rowindex = 0;
            // 1. On grid marker delta XPos column, modify all cells
            //      a. change cell icon to maser
            //      b. set data reference
            XYCursor cursormaster = new XYCursor();
            DataGridViewRow selrow = gridMarkers.SelectedRows[0];

            for (int i = 0; i < gridMarkers.Rows.Count; i++)
            {
                if (gridMarkers.Rows[i] == selrow)
                {
                    rowindex = i;
                    gridMarkers.Rows[i].Cells[0].Value =
                        imageList1.Images[(int)ToolstripImageType.imgOugoingLinesRight];
                    gridMarkers.Rows[i].Cells[4].Value = true;
                }
                else
                {
                    gridMarkers.Rows[i].Cells[0].Value =
                        imageList1.Images[(int)ToolstripImageType.imgDuplicateLines];
                    gridMarkers.Rows[i].Cells[4].Value = false;
                }
            }

            // 2. Change the first column marker color to master and update master X,Y positions
            for (int i = 0; i < waveformGraph.Cursors.Count; i++)
            {
                // Rows and cursors are matched by tag here, but the delta loop below indexes
                // cursors by row position, so both lists must share the same order.
                if (waveformGraph.Cursors[i].Tag.ToString() == selrow.Cells[1].Value.ToString())
                {
                    waveformGraph.Cursors[i].Color = DEFAULT_MARKER_MASTER_COLOR;
                    cursormaster = waveformGraph.Cursors[i];
                }
                else
                {
                    waveformGraph.Cursors[i].Color = DEFAULT_MARKER_COLOR;
                }
            }

            // 3. Update _. Switch master 
            //          a. refresh new master position
            //          b. refresh all row Delta P column
            //          c. draw new marker position in x
            xPosMasterMarker = cursormaster.XPosition;
            yPosMasterMarker = cursormaster.YPosition;
            for (int i = 0; i < gridMarkers.Rows.Count; i++)
            {
                if (i != rowindex)
                {
                    // Delta is the marker position minus the master position; for example, master
                    // at 100 and marker at 250 gives 150, and a marker at 40 gives -60.
                    tbFormatValue.Value =
                        (xPosMasterMarker - waveformGraph.Cursors[i].XPosition) * -1;

                    gridMarkers.Rows[i].Cells[3].Value = tbFormatValue.FormattedValue;
                }
                else
                {
                    // The master's own row always shows a delta of zero.
                    gridMarkers.Rows[i].Cells[3].Value = 0;
                }
            }
        }
        #endregion

        #region Add Marker Handling
        /// <summary>
        /// Adds one marker cursor. The first marker on an empty graph becomes master and enables
        /// the position group boxes. A warning is shown and nothing is added when no plot exists.
        /// </summary>
        private void AddMarker()
        {
            XYCursor newCursor;
            bool marker_master = false;

            if (waveformGraph.Plots == null || waveformGraph.Plots.Count == 0)
            {
                MessageBox.Show("No segment defined. Please add at least one segment before add marker",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            if (waveformGraph.Cursors.Count == 0)
            {
                // Set the first new cursor (index=0) as a master marker
                marker_master = true;
                gbAbsMarkerPos.Enabled = true;
                gbRelMarkerPos.Enabled = true;
            }

            // The new tag equals the current cursor count, which stays unique because RemoveMarker
            // renumbers tags contiguously.
            newCursor = AddWaveformCursor(waveformGraph.Cursors.Count, marker_master);

            if (newCursor != null)
            {
                waveformGraph.Cursors.Add(newCursor);

                if (waveformGraph.Plots != null
                    && waveformGraph.Plots.Count > 0
                    && projectType == Functionality.Arbitrary)
                {
                    // apply middle duration segement position
                    newCursor.MoveCursor((waveformGraph.Plots[0] as XYPlot).GetXData().Length / 2);
                }


                if (marker_master)
                {
                    // A new master becomes the reference position before its row and the delta
                    // update are written.
                    xPosMasterMarker = newCursor.XPosition;
                    yPosMasterMarker = newCursor.YPosition;
                    gridMarkers.Rows.Add(
                        imageList1.Images[(int)ToolstripImageType.imgOugoingLinesRight],
                        newCursor.Tag,
                        newCursor.XPosition,
                        0,
                        marker_master);
                }
                else
                {
                    gridMarkers.Rows.Add(
                        imageList1.Images[(int)ToolstripImageType.imgDuplicateLines],
                        newCursor.Tag,
                        newCursor.XPosition,
                        0,
                        marker_master);
                }

                // Update delta cursors
                AfterMoveXYCursorEventArgs e = new AfterMoveXYCursorEventArgs(
                    newCursor,
                    newCursor.XPosition,
                    newCursor.YPosition,
                    NationalInstruments.UI.Action.Drag);
                // call
                object o = new object();
                // Runs the after-move handler as if the cursor had just been dragged to its
                // starting position, so delta values are filled in.
                generateCursor_AfterMove(o, e);
            }

            // DDS projects are limited to one marker, so both add controls are disabled once a
            // cursor exists.
            if (this.projectType == Functionality.DDS && this.waveformGraph.Cursors.Count > 0)
            {
                this.toolstripMarkerAdd.Enabled = false;
                this.btn_AddMarker.Enabled = false;
            }
        }
        #endregion

        #region Clear (delete ) All Markers
        /// <summary>
        /// Removes every marker from graph, grid and wave.MarkerList, asking first when AskConfirm
        /// is true. With AskConfirm false the default OK result clears them without a prompt. An
        /// empty grid returns at once, and MarkerList is then left untouched.
        /// </summary>
        private void ClearAllMarkers(bool AskConfirm)
        {
            if (gridMarkers.Rows.Count == 0)
                return;

            DialogResult result = DialogResult.OK;

            if (AskConfirm)
            {
                result = MessageBox.Show("Do you really want to remove all markers?",
                    Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }

            if (result == DialogResult.OK)
            {
                waveformGraph.Cursors.Clear();
                gridMarkers.Rows.Clear();
                gbAbsMarkerPos.Enabled = false;
                gbRelMarkerPos.Enabled = false;

                // Clearing always re-enables adding, which undoes the single-marker lock in DDS
                // projects.
                this.toolstripMarkerAdd.Enabled = true;
                this.btn_AddMarker.Enabled = true;

                wave.MarkerList.Clear();
            }
        }
        #endregion

        #region Marker Toolstrip Item Handling

        /// <summary>
        /// Dispatches by comparing item names with the marker toolbar buttons.
        /// </summary>
        private void toolStrip_Marker_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == btn_RemoveMarker.Name)
            {
                // Remove selected markers
                RemoveMarker();
            }
            else if (e.ClickedItem.Name == btn_SetMarkerMaster.Name)
            {
                // Set selected marker as master
                SetMarkerMaster();
            }
            else if (e.ClickedItem.Name == btn_AddMarker.Name)
            {
                // add marker
                AddMarker();
            }
            else if (e.ClickedItem.Name == btn_ClearAllMarkers.Name)
            {
                // remove all markers
                ClearAllMarkers(true);
            }

            // Update project waveform data
            // mark the file data as modified
            ValueChanged(this, e);
            // Runs after any item click, even one that matches no branch. With forceClear, an
            // empty graph also empties the grid and the stored marker list.
            UpdateWaveformMarkerList(true);
        }

        /// <summary>
        /// Same dispatch as the toolbar handler, but for the context menu items.
        /// </summary>
        private void contextMenuStripMarkers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == toolstripMarkerDelete.Name)
            {
                // Remove selected markers
                RemoveMarker();
            }
            else if (e.ClickedItem.Name == toolStripMarkerSetMaster.Name)
            {
                // Set selected marker as master
                SetMarkerMaster();
            }
            else if (e.ClickedItem.Name == toolstripMarkerAdd.Name)
            {
                // add marker
                AddMarker();
            }
            else if (e.ClickedItem.Name == toolStripMarkerClearList.Name)
            {
                // remove all markers
                ClearAllMarkers(true);
            }

            // Update project waveform data
            // mark the file data as modified
            ValueChanged(this, e);
            // Keeps the stored waveform's markers in step after any context menu action.
            UpdateWaveformMarkerList(true);
        }
        #endregion

        #region Waveform Editor Form event handlers

        private void WaveformEditor_Shown(object sender, EventArgs e)
        {
            // In docked mode OK/Cancel are hidden and groupFormModal is made 10 pixels taller than
            // the form. In dialog mode the editor is maximised when the primary screen's working
            // area is under 768 pixels tall.
            if (!isShowDialog)
            {
                // docked view - hide ok cancel buttons
                btnCancel.Visible = false;
                btnOK.Visible = false;
                groupFormModal.Height = this.Height + 10;
            }
            else
            {
                // showdialog view
                // check main window height
                if (Screen.PrimaryScreen.WorkingArea.Height < 768)
                {
                    // main window is very small
                    // show windows editor maximized
                    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                }
            }

            // Selecting the first waveform node as if it were clicked with the mouse gives the
            // editor a waveform to show when it opens.
            if (treeListViewWaveManager.Nodes.Count > 0)
            {
                // select the first waveform
                treeListViewWaveManager.Nodes[0].SetSelectedCell(treeListViewWaveManager.Nodes[0].Cells[0], DevComponents.AdvTree.eTreeAction.Mouse);
            }
        }

        #endregion

        private void gridMarkers_SelectionChanged(object sender, EventArgs e)
        {
            if (gridMarkers.SelectedRows.Count > 0)
            {
                // Only the first selected row is used to decide which cursor is highlighted.
                DataGridViewRow selrow = gridMarkers.SelectedRows[0];
                for (int i = 0; i < waveformGraph.Cursors.Count; i++)
                {
                    // The selected marker is drawn dashed and all others solid. Rows and cursors
                    // are matched by tag. Mono raises this while a row is being added, before
                    // its cells hold their values.
                    if (waveformGraph.Cursors[i].Tag.ToString() == Convert.ToString(selrow.Cells[1].Value))
                    {
                        waveformGraph.Cursors[i].LineStyle = LineStyle.Dash;
                    }
                    else
                    {
                        waveformGraph.Cursors[i].LineStyle = LineStyle.Solid;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the X axis to time (0 to 1e-5 s, engineering format with two digits) or samples (0
        /// to 25000, no decimals) from chartModeTime, and updates the position labels to match.
        /// </summary>
        private void SetChartXAxisMode()
        {
            XAxis xAxes = waveformGraph.XAxes[0];
            Range xAxesrange;
            if (chartModeTime)
            {
                xAxesrange = new Range(0, 1e-5);
                xAxes.Caption = LABEL_XAXES_TIME;
                xAxes.EditRangeNumericFormatMode = NumericFormatMode.CreateEngineeringMode("s2");
                labelxPosAbs.Text = "Time:";
                labelxPosRel.Text = "Time:";
            }
            else
            {
                xAxesrange = new Range(0, 25000);
                xAxes.Caption = LABEL_XAXES_SAMPLES;
                xAxes.EditRangeNumericFormatMode = NumericFormatMode.CreateEngineeringMode("s0");
                labelxPosAbs.Text = "Samples:";
                labelxPosRel.Text = "Samples:";
            }
            xAxes.Range = xAxesrange;
            xAxes.InteractionMode = ScaleInteractionMode.EditRange;
            // The edited axis object is written back into the graph's axis collection.
            waveformGraph.XAxes[0] = xAxes;

            // Add marker needs updating the plot
            if (waveformGraph.Cursors.Count > 0)
            {
                // update plot waveform time unit (mode samples or time)
                // redraw Maker toolstrip icon
                DrawChart(DrawChartMode.DrawWaveform);
            }
        }

        /// <summary>
        /// Each call creates a new ToolTip. It appears after 1 s, stays for 5 s and reappears after
        /// 0.5 s when moving between controls, even if the form is not active.
        /// </summary>
        private void SetTooltipText()
        {
            ToolTip toolTip1 = new ToolTip();
            // Set up the delays for the ToolTip.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(this.btnChangeTimeMode, "Change entry mode to samples or time");
        }

    }
} 
