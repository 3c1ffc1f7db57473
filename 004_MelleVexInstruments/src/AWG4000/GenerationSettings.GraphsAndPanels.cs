/*
 * Code behind for the waveform generation settings window: plot style menus, toggles that show or
 * hide and size the three views, sequencer grid and graph switching, keyboard shortcuts, button
 * enabling, a statistics table for the selected waveform, and min/max decimation for the sequence
 * graph. Plot style choices go into graphConfig and are applied by UpdateWaveformGraphDisplay with
 * a key naming the changed property. The sequence graph relies on UpdateSeqWavArray setting each
 * entry's StartXSlot before CalculateLoadLimits reads those starts into infLimit, supLimit,
 * infIndex and supIndex. Decimation reduces each block of samples to its minimum and maximum
 * through AnalogMaxMin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;
using NationalInstruments.Analysis.Math;

using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.AWG4000.Classes;


namespace MelleVex.Instruments.AWG4000
{
    public partial class GenerationSettings : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Graph Procedures

        /// <summary>
        /// Maps the clicked menu item to a fill mode by comparing item names; if no name matches,
        /// the mode stays as it was but the display update and unchecking still run.
        /// </summary>
        private void fillModeToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillModeNoneToolStripMenuItem.Name)
                graphConfig.PlotFillBaseMode = PlotFillMode.None;
            else
                if (e.ClickedItem.Name == fillModeFillToolStripMenuItem.Name)
                    graphConfig.PlotFillBaseMode = PlotFillMode.Fill;
                else
                    if (e.ClickedItem.Name == fillModeLinesToolStripMenuItem.Name)
                        graphConfig.PlotFillBaseMode = PlotFillMode.Lines;
                    else
                        if (e.ClickedItem.Name == fillModeFillAndLinesToolStripMenuItem.Name)
                            graphConfig.PlotFillBaseMode = PlotFillMode.FillAndLines;
                        else
                            if (e.ClickedItem.Name == fillModeBinsToolStripMenuItem.Name)
                                graphConfig.PlotFillBaseMode = PlotFillMode.Bins;
                            else
                                if (e.ClickedItem.Name == fillModeFillAndBinsToolStripMenuItem.Name)
                                    graphConfig.PlotFillBaseMode = PlotFillMode.FillAndBins;

            // The property key tells UpdateWaveformGraphDisplay which part of graphConfig changed,
            // so it comes after graphConfig has been set.
            UpdateWaveformGraphDisplay("FillMode");
            // Clears the check marks on the sibling items so only the clicked choice can stay
            // checked in this submenu.
            UncheckMenuItems(fillModeToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Same pattern as the fill mode menu: an item name picks the XYPlotFillBase, and an
        /// unmatched name leaves the current base unchanged.
        /// </summary>
        private void fillBaseToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillBaseXValueToolStripMenuItem.Name)
                graphConfig.PlotFillBase = XYPlotFillBase.XValue;
            else
                if (e.ClickedItem.Name == fillBaseYValueToolStripMenuItem.Name)
                    graphConfig.PlotFillBase = XYPlotFillBase.YValue;
                else
                    if (e.ClickedItem.Name == fillBasePlotToolStripMenuItem.Name)
                        graphConfig.PlotFillBase = XYPlotFillBase.Plot;

            UpdateWaveformGraphDisplay("FillBase");
            UncheckMenuItems(fillBaseToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// The checks are independent ifs rather than an else chain, but item names are distinct,
        /// so at most one style is assigned per click.
        /// </summary>
        private void lineToBaseStyleToolStripMenuItem_DropDownItemClicked(object sender,
            ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == dashLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.Dash;

            if (e.ClickedItem.Name == dashDotLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.DashDot;

            if (e.ClickedItem.Name == dashDotDotLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.DashDotDot;

            if (e.ClickedItem.Name == dotLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.Dot;

            if (e.ClickedItem.Name == noneLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.None;

            if (e.ClickedItem.Name == solidLineToBaseToolStripMenuItem.Name)
                graphConfig.PlotLineToBaseStyle = LineStyle.Solid;

            UpdateWaveformGraphDisplay("LineToBaseStyle");
            UncheckMenuItems(lineToBaseStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// The width is taken from the clicked item's caption, so every item in this submenu needs
        /// a numeric caption such as "2", which gives 2.0; other text makes float.Parse throw
        /// before the graph is updated.
        /// </summary>
        private void lineToBaseWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            graphConfig.PlotLineToBaseWidth = float.Parse(e.ClickedItem.Text);

            UpdateWaveformGraphDisplay("LineToBaseWidth");
            UncheckMenuItems(lineToBaseWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// The loop casts every entry to ToolStripMenuItem, so the collection must hold only menu
        /// items; a separator or other item type would throw an InvalidCastException. The item
        /// named itemCheck keeps its state.
        /// </summary>
        private void UncheckMenuItems(ToolStripItemCollection items, string itemCheck)
        {
            foreach (ToolStripMenuItem item in items)
            {
                if (item.Name != itemCheck)
                    item.Checked = false;
            }
        }

        /// <summary>
        /// Returns the colour the user picked, or defColor unchanged when the dialog is cancelled
        /// or closed.
        /// </summary>
        private Color ShowColorDialog(Color defColor)
        {
            // Closes the plot drop-down before the modal dialog opens.
            tsbtnGraphPlotMenu.HideDropDown();

            ColorDialog colorDialog = new ColorDialog();

            colorDialog.AllowFullOpen = true;
            colorDialog.ShowHelp = true;
            colorDialog.Color = defColor;

            if (colorDialog.ShowDialog() == DialogResult.OK)
                return colorDialog.Color;

            return defColor;
        }

        #endregion

        /// <summary>
        /// Flips gridModeTime between sample and time units and then refreshes both waveform grids,
        /// the sequencer grid and the sequence graph.
        /// </summary>
        private void toolStripButtonWaveformSamplesTime_Click(object sender, EventArgs e)
        {
            gridModeTime = !gridModeTime;
            // The same four refresh calls run in both branches; the tsbGraph_ShowSeqORWaves toggle
            // only decides whether the waveform grids or the sequencer grid and graph are
            // refreshed last.
            if (this.tsbGraph_ShowSeqORWaves.Checked)
            {
                this.UpdateGridWavesSource(false);
                this.UpdateGridWavesPredefined(false);
                this.UpdateGridSequencer();
                this.UpdateGraphSeq();
            }
            else
            {
                this.UpdateGridSequencer();
                this.UpdateGraphSeq();
                this.UpdateGridWavesSource(false);
                this.UpdateGridWavesPredefined(false);
            }
        }

        /// <summary>
        /// Flips chartModeTime and reconfigures the chart X axis before any refresh, so the redrawn
        /// grids and graph pick up the new axis mode.
        /// </summary>
        private void toolStripButtonGraphSamplesTime_Click(object sender, EventArgs e)
        {
            chartModeTime = !chartModeTime;
            SetChartXAxisMode();
            if (this.tsbGraph_ShowSeqORWaves.Checked)
            {
                this.UpdateGridWavesSource(false);
                this.UpdateGridWavesPredefined(false);
                this.UpdateGridSequencer();
                this.UpdateGraphSeq();
            }
            else
            {
                this.UpdateGridSequencer();
                this.UpdateGraphSeq();
                this.UpdateGridWavesSource(false);
                this.UpdateGridWavesPredefined(false);
            }
        }

        #region Panels controls procedures

        /// <summary>
        /// At least one of the three views must stay visible. Unchecking the last one re-checks it
        /// in the else branch, with no panel resize. panelLeft.Width is the share given to the
        /// waveform list and panelBottom.Height the share given to the graph.
        /// </summary>
        private void WaveformListOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (SequencerOnOff.Checked || WaveformGraphOnOff.Checked)
            {
                if (WaveformListOnOff.Checked)
                {
                    // With the graph on, the bottom panel takes half the window height, e.g. 300
                    // of a 600 pixel form.
                    if (WaveformGraphOnOff.Checked)
                        panelBottom.Height = this.Height / 2;
                    else
                        panelBottom.Height = 0;
                    // When the sequencer is also shown, the list gets two fifths of the width,
                    // e.g. 400 of 1000 pixels, and the sequencer keeps the rest.
                    if (SequencerOnOff.Checked)
                        panelLeft.Width = this.Width * 2 / 5;
                    else
                        panelLeft.Width = this.Width;
                }
                else
                {
                    // Hiding the list gives all the width to the sequencer; if the sequencer is
                    // hidden as well, only the graph is left, so it takes the full height.
                    panelLeft.Width = 0;
                    if (!SequencerOnOff.Checked)
                        panelBottom.Height = this.Height;
                }
            }
            else
            {
                // Setting Checked raises this handler again. The other two views are still off, so
                // it only re-applies the check and does not resize.
                WaveformListOnOff.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of the list toggle: showing the sequencer leaves the list at two fifths when the
        /// list is on, or takes the whole width when it is not.
        /// </summary>
        private void SequencerOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (WaveformListOnOff.Checked || WaveformGraphOnOff.Checked)
            {
                if (SequencerOnOff.Checked)
                {
                    if (WaveformGraphOnOff.Checked)
                        panelBottom.Height = this.Height / 2;
                    else
                        panelBottom.Height = 0;
                    if (WaveformListOnOff.Checked)
                        panelLeft.Width = this.Width * 2 / 5;
                    else
                        panelLeft.Width = 0;
                }
                else
                {
                    // Hiding the sequencer hands the full width to the list, and the full height
                    // to the graph when the list is off too.
                    panelLeft.Width = this.Width;
                    if (!WaveformListOnOff.Checked)
                        panelBottom.Height = this.Height;
                }
            }
            else
            {
                SequencerOnOff.Checked = true;
            }
        }

        /// <summary>
        /// Only the bottom panel height depends on the graph toggle. The guard keeps the graph from
        /// being the last view to go.
        /// </summary>
        private void WaveformGraphOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (WaveformListOnOff.Checked || SequencerOnOff.Checked)
            {
                if (WaveformGraphOnOff.Checked)
                    panelBottom.Height = this.Height / 2;
                else
                    panelBottom.Height = 0;
            }
            else
            {
                WaveformGraphOnOff.Checked = true;
            }
        }

        #endregion


        #region Setup controls procedures

        /// <summary>
        /// Draws a two-pixel black line across the sequencer grid at the top edge of the given row,
        /// with a small wedge at each side to mark an insertion point. The drawing uses
        /// CreateGraphics, so the next repaint of the grid erases it.
        /// </summary>
        private void DrawLeafTopPlaceholders(int row)
        {
            Graphics g = dgWaveSequence.CreateGraphics();
            int startx = 0;
            int width = dgWaveSequence.Width;

            // All y values come from the first cell of the row. The points trace a wedge about 4
            // pixels deep pointing inward from the left edge; myTriangle2 mirrors it from the
            // right edge at the grid width.
            Point[] myTriangle1 =
                {
                    new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top - 4),
                    new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top + 4),
                    new Point(startx + 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Y),
                    new Point(startx + 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top - 1),
                    new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top - 5)
                };

            Point[] myTriangle2 =
                {
                    new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top - 4),
                    new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top + 4),
                    new Point(width - 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Y),
                    new Point(width - 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top - 1),
                    new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top - 5)
                };

            g.FillPolygon(System.Drawing.Brushes.Black, myTriangle1);
            g.FillPolygon(System.Drawing.Brushes.Black, myTriangle2);
            g.DrawLine(new Pen(Color.Black, 2), new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top),
                new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Top));
        }

        /// <summary>
        /// Same marker as DrawLeafTopPlaceholders, placed on the row's bottom edge instead of its
        /// top.
        /// </summary>
        private void DrawLeafBottomPlaceholders(int row)
        {
            Graphics g = dgWaveSequence.CreateGraphics();
            int startx = 0;
            int width = dgWaveSequence.Width;

            Point[] myTriangle1 =
                {
                    new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom - 4),
                    new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom + 4),
                    new Point(startx + 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom),
                    new Point(startx + 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom - 1),
                    new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom - 5)
                };

            Point[] myTriangle2 =
                {
                    new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom - 4),
                    new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom + 4),
                    new Point(width - 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom),
                    new Point(width - 4, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom - 1),
                    new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom - 5)
                };

            g.FillPolygon(System.Drawing.Brushes.Black, myTriangle1);
            g.FillPolygon(System.Drawing.Brushes.Black, myTriangle2);
            g.DrawLine(new Pen(Color.Black, 2), new Point(startx, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom),
                new Point(width, dgWaveSequence.GetCellDisplayRectangle(0, row, false).Bottom));
        }


        /// <summary>
        /// The Delete key removes a sequencer entry only when exactly one row is selected, and it
        /// uses the same path as the Remove button.
        /// </summary>
        private void dgWaveSequence_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Delete)
            {
                if (dgWaveSequence.SelectedRows.Count == 1)
                    btnRemove_Click(sender, e);
            }
        }

        #endregion

        #region Wave List Control procedures

        /// <summary>
        /// With exactly one source waveform selected, Delete removes that waveform and Enter adds
        /// it to the sequence through the Add button handler. With no selection or several, neither
        /// key acts.
        /// </summary>
        private void dgWaveSource_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgWaveSource.SelectedRows.Count == 1)
            {
                if (e.KeyValue == (char)Keys.Delete)
                    toolStripButtonDeleteWaveform_Click(sender, e);
                if (e.KeyValue == (char)Keys.Enter)
                    btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// Same shortcuts as the source list, applied to the predefined waveform grid.
        /// </summary>
        private void dgWavePredefined_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgWavePredefined.SelectedRows.Count == 1)
            {
                if (e.KeyValue == (char)Keys.Delete)
                    toolStripButtonDeleteWaveform_Click(sender, e);
                if (e.KeyValue == (char)Keys.Enter)
                    btnAdd_Click(sender, e);
            }
        }
        #endregion

        #region Buttons Enabling control procedures

        /// <summary>
        /// Recomputes which list and sequencer buttons can be used from the active waveform tab,
        /// the sequence row count and the current selection. Call it after any change to these.
        /// </summary>
        private void UpdateButtonEnabling()
        {
            // Tab 0 is the source list and tab 1 the predefined list. Add needs a selection in the
            // active tab's grid, while Add All is offered only on tab 0.
            if ((tabWaveformsType.SelectedIndex == 0 && dgWaveSource.SelectedRows.Count > 0) ||
                (tabWaveformsType.SelectedIndex == 1 && dgWavePredefined.SelectedRows.Count > 0))
            {
                //enable the Add button in the List box area 
                btnAdd.Enabled = true;
                //enable de add all button
                btnAddAll.Enabled = tabWaveformsType.SelectedIndex == 0;
            }
            else
            {
                btnAdd.Enabled = false;
                btnAddAll.Enabled = false;
            }


            // An empty sequence disables removal and moving. A non-empty one enables the remove
            // buttons even without a selection.
            if (dgWaveSequence.RowCount == 0)
            {
                btn_Remove.Enabled = false;
                btn_RemoveAll.Enabled = false;
                btnMoveDown.Enabled = false;
                btnMoveUp.Enabled = false;

            }
            else
            {
                btn_Remove.Enabled = true;
                btn_RemoveAll.Enabled = true;
            }

            // This block only enables controls. With no selection, the move buttons and edit items
            // keep whatever state they had before.
            if (dgWaveSequence.SelectedRows != null && dgWaveSequence.SelectedRows.Count > 0)
            {
                btn_Remove.Enabled = true;
                removeSequencertoolStripMenuItem.Enabled = true;
                // enable the remove all button
                btn_RemoveAll.Enabled = true;
                // The first selected row decides the move buttons: the last row cannot move down
                // and row 0 cannot move up.
                if (dgWaveSequence.SelectedRows[0].Index == dgWaveSequence.Rows.Count - 1)
                    btnMoveDown.Enabled = false;
                else btnMoveDown.Enabled = true;
                if (dgWaveSequence.SelectedRows[0].Index == 0)
                    btnMoveUp.Enabled = false;
                else btnMoveUp.Enabled = true;
                toolStripButtonEditSequencer.Enabled = true;
                EditEntryToolStripMenuItem.Enabled = true;
            }

        }


        #endregion

        #region Waveform graph procedures

        /// <summary>
        /// Showing the data table narrows the graph to leave room for it plus a 20 pixel gap, e.g.
        /// 800 - 200 - 20 = 580 pixels. Hiding the table gives the graph the full panel width.
        /// </summary>
        private void tsbGraph_ShowWaveData_CheckedChanged(object sender, EventArgs e)
        {
            if (tsbGraph_ShowWaveData.Checked)
            {
                waveformGraph.Width = toolStripContainer2.ContentPanel.Width - dgWaveformData.Width - 20;
                dgWaveformData.Visible = true;
            }
            else
            {
                dgWaveformData.Visible = false;
                waveformGraph.Width = toolStripContainer2.ContentPanel.Width;
            }
        }

        /// <summary>
        /// Rebuilds the statistics table for one waveform. A frequency row is added only for a
        /// single segment with a single component and some samples, and level rows only when the
        /// waveform has values.
        /// </summary>
        private void FillWaveformTable(Classes.Waveform wave)
        {
            double Freq = 0, samples = 0, freq = 0, Cycles = 0, rms = 0, dbv = 0;
            double max = 0, min = 0;

            dgWaveformData.Rows.Clear();

            if (wave.SegmentList.Count == 1 && wave.SegmentList[0].ComponentList.Count == 1 &&
                wave.SegmentList[0].WaveSegmentValues.Length > 0)
            {
                samples = wave.SegmentList[0].WaveSegmentValues.Length;

                // Reads the Frequency and Cycles parameters of the single component. Parameters of
                // other types are ignored, and a repeated type keeps its last value.
                for (int i = 0; i < wave.SegmentList[0].ComponentList[0].ListParameter.Count; i++)
                {
                    switch (wave.SegmentList[0].ComponentList[0].ListParameter[i].Parameter)
                    {
                        case ParameterType.Frequency:
                            Freq = wave.SegmentList[0].ComponentList[0].ListParameter[i].ParameterValue;
                            break;
                        case ParameterType.Cycles:
                            Cycles = wave.SegmentList[0].ComponentList[0].ListParameter[i].ParameterValue;
                            break;
                    }
                }

                // With no frequency parameter, it is derived from cycles per record, e.g. 4 cycles
                // × 1,000,000 S/s ÷ 1000 samples = 4000 Hz. With neither parameter the result
                // stays 0.
                if (Freq == 0)
                    Freq = (Cycles * sampleRate) / samples;

                // The value goes through tbFrequency so that the table shows its FormattedValue
                // text.
                tbFrequency.Value = Freq;

                // A real frequency is shown only for a standard waveform. Other types show "-".
                if (wave.WaveformType == WaveformTypeEnum.WaveformStandard)
                {
                    dgWaveformData.Rows.Add("Frequency [Hz]", tbFrequency.FormattedValue);
                }
                else
                    dgWaveformData.Rows.Add("Frequency [Hz]", "-");
            }

            if (wave.WaveformValues != null && wave.WaveformValues.Length > 0)
            {
                // Max and min feed the peak-to-peak row, and the RMS value is the base for all the
                // decibel rows.
                ArrayOperation.MaxMin1D(wave.WaveformValues, out max, out min);
                rms = Statistics.RootMeanSquared(wave.WaveformValues);

                dgWaveformData.Rows.Add("rms [V]", rms);

                // Decibels relative to 1 V RMS, e.g. 1 V gives 0 dBV and 0.1 V gives -20 dBV. An
                // all-zero waveform has RMS 0, so this and every derived row become negative
                // infinity.
                dbv = 20 * Math.Log10(rms);

                if (max != Double.NaN && min != Double.NaN)
                {
                    dgWaveformData.Rows.Add("Peak to peak [V]", Math.Abs(max - min));
                }
                else
                    dgWaveformData.Rows.Add("Peak to peak [V]", "-");
                dgWaveformData.Rows.Add("dBV", dbv);

                // mV and µV references shift dBV by 60 and 120 dB, since 1 V = 10^3 mV = 10^6 µV.
                dgWaveformData.Rows.Add("dBmV", dbv + 60);
                dgWaveformData.Rows.Add("dBµV", dbv + 120);
                // Power into 50 ohms referenced to 1 mW: subtracting 10·log10(0.05) adds about
                // 13.01 dB, so 1 V RMS shows about 13.01 dBm.
                dgWaveformData.Rows.Add("dBm", dbv - 10 * Math.Log10(50f / 1000f));
                // Power into 50 ohms referenced to 1 W: 1 V RMS gives 1/50 W, about -16.99 dBW.
                dgWaveformData.Rows.Add("dBW", dbv - 10 * Math.Log10(50));
            }
        }

        /// <summary>
        /// All existing cursors are removed first, so checking the button leaves exactly one cursor
        /// and unchecking leaves none.
        /// </summary>
        private void tsbGraph_ShowCursor_CheckedChanged(object sender, EventArgs e)
        {
            waveformGraph.Cursors.Clear();
            if (tsbGraph_ShowCursor.Checked)
            {
                XYCursor newCursor = AddWaveformCursor();
                waveformGraph.Cursors.Add(newCursor);
            }
        }

        /// <summary>
        /// Builds a yellow full-length crosshair that snaps to plot data and shows its coordinate
        /// label.
        /// </summary>
        private XYCursor AddWaveformCursor()
        {
            XYCursor cursor = new XYCursor();

            cursor.VerticalCrosshairMode = CursorCrosshairMode.FullLength;
            cursor.HorizontalCrosshairMode = CursorCrosshairMode.FullLength;
            cursor.Color = Color.Yellow;
            cursor.SnapMode = CursorSnapMode.ToPlot;
            cursor.LabelForeColor = Color.White;
            cursor.LabelBackColor = Color.Transparent;
            cursor.LabelVisible = true;
            cursor.LabelAlignment = PointAlignment.Auto;

            return cursor;
        }

        /// <summary>
        /// RowIndex is -1 for a header double-click, which is ignored. For a data row, the
        /// ShowSeqORWaves toggle is cleared before the edit handler runs, so the edit sees it off.
        /// </summary>
        private void dgWaveSource_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                tsbGraph_ShowSeqORWaves.Checked = false;
                toolStripButtonEditWaveform_Click(this, e);
            }
        }

        #endregion

        #region GenerationSettings events

        /// <summary>
        /// Sets the starting layout to two fifths of the window for both the left and bottom
        /// panels, with integer division first, e.g. a width of 1003 gives 200 × 2 = 400.
        /// </summary>
        private void GenerationSettings_Shown(object sender, EventArgs e)
        {
            panelLeft.Width = this.Width/5*2;
            panelBottom.Height = this.Height/5*2;

            // Adds 13 custom Y divisions at the integers -6 through 6 with white ticks, and hides
            // the minor grid so only these divisions mark the axis.
            for (int i = -6; i < 7; i++)
            {
                AxisCustomDivision customDivision = new AxisCustomDivision(i);
                customDivision.TickColor = Color.White;
                WaveformGraphSeq.YAxes[0].CustomDivisions.Add(customDivision);
            }
            WaveformGraphSeq.YAxes[0].MinorDivisions.GridVisible = false;
            // Checking the button raises its CheckedChanged handler, so the sequencer opens in
            // graph view when the button was not already checked.
            this.toolStripButtonTableGraphSeq.Checked = true;
        }


        /// <summary>
        /// Switches the sequencer between graph view (checked) and table view. The move buttons
        /// change image and tooltip to match left/right or up/down movement, and zoom and width
        /// tools are enabled only in graph view.
        /// </summary>
        private void toolStripButtonTableGraphSeq_CheckedChanged(object sender, EventArgs e)
        {
            if (toolStripButtonTableGraphSeq.Checked)
            {
                toolStripButtonTableGraphSeq.Text = "Waveform";
                // make the sequencer chart visible
                dgWaveSequence.Visible = false;
                WaveformGraphSeq.Visible = true;
                hScrollBar1.Visible = true;
                // The graph is redrawn only when switching to it, after it has been made visible;
                // the table view needs no redraw here.
                RedrawGraph();
                btnMoveDown.Image = imageList1.Images[1];
                toolTip1.SetToolTip(btnMoveDown, "Move Sequencer waveform Right");
                btnMoveUp.Image = imageList1.Images[3];
                toolTip1.SetToolTip(btnMoveUp, "Move Sequencer waveform Left");
                // set the zoom buttons Enabled
                toolStripButtonZoomInGraphSeq.Enabled = true;
                toolStripButtonZoomOutGraphSeq.Enabled = true;
                toolStripButtonSetWavWidth.Enabled = true;
            }
            else
            {
                // make the sequencer table visible
                toolStripButtonTableGraphSeq.Text = "Table";
                dgWaveSequence.Visible = true;
                WaveformGraphSeq.Visible = false;
                hScrollBar1.Visible = false;
                btnMoveDown.Image = imageList1.Images[2];
                btnMoveUp.Image = imageList1.Images[4];
                toolTip1.SetToolTip(btnMoveDown, "Move Sequencer entry Down");
                toolTip1.SetToolTip(btnMoveUp, "Move Sequencer entry Up");
                // set the zoom buttons Disabled
                toolStripButtonZoomInGraphSeq.Enabled = false;
                toolStripButtonZoomOutGraphSeq.Enabled = false;
                toolStripButtonSetWavWidth.Enabled = false;
            }
        }

        #endregion


        #region Graph Sequence procedures

        /// <summary>
        /// Lays the sequence entries end to end on the graph X axis: each StartXSlot is the running
        /// sum of the earlier SlotAmplitude values, e.g. amplitudes 5, 3 and 2 give starts 0, 5 and
        /// 8. This must run before CalculateLoadLimits, which reads these starts.
        /// </summary>
        private void UpdateSeqWavArray()
        {
            double k = 0;
            for (int i = 0; i < SeqWavArray.Count; i++)
            {
                SeqWavArray[i].StartXSlot = k;
                k = k + SeqWavArray[i].SlotAmplitude;
            }
        }

        //Load limit control
        private void CalculateLoadLimits()
        {
            // Computes the X range and entry indices to load for the sequence graph: one axis
            // interval before the visible range and two after its minimum. An empty sequence
            // returns at once and keeps the previous limits.
            if (SeqWavArray.Count == 0) return;
            infLimit = 0;
            supLimit = 0;
            infIndex = 0;
            supIndex = 1;

            // The end of the last slot is the total length of the sequence and caps supLimit.
            double totalLimit = SeqWavArray[SeqWavArray.Count - 1].StartXSlot +
                SeqWavArray[SeqWavArray.Count - 1].SlotAmplitude;
            //calcule inferior limit
            infLimit = WaveformGraphSeq.XAxes[0].Range.Minimum - WaveformGraphSeq.XAxes[0].Range.Interval;
            // A start at or before zero is clamped to the first entry.
            if (infLimit <= 0)
            {
                infLimit = 0;
                infIndex = 0;
            }
            else
            {
                // Advances to the first entry starting at or after infLimit, and the step back
                // selects the entry before it. With starts 0, 10, 20, 30, a minimum of 25 and an
                // interval of 10, infLimit is 15; the loop stops at index 2 and infIndex becomes
                // 1.
                while (infIndex < SeqWavArray.Count && infLimit > SeqWavArray[infIndex].StartXSlot)
                    infIndex++;
                infIndex--;
            }

            // The window spans three intervals from infLimit. In the example above supLimit is 45,
            // and with a total length of 40 it is clipped to 40 with supIndex equal to the entry
            // count.
            supLimit = infLimit + 3 * WaveformGraphSeq.XAxes[0].Range.Interval;
            if (supLimit > totalLimit)
            {
                supLimit = totalLimit;
                supIndex = SeqWavArray.Count;
            }
            else
            {
                // supIndex starts at 1 and moves past every entry starting before supLimit, so it
                // ends one past the last entry to load.
                while (supIndex < SeqWavArray.Count && supLimit > SeqWavArray[supIndex].StartXSlot)
                    supIndex++;
            }
        }

        /// <summary>
        /// Shrinks a sample array for plotting while keeping its peaks: each block is replaced by
        /// its minimum and maximum in time order. The target count is fixed at 1000 here, so the
        /// DecimatedSamples argument does not affect the result.
        /// </summary>
        private void Decimation(double[] WavData, int DecimatedSamples, ref double[] decimated_array)
        {
            DecimatedSamples = 1000;
            int block_size;
            int cicles = 0;
            long rest;
            double[] block_array;
            bool Direction = true;
            double Max = 0, Min = 0;
            int low_index = 0;
            int j = 0;
            low_index = 0;
            // Arrays shorter than 1000 samples are copied unchanged.
            if (WavData.Length < DecimatedSamples)
            {
                decimated_array = new double[WavData.Length];
                Array.Copy(WavData, 0, decimated_array, 0, WavData.Length);
            }
            else
            {
                DecimatedSamples = 1000;
                #region Division

                // Block size is floor(length / 1000). For 10,005 samples this gives blocks of 10,
                // 1000 full blocks and a remainder of 5.
                block_size = WavData.Length / DecimatedSamples;
                cicles = (int)Math.DivRem(WavData.Length, block_size, out rest);
                block_array = new double[block_size];

                #endregion

                // Two outputs per block plus a pair for any leftover samples, e.g. 10,005 samples
                // give 2 × 1001 = 2002 values. Exactly 1000 samples give blocks of 1 and 2000
                // values.
                if (rest != 0) decimated_array = new double[(cicles + 1) * 2];
                else decimated_array = new double[cicles * 2];

                for (int i = 0; i < cicles; i++)
                {
                    Array.Copy(WavData, low_index, block_array, 0, block_size);
                    low_index = low_index + block_size;

                    // Direction reports whether the block's minimum comes no later than its
                    // maximum, so the pair is written in the order it occurs and the plotted shape
                    // keeps rising or falling edges.
                    AnalogMaxMin(block_array, out Max, out Min, out Direction);

                    if (Direction)
                    {
                        decimated_array[j] = Min;
                        j++;
                        decimated_array[j] = Max;
                        j++;
                    }
                    else
                    {
                        decimated_array[j] = Max;
                        j++;
                        decimated_array[j] = Min;
                        j++;
                    }
                }

                // Leftover samples after the last full block form one shorter block with its own
                // min/max pair.
                if (rest != 0)
                {
                    double[] rest_array = new double[rest];
                    Array.Copy(WavData, low_index, rest_array, 0, rest);

                    AnalogMaxMin(rest_array, out Max, out Min, out Direction);

                    if (Direction)
                    {
                        decimated_array[j] = Min;
                        j++;
                        decimated_array[j] = Max;
                        j++;
                    }
                    else
                    {
                        decimated_array[j] = Max;
                        j++;
                        decimated_array[j] = Min;
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the largest and smallest values and whether the maximum comes before the minimum.
        /// The array must have at least one element, because element 0 seeds both values.
        /// </summary>
        public void AnalogMaxMin(double[] Analog_Array, out double Max, out double Min, out bool Direction)
        {
            Direction = true;
            Max = Analog_Array[0];
            Min = Max;
            int i = 0;
            int I_Max = 0, I_Min = 0;
            // A sample that sets a new maximum is not also tested as a minimum. Ties keep the
            // earliest index, since only strictly larger or smaller values replace the current
            // ones.
            for (i = 0; i < Analog_Array.Length; i++)
            {
                if (Analog_Array[i] > Max)
                {
                    Max = Analog_Array[i];
                    I_Max = i;
                }
                else if (Analog_Array[i] < Min)
                {
                    Min = Analog_Array[i];
                    I_Min = i;
                }
            }
            // Direction is false only when the maximum comes strictly before the minimum. For [0,
            // 3, -2], the maximum is at index 1 and the minimum at index 2, so the pair is written
            // max then min; a constant block leaves both indices at 0 and Direction true.
            if (I_Max < I_Min)
            {
                Direction = false;
            }
        }
        #endregion
    }

}
