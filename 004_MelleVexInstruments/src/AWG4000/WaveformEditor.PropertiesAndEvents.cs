/*
 * Handles the waveform editor's drawing, input and tree events. It shades the graph wherever the
 * signal would exceed the configured amplitude. It checks renames and segment repetitions against
 * the memory budget, and it validates every waveform before the dialog closes with OK. Selecting a
 * waveform, segment or component node in the tree fills the shared fields wave, segment,
 * component, nodeWave, nodeSegment and nodeComponent, and UpdateName and btnOK_Click later read
 * those fields, so a node must be selected before they run. The memory budget is
 * 2^pointsResolutionBits points for arbitrary projects and 1024 << 1 = 2048 points for DDS
 * projects.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis.Math;
using System.Xml.Serialization;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {
        /// <summary>
        /// Paints two translucent red bands over the plot area: one from the top of the Y axis down
        /// to +AWGMaxAmplitude, and one from -AWGMaxAmplitude down to the bottom of the Y axis. It
        /// also writes "Out of range" in white at the middle of the X range, near each limit.
        /// Because it runs after every redraw of the plot area, the bands follow zoom and axis
        /// changes.
        /// </summary>
        private void waveformGraph_AfterDrawPlotArea(object sender, AfterDrawEventArgs e)
        {
            // Only the first plot is used to map data to pixels; with no plots nothing is drawn.
            if (waveformGraph.Plots.Count > 0)
            {
                WaveformPlot plot = waveformGraph.Plots[0];
                double maxValue, minValue, maxXRange, minXRange, maxYRange, minYRange;

                maxValue = Properties.Settings.Default.AWGMaxAmplitude;
                minValue = -Properties.Settings.Default.AWGMaxAmplitude;
                minXRange = waveformGraph.XAxes[0].Range.Minimum;
                maxXRange = this.waveformGraph.XAxes[0].Range.Maximum;
                minYRange = waveformGraph.YAxes[0].Range.Minimum;
                maxYRange = waveformGraph.YAxes[0].Range.Maximum;

                // MapDataPoint turns data coordinates into pixels inside e.Bounds, and screen Y
                // grows downward. Starting at the axis maximum and ending at the limit therefore
                // gives a positive height. Example: with a Y axis up to 10 and a limit of 5, the
                // band covers the data from 10 down to 5.
                PointF mapStartHighPositive = plot.MapDataPoint(e.Bounds, minXRange, (double)maxYRange);
                PointF mapEndHighPositive = plot.MapDataPoint(e.Bounds, maxXRange, maxValue);

                // Pixel coordinates are truncated to int, so band edges can shift by up to one
                // pixel.
                Rectangle HighRectPositive = new Rectangle((int)mapStartHighPositive.X, (int)mapStartHighPositive.Y,
                    (int)(mapEndHighPositive.X - mapStartHighPositive.X),
                    (int)(mapEndHighPositive.Y - mapStartHighPositive.Y));

                // The negative band runs from -limit down to the axis minimum, again top to bottom
                // on screen.
                PointF mapStartHighNegative = plot.MapDataPoint(e.Bounds, minXRange, -maxValue);
                PointF mapEndHighNegative = plot.MapDataPoint(e.Bounds, maxXRange, minYRange);

                Rectangle HighRectNegative = new Rectangle((int)mapStartHighNegative.X, (int)mapStartHighNegative.Y,
                    (int)(mapEndHighNegative.X - mapStartHighNegative.X),
                    (int)(mapEndHighNegative.Y - mapStartHighNegative.Y));

                Color drawColor = Color.Red;
                Font drawFont = tbsegmentDuration.Font;


                // Both labels sit at the horizontal centre of the visible range; an X axis from 0
                // to 100 puts them at 50.
                PointF mapStart = plot.MapDataPoint(e.Bounds, minXRange + (maxXRange - minXRange) / 2, maxValue);
                PointF mapEnd = plot.MapDataPoint(e.Bounds, minXRange + (maxXRange - minXRange) / 2, minValue);
                // DrawString draws below its anchor, so the upper label is lifted by twice the
                // font size in points (used as pixels) to sit above the limit rather than inside
                // the band.
                mapStart.Y = mapStart.Y - (drawFont.SizeInPoints * (float)2);

                // Alpha 75 of 255 keeps the waveform visible through the bands; every brush is
                // disposed at the end of its using block.
                using (Brush drawBrush = new SolidBrush(Color.FromArgb(75, drawColor)))
                {
                    e.Graphics.FillRectangle(drawBrush, HighRectPositive);
                    e.Graphics.FillRectangle(drawBrush, HighRectNegative);
                    using (Brush drawText = new SolidBrush(Color.FromArgb(255, Color.White)))
                    {
                        e.Graphics.DrawString("Out of range", drawFont, drawText, mapStart);
                    }
                    using (Brush drawText = new SolidBrush(Color.FromArgb(255, Color.White)))
                    {
                        e.Graphics.DrawString("Out of range", drawFont, drawText, mapEnd);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the editor to one default waveform after the user confirms. It returns true when
        /// the reset happened or the tree was already empty, and false when the user declined, so a
        /// caller can abandon its own action.
        /// </summary>
        private bool ClearAllWaveforms()
        {
            if (treeListViewWaveManager.Nodes.Count > 0)
            {
                DialogResult dialogRes = MessageBox.Show("Do you really want to reinitialize the waveform?\n",
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogRes == DialogResult.Yes)
                {
                    toolStripDelete.ToolTipText = LABEL_DELETE_WAVEFORM;
                    treeListViewWaveManager.Nodes.Clear();
                    listWaveform.RemoveAllWaveforms();
                    this.waveformGraph.ClearData();
                    // In DDS projects the add and export commands are disabled while the waveform
                    // list is empty; other project types leave them as they were.
                    if (projectType == MelleVex.Instruments.AWG4000.Classes.Functionality.DDS)
                        if (listWaveform.Count == 0)
                        {
                            contextMenutoolStripAddItem.Enabled = false;
                            contextMenutoolStripExport.Enabled = false;
                            toolStripExport.Enabled = false;
                        }
                    gridMarkers.Rows.Clear();
                    groupBoxComponentDefinition.Visible = false;
                    groupBoxSegment.Visible = false;
                    tabFilterNoise.Visible = false;


                    SetErrorText("", false);
                    // The default waveform is added before FillTreeListView so that the rebuilt
                    // tree contains it; its first node is then selected so the editor shows it.
                    AddDefaultWaveform();
                    FillTreeListView();
                    if (treeListViewWaveManager.Nodes.Count > 0)
                    {

                        treeListViewWaveManager.Nodes[0].SetSelectedCell(treeListViewWaveManager.Nodes[0].Cells[0], eTreeAction.Mouse);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return true;
        }

        #region Public properties

        public byte ChannelId
        {
            get { return channelId; }
            set { channelId = value; }
        }

        public string WaveformSaveDirectory
        {
            get
            {
                return waveformSaveDirectory;
            }
            set
            {
                waveformSaveDirectory = value;
            }
        }

        public string ProjectFilename
        {
            get
            {
                return projectFilename;
            }
            set
            {
                projectFilename = value;
            }
        }

        public string ProjectFileExtension
        {
            get
            {
                return projectFileExtension;
            }
            set
            {
                projectFileExtension = value;
            }
        }

        /// <summary>
        /// Sample rate passed to GeneratePointsData for each waveform in CheckWaveformData.
        /// </summary>
        public double SampleRate
        {
            get { return sampleRate; }
            set { sampleRate = value; }
        }

        /// <summary>
        /// Selects between the arbitrary and DDS rules in UpdateName and CheckWaveformData.
        /// </summary>
        internal MelleVex.Instruments.AWG4000.Classes.Functionality ProjectType
        {
            get
            {
                return projectType;
            }
            set
            {
                projectType = value;
            }
        }

        /// <summary>
        /// The arbitrary-project memory limit is 2 to this power; 16 bits allows 65536 points in
        /// total.
        /// </summary>
        public uint PointsResolutionBits
        {
            get { return pointsResolutionBits; }
            set { pointsResolutionBits = value; }
        }

        public string[] ExistingWaveformNames
        {
            get { return existingWaveformNames; }
            set { existingWaveformNames = value; }
        }

        public string NewAdvancedWaveName
        {
            set { newAdvancedWaveName = value; }
        }

        public ushort NewAdvancedWaveIndex
        {
            set { newAdvancedWaveIndex = value; }
        }

        public bool IsShowDialog
        {
            get { return isShowDialog; }
            set { isShowDialog = value; }
        }
        #endregion

        /// <summary>
        /// Opens the on-screen keyboard for the NumericEdit that raised the event, bounded by that
        /// control's range and starting from its value. The value is written back only when the
        /// keyboard returns OK. A sender that is not a NumericEdit throws InvalidCastException at
        /// the cast.
        /// </summary>
        private void OSKButton_Click(object sender, EventArgs e)
        {
            NumericEdit numEditBox = (NumericEdit)sender;
            MelleVex.Instruments.Utilities.OnScreenKeyboard tmpOSK = new MelleVex.Instruments.Utilities.OnScreenKeyboard();
            tmpOSK.Max = (double)numEditBox.Range.Maximum;
            tmpOSK.Min = (double)numEditBox.Range.Minimum;
            tmpOSK.Value = (double)numEditBox.Value;
            tmpOSK.MeasureUnit = "s";
            tmpOSK.FormTitle = "Time";
            // IntValue false lets the keyboard accept fractional seconds.
            tmpOSK.IntValue = false;

            if (tmpOSK.ShowDialog() == DialogResult.OK)
            {
                numEditBox.Value = (double)tmpOSK.Value;
            }
        }

        /// <summary>
        /// Places the keyboard button in numericEdit0's parent, level with its top and 22 pixels to
        /// its left, and makes it visible.
        /// </summary>
        private void OSK_EditBox_Enter(object sender, EventArgs e)
        {
            this.OSKButton.Parent = numericEdit0.Parent;
            this.OSKButton.Top = numericEdit0.Top;
            this.OSKButton.Left = numericEdit0.Left - 22;
            this.OSKButton.Visible = true;
        }

        private void OSK_EditBox_Leave(object sender, EventArgs e)
        {
        }

        #region UI events

        /// <summary>
        /// Closes the dialog with OK only when the current waveform has a first segment with at
        /// least one component and every waveform passes CheckWaveformData. Otherwise DialogResult
        /// stays unset, so the modal dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if ((wave.SegmentList.Count > 0) && (wave.SegmentList[0].ComponentList.Count > 0))
            {
                if (this.CheckWaveformData())
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Waveform undefined.\nUnable to continue this operation.\n",
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds a waveform through AddWaveform, then presets the component editor. The signal type
        /// and frequency/cycles combos go to their second entries, numericEdit0 to 1.0 and
        /// numericEdit1 to 0.5. Changing the signal type combo can raise
        /// cbComponentSignalType_SelectedValueChanged, which rebuilds the parameter fields, so the
        /// numeric values are written after it.
        /// </summary>
        private void AddDefaultWaveform()
        {
            AddWaveform();
            cbComponentSignalType.SelectedIndex = 1;
            this.cbFrequencyCycles.SelectedIndex = 1;
            this.numericEdit0.Value = 1.0;
            this.numericEdit1.Value = 0.5;
        }

        /// <summary>
        /// Applies one edit chosen by the flags, tested in the order wave, segment, component; when
        /// none of those three is set, the call is handled as a repetition change of the current
        /// segment. A rejected edit shows a warning and returns without changing anything.
        /// </summary>
        private void UpdateName(bool IsWave, bool IsSegment, bool Iscomponent, bool Isrepet)
        {
            string newName = "";
            string oldName = "";
            string type = "";

            if (IsWave || IsSegment || Iscomponent)
            {
                if (IsWave)
                {
                    newName = tb_WaveName.Text;
                    oldName = wave.Name;
                    type = DEFAULT_NAME_WAVEFORM;
                    if (ProjectType == MelleVex.Instruments.AWG4000.Classes.Functionality.DDS)
                        type = DEFAULT_NAME_WAVEFORM_DDS;
                }
                else if (IsSegment)
                {
                    newName = tb_SegmentName.Text;
                    oldName = segment.Name;
                    type = DEFAULT_NAME_SEGMENT;
                }
                else if (Iscomponent)
                {
                    newName = tb_ComponentName.Text;
                    oldName = component.Name;
                    type = DEFAULT_NAME_COMPONENT;
                }

                // An empty name is refused with a warning; a name equal to the current one does
                // nothing.
                if (!string.IsNullOrEmpty(newName))
                {
                    if (oldName != newName)
                    {
                        // CheckNewItemViewName returns false when the name is already in use for
                        // that item type.
                        if (!CheckNewItemViewName(type, oldName, newName))
                        {
                            MessageBox.Show(type + " name " + newName + " is already present.\nPlease use another name",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // On success the tree is rebuilt and the node carrying the new name is
                            // selected again, so the renamed item stays in view.
                            FillTreeListView();
                            DevComponents.AdvTree.Node Ndnode = this.treeListViewWaveManager.FindNodeByText(newName);
                            if (Ndnode != null)
                            {
                                Ndnode.SetSelectedCell(Ndnode.Cells[0], DevComponents.AdvTree.eTreeAction.Mouse);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please insert a valid string name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (segment.Repetitions != (uint)tb_Repetitions.Value)
            {
                // Recomputes free memory as the budget minus duration × repetitions of every
                // segment in the current waveform, using the pending box value for the segment
                // being edited. Example: with a budget of 2048 and segments of 512 × 2 and 256 ×
                // 3, 2048 − 1024 − 768 = 256 points remain, so the change is accepted.
                if (projectType == MelleVex.Instruments.AWG4000.Classes.Functionality.DDS)
                {
                    waveformMemoryTotalFree = 1024 << 1;
                }
                else
                    waveformMemoryTotalFree = (long)Math.Pow(2, pointsResolutionBits);

                for (int i = 0; i < wave.SegmentList.Count; i++)
                {
                    if (wave.SegmentList[i] == segment)
                        waveformMemoryTotalFree -= (long)(wave.SegmentList[i].Duration * (uint)this.tb_Repetitions.Value);
                    else
                        waveformMemoryTotalFree -= (long)(wave.SegmentList[i].Duration * wave.SegmentList[i].Repetitions);
                }

                // A negative result rejects the change: the box is set back to the stored count.
                // If that raises ValueChanged again, the values now match and the repeated call
                // does nothing.
                if (waveformMemoryTotalFree < 0)
                {
                    this.tb_Repetitions.Value = segment.Repetitions;
                    MessageBox.Show("Not enough memory to perform this operation.\nPlease decrease the segment duration time",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // The new count is stored only here, after the memory check has passed, and
                    // the tree is rebuilt to show it.
                    segment.Repetitions = (uint)tb_Repetitions.Value;
                    FillTreeListView();
                    DevComponents.AdvTree.Node nd = this.treeListViewWaveManager.FindNodeByText(newName);
                    if (nd != null)
                    {
                        nd.SetSelectedCell(nd.Cells[0], DevComponents.AdvTree.eTreeAction.Mouse);
                    }
                }
            }
        }

        private void tb_WaveName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the Enter key, which applies the wave name at once; the Validated handler
            // applies it when focus leaves the box without Enter.
            if (e.KeyChar == 13)
                UpdateName(true, false, false, false);
        }

        private void tb_WaveName_Validated(object sender, EventArgs e)
        {
            UpdateName(true, false, false, false);
        }

        private void tb_ComponentName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the component name at once.
            if (e.KeyChar == 13)
                UpdateName(false, false, true, false);
        }

        private void tb_ComponentName_Validated(object sender, EventArgs e)
        {
            UpdateName(false, false, true, false);
        }

        private void tb_SegmentName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the segment name at once.
            if (e.KeyChar == 13)
                UpdateName(false, true, false, false);
        }

        private void tb_SegmentName_Validated(object sender, EventArgs e)
        {
            UpdateName(false, true, false, false);
        }

        private void tb_Repetitions_ValueChanged(object sender, EventArgs e)
        {
            // Each change of the repetitions box is checked against the memory budget immediately.
            UpdateName(false, false, false, true);
        }
        #endregion

        private void DrawColumn(PaintEventArgs e, string caption)
        {

            // Outlines the paint event's clip rectangle with headerPen.
            e.Graphics.DrawRectangle(headerPen, e.ClipRectangle);
        }

        private void groupBoxMarkers_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates every waveform in listWaveform in order and stops at the first failure,
        /// showing a warning and returning false. Each waveform first generates its points at the
        /// current sample rate. Its summed duration × repetitions must then reach minWavePoints and
        /// be even. The total over all waveforms is checked afterwards against the project's memory
        /// rules.
        /// </summary>
        private bool CheckWaveformData()
        {
            Control.ATError error;
            double durationPoints = 0;
            double totalPoints = 0;

            for (int j = 0; j < listWaveform.Count; j++)
            {
                // GeneratePointsData reports definition errors through ErrorSource; any value
                // other than ErrorSourceNone stops the check with its description.
                error = listWaveform[j].GeneratePointsData(sampleRate);

                if (error.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Definitions errors found on waveform: " + listWaveform[j].Name + ".\n" +
                            "Error Description: " + error.ErrorDescription + ".\n" +
                            "Please correct waveform data before continue",
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }
                else
                {

                    //Check minimum number of points
                    durationPoints = 0;
                    foreach (WaveformSegment segment in listWaveform[j].SegmentList)
                    {
                        // Example: segments of 100 × 3 and 50 × 2 give 400 points for this
                        // waveform.
                        durationPoints += segment.Duration * segment.Repetitions;
                    }

                    // totalPoints collects points across all waveforms for the arbitrary-project
                    // limit below.
                    totalPoints += durationPoints;

                    if (durationPoints < minWavePoints)
                    {
                        MessageBox.Show("Waveform " + listWaveform[j].Name + " doesn't reach the minimum number of points (" + minWavePoints.ToString() + ").\n" +
                                        " Please correct waveform data before continue",
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    //Check ODD segments
                    if (Math.IEEERemainder(durationPoints, 2.0) != 0d)
                    {
                        // IEEERemainder(x, 2) is 0 only for even totals; odd totals give 1 or −1
                        // (401 gives 1, 403 gives −1), and both end here.
                        MessageBox.Show("Waveform " + listWaveform[j].Name + " has an odd number of total points.\n" +
                                        " Please correct waveform data before continue",
                                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            //Check total points
            if (projectType == Functionality.Arbitrary)
            {
                // Arbitrary projects: the sum over all waveforms may not exceed
                // 2^pointsResolutionBits; 14 bits allows 16384 points.
                if (totalPoints > Math.Pow(2, pointsResolutionBits))
                {
                    MessageBox.Show("Total waveform points exceed maximum memory size" + "\n" +
                                    "Please check segments. Total waveforms points can be max " + ((long)(Math.Pow(2, pointsResolutionBits))).ToString() + ".",
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            //Check DDS total points
            if (projectType == Functionality.DDS)
            {
                // DDS projects must fill the 2048-point budget exactly. Every segment of every
                // waveform is subtracted, and any remainder other than zero, positive or negative,
                // fails. Two waveforms of 1024 points each leave 0 and pass. This overwrites the
                // waveformMemoryTotalFree field that UpdateName also uses.
                waveformMemoryTotalFree = 1024 << 1;
                for (int j = 0; j < listWaveform.Count; j++)
                {
                    for (int i = 0; i < listWaveform[j].SegmentList.Count; i++)
                    {
                        waveformMemoryTotalFree -= (long)(listWaveform[j].SegmentList[i].Duration * listWaveform[j].SegmentList[i].Repetitions);
                    }
                }

                if (waveformMemoryTotalFree != 0.0)
                {
                    MessageBox.Show("Waveform in DDS projects must fill the whole memory size" + "\n" +
                                    "Please check segments. Total duration must be " + ((long)(Math.Pow(2, pointsResolutionBits))).ToString() + " points.",
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Closing the editor validates the focused field, as .NET does; Mono would validate every
        /// field, and the name fields of the nodes not shown would refuse their empty names.
        /// </summary>
        public override bool ValidateChildren()
        {
            return Validate();
        }

        private void WaveformEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FreeMemory runs on every close of the form, whether by OK, Cancel or the window's
            // close button.
            FreeMemory();
        }

        private void panelExRightTop_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a temporary component of the chosen signal type, clears the graph and rebuilds
        /// the parameter fields from it. It then shows the panel for that type: formula, from-file
        /// or the standard parameters. componentFillMode is set while the fields are filled. If the
        /// flag was already set, as during a tree selection, it is left on for that caller to
        /// clear.
        /// </summary>
        private void cbComponentSignalType_SelectedValueChanged(object sender, EventArgs e)
        {
            WaveformComponent newComponent = new WaveformComponent();
            newComponent.ComponentSignal = MelleVex.Instruments.AWG4000.Classes.Utils.SegmentTypeString2Value(cbComponentSignalType.Text);
            this.waveformGraph.ClearData();
            if (!componentFillMode)
            {
                componentFillMode = true;
                SetComponentParametersField(newComponent);
                componentFillMode = false;
            }
            else
            {
                SetComponentParametersField(newComponent);
            }

            //Check if user select Formula
            if (newComponent.ComponentSignal == MelleVex.Instruments.AWG4000.Classes.SignalType.Formula)
            {
                groupBoxComponentParams.Visible = false;
                groupBoxFromFile.Visible = false;
                groupBoxFormula.Visible = true;
            }
            else if (newComponent.ComponentSignal == MelleVex.Instruments.AWG4000.Classes.SignalType.FromFile)
            {
                groupBoxComponentParams.Visible = false;
                groupBoxFormula.Visible = false;
                groupBoxFromFile.Visible = true;
            }
            else
            {
                groupBoxFormula.Visible = false;
                groupBoxFromFile.Visible = false;
                groupBoxComponentParams.Visible = true;

                // When the first parameter of the new type is a frequency, the frequency/cycles
                // combo returns to its second entry.
                if (newComponent.ListParameter[0].Parameter == MelleVex.Instruments.AWG4000.Classes.ParameterType.Frequency)
                {
                    this.cbFrequencyCycles.SelectedIndex = 1;
                }

                // ValueChanged is raised only when ConfirmComponentData accepts the fields;
                // formula and from-file types skip this step.
                if (this.ConfirmComponentData())
                {
                    this.ValueChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Switches the right-hand panels according to the Tag of the selected node: waveform,
        /// segment or component. Each branch enables or hides its group boxes, finds the model
        /// object through LocateWaveform, LocateSegment or LocateComponent, and draws the chart. It
        /// also records nodeWave, nodeSegment and nodeComponent by walking up Parent.
        /// </summary>
        private void treeListViewWaveManager_AfterNodeSelect(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e)
        {
            if (e.Node != null && e.Node.IsSelected)
            {
                // Every node needs a Tag; a null Tag throws NullReferenceException on ToString.
                if (e.Node.Tag.ToString() == DEFAULT_NAME_WAVEFORM)
                {
                    this.groupBoxMarkers.Enabled = true;
                    this.contextMenuStripMarkers.Enabled = true;
                    toolStripDelete.Enabled = false;
                    this.groupBoxComponentDefinition.Visible = false;
                    this.groupBoxSegment.Visible = false;

                    if ((this.treeListViewWaveManager.SelectedNodes.Count > 0) && (LocateWaveform(e.Node) == true))
                    {
                        this.tb_WaveName.Text = e.Node.Name.ToString();
                        this.DrawChart(DrawChartMode.DrawWaveform);
                        this.nodeWave = this.treeListViewWaveManager.SelectedNode;

                        // Markers are editable only at waveform level; with no markers the grid is
                        // emptied and both marker position boxes are disabled.
                        if (this.wave.MarkerList != null && wave.MarkerList.Count > 0)
                        {
                            this.FillGridMarkers();
                            this.gbAbsMarkerPos.Enabled = true;
                            this.gbRelMarkerPos.Enabled = true;
                        }
                        else
                        {
                            this.gridMarkers.Rows.Clear();
                            this.gbAbsMarkerPos.Enabled = false;
                            this.gbRelMarkerPos.Enabled = false;
                        }

                        this.SetFilterAndNoiseFields();
                        // On forms taller than 400 pixels the lower right panel is sized to the
                        // component definition box; the segment and component branches do the
                        // same.
                        if (this.Height > 400)
                        { this.panelRightLower.Height = this.groupBoxComponentDefinition.Height; }
                        this.tabFilterNoise.Visible = true;
                        this.contextMenutoolStripAddItem.Text = LABEL_ADD_SEGMENT;
                        this.contextMenutoolStripExport.Text = "Export Waveform...";
                        this.contextMenutoolStripExport.Enabled = true;
                        this.toolStripExport.Enabled = true;
                        this.contextMenutoolStripAddItem.Enabled = true;
                        toolStripMenuBar.Items["toolStripDelete"].ToolTipText = LABEL_DELETE_WAVEFORM;

                    }
                }
                else if (e.Node.Tag.ToString() == DEFAULT_NAME_SEGMENT)
                {
                    // UpdateWaveformMarkerList(false) runs before the marker controls are disabled
                    // for segment level.
                    this.UpdateWaveformMarkerList(false);
                    this.groupBoxMarkers.Enabled = false;
                    this.contextMenuStripMarkers.Enabled = false;
                    toolStripDelete.Enabled = true;
                    this.groupBoxComponentDefinition.Visible = false;
                    this.tabFilterNoise.Visible = false;

                    if (this.treeListViewWaveManager.SelectedNodes.Count > 0)
                    {
                        this.gbAbsMarkerPos.Enabled = false;
                        this.gbRelMarkerPos.Enabled = false;

                        toolStripMenuBar.Items["toolStripDelete"].ToolTipText = LABEL_DELETE_SEGMENT;

                        if (LocateSegment(e.Node) == true)
                        {
                            this.tb_SegmentName.Text = e.Node.Name;
                            // The value equals segment.Repetitions, so if this raises
                            // tb_Repetitions_ValueChanged, UpdateName finds no difference and does
                            // nothing.
                            this.tb_Repetitions.Value = segment.Repetitions;
                            this.groupBoxSegment.Visible = true;

                            // A segment without components is not drawn, so the graph keeps its
                            // previous content.
                            if (segment.ComponentList.Count > 0)
                            {
                                this.DrawChart(DrawChartMode.DrawSegment);
                            }

                            this.nodeSegment = this.treeListViewWaveManager.SelectedNode;
                            this.nodeWave = this.nodeSegment.Parent;
                            if (this.Height > 400)
                            { this.panelRightLower.Height = this.groupBoxComponentDefinition.Height; }

                            this.contextMenutoolStripAddItem.Text = LABEL_ADD_COMPONENT;
                            this.contextMenutoolStripAddItem.Enabled = true;
                            this.contextMenutoolStripExport.Enabled = false;
                            this.toolStripExport.Enabled = false;
                        }
                    }
                }
                else if (e.Node.Tag.ToString() == DEFAULT_NAME_COMPONENT)
                {
                    this.UpdateWaveformMarkerList(false);
                    this.groupBoxMarkers.Enabled = false;
                    this.contextMenuStripMarkers.Enabled = false;
                    this.tabFilterNoise.Visible = false;
                    this.toolStripDelete.Enabled = true;
                    this.groupBoxSegment.Visible = false;

                    if (this.treeListViewWaveManager.SelectedNodes.Count > 0)
                    {
                        this.gbAbsMarkerPos.Enabled = false;
                        this.gbRelMarkerPos.Enabled = false;

                        toolStripMenuBar.Items["toolStripDelete"].ToolTipText = LABEL_DELETE_COMPONENT;

                        if (this.LocateComponent(e.Node) == true)
                        {
                            this.groupBoxComponentDefinition.Visible = true;
                            this.tb_ComponentName.Text = e.Node.Name;
                            // componentFillMode stays set while the combos and fields are filled,
                            // so the signal-type handler leaves it on; it is cleared only at the
                            // end of this branch.
                            componentFillMode = true;
                            this.cbComponentOperation.Text = MelleVex.Instruments.AWG4000.Classes.Utils.ComponentOperationTypeValue2String(this.component.Operation);
                            this.cbComponentSignalType.Text = MelleVex.Instruments.AWG4000.Classes.Utils.SegmentTypeValue2String(this.component.ComponentSignal);
                            //Visualization of segment duration in Time mode
                            if (modeTime)
                                tbsegmentDuration.Value = segment.Duration * timeUnit;
                            else
                                tbsegmentDuration.Value = segment.Duration;
                            // By this point the duration box holds the segment duration in
                            // samples, or samples × timeUnit in time mode.
                            SetComponentParametersField(this.component);
                            SetSegmentDurationMode();
                            // Components that already hold direct values are drawn from them;
                            // otherwise the chart is computed from the parameters.
                            if (this.component.WaveComponentValues.Length > 0)
                                this.DrawChart(DrawChartMode.DrawComponentDirect);
                            else
                                this.DrawChart(DrawChartMode.DrawComponent);
                            // The parent chain component → segment → waveform is recorded for the
                            // handlers that act on the current selection.
                            this.nodeComponent = this.treeListViewWaveManager.SelectedNode;
                            this.nodeSegment = this.nodeComponent.Parent;
                            this.nodeWave = this.nodeSegment.Parent;
                            if (this.Height > 400)
                            { this.panelRightLower.Height = this.groupBoxComponentDefinition.Height; }

                            this.contextMenutoolStripAddItem.Text = LABEL_ADD_SEGMENT;
                            this.contextMenutoolStripAddItem.Enabled = false;
                            this.contextMenutoolStripExport.Enabled = false;
                            this.toolStripExport.Enabled = false;
                            componentFillMode = false;
                        }
                    }
                }
            }
        }

        private void treeListViewWaveManager_DragDrop(object sender, DragEventArgs e)
        {
            // Drops that carry no AdvTree node, or that had no target under the cursor at the last
            // DragOver, are ignored.
            if (e.Data.GetDataPresent("DevComponents.AdvTree.Node", false) && nodeOver != null)
            {
                DevComponents.AdvTree.Node node = (Node)e.Data.GetData(typeof(Node));
                // Move the node.
                MoveTreeListViewItem(node, nodeOver, false);
                // After the move the tree is rebuilt. The drag data and nodeOver are then cleared
                // so a stale target cannot be reused by a later drop.
                FillTreeListView();
                // Clear the temporary drag/drop data.
                e.Data.SetData("DevComponents.AdvTree.Node", null);
                nodeOver = null;
            }
        }

        private void treeListViewWaveManager_DragEnter(object sender, DragEventArgs e)
        {
            // Only AdvTree nodes are accepted; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(typeof(DevComponents.AdvTree.Node)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Runs repeatedly while dragging. It finds the node under the cursor and draws an
        /// insertion marker above or below it, depending on which half of the node the cursor is
        /// in. It then sets the drag effect from MoveTreeListViewItem.
        /// </summary>
        private void treeListViewWaveManager_DragOver(object sender, DragEventArgs e)
        {
            nodeOver = this.treeListViewWaveManager.GetNodeAt(treeListViewWaveManager.PointToClient(Cursor.Position));
            DevComponents.AdvTree.Node nodeSource = (Node)e.Data.GetData(typeof(Node));

            if (nodeOver != null)
            {
                // Example: for a node 20 pixels high with the cursor 7 pixels below its top, 7 <
                // 10, so the top marker is drawn.
                int relativeCursorPositionY = treeListViewWaveManager.PointToClient(Cursor.Position).Y - nodeOver.Bounds.Top;
                int iconWidth = treeListViewWaveManager.ImageList.Images[nodeOver.ImageIndex].Size.Width;
                Graphics g = treeListViewWaveManager.CreateGraphics();
                if (relativeCursorPositionY < nodeOver.Bounds.Height / 2)
                {
                    // The two flags redraw only when the cursor crosses into the other half;
                    // Refresh first wipes the previous marker.
                    if (drawLeafTop == false)
                    {
                        this.Refresh();
                        this.DrawLeafTopPlaceholders(nodeOver);
                        drawLeafTop = true;
                        drawLeafBottom = false;
                    }
                }
                else
                {
                    if (drawLeafBottom == false)
                    {
                        this.Refresh();
                        this.DrawLeafBottomPlaceholders(nodeOver);
                        drawLeafBottom = true;
                        drawLeafTop = false;
                    }
                }

                // Called here with true and its result used only to choose the drag effect; the
                // drop handler calls it with false to move the node.
                if (MoveTreeListViewItem(nodeSource, nodeOver, true))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeListViewWaveManager_NodeDragStart(object sender, EventArgs e)
        {
            // The event's sender becomes the drag data; DragEnter and DragOver look for an AdvTree
            // Node in it.
            DoDragDrop(sender, DragDropEffects.Move);
        }

        private void treeListViewWaveManager_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // After a left-button release, a tree refresh removes any insertion marker left
                // over from dragging.
                if (drawLeafBottom == true || drawLeafTop == true)
                {
                    this.treeListViewWaveManager.Refresh();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit Dispose, then lets
            // the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
