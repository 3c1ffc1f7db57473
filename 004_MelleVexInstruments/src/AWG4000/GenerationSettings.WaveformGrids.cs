/*
 * Drives the waveform pages of the generation form: the project grid (dgWaveSource), the library
 * grid (dgWavePredefined), their context menus and drag sources, the sequencer context menu, the
 * preview plot and the graph toolstrip. Project rows are built from listWaveform in list order,
 * while library rows come from the .wlf files in the configured folder, loaded into
 * listPredefinedWaveform. A selection in either grid generates points at sampleRate, plots them on
 * waveformPlot1, fills the waveform table and clears the points again. A right press stores
 * MenuRows, which SelectMenuRows reads and clears before Add runs. Graph menus write graphConfig
 * and push one property at a time to the first plot, once SetToolstripGraphEvents has wired them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using MelleVex.Instruments.AWG4000.Classes;
using System.Drawing;

namespace MelleVex.Instruments.AWG4000
{
    public partial class GenerationSettings : DockContent
    {
        #region Implemented ToolStrips click events
        /// <summary>
        /// Menu items are matched by Name and routed to the toolstrip or button handler that does
        /// the work. The early return means no handler is reached with an empty selection. In each
        /// branch the menu is hidden before its handler runs, so it is already gone when that
        /// handler starts.
        /// </summary>
        private void contextMenuProjectWave_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (dgWaveSource.SelectedRows.Count == 0)
                return;

            if (e.ClickedItem.Name == addToSequenceToolStripMenuItem.Name)
            {
                contextMenuProjectWave.Visible = false;
                // Before btnAdd_Click reads the grid's selection, the rows kept at the right press
                // are selected again.
                SelectMenuRows(dgWaveSource);
                this.btnAdd_Click(sender, e);
            }
            else if (e.ClickedItem.Name == editWaveformToolStripMenuItem.Name)
            {
                contextMenuProjectWave.Visible = false;
                this.toolStripButtonEditWaveform_Click(sender, e);
            }
            else if (e.ClickedItem.Name == removeWaveformToolStripMenuItem.Name)
            {
                contextMenuProjectWave.Visible = false;
                this.toolStripButtonDeleteWaveform_Click(sender, e);
            }
            else if (e.ClickedItem.Name == duplicateWaveformToolStripMenuItem.Name)
            {
                contextMenuProjectWave.Visible = false;
                this.toolStripButtonDuplicate_Click(sender, e);
            }
            else if (e.ClickedItem.Name == saveWaveformToolStripMenuItem.Name)
            {
                contextMenuProjectWave.Visible = false;
                this.toolStripButtonSaveToFile_Click(sender, e);
            }
            else if (e.ClickedItem.Name == exportWaveformToolStripMenuItem.Name)
            {
                contextMenuProjectWave.Visible = false;
                this.toolStripButtonExport_Click(sender, e);
            }
        }

        /// <summary>
        /// A single left press with no modifier keys starts a drag. Shift or Ctrl presses and
        /// double clicks do not match this condition, so the grid handles them and can extend the
        /// selection.
        /// </summary>
        private void dgWaveSource_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && e.Clicks == 1
                && System.Windows.Forms.Control.ModifierKeys == Keys.None)
            {
                DataGridView.HitTestInfo hitinfo = dgWaveSource.HitTest(e.X, e.Y);

                if (hitinfo.RowIndex >= 0)
                {
                    // An unselected pressed row is made current, and so selected, before the drag starts,
                    // as MouseDown can run before the grid has moved its selection: the payload is
                    // the selected rows, so the drop target takes the rows selected when the drag
                    // began. Under Mono DoDragDrop can return before the drop is handled, and the grid
                    // then collapses its selection to the pressed row, so the drop does not read the
                    // grid. A plain click also passes through DoDragDrop. A press on a selected row
                    // drags the whole selection.
                    if (!dgWaveSource.Rows[hitinfo.RowIndex].Selected)
                        dgWaveSource.CurrentCell = dgWaveSource.Rows[hitinfo.RowIndex].Cells[0];
                    // The payload is the SelectedRows collection itself, with Move as the only
                    // allowed effect.
                    dgWaveSource.DoDragDrop(dgWaveSource.SelectedRows, DragDropEffects.Move);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // With more than one row selected, only the add-to-sequence entry stays visible,
                // because edit, remove, duplicate, save and export act on a single waveform.
                // A press on a selected row keeps the rows selected now for Add: under Mono the grid
                // then collapses its selection to the pressed row. A press elsewhere keeps none: Add
                // takes the grid's selection then, under Mono the pressed row.
                DataGridView.HitTestInfo hitinfo = dgWaveSource.HitTest(e.X, e.Y);
                // MenuRows is shared with SelectMenuRows and is overwritten on every right press,
                // so it always reflects the latest menu opening.
                MenuRows = hitinfo.RowIndex >= 0 && dgWaveSource.Rows[hitinfo.RowIndex].Selected ? dgWaveSource.SelectedRows : null;
                bool showSingleItemStrips = true;

                // Visibility is set again on every right press, so items hidden for a multi-row
                // selection come back for a single row. With zero or one selected row, all five
                // items are shown.
                if (this.dgWaveSource.SelectedRows.Count > 1)
                    showSingleItemStrips = false;

                this.editWaveformToolStripMenuItem.Visible = showSingleItemStrips;
                this.removeWaveformToolStripMenuItem.Visible = showSingleItemStrips;
                this.duplicateWaveformToolStripMenuItem.Visible = showSingleItemStrips;
                this.saveWaveformToolStripMenuItem.Visible = showSingleItemStrips;
                this.exportWaveformToolStripMenuItem.Visible = showSingleItemStrips;
            }
        }

        /// <summary>
        /// The library menu has only Add and Remove; the same empty-selection guard and
        /// hide-before-dispatch order apply as in the project menu.
        /// </summary>
        private void contextMenuStripLibraryWave_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (dgWavePredefined.SelectedRows.Count == 0)
                return;

            if (e.ClickedItem.Name == libraryAddToSeqToolStripMenuItem.Name)
            {
                contextMenuStripLibraryWave.Visible = false;
                SelectMenuRows(dgWavePredefined);
                this.btnAdd_Click(sender, e);
            }
            else if (e.ClickedItem.Name == libraryRemoveToolStripMenuItem.Name)
            {
                contextMenuStripLibraryWave.Visible = false;
                this.toolStripButtonDeleteWaveform_Click(sender, e);
            }
        }

        /// <summary>
        /// Same drag start as the project grid: an unselected pressed row is made current first,
        /// then the selected rows are dragged.
        /// </summary>
        private void dgWavePredefined_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && e.Clicks == 1
                && System.Windows.Forms.Control.ModifierKeys == Keys.None)
            {
                DataGridView.HitTestInfo hitinfo = dgWavePredefined.HitTest(e.X, e.Y);

                if (hitinfo.RowIndex >= 0)
                {
                    if (!dgWavePredefined.Rows[hitinfo.RowIndex].Selected)
                        dgWavePredefined.CurrentCell = dgWavePredefined.Rows[hitinfo.RowIndex].Cells[0];
                    dgWavePredefined.DoDragDrop(dgWavePredefined.SelectedRows, DragDropEffects.Move);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Remove works on one library waveform only, so it is hidden when several rows are
                // selected. As for the project grid, Add keeps the selected rows only for a press on one
                // of them.
                DataGridView.HitTestInfo hitinfo = dgWavePredefined.HitTest(e.X, e.Y);
                MenuRows = hitinfo.RowIndex >= 0 && dgWavePredefined.Rows[hitinfo.RowIndex].Selected ? dgWavePredefined.SelectedRows : null;
                // Remove is hidden only for more than one selected row and is shown again
                // otherwise, so a hidden state never carries over to the next right press.
                if (this.dgWavePredefined.SelectedRows.Count > 1)
                    this.libraryRemoveToolStripMenuItem.Visible = false;
                else
                    this.libraryRemoveToolStripMenuItem.Visible = true;
            }
        }

        // Selects again the rows kept at a right press on a selected row of grid, then drops them,
        // so Add takes the rows the menu was built from.
        private void SelectMenuRows(DataGridView grid)
        {
            // Rows kept from the other grid are ignored. For example, after a right press on a
            // project row, an Add from the library menu uses the library grid's own selection.
            // MenuRows[0] exists here because MenuRows is only set when the pressed row was
            // selected.
            if (MenuRows != null && MenuRows[0].DataGridView == grid)
            {
                grid.ClearSelection();
                foreach (DataGridViewRow r in MenuRows)
                    r.Selected = true;
            }
            // Cleared on both paths, so kept rows are used by at most one Add and cannot affect a
            // later one.
            MenuRows = null;
        }

        /// <summary>
        /// Edit and Remove on the sequence grid go to the sequencer toolstrip handler and
        /// btnRemove_Click. An empty sequence selection does nothing.
        /// </summary>
        private void contextMenuStripSequencer_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (dgWaveSequence.SelectedRows.Count == 0)
                return;

            if (e.ClickedItem.Name == EditEntryToolStripMenuItem.Name)
            {
                contextMenuStripSequencer.Visible = false;
                this.toolStripButtonEditSequencer_Click(sender, e);
            }
            else if (e.ClickedItem.Name == removeSequencertoolStripMenuItem.Name)
            {
                contextMenuStripSequencer.Visible = false;
                this.btnRemove_Click(sender, e);
            }
        }
        #endregion

        /*=============================
         * DG WAVEFORMS MANAGEMENT 
         * ============================
         */
        #region Waveforms

        #region Update DataGridView source

        private void UpdateGridWavesSource(bool selectLast)
        {
            // Rebuilds every project row from listWaveform. Grid row i always shows
            // listWaveform[i], which the selection handler relies on. With no selection, selectRow
            // defaults to the last index.
            int i = 0;
            uint segLen = 0;
            int cnt = listWaveform.Count;  //current count
            int selectRow = cnt - 1; //last updated row
                        
            // The index of the first selected row is read before Rows.Clear, because clearing
            // drops the selection.
            if (this.dgWaveSource.Rows.Count > 0 && this.dgWaveSource.SelectedRows.Count > 0)
                selectRow = dgWaveSource.SelectedRows[0].Index;

            this.dgWaveSource.Rows.Clear();

            for (i = 0; i < cnt; i++)
            {
                // The length is taken as a sample count. num_Duration is used as a formatter here:
                // its Value is set to samples divided by sampleRate, and its FormattedValue is
                // then read for the cell.
                segLen = (uint)listWaveform[i].GetWaveformLength();
                
                this.num_Duration.Value = segLen / sampleRate;

                // When gridModeTime is set, the third column gets the raw length segLen; otherwise
                // it gets the formatted duration text from num_Duration.
                if (gridModeTime)
                {
                    this.dgWaveSource.Rows.Add(new object[] { listWaveform[i].Name, Utils.WaveformTypeValue2String(listWaveform[i].WaveformType), segLen });
                }
                else
                {
                    this.dgWaveSource.Rows.Add(new object[] { listWaveform[i].Name, Utils.WaveformTypeValue2String(listWaveform[i].WaveformType), this.num_Duration.FormattedValue });
                }
            }

            // Selection is restored only while the project tab (index 0) is shown. On the library
            // tab the rebuilt rows are left as the grid added them.
            if (this.tabWaveformsType.SelectedIndex == 0)
            {
                if (this.dgWaveSource.Rows.Count > 0)
                {
                    // Row 0 is deselected first so that the row picked below ends up as the single
                    // selected row.
                    this.dgWaveSource.Rows[0].Selected = false;

                    if (selectLast)
                    {
                        dgWaveSource.Rows[dgWaveSource.Rows.Count - 1].Selected = true;
                    }
                    else
                    {
                        // The old index is clamped to the new row count. For example, with row 4
                        // of 5 selected and one waveform removed, 4 >= 4 selects the new last row,
                        // 3.
                        if (selectRow >= dgWaveSource.Rows.Count)
                            dgWaveSource.Rows[dgWaveSource.Rows.Count - 1].Selected = true;
                        else
                            dgWaveSource.Rows[selectRow].Selected = true;
                    }
                }
                else
                {
                    // With an empty project list, the preview is cleared so it does not keep
                    // showing a removed waveform.
                    this.waveformPlot1.ClearData();
                }
            }
        }
        #endregion

        /// <summary>
        /// Public refresh entry point: it rebuilds the library grid with its last row selected,
        /// then the sequencer grid, its graph and the memory check, in that order. ValueChanged is
        /// raised last so listeners see the updated state.
        /// </summary>
        public void UpdateLibraryAndSequencerNotified()
        {
            UpdateGridWavesPredefined(true);
            UpdateGridSequencer();
            UpdateGraphSeq();
            CheckSeqMemOccupancy();
            
            ValueChanged(this, new EventArgs());
        }
        
        private void UpdateGridWavesPredefined(bool selectLast)
        {
            double duration = 0;

            // A fresh collection is built on each call, so the library reflects the folder's
            // current files rather than an earlier load.
            this.listPredefinedWaveform = new WaveformCollection();

            DirectoryInfo di = new DirectoryInfo(Properties.Settings.Default.PredefinedWaveformsPath);
            // When the folder is missing, the user is warned, the saved path is reset to the
            // application's startup folder and saved, and the method returns before the grid is
            // rebuilt, so the grid keeps its previous rows.
            if (!di.Exists)
            {
                MessageBox.Show("Couldn't find predefined waveform directory.\nPlease check path on Options panel", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Properties.Settings.Default.PredefinedWaveformsPath = Application.StartupPath;
                Properties.Settings.Default.Save();
                return;
            }
            // Only files with the .wlf extension are loaded, one waveform per file, in the order
            // GetFiles returns them.
            FileInfo[] finfo = di.GetFiles("*.wlf");
            foreach (FileInfo info in finfo)
            {
                this.listPredefinedWaveform.OpenSingleWaveform(info.FullName);
            }

            //Added to maintain the selected row after the update
            //if selectLast == false

            int selectRow = this.listPredefinedWaveform.Count - 1; //last updated row

            // The default selectRow comes from the newly loaded count, while the index of a
            // current selection comes from the old rows. Both are clamped against the new row
            // count below.
            if (this.dgWavePredefined.Rows.Count > 0 && this.dgWavePredefined.SelectedRows.Count > 0)
                selectRow = dgWavePredefined.SelectedRows[0].Index;

            this.dgWavePredefined.Rows.Clear();

            for (int i = 0; i < listPredefinedWaveform.Count; i++)
            {
                duration = 0;
                // The library grid has two columns. The second shows the raw length when
                // gridModeTime is set, and the duration formatted through num_Duration otherwise.
                duration = listPredefinedWaveform[i].GetWaveformLength();
                this.num_Duration.Value = duration / sampleRate;
                
                if (gridModeTime)
                {
                    this.dgWavePredefined.Rows.Add(new object[] { listPredefinedWaveform[i].Name, duration });
                }
                else
                {
                    this.dgWavePredefined.Rows.Add(new object[] { listPredefinedWaveform[i].Name, this.num_Duration.FormattedValue });
                }
            }

            // Same restore rule as the project grid, but only while the library tab (index 1) is
            // shown.
            if (this.tabWaveformsType.SelectedIndex == 1)
            {
                if (this.dgWavePredefined.Rows.Count > 0)
                {
                    this.dgWavePredefined.Rows[0].Selected = false;

                    if (selectLast)
                    {
                        dgWavePredefined.Rows[dgWavePredefined.Rows.Count - 1].Selected = true;
                    }
                    else
                    {
                        if (selectRow >= dgWavePredefined.Rows.Count)
                            dgWavePredefined.Rows[dgWavePredefined.Rows.Count - 1].Selected = true;
                        else
                            dgWavePredefined.Rows[selectRow].Selected = true;
                    }
                }
                else
                {
                    this.waveformPlot1.ClearData();
                }
            }
        }

        /// <summary>
        /// Setting this to false fires its CheckedChanged only when it was checked. That handler
        /// re-enters through tabWaveformsType_SelectedIndexChanged, where the nested call finds the
        /// button already unchecked, so the calls do not loop.
        /// </summary>
        private void dgWaveSource_SelectionChanged(object sender, EventArgs e)
        {
            /*Set selection mode*/
            tsbGraph_ShowSeqORWaves.Checked = false;

            if (tabWaveformsType.SelectedIndex == 0)
            {
                if (dgWaveSource.SelectedRows.Count > 0)
                {
                    // The grid index is used directly as the listWaveform index, which holds only
                    // while rows are built one per list item in list order.
                    int index = dgWaveSource.SelectedRows[0].Index;

                    // In time mode each point spans 1/sampleRate seconds, so at 1e6 samples per
                    // second the X axis steps by 1e-6. Otherwise the X axis counts samples. 1.0
                    // keeps the division floating point.
                    if (chartModeTime)
                    {
                        this.waveformPlot1.DefaultStart = 0;
                        this.waveformPlot1.DefaultIncrement = 1.0 / sampleRate;
                    }
                    else
                    {
                        this.waveformPlot1.DefaultStart = 0;
                        this.waveformPlot1.DefaultIncrement = 1;
                    }

                    // PlotY and FillWaveformTable read WaveformValues between GeneratePointsData
                    // and ClearWaveformPoints, so both must stay inside that span.
                    listWaveform[index].GeneratePointsData(sampleRate);

                    this.waveformPlot1.PlotY(listWaveform[index].WaveformValues);
                    // Project waveforms are drawn in yellow and library ones in magenta, so the
                    // plot shows which grid it came from.
                    this.waveformPlot1.LineColor = Color.Yellow;

                    FillWaveformTable(listWaveform[index]);
                    listWaveform[index].ClearWaveformPoints();
                }
                else
                {
                    this.waveformPlot1.ClearData();
                }
            }

            // Button states are refreshed after every call, including when the library tab is
            // active and nothing was plotted.
            this.UpdateButtonEnabling();
        }

        void dgWaveSource_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgWavePredefined_SelectionChanged(object sender, EventArgs e)
        {
            /*Set selection mode*/
            tsbGraph_ShowSeqORWaves.Checked = false;
            
            if (tabWaveformsType.SelectedIndex == 1)
            {
                if (dgWavePredefined.SelectedRows.Count > 0)
                {
                    // Library rows are matched by the name in cell 0, not by index, so the lookup
                    // relies on names being unique in the library folder.
                    // Mono selects a row added to the grid before its cells hold their values: no name, no waveform.
                    string name = Convert.ToString(dgWavePredefined.SelectedRows[0].Cells[0].Value);
                    // When no library waveform has that name, Find gives null and the plot keeps
                    // what it last showed.
                    Waveform wf = listPredefinedWaveform.Find(name);

                    if (wf != null)
                    {
                        wf.GeneratePointsData(sampleRate);
                        if (chartModeTime)
                        {
                            this.waveformPlot1.DefaultStart = 0;
                            this.waveformPlot1.DefaultIncrement = 1.0 / sampleRate;
                        }
                        else
                        {
                            this.waveformPlot1.DefaultStart = 0;
                            this.waveformPlot1.DefaultIncrement = 1;
                        }

                        this.waveformPlot1.PlotY(wf.WaveformValues);
                        this.waveformPlot1.LineColor = Color.Magenta;

                        FillWaveformTable(wf);
                        wf.ClearWaveformPoints();
                    }
                }
                else
                {
                    this.waveformPlot1.ClearData();
                }
            }
        }

        /// <summary>
        /// Clicking a row that is already selected raises no SelectionChanged, so the handler is
        /// called directly to replot, for example after the sequencer view was shown.
        /// </summary>
        private void dgWaveSource_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dgWaveSource_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Same direct replot for a click on an already selected library row.
        /// </summary>
        private void dgWavePredefined_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.dgWavePredefined_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Switching tabs sets which toolstrip buttons are visible, replots the selection of the
        /// new tab and allows Add All only on the project tab.
        /// </summary>
        private void tabWaveformsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateWaveToolStrip(tabWaveformsType.SelectedIndex == 0);

            if (tabWaveformsType.SelectedIndex == 0) //PROJECT
            {
                this.dgWaveSource_SelectionChanged(sender, e);

                /*Enable Add ALL BUTTON*/
                btnAddAll.Enabled = true;
            }
            else if (tabWaveformsType.SelectedIndex == 1) //PRE DEFINED LIBRARY
            {
                this.dgWavePredefined_SelectionChanged(sender, e);

                /*Disable Add ALL BUTTON*/
                btnAddAll.Enabled = false;
            }
            
            this.UpdateButtonEnabling();
        }

        /// <summary>
        /// On the library tab (IsProject false), the create, edit, duplicate, file and
        /// import/export buttons are hidden, because they act only on project waveforms.
        /// </summary>
        private void UpdateWaveToolStrip(bool IsProject)
        {
            this.toolStripButtonAddAdvancedWaveform.Visible = IsProject;
            this.toolStripButtonAddStandardWaveform.Visible = IsProject;
            this.toolStripButtonConvertStdToAdv.Visible = IsProject;
            this.toolStripButtonDuplicate.Visible = IsProject;
            this.toolStripButtonEditWaveform.Visible = IsProject;
            this.toolStripButtonExport.Visible = IsProject;
            this.toolStripButtonImport.Visible = IsProject;
            this.toolStripButtonLoadFromFile.Visible = IsProject;
            this.toolStripButtonSaveToFile.Visible = IsProject;
        }
        #endregion

        #region Waveform Management

        /// <summary>Save waveform component file source to another file</summary>
        /// <param name="component">The component to save</param>
        /// <returns>True if saved ok, false otherwise.</returns>
        private bool SaveFromFileComponentData(WaveformComponent component)
        {
            // Writes the component's values, one value per line, to a destination file and records
            // that path in its FileDestination parameter. Returns true only after that parameter
            // has been updated.
            bool result = false;

            try
            {
                //first we save the waveform to destination
                string dest = "";

                WaveformComponentParameter param = FindParameter(component.ListParameter, ParameterType.FileSource);
                // Without a non-empty FileSource parameter, the error is traced and nothing is
                // written.
                if (param == null || string.IsNullOrEmpty(param.ParameterString))
                {
                    mytracer.traceError("WaveformEditor", "SaveFromFileComponentData: file source parameter is null or not valid");
                    return result;
                }

                WaveformComponentParameter paramDest = FindParameter(component.ListParameter, ParameterType.FileDestination);
                if (paramDest == null || string.IsNullOrEmpty(paramDest.ParameterString))
                {
                    // Without a destination, the name is built from the source file name. For
                    // example, sine.txt becomes projectDirectory\<yyyyMMddHHmmss>_sine.txt, with
                    // the timestamp at one-second resolution.
                    dest = Path.GetFileName(param.ParameterString);
                    dest = projectDirectory + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + dest;

                }
                else
                {
                    dest = paramDest.ParameterString;
                }

                //We copy it on the ouput data
                using (StreamWriter sw = new StreamWriter(dest))
                {
                    for (int i = 0; i < component.WaveComponentValues.Length; i++)
                    {
                        sw.WriteLine(component.WaveComponentValues[i].ToString());
                    }
                    sw.Close();
                }
                // The file has already been written at this point. If the component has no
                // FileDestination parameter, the result stays false even though the data was
                // saved.
                param = FindParameter(component.ListParameter, ParameterType.FileDestination);
                if (param != null)
                {
                    int index = component.ListParameter.IndexOf(param);
                    if (index != -1)
                    {
                        param.ParameterString = dest;
                        component.ListParameter[index] = param;
                        result = true;
                    }

                }


            }
            catch (Exception ex)
            {
                // Any exception, from the file system or from the values, is traced and reported
                // as false instead of being thrown.
                mytracer.traceException("WaveformEditor", "SaveFromFileComponentData", ex);

            }
            return result;

        }

        /// <summary>
        /// Returns the first parameter of the given type, or null when the list has none, because
        /// List.Find gives default for reference types.
        /// </summary>
        private static WaveformComponentParameter FindParameter(List<WaveformComponentParameter> list, ParameterType parameterToFind)
        {
            return list.Find(delegate(WaveformComponentParameter x)
            {
                return x.Parameter == parameterToFind;
            });

        }

        #endregion

        #region Graph managament
        /// <summary>
        /// Caption and number format of the first X axis follow chartModeTime: seconds in time
        /// mode, sample counts otherwise.
        /// </summary>
        void SetChartXAxisMode()
        {
            if (chartModeTime)
            {
                this.waveformGraph.XAxes[0].Caption = "Time[s]";
                this.waveformGraph.XAxes[0].EditRangeNumericFormatMode = NumericFormatMode.CreateEngineeringMode("s2");
            }
            else
            {
                this.waveformGraph.XAxes[0].Caption = "Samples";
                this.waveformGraph.XAxes[0].EditRangeNumericFormatMode = NumericFormatMode.CreateEngineeringMode("s0;true");
            }
        }

        /// <summary>
        /// The button's text names the view being shown. Checked replots the sequence selection;
        /// unchecked runs the tab handler to replot the selected waveform of the active grid.
        /// </summary>
        private void tsbGraph_ShowSeqORWaves_CheckedChanged(object sender, EventArgs e)
        {
            if (tsbGraph_ShowSeqORWaves.Checked) //Show Sequencer
            {
                this.tsbGraph_ShowSeqORWaves.Text = "Sequencer";

                this.dgWaveSequence_SelectionChanged(sender, e);
            }
            else
            {
                this.tsbGraph_ShowSeqORWaves.Text = "Waveforms";

                this.tabWaveformsType_SelectedIndexChanged(sender, e);
            }
        }
        #endregion

        #region Tool strip controls

        /// <summary>
        /// Returns an editor configured with this form's sample rate, resolution, channel, project
        /// type and save folder. The caller is expected to show it. If the form title lacks
        /// "Waveform Sequencer", the editor gets the same title unchanged.
        /// </summary>
        private WaveformEditor PrepareWaveformEditor()
        {
            WaveformEditor frmWaveformAdvEditor = new WaveformEditor();
            frmWaveformAdvEditor.SampleRate = this.sampleRate;
            frmWaveformAdvEditor.PointsResolutionBits = this.pointsResolutionBits;
            frmWaveformAdvEditor.ChannelId = this.channelId;
            frmWaveformAdvEditor.ProjectType = this.projectType;
            frmWaveformAdvEditor.Text = this.Text.Replace("Waveform Sequencer", "Waveform Editor");
            frmWaveformAdvEditor.TabText = frmWaveformAdvEditor.Text;
            frmWaveformAdvEditor.WindowState = FormWindowState.Normal;
            frmWaveformAdvEditor.StartPosition = FormStartPosition.CenterParent;
            frmWaveformAdvEditor.MinimizeBox = false;
            frmWaveformAdvEditor.FormBorderStyle = FormBorderStyle.Sizable;
            frmWaveformAdvEditor.IsShowDialog = true;
            frmWaveformAdvEditor.WaveformSaveDirectory = projectDirectory;

            return frmWaveformAdvEditor;
        }

        /// <summary>
        /// Each call adds the handlers again, so calling it twice would run every graph menu action
        /// twice per click. It must run once.
        /// </summary>
        private void SetToolstripGraphEvents()
        {
            this.toolStripGraphControls.ItemClicked += new ToolStripItemClickedEventHandler(toolStripGraphControls_ItemClicked);
            this.tsbtnGraphZoomMenu.DropDownItemClicked += new ToolStripItemClickedEventHandler(tsbtnGraphZoomMenu_DropDownItemClicked);
            this.tsbtnGraphPlotMenu.DropDownItemClicked += new ToolStripItemClickedEventHandler(tsbtnGraphPlotMenu_DropDownItemClicked);
            this.tsbtnGraphPointStyle.DropDownItemClicked += new ToolStripItemClickedEventHandler(tsbtnGraphPointStyle_DropDownItemClicked);
            this.lineStyleToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(lineStyleToolStripMenuItem_DropDownItemClicked);
            this.lineWidthToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(lineWidthToolStripMenuItem_DropDownItemClicked);
            this.fillToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(fillToolStripMenuItem_DropDownItemClicked);
            this.fillBaseToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(fillBaseToolStripMenuItem_DropDownItemClicked);
            this.fillModeToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(fillModeToolStripMenuItem_DropDownItemClicked);
            this.lineToBaseStyleToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(lineToBaseStyleToolStripMenuItem_DropDownItemClicked);
            this.lineToBaseWidthToolStripMenuItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(lineToBaseWidthToolStripMenuItem_DropDownItemClicked);
        }

        /// <summary>
        /// Copies one graphConfig setting to the first plot of waveformGraph. The name must match a
        /// case label exactly; an unknown name, or a graph with no plots, changes nothing.
        /// </summary>
        private void UpdateWaveformGraphDisplay(string propertyName)
        {
            if (waveformGraph.Plots.Count > 0)
            {
                switch (propertyName)
                {
                    case "LineColor":
                        waveformGraph.Plots[0].LineColor = graphConfig.PlotLineColor;
                        break;
                    case "PointColor":
                        waveformGraph.Plots[0].PointColor = graphConfig.PlotPointColor;
                        break;
                    case "AntiAliased":
                        waveformGraph.Plots[0].AntiAliased = graphConfig.AntiAliased;
                        break;
                    case "PointStyle":
                        waveformGraph.Plots[0].PointStyle = graphConfig.PlotPointStyle;
                        break;
                    case "LineStyle":
                        waveformGraph.Plots[0].LineStyle = graphConfig.PlotLineStyle;
                        break;
                    case "LineWidth":
                        waveformGraph.Plots[0].LineWidth = graphConfig.PlotLineWidth;
                        break;

                    case "FillToBaseColor":
                        waveformGraph.Plots[0].FillToBaseColor = graphConfig.PlotFillToBaseColor;
                        break;

                    case "LineToBaseColor":
                        waveformGraph.Plots[0].LineToBaseColor = graphConfig.PlotLineToBaseColor;
                        break;

                    case "FillMode":
                        waveformGraph.Plots[0].FillMode = graphConfig.PlotFillBaseMode;
                        break;

                    case "FillBase":
                        waveformGraph.Plots[0].FillBase = graphConfig.PlotFillBase;
                        break;

                    case "LineToBaseStyle":
                        waveformGraph.Plots[0].LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
                        break;
                    case "LineToBaseWidth":
                        waveformGraph.Plots[0].LineToBaseWidth = graphConfig.PlotLineToBaseWidth;
                        break;
                }
            }
        }

        /// <summary>
        /// Pan, None and Zoom set the default mouse interaction. Reset restores the zoom and pan
        /// and then sets the interaction to None.
        /// </summary>
        void toolStripGraphControls_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsbtnGraphPan.Name)
                this.waveformGraph.InteractionModeDefault = GraphDefaultInteractionMode.PanXY;
            else if (e.ClickedItem.Name == tsbtnGraphNone.Name)
                this.waveformGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;
            else if (e.ClickedItem.Name == tsbtnGraphZoom.Name)
                this.waveformGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
            else if (e.ClickedItem.Name == tsbtnGraphZoomReset.Name)
            {
                //Zoom reset...
                this.waveformGraph.ResetZoomPan();
                this.waveformGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;
            }
            else if (e.ClickedItem.Name == tsbtnGraphLockScale.Name)
            {
                // The lock state is stored only in the tooltip text, so the toggle depends on
                // these exact strings. Locking fixes both axes; unlocking returns them to loose
                // autoscale.
                if (tsbtnGraphLockScale.ToolTipText == "Lock scale axis")
                {
                    this.waveformGraph.XAxes[0].Mode = AxisMode.Fixed;
                    this.waveformGraph.YAxes[0].Mode = AxisMode.Fixed;
                    this.tsbtnGraphLockScale.ToolTipText = "Unlock scale axis";
                }
                else
                {
                    this.waveformGraph.XAxes[0].Mode = AxisMode.AutoScaleLoose;
                    this.waveformGraph.YAxes[0].Mode = AxisMode.AutoScaleLoose;
                    this.tsbtnGraphLockScale.ToolTipText = "Lock scale axis";
                }
            }


        }

        /// <summary>
        /// Zoom limited to one axis: X or Y, chosen by item name.
        /// </summary>
        void tsbtnGraphZoomMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsbtnGraphZoomX.Name)
            {
                this.waveformGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;
            }
            else if (e.ClickedItem.Name == tsbtnGraphZoomY.Name)
            {
                this.waveformGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomY;
            }
        }

        void tsbtnGraphPlotMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsbtnGraphLineColor.Name)
            {
                // ShowColorDialog receives the current color and its result replaces the stored
                // color before that setting is pushed to the plot.
                graphConfig.PlotLineColor = ShowColorDialog(graphConfig.PlotLineColor);
                UpdateWaveformGraphDisplay("LineColor");
            }
            else if (e.ClickedItem.Name == tsbtnGraphPointColor.Name)
            {
                graphConfig.PlotPointColor = ShowColorDialog(graphConfig.PlotPointColor);
                UpdateWaveformGraphDisplay("PointColor");
            }
            else if (e.ClickedItem.Name == antialiasedToolStripMenuItem.Name)
            {
                // The setting follows the item's Checked state as read when the click is handled.
                graphConfig.AntiAliased = antialiasedToolStripMenuItem.Checked;
                UpdateWaveformGraphDisplay("AntiAliased");
            }
        }

        /// <summary>
        /// An item that matches none of these names leaves the style unchanged, but the style is
        /// still pushed to the plot and the check marks are still updated.
        /// </summary>
        void tsbtnGraphPointStyle_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == crossPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.Cross;
            }
            else if (e.ClickedItem.Name == emptyDiamondPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.EmptyDiamond;
            }
            else if (e.ClickedItem.Name == emptySquarePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.EmptySquare;
            }
            else if (e.ClickedItem.Name == emptyCirclePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.EmptyCircle;
            }
            else if (e.ClickedItem.Name == nonePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.None;
            }
            else if (e.ClickedItem.Name == plusPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.Plus;
            }
            else if (e.ClickedItem.Name == solidCirclePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.SolidCircle;
            }
            else if (e.ClickedItem.Name == solidDiamondPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.SolidDiamond;
            }
            else if (e.ClickedItem.Name == solidSquarePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.SolidSquare;
            }

            // The setting is applied first, and then UncheckMenuItems is given the clicked item's
            // name, so the menu's check marks are updated.
            UpdateWaveformGraphDisplay("PointStyle");
            UncheckMenuItems(tsbtnGraphPointStyle.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Same pattern for line style: store in graphConfig, push to the plot, then update the
        /// menu's check marks.
        /// </summary>
        void lineStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == dashLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.Dash;
            }
            else if (e.ClickedItem.Name == dashDotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.DashDot;
            }
            else if (e.ClickedItem.Name == dashDotDotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.DashDotDot;
            }
            else if (e.ClickedItem.Name == dotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.Dot;
            }
            else if (e.ClickedItem.Name == noneLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.None;
            }
            else if (e.ClickedItem.Name == solidLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.Solid;
            }

            UpdateWaveformGraphDisplay("LineStyle");
            UncheckMenuItems(lineStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        void lineWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The width is the item's caption parsed as a float with the current culture; for
            // example, an item captioned "2" gives a width of 2. Every item in this menu therefore
            // needs a numeric caption, or float.Parse throws.
            graphConfig.PlotLineWidth = float.Parse(e.ClickedItem.Text);

            UpdateWaveformGraphDisplay("LineWidth");
            UncheckMenuItems(lineWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        /// <summary>
        /// Fill color and line-to-base color are each picked in a color dialog, stored in
        /// graphConfig and applied to the first plot.
        /// </summary>
        void fillToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotFillToBaseColor = ShowColorDialog(graphConfig.PlotFillToBaseColor);
                UpdateWaveformGraphDisplay("FillToBaseColor");
            }
            else if (e.ClickedItem.Name == lineToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseColor = ShowColorDialog(graphConfig.PlotLineToBaseColor);
                UpdateWaveformGraphDisplay("LineToBaseColor");
            }
        }
        #endregion
    }
}
