/*
 * Manages the waveform editor's chart markers, its tree of waveforms, segments and components, its
 * menu commands and the check that applies a component's edited values. Cursors made by
 * AddWaveformCursor carry their marker number in Tag. generateCursor_AfterMove uses that number to
 * find both the cursor and its row in gridMarkers, and recomputes relative positions against the
 * master marker. ConfirmComponentData checks the sample memory budget and copies the editor
 * controls into the component. It then redraws the chart and calls CheckSegmentConstraint, which
 * regenerates the segment's samples and checks their amplitude. Most methods act through the
 * shared wave, segment and component fields and the projectType and modeTime flags. The tree and
 * context-menu handlers change listWaveform and then rebuild the whole tree with FillTreeListView.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using WeifenLuo.WinFormsUI.Docking;
using NationalInstruments.UI.WindowsForms;
using System.IO;
using NationalInstruments.UI;
using NationalInstruments.Analysis.Math;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;
using DevComponents.AdvTree;

#endregion

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {
        #region Private members

        /// <summary>
        /// Method that allow to create the waveform's marker
        /// </summary>
        /// <param name="cursorID">Marker Id</param>
        /// <param name="master">if it is true is master marker</param>
        /// <returns></returns>
        private XYCursor AddWaveformCursor(int cursorID, bool master)
        {
            // Add a new cursor and set its parameters
            XYCursor generateCursor = new XYCursor();
            // generateCursor_AfterMove casts Tag to int and uses it as an index into both
            // waveformGraph.Cursors and gridMarkers.Rows, so cursorID must equal the cursor's
            // position in both collections.
            generateCursor.Tag = cursorID;


            // Check if the cursor is the master flag
            if (master)
            {
                // The master marker gets its own colour; the other markers' relative values are
                // measured from it.
                generateCursor.Color = DEFAULT_MARKER_MASTER_COLOR;
            }
            else
            {
                generateCursor.Color = DEFAULT_MARKER_COLOR;
            }

            // In Arbitrary projects a marker picks a position along the X axis, so it is a full
            // vertical line snapped to the plot with an X/Y label. In DDS projects it marks an
            // amplitude level, so it is a horizontal line with only a Y label that moves freely of
            // the plot data.
            if (projectType == Functionality.Arbitrary)
            {
                generateCursor.VerticalCrosshairMode = CursorCrosshairMode.FullLength;
                generateCursor.HorizontalCrosshairMode = CursorCrosshairMode.None;
                generateCursor.LabelDisplay = XYCursorLabelDisplay.XY;
				generateCursor.SnapMode = CursorSnapMode.ToPlot;
            }
            else
            {
                generateCursor.VerticalCrosshairMode = CursorCrosshairMode.None;
                generateCursor.HorizontalCrosshairMode = CursorCrosshairMode.FullLength;
                generateCursor.LabelDisplay = XYCursorLabelDisplay.Y;
                generateCursor.PointStyle = PointStyle.None;
                generateCursor.SnapMode = CursorSnapMode.Independent;
            }
            // Every cursor built here sends its moves through generateCursor_AfterMove; the
            // BeforeMove handler does nothing.
            generateCursor.AfterMove += new AfterMoveXYCursorEventHandler(generateCursor_AfterMove);
            generateCursor.BeforeMove += new BeforeMoveXYCursorEventHandler(generateCursor_BeforeMove);
			generateCursor.LabelForeColor = Color.White;
			generateCursor.LabelBackColor = Color.Transparent;
			generateCursor.LabelVisible = true;
			generateCursor.LabelAlignment = PointAlignment.Auto;
            return generateCursor;
        }
        /// <summary>
        /// Function that notify the cursor's move
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">event parameters used to notify the cursor move</param>
        private void generateCursor_AfterMove(object sender, AfterMoveXYCursorEventArgs e)
        {
            // yPosition holds the value actually used, which may be clamped. In DDS mode a cursor
            // dragged outside [minYValue, maxYValue] is moved back to the limit. For example, with
            // maxYValue 1.0 a drop at 1.3 moves the cursor to (x, 1.0) and sets yPosition to 1.0.
            double yPosition = e.YPosition;
            if (projectType == Functionality.DDS)
            {
                if (e.YPosition > maxYValue)
                {
                    waveformGraph.Cursors[(int) e.Cursor.Tag].MoveCursor(e.XPosition, maxYValue);
                    yPosition = maxYValue;
                }

                if (e.YPosition < minYValue)
                {
                    waveformGraph.Cursors[(int) e.Cursor.Tag].MoveCursor(e.XPosition, minYValue);
                    yPosition = minYValue;
                }
            }

            // The cursor's Tag doubles as the row index in gridMarkers, and column 4 of that row
            // holds the master flag as a bool.
            int cursorIndex = (int) e.Cursor.Tag;

            // Get master marker id
            if ((bool) gridMarkers.Rows[cursorIndex].Cells[4].Value)
            {
                // When the master marker moves, its position becomes the new reference. Every
                // other row's column 3 is then recomputed as other minus master, along Y for DDS
                // and along X otherwise. For example, master at 2.0 and another marker at 5.0
                // gives 3.0.
                xPosMasterMarker = e.XPosition;
                yPosMasterMarker = yPosition;

                for (int index = 0; index < gridMarkers.Rows.Count; index++)
                {
                    if (index != cursorIndex)
                    {
                        // update the relative markers
                        tbFormatValue.Value = projectType == Functionality.DDS ? (yPosMasterMarker - waveformGraph.Cursors[index].YPosition)*-1 : (xPosMasterMarker - waveformGraph.Cursors[index].XPosition)*-1;
                        // tbFormatValue is used only to turn the number into the same display
                        // string the other grid cells show.
                        gridMarkers.Rows[index].Cells[3].Value = tbFormatValue.FormattedValue;
                    }
                }
            }

            // Update marker panel
            xPosAbs.Value = e.XPosition;
            // Relative values are measured from the stored master position; when the moved cursor
            // is the master itself, they come out as zero.
            yPosAbs.Value = yPosition;
            xPosRel.Value = (xPosMasterMarker - e.XPosition)*-1;
            yPosRel.Value = (yPosMasterMarker - yPosition)*-1;

            // The grid's absolute and relative columns show Y values in DDS projects and X values
            // in Arbitrary projects, matching the axis each marker type measures.
            if (projectType == Functionality.DDS)
            {
                // Update the selected marker's line
                gridMarkers.Rows[cursorIndex].Cells[2].Value = yPosAbs.FormattedValue;
                gridMarkers.Rows[cursorIndex].Cells[3].Value = yPosRel.FormattedValue;
            }
            else
            {
                // Update the selected marker's line
                gridMarkers.Rows[cursorIndex].Cells[2].Value = xPosAbs.FormattedValue;
                gridMarkers.Rows[cursorIndex].Cells[3].Value = xPosRel.FormattedValue;
            }

            // Selecting the first cell of the moved marker's row keeps the grid selection on the
            // cursor the user just moved.
            gridMarkers.CurrentCell = gridMarkers.Rows[cursorIndex].Cells[0];

            UpdateWaveformMarkerList(false);

            // Moves other than Drag call ValueChanged here; drag moves skip it.
            if (e.Action != NationalInstruments.UI.Action.Drag)
            {
                ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Function that notify the cursor is preparing to move
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">event parameters used to notify the cursor preparing to move</param>
        private void generateCursor_BeforeMove(object sender, BeforeMoveXYCursorEventArgs e)
        {
            // Nothing to do
        }

        /// <summary>
        /// Called when the Waveform manager window loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Event parameters</param>
        private void WaveformEditor_Load(object sender, EventArgs e)
        {
            // Loading the editor raises someValueChanged before any user edit.
            someValueChanged = true;

            // Calculate the Time unit
            timeUnit = 1/sampleRate;

            // Set interaction mode
            if (projectType == Functionality.Arbitrary)
            {
                // Arbitrary projects start with the X axis in time units, DDS projects in samples;
                // chartModeTime starts equal to modeTime.
                modeTime = true;
            }
            else
            {
                modeTime = false;
            }
            chartModeTime = modeTime;

            if (modeTime)
            {
                // The button's text names the mode it switches to, not the current one.
                btnChangeTimeMode.Text = "Switch to Samples";
                labelDuration.Text = LABEL_XAXES_TIME;
            }
            else
            {
                btnChangeTimeMode.Text = "Switch to Time";
                labelDuration.Text = "N° samples";
            }

            // Set fields visualization
            SetFormFields();

            // Initialize the waveform set
            if (listWaveform.Count == 0)
            {
                // An empty list gets a default waveform, so the tree filled below has at least one
                // node.
                AddDefaultWaveform();
            }

			// Initialize the GroupBox dimensions
			this.groupBoxCalculator.Visible = false;
        	// The calculator, component, filter/noise and segment panels all start hidden.
        	this.groupBoxComponentDefinition.Visible = false;
			tabFilterNoise.Visible = false;
			this.groupBoxSegment.Visible = false;
            // Fill Tree
            FillTreeListView();

            // The three tool strips share the same renderer and size themselves to their items.
            toolStripMenuBar.Renderer = new Renderers.WindowsVistaRenderer();
            toolStripGraphControls.Renderer = new Renderers.WindowsVistaRenderer();
            toolStrip_Marker.Renderer = new Renderers.WindowsVistaRenderer();

            toolStripMenuBar.AutoSize = true;
            toolStripGraphControls.AutoSize = true;
            toolStrip_Marker.AutoSize = true;
        }

        /// <summary>
        /// Handle the commands of the menu bar
        /// </summary>
        private void toolStripMenuBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Commands are matched by item name. The Delete button's tooltip text tells whether
            // the current selection is a segment or a component.
            if (e.ClickedItem.Name == toolStripDelete.Name)
            {
                // A segment is removed only when the waveform has more than one segment and the
                // user confirms; the last remaining segment is refused with a warning.
                if (toolStripDelete.ToolTipText == LABEL_DELETE_SEGMENT)
                {
                    if (wave.SegmentList.Count > 0)
                    {
                        if (wave.SegmentList.Count == 1)
                        {
                            MessageBox.Show("Can't delete " + segment.Name + ".\nThe Waveform must have at least one segment", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (MessageBox.Show("Delete segment " + segment.Name + "?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            wave.SegmentList.Remove(segment);
                            FillTreeListView();
                        }
                    }
                }
                else if (toolStripDelete.ToolTipText == LABEL_DELETE_COMPONENT)
                {
                    if (wave.SegmentList.Count > 0)
                    {
                        // The refusal covers only a waveform that has exactly one segment holding
                        // one component. Otherwise the current component is removed from the
                        // current segment after confirmation, and the component panel is hidden
                        // because its component is gone.
                        if (wave.SegmentList.Count == 1 && wave.SegmentList[0].ComponentList.Count == 1)
                        {
                            MessageBox.Show("Can't delete " + component.Name + ".\nThe Segment must have at least one component", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (MessageBox.Show("Delete component " + component.Name + "?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            segment.ComponentList.Remove(component);
                            FillTreeListView();
                            this.groupBoxComponentDefinition.Visible = false;
                        }
                    }
                }
            }
            else if (e.ClickedItem.Name == toolStripBtnReinitializeWaveform.Name)
            {
                ClearAllWaveforms();
            }
            else if (e.ClickedItem.Name == toolStripExport.Name)
            {
                ExportWaveform();
            }
            // ValueChanged runs after every click on this bar, whether or not anything was
            // changed.
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Apply the editor configuration to waveform propriety
        /// </summary>
        private bool ConfirmComponentData()
        {
            // Create component parameter support list
            List<WaveformComponentParameter> cmpParams = new List<WaveformComponentParameter>();

            // Returns false with nothing changed while componentFillMode is set or when there is
            // no waveform, segment or component to update; a zero duration is rejected next.
            if (componentFillMode || wave == null || wave.SegmentList == null || segment == null || segment.ComponentList.Count == 0)
            {
                return false;
            }
            if (tbsegmentDuration.Value == 0)
            {
                MessageBox.Show("Insert a valid segment duration", Application.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if(projectType == Functionality.DDS)
            {
                // The free-sample budget starts at the DDS sample count from settings, or 2 to the
                // power pointsResolutionBits otherwise; for example, 14 bits gives 16384 samples.
                waveformMemoryTotalFree = Settings.Default.DDSWaveformSamples;
            }
            else
            {
                waveformMemoryTotalFree = (long) Math.Pow(2, pointsResolutionBits);
            }

            //check for the segments on initial memory size
            for (int i = 0; i < wave.SegmentList.Count; i++)
            {
                // Each segment uses Duration × Repetitions samples of the budget, and this
                // includes the segment being edited, still at its old duration.
                waveformMemoryTotalFree -= (long)(wave.SegmentList[i].Duration * wave.SegmentList[i].Repetitions);
            }

            // Because the loop above already subtracted the edited segment at its old duration,
            // only the change times its repetitions is subtracted below. Example: budget 16384,
            // segments of 1000×2 and 500×1 leave 13884; raising the 500 to 800 subtracts 300 more,
            // leaving 13584.
            double storedDuration = segment.Duration;

            if (modeTime)
            {
                // In time mode the entered seconds are turned into a whole sample count using
                // timeUnit (1/sampleRate). For example, 0.001 s at 1,000,000 samples per second
                // gives 1000.
                segment.Duration = Math.Round(tbsegmentDuration.Value / timeUnit, 0);
            }
            else
            {
                segment.Duration = tbsegmentDuration.Value;
            }

            waveformMemoryTotalFree -= (long)((segment.Duration - storedDuration) * segment.Repetitions);

            // Check variation of segment Duration to changing filtering category and the MarkersList if it's necessary
            if (storedDuration != segment.Duration)
            {
                // The noise filter and marker check runs only when the duration actually changed.
                CheckNoiseFilterAndMarkers();
            }

            if (waveformMemoryTotalFree < 0)
            {
                // A negative budget means the segments together exceed the sample memory, and the
                // edit is refused.
                MessageBox.Show("Not enough memory to perform this operation.\nPlease decrease the segment duration time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // If signal is From File...
            if (component.ComponentSignal == SignalType.FromFile && cbComponentSignalType.Text == Utils.SegmentTypeValue2String(SignalType.FromFile))
            {
                if (!string.IsNullOrEmpty(tbFromFilePath.Text))
                {
                    if (!SaveFromFileComponentData())
                    {
                        MessageBox.Show("An error occured during save resampled data. Component data not saved", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else
                    {
                        if (DrawChart(DrawChartMode.DrawComponent))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            // Segment generation operation
            component.ComponentSignal = Utils.SegmentTypeString2Value(cbComponentSignalType.Text);
            component.Operation = Utils.ComponentOperationTypeString2Value(cbComponentOperation.Text);

            // If the selected signal is From File doesn't save parameter !! The samples are load from external file
            if (component.ComponentSignal == SignalType.FromFile)
            {
                return true;
            }
            if (component.ComponentSignal == SignalType.Formula)
            {
                // A Formula component has a single parameter holding the translated expression
                // string.
                cmpParams.Add(new WaveformComponentParameter(ParameterType.Formula));
                cmpParams[0].ParameterString = TranslateFormula(tbFormulaExpression.Text);
            }
            else
            {
                // Up to five numeric edits, named FIELD_NUMERIC_EDIT plus 0 to 4, are read in
                // order. Only visible ones whose Tag holds a ParameterType become parameters, so
                // the list order follows the control order.
                for (int ii = 0; ii <= 4; ii++)
                {
                    var pointer = (NumericEdit) groupBoxComponentParams.Controls[FIELD_NUMERIC_EDIT + ii];
                    if (pointer.Visible && pointer.Tag != null)
                    {
                        var comp = new WaveformComponentParameter((ParameterType) pointer.Tag);
                        comp.ParameterValue = pointer.Value;
                        cmpParams.Add(comp);
                    }
                }
            }

            // Generate new Component
            component.ListParameter = cmpParams;
            // When the segment has more than one component, this component's stored sample array
            // is reset to an empty array before redrawing.
            if (segment.ComponentList!=null && segment.ComponentList.Count>1)
                component.WaveComponentValues = new double[0];
            
            // Success needs both a successful component drawing and a segment whose generated
            // samples pass CheckSegmentConstraint.
            if(DrawChart(DrawChartMode.DrawComponent))
            {
                // Check the segment constraint
                if (!CheckSegmentConstraint())
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        #endregion

        #region Supporting methods

        /// <summary>
        /// Method to set the validation error text
        /// </summary>
        /// <param name="source">Parameter source</param>
        /// <param name="visible">Set visibility</param>
        private void SetErrorText(string source, bool visible)
        {
            // Only the "Bounds" source has a message, built from the AWGMaxAmplitude setting; any
            // other source clears the text.
            if (source == "Bounds")
            {
                tb_error.Text = "Out of range samples! The samples values must be in the range -" + Settings.Default.AWGMaxAmplitude + " to " + Settings.Default.AWGMaxAmplitude + ". Please check parameters data.";
            }
            else
            {
                tb_error.Text = string.Empty;
            }
            // The visible flag also decides whether errorProvider1 flags tb_error or is cleared.
            tb_error.Visible = visible;
            if (visible)
            {
                errorProvider1.SetError(tb_error, "Waveform Definition Error");
            }
            else
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Method that check the segment constraint
        /// </summary>
        /// <returns>constraint validation result</returns>
        private bool CheckSegmentConstraint()
        {
            // Generate a new data array
            var array = GenerateSegmentData((int)segment.Duration, segment.ComponentList);

            // Search if there is a segment with some invalid NaN samples values
            double index = Array.IndexOf(array, Double.NaN);

            // If there are no invalid values....
            if (index == -1)
            {
                // Get the max and min values from the array
                double max;
                double min;

                // Calculate the max and min value
                ArrayOperation.MaxMin1D(array, out max, out min);

                // Check if the value are in a valid range
                if (max > Settings.Default.AWGMaxAmplitude || min < -Settings.Default.AWGMaxAmplitude)
                {
                    // Set error message
                    SetErrorText("Bounds", true);
                    // Any sample above +AWGMaxAmplitude or below −AWGMaxAmplitude fails the check.
                    // For example, with a limit of 1.0, a peak of 1.2 returns false and shows the
                    // bounds error. Infinite samples fail here too.
                    return false;
                }
                // Only a NaN-free array whose extremes lie inside the symmetric range passes.
                return true;
            }
            
            // Set error message
            SetErrorText("Bounds", true);
            // Reached when IndexOf found a NaN sample; Double.Equals treats NaN as equal to NaN,
            // so the search does match. NaN samples are reported with the same out-of-range
            // message.
            return false;
        }
        
        /// <summary>
        /// Find an instance of the selected segment into in the segment list
        /// </summary>
        /// <param name="list">Segment list</param>
        /// <param name="nameToFind">Name of the segment to find</param>
        /// <returns>instance of the selected segment or null value</returns>
        private static WaveformSegment FindSegment(List<WaveformSegment> list, string nameToFind)
        {
            // List.Find returns the first segment whose Name matches exactly (ordinal,
            // case-sensitive), or null when none does.
            return list.Find(delegate(WaveformSegment x)
                                   {
                                       return x.Name == nameToFind;
                                   });
        }

        /// <summary>
        /// Find an instance of the selected component into in the component list
        /// </summary>
        /// <param name="list">Component list</param>
        /// <param name="nameToFind">Name of the component to find</param>
        /// <returns>instance of the selected component or null value</returns>
        private static WaveformComponent FindComponent(List<WaveformComponent> list, string nameToFind)
        {
            // Same lookup as FindSegment, over one segment's components.
            return list.Find(delegate(WaveformComponent x)
                                   {
                                       return x.Name == nameToFind;
                                   });
        }

        /// <summary>
        /// Find an instance of the selected parameter into in the parameter list
        /// </summary>
        /// <param name="list">Parameter list</param>
        /// <param name="parameterToFind">Parameter to find</param>
        /// <returns>instance of the selected Parameter or null value</returns>
        private static WaveformComponentParameter FindParameter(List<WaveformComponentParameter> list, ParameterType parameterToFind)
        {
            // Matches on the ParameterType value; if a type appears twice, the first entry wins.
            return list.Find(delegate(WaveformComponentParameter x)
                                   {
                                       return x.Parameter == parameterToFind;
                                   });
        }

        /// <summary>
        /// Method that search a free name between the existing waveform, segment and component
        /// </summary>
        /// <param name="itemType">Item Type</param>
        /// <param name="itemName">Item Name</param>
        /// <param name="newlabel">New name</param>
        private bool CheckNewItemViewName(string itemType, string itemName, string newlabel)
        {
            // Returns true only when a rename was applied. The rename applies only when itemName
            // equals the current wave, segment or component name and newlabel is not already used
            // at that level.
            bool updateUserInterface = false;

            // Check itemType
            switch (itemType)
            {
                case DEFAULT_NAME_WAVEFORM:
                case DEFAULT_NAME_WAVEFORM_DDS:

                    // Check EXISTING WAVEFORM NAMES
                    if (existingWaveformNames != null && existingWaveformNames.Length > 0)
                    {
                        foreach (string name in existingWaveformNames)
                        {
                            if (name == newlabel)
                            {
                                // A waveform name already listed in existingWaveformNames is
                                // refused at once, before the editor's own waveforms are checked.
                                return updateUserInterface;
                            }
                        }
                    }
                    // Check name...
                    if (wave.Name == itemName)
                    {
                        // The new name is applied only when no waveform in listWaveform already
                        // has it.
                        if (listWaveform.Find(newlabel) == null)
                        {
                            wave.Name = newlabel;
                            updateUserInterface = true;
                        }
                    }
                    break;

                case DEFAULT_NAME_SEGMENT:

                    // Check name...
                    if (segment.Name == itemName)
                    {
                        // Segment names need to be unique only within the current waveform.
                        if (FindSegment(wave.SegmentList, newlabel) == null)
                        {
                            segment.Name = newlabel;
                            updateUserInterface = true;
                        }
                    }
                    break;

                case DEFAULT_NAME_COMPONENT:

                    // Check name...
                    if (component.Name == itemName)
                    {
                        // Component names need to be unique only within the current segment.
                        if (FindComponent(segment.ComponentList, newlabel) == null)
                        {
                            component.Name = newlabel;
                            updateUserInterface = true;
                        }
                    }
                    break;
            }
            return updateUserInterface;
        }
        
        /// <summary>
        /// Method that fill the tree list view
        /// </summary>
        private void FillTreeListView()
        {
            //Initialize waveform, segment and component index
            indexWave = 0;
            // The three counters are reset and then counted up per node. They end as the number of
            // waveforms, of segments across all waveforms and of components across all segments.
            indexSegment = 0;
            indexComponent = 0;

            // Set object 
            treeListViewWaveManager.Nodes.Clear();

            // Fill the column
            for (int n = 0; n < listWaveform.Count; n++)
            {
                // get the waveform instance
                wave = listWaveform[n];

                // create a new node
                nodeWave = new Node();

                // Set Node parameters
                nodeWave.Name = (listWaveform[n]).Name;
                // wave is reassigned on each pass, so after the loop it and nodeWave refer to the
                // last waveform. The final SetSelectedCell therefore selects that last waveform's
                // node.
                nodeWave.Text = (listWaveform[n]).Name;
                nodeWave.ImageIndex = 0;
                // The node's Tag holds the level constant that the context-menu handler switches
                // on. The node Text is the item name those handlers search for.
                nodeWave.Tag = DEFAULT_NAME_WAVEFORM;

                // Add filter id
                if (wave.FilterAndNoise != FilterAndNoiseApplication.None)
                {
                    // The filter/noise column is filled only for waveforms that have a filter or
                    // noise applied.
                    nodeWave.Cells.Add(new Cell(GetFilterNoiseString()));
                }

                // force to expand the node 
                nodeWave.Expand();

                // Add the node into the list view
                treeListViewWaveManager.Nodes.Add(nodeWave);

                indexWave++;

                // For each segment...
                foreach (WaveformSegment seg in wave.SegmentList)
                {
                    nodeSegment = new Node();

                    // Set Node parameters
                    nodeSegment.Name = seg.Name;
                    nodeSegment.Text = seg.Name;
                    nodeSegment.ImageIndex = 1;
                    nodeSegment.Tag = DEFAULT_NAME_SEGMENT;
                    // The empty cell keeps the segment's repetitions count one column to the
                    // right, beside the waveform's filter/noise column.
                    nodeSegment.Cells.Add(new Cell(""));
                    nodeSegment.Cells.Add(new Cell(seg.Repetitions.ToString()));
                    // Add the node into the parent
                    nodeWave.Nodes.Add(nodeSegment);

                    nodeWave.Expand();

                    indexSegment++;

                    // For each component
                    foreach (WaveformComponent comp in seg.ComponentList)
                    {
                        nodeComponent = new Node();

                        // Set Node parameters
                        nodeComponent.Name = comp.Name;
                        nodeComponent.ImageIndex = 2;
                        nodeComponent.Text = comp.Name;
                        nodeComponent.Tag = DEFAULT_NAME_COMPONENT;

                        // Add node into the parent segment
                        nodeSegment.Nodes.Add(nodeComponent);
                        
                        // force to expand the node
                        nodeSegment.Expand();
                        
                        // Components carry no extra cells, only the name shown in the node text.
                        indexComponent++;
                    }
                }
            }
            // set cell waveform selected as visualized on chart
            nodeWave.SetSelectedCell(nodeWave.Cells[0], eTreeAction.Code);
        }

        /// <summary>
        /// Method that draw lines over leaf when drag and drop
        /// </summary>
        /// <param name="NodeOver">Leaf where is showed drop effect</param>
        private void DrawLeafTopPlaceholders(Node NodeOver)
        {
            // Drawing goes straight onto the control through CreateGraphics, so the marker lasts
            // only until the tree next repaints.
            Graphics g = treeListViewWaveManager.CreateGraphics();

            int l, left, right;

            Size i = treeListViewWaveManager.ImageList.Images[NodeOver.ImageIndex].Size;

            // The marker starts left of the node's icon: icon width plus 8 pixels. For example, a
            // 16-pixel icon with bounds left at 40 gives l 24 and left 16.
            l = i.Width + 8;

            left = NodeOver.Bounds.Left - l;

            right = treeListViewWaveManager.Width - 4;

            // Each five-point polygon makes a small wedge from Top−5 to Top+4, pointing inward
            // from the line's ends at the left edge and 4 pixels inside the right edge.
            Point[] leftTriangle = 
            {
                new Point(left, NodeOver.Bounds.Top - 4), 
                new Point(left, NodeOver.Bounds.Top + 4),
                new Point(left + 4, NodeOver.Bounds.Y), 
                new Point(left + 4, NodeOver.Bounds.Top - 1), 
                new Point(left, 
                NodeOver.Bounds.Top - 5)
            };

            Point[] rightTriangle = 
            {
                new Point(right, NodeOver.Bounds.Top - 4), 
                new Point(right, NodeOver.Bounds.Top + 4),
                new Point(right - 4, NodeOver.Bounds.Y), 
                new Point(right - 4, NodeOver.Bounds.Top - 1), 
                new Point(right, NodeOver.Bounds.Top - 5)
            };

            g.FillPolygon(Brushes.Black, leftTriangle);
            g.FillPolygon(Brushes.Black, rightTriangle);
            // A 2-pixel line across the node's top edge shows that the drop will land above this
            // node.
            g.DrawLine(new Pen(Color.Black, 2), new Point(left, NodeOver.Bounds.Top), new Point(right, NodeOver.Bounds.Top));
        }

        /// <summary>
        /// Method that draw lines at the bottom side of a leaf
        /// </summary>
        /// <param name="NodeOver">Leaf where there is a placeholder</param>
        private void DrawLeafBottomPlaceholders(Node NodeOver)
        {
            // Same geometry as DrawLeafTopPlaceholders, placed on the node's bottom edge to show a
            // drop below it.
            Graphics g = treeListViewWaveManager.CreateGraphics();
            int l, left, right;
            Size i = treeListViewWaveManager.ImageList.Images[NodeOver.ImageIndex].Size;

            l = i.Width + 8;

            left = NodeOver.Bounds.Left - l;

            right = treeListViewWaveManager.Width - 4;

            System.Console.WriteLine("Node Bottom" + NodeOver.Bounds.Top);

            Point[] leftTriangle = 
            {
                new Point(left, 
                NodeOver.Bounds.Bottom - 4), new Point(left, 
                NodeOver.Bounds.Bottom + 4), 
                new Point(left + 4, NodeOver.Bounds.Bottom), 
                new Point(left + 
                4, NodeOver.Bounds.Bottom - 1), 
                new Point(left, NodeOver.Bounds.Bottom - 5)
            };

            Point[] rightTriangle = 
            {
                new Point(right, NodeOver.Bounds.Bottom - 4), 
                new Point(right, NodeOver.Bounds.Bottom + 4),
                new Point(right - 4, NodeOver.Bounds.Bottom), 
                new Point(right - 4, NodeOver.Bounds.Bottom - 1), 
                new Point(right, NodeOver.Bounds.Bottom - 5)
            };
            g.FillPolygon(Brushes.Black, leftTriangle);
            g.FillPolygon(Brushes.Black, rightTriangle);
            g.DrawLine(new Pen(Color.Black, 2), new Point(left, NodeOver.Bounds.Bottom), new Point(right, NodeOver.Bounds.Bottom));
        }
        #endregion

        private void contextMenuStripWave_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            #region waveform Item

            int moveValue;
            switch (e.ClickedItem.Name)
            {
                case "toolStripMoveUpItem":
                case "toolStripMoveDownItem":

                    // moveValue is the index offset: +1 moves the item down, −1 moves it up.
                    moveValue = 1;

                    if (e.ClickedItem.Name == toolStripMoveUpItem.Name)
                    {
                        moveValue = -1;
                    }

                    if (treeListViewWaveManager.SelectedNodes.Count > 0)
                    {
                        Node node = treeListViewWaveManager.SelectedNode;

                        switch ((string) node.Tag)
                        {
                            case DEFAULT_NAME_WAVEFORM:

                                // Waveforms are found by the selected node's text. The item is
                                // swapped with its neighbour, and their Index values are swapped
                                // too, so Index keeps following the list order.
                                Waveform wav = listWaveform.Find(node.Text);

                                if (wav != null)
                                {
                                    int indexW = listWaveform.IndexOf(wav);

                                    // The first item can't move up and the last can't move down;
                                    // these clicks change nothing and leave the tree as it is.
                                    if ((moveValue == -1 && indexW > 0) || (moveValue == 1 && indexW < (listWaveform.Count - 1)))
                                    {
                                        Waveform tempW = listWaveform[indexW + moveValue];
                                        ushort idWav = wav.Index;
                                        wav.Index = tempW.Index;
                                        tempW.Index = idWav;
                                        listWaveform[indexW + moveValue] = wav;
                                        listWaveform[indexW] = tempW;

                                        FillTreeListView();
                                    }
                                }
                                break;

                            case DEFAULT_NAME_SEGMENT:

                                // Segments are searched only in the waveform held by the wave
                                // field, not in the waveform that owns the node.
                                WaveformSegment ss = FindSegment(wave.SegmentList, node.Text);

                                if (ss != null)
                                {
                                    int index = wave.SegmentList.IndexOf(ss);

                                    if ((moveValue == -1 && index > 0) || (moveValue == 1 && index < (wave.SegmentList.Count - 1)))
                                    {
                                        WaveformSegment temp = wave.SegmentList[index + moveValue];
                                        ushort idSg = ss.Index;
                                        ss.Index = temp.Index;
                                        temp.Index = idSg;
                                        wave.SegmentList[index + moveValue] = ss;
                                        wave.SegmentList[index] = temp;

                                        FillTreeListView();
                                    }
                                }
                                break;


                            case DEFAULT_NAME_COMPONENT:

                                // Components are searched only in the segment held by the segment
                                // field.
                                WaveformComponent cc = FindComponent(segment.ComponentList, node.Text);

                                if (cc != null)
                                {
                                    int index = segment.ComponentList.IndexOf(cc);

                                    if ((moveValue == -1 && index > 0) || (moveValue == 1 && index < (segment.ComponentList.Count - 1)))
                                    {
                                        WaveformComponent temp = segment.ComponentList[index + moveValue];
                                        // Component indexes are ulong, while waveform and segment
                                        // indexes are ushort.
                                        ulong idCmp = cc.Index;
                                        cc.Index = temp.Index;
                                        temp.Index = idCmp;
                                        segment.ComponentList[index + moveValue] = cc;
                                        segment.ComponentList[index] = temp;

                                        FillTreeListView();
                                    }
                                }
                                break;
                        }
                    }
                    break;

                case "contextMenutoolStripAddWaveform":
                    AddWaveform();
                    break;

                case "contextMenutoolStripAddItem":

                    // The same menu item adds a segment or a component, depending on which label
                    // its Text currently shows.
                    if (e.ClickedItem.Text == LABEL_ADD_SEGMENT)
                    {
                        AddSegment();
                    }
                    else if (e.ClickedItem.Text == LABEL_ADD_COMPONENT)
                    {
                        AddComponent();
                    }
                    break;

                case "contextMenutoolStripExport":
                    // The context menu is hidden before the export runs.
                    contextMenuStripWave.Hide();
                    ExportWaveform();
                    break;

            }

            #endregion
        }
    }
}
