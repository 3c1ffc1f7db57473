/*
 * Edits one channel's modulation law in a docked form. The law is an ordered list of entries (a
 * value and a duration) and segments (a signal shape with cycles and parameters), and each
 * element's index sets its place in time. Loading sets the value limits of the modulation type and
 * calls DrawChart, which regenerates every element's points in index order, refills the grid,
 * plots the elements end to end and counts the free modulation memory. Toolbar clicks, grid drag
 * and drop and the editor fields change the law, redraw it and raise ModulationEditorChanged. Save
 * writes the file only while the last DrawChart found every value in range and every element
 * within memory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    public partial class ModulationEditor : DockContent
    {
        #region Attributes
        private Control.ATTracer mytracer = new Control.ATTracer();
        /// <summary>
        /// Result of the last chart drawing: false while a value is out of range or an element
        /// does not fit the memory, and Save refuses then.
        /// </summary>
        private bool okToSave = false;
        #endregion

        #region Events
        /// <summary>
        /// Raised with null arguments each time the user confirms data.
        /// </summary>
        public event ModulationEditorChangedHandler ModulationEditorChanged
        {
            // Subscribers are kept in the modulationEditorChanged delegate field, which
            // ModulationEditor_Shown sets to null for a moment and then restores.
            add { modulationEditorChanged += value; }
            remove { modulationEditorChanged -= value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Create the Modulation Editor form
        /// </summary>
        public ModulationEditor()
        {
            InitializeComponent();

            // Font and back colour come from the application settings, and then each top-level
            // child control is passed to Utils.ResetAllControlsBackColor.
            this.Font = Properties.Settings.Default.FontApp;
            this.BackColor = Properties.Settings.Default.ColorBackAppl;
            //reset all child controls
            foreach (System.Windows.Forms.Control c in Controls)
            {
                Utils.ResetAllControlsBackColor(c);
            }
            // The definition created here can be replaced through ModulationDefinition before the
            // form loads; ModulationEditor_Load works on whichever object is set then.
            modulationDefinition = new WaveformModulation();
            graphConfig = new WaveformGraphConfig();
            // The modulation memory holds 2^12 - 1 points, and the control library bounds the
            // repetitions of one point to 1...4095 (12 bits).
            pointsResolutionBits = 12;
            repetResolutionBits = 12;
            // The combo boxes are filled here, before Load sets their Text, so that text matches
            // an existing item.
            PopulateModulationType();
            PopulateComponentSignalType();
            SetToolstripImages();
            this.toolStripOperations.Renderer = new Renderers.WindowsVistaRenderer();
            this.toolStripGraphControls.Renderer = new Renderers.WindowsVistaRenderer();
            this.toolStripOperations.AutoSize = true;
            this.toolStripGraphControls.AutoSize = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get/Set the modulation law edited
        /// </summary>
        internal WaveformModulation ModulationDefinition
        {
            get { return modulationDefinition; }
            set { modulationDefinition = value; }
        }
        /// <summary>
        /// Get/Set the modulation law filename
        /// </summary>
        public string ModulationFilename
        {
            get { return modulationFilename; }
            set { modulationFilename = value; }
        }
        /// <summary>
        /// Get/Set the functionality of the channel
        /// </summary>
        public Functionality FunctionalityMode
        {
            get { return functionalityMode; }
            set { functionalityMode = value; }
        }
        /// <summary>
        /// Get/Set the sample rate of the modulation law (set it before the form loads)
        /// </summary>
        public double SampleRate
        {
            get { return sampleRate; }
            set { sampleRate = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Save the modulation law on its file
        /// </summary>
        /// <returns>True if operation is successfull</returns>
        public bool Save()
        {
            Control.ATError result = null;
            string caption = base.TabText;

            // okToSave is assigned only from DrawChart results, so it reflects the most recent
            // redraw of the whole law.
            if (!okToSave)
            {
                MessageBox.Show(caption + "\nError: Out of range values or not enough memory\nPlease correct errors before saving data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The modulation type and base frequency are read from the controls at save time and
            // written into the law just before it is serialised.
            modulationDefinition.Modulation = Utils.ModulationTypeString2Value(cbModulationType.Text);
            modulationDefinition.BaseFrequency = tbBaseFrequency.Value;
            // On a nonzero error code the law keeps Changed set and the caption keeps its marker,
            // so the form still shows unsaved data.
            result = modulationDefinition.Save(modulationFilename);
            if (result.ErrorCode != 0)
            {
                MessageBox.Show(caption + ":An error occured during saving data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            modulationDefinition.Changed = false;
            // TrimEnd removes every trailing '*' from the caption, and the tab text is set to the
            // same string so both show the saved state.
            this.Text = this.Text.TrimEnd(new char[] { '*' });
            base.TabText = this.Text;
            return true;
        }
        #endregion

        #region Form handlers
        private void ModulationEditor_Load(object sender, EventArgs e)
        {
            // Loading the fields is not a change of the law.
            bool changed = modulationDefinition.Changed;

            // With 12 bits this gives 2^12 - 1 = 4095, the largest repetition count one point may
            // carry.
            repetitions = (ulong)Math.Pow(2, repetResolutionBits) - 1;
            // The time unit is the duration of one sample, so SampleRate must already be set. For
            // example, 1 MHz gives 1 µs, and one point held for 4095 repetitions then lasts 4.095
            // ms.
            timeUnit = (double)1 / sampleRate;
            // The law gets the sample rate before DrawChart regenerates any points below.
            modulationDefinition.ChangeSampleRate(sampleRate);
            // An arbitrary channel is modulated in amplitude only.
            if (functionalityMode == Functionality.Arbitrary)
            {
                modulationDefinition.Modulation = ModulationType.Amplitude;
                cbModulationType.Enabled = false;
            }
            // The combo shows the type after the Arbitrary override, so a disabled combo always
            // reads Amplitude.
            cbModulationType.Text = Utils.ModulationTypeValue2String(modulationDefinition.Modulation);
            // The limits must be set before DrawChart, because DrawChart tests every plotted value
            // against lowerLimit and upperLimit.
            SetModulationLimits(modulationDefinition.Modulation);
            tbBaseFrequency.Range = new Range(0, Properties.Settings.Default.AWGMaxFrequency);
            tbBaseFrequency.Value = modulationDefinition.BaseFrequency;
            // All editor panels start hidden; ModulationEditor_Shown opens the first element
            // afterwards.
            SetupEditorPanel(EditItemType.None);
            // Both flags are true: one grid row is added per element, and every element's points
            // are generated against the memory left by the elements before it.
            okToSave = DrawChart(true, true);
            // The saved flag is restored after the redraw, so opening a law never marks it as
            // changed.
            modulationDefinition.Changed = changed;
        }

        private void ModulationEditor_Shown(object sender, EventArgs e)
        {
            // The first element of the law opens in the editor panel. Filling its fields is not a
            // change of the law, so their change events raise no ModulationEditorChanged meanwhile.
            if (dataGridModulation.Rows.Count > 0)
            {
                // The copy keeps every subscriber in one delegate, so all of them can be put back
                // after the simulated click.
                ModulationEditorChangedHandler changed = modulationEditorChanged;
                modulationEditorChanged = null;
                dataGridModulation.Rows[0].Selected = true;
                // The click handler is called directly with column 0, row 0, the same arguments a
                // user click on the first cell would give.
                dataGridModulation_CellClick(dataGridModulation, new DataGridViewCellEventArgs(0, 0));
                modulationEditorChanged = changed;
            }
        }

        private void cbModulationType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ModulationType type = Utils.ModulationTypeString2Value(cbModulationType.Text);
            // Choosing the current type again changes nothing, and the law is not cleared.
            if (type == modulationDefinition.Modulation)
                return;
            // The elements are in the units of the old type, so the list is cleared first.
            if (!ClearModulationLaw())
            {
                // When ClearModulationLaw returns false, the combo shows the old type again.
                // Setting Text from code does not raise SelectionChangeCommitted, so this handler
                // does not run again.
                cbModulationType.Text = Utils.ModulationTypeValue2String(modulationDefinition.Modulation);
                return;
            }
            modulationDefinition.Modulation = type;
            SetModulationLimits(type);
            // fillGrid is false, so no grid rows are added; the points are still regenerated for
            // the new limits.
            okToSave = DrawChart(false, true);
            modulationDefinition.Changed = true;
            // ValueChanged is called with null arguments, in the same way as after a delete or a
            // drop.
            ValueChanged(null, null);
        }

        private void cbComponentSignalType_SelectedValueChanged(object sender, EventArgs e)
        {
            // A fresh component supplies the parameter list of the chosen signal. Values typed for
            // the previous signal are replaced by that signal's defaults rather than carried over.
            WaveformModulationComponent defComponent = new WaveformModulationComponent();
            defComponent.ComponentSignal = Utils.SegmentTypeString2Value(cbComponentSignalType.Text);
            // The defaults are written without a confirm for each field; one confirm follows.
            noDraw = true;
            SetComponentParametersField(defComponent, true);
            noDraw = false;
            ConfirmData();
        }

        /// <summary>
        /// Buttons are told apart by their Name, and other items are ignored.
        /// </summary>
        private void toolStripOperations_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == toolStripBtnAddEntry.Name)
            {
                // Called with 0 because a new element replaces nothing; ConfirmEntry and
                // ConfirmSegment pass the point count of the element they rewrite.
                UpdateMemoryTotalFree(0);
                if (memoryTotalFree == 0)
                {
                    MessageBox.Show("Entry: " + AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationNotEnoughMemory), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Hidden while the fields are set, so their change events confirm nothing.
                SetupEditorPanel(EditItemType.None);
                // An empty index tells ConfirmEntry to create a new entry with GetNewIndex instead
                // of updating an existing one.
                tbIndex.Text = "";
                // The shortest entry is one sample, and the longest is every free point held for
                // the maximum repetitions. For example, 4095 free points × 4095 repetitions × 1 µs
                // is about 16.77 s.
                entryDuration.Range = new Range(this.timeUnit, (int)this.memoryTotalFree * (int)this.repetitions * this.timeUnit);
                // The default entry is one point at full repetition, which is 4.095 ms at 1 MHz,
                // at the lowest value of the law.
                entryDuration.Value = this.repetitions * this.timeUnit;
                entryYValue.Value = lowerLimit;
                SetupEditorPanel(EditItemType.Entry);
                ConfirmData();
            }
            else if (e.ClickedItem.Name == toolStripBtnAddSegment.Name)
            {
                UpdateMemoryTotalFree(0);
                if (memoryTotalFree == 0)
                {
                    MessageBox.Show("Segment: " + AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationNotEnoughMemory), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SetupEditorPanel(EditItemType.None);
                // An empty index makes ConfirmSegment append a new component with a fresh index.
                tbIndex.Text = "";
                WaveformModulationComponent newSegment = new WaveformModulationComponent();
                newSegment.ComponentSignal = SignalType.Sine;
                // The default name uses the index GetNewIndex returns; ConfirmSegment asks for an
                // index again when it creates the component.
                tbSegmentName.Text = "Segment" + modulationDefinition.GetNewIndex().ToString();
                tbDuration.Range = new Range(this.timeUnit, (int)this.memoryTotalFree * (int)this.repetitions * this.timeUnit);
                // The default segment is 100 points at full repetition, which is 409.5 ms at 1
                // MHz.
                tbDuration.Value = 100 * this.repetitions * this.timeUnit;
                tbCycles.Value = 1;
                tbScaleAmpFactor.Value = 1;
                // When this changes the selection, the signal type handler also runs while the
                // panel is still hidden; the call below then writes the defaults for the new
                // segment.
                cbComponentSignalType.Text = Utils.SegmentTypeValue2String(newSegment.ComponentSignal);
                SetComponentParametersField(newSegment, true);
                SetupEditorPanel(EditItemType.Segment);
                ConfirmData();
            }
            else if (e.ClickedItem.Name == toolStripBtnDelete.Name)
            {
                if (dataGridModulation.SelectedRows.Count > 0)
                {
                    // Column 0 holds the element index that DrawChart stored as a ulong; the cast
                    // unboxes it, so the column must keep that type.
                    ulong index = (ulong)dataGridModulation.SelectedRows[0].Cells[0].Value;
                    Control.ATError result = modulationDefinition.RemoveElement(index);
                    // When the removal reports an error, the grid, chart and Changed flag are left
                    // as they were.
                    if (result.ErrorSource == AT_CONST.AT_ERR_SOURCE_CLEAR)
                    {
                        // The remaining elements are renumbered, so the grid is filled again.
                        SetupEditorPanel(EditItemType.None);
                        dataGridModulation.Rows.Clear();
                        okToSave = DrawChart(true, true);
                        modulationDefinition.Changed = true;
                        ValueChanged(null, null);
                    }
                }
            }
        }
        #endregion

        #region Grid handlers
        private void dataGridModulation_DoubleClick(object sender, EventArgs e)
        {
            // Opens the selected element in the editor panel again.
            if (dataGridModulation.CurrentRow != null)
            {
                // Column 0 is passed, so the reopen behaves like a click on the row's first cell.
                dataGridModulation_CellClick(sender, new DataGridViewCellEventArgs(0, dataGridModulation.CurrentRow.Index));
            }
        }

        private void dataGridModulation_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Dragging a row with the left button moves the element in the law.
            if ((e.Button == MouseButtons.Left) && (e.RowIndex >= 0))
            {
                // DoDragDrop does not return until the drop ends; the row object itself is the
                // drag data that DragDrop reads back.
                dataGridModulation.DoDragDrop(dataGridModulation.Rows[e.RowIndex], DragDropEffects.Move);
            }
        }

        private void dataGridModulation_DragEnter(object sender, DragEventArgs e)
        {
            // Only grid rows are accepted, so drags from other sources show the no-drop cursor.
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void dataGridModulation_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates are in screen space and must be converted before the hit test.
            Point p = dataGridModulation.PointToClient(new Point(e.X, e.Y));
            // The hit test result is kept in a field, because DragDrop uses the row last hovered
            // rather than testing the drop point again.
            hitTestOverItem = dataGridModulation.HitTest(p.X, p.Y);
            if ((hitTestOverItem.RowIndex >= 0) && e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                // For example, a row with Top 40 and Height 22 splits at 51, so a pointer at Y 50
                // shows the marker above the row.
                Rectangle r = dataGridModulation.GetRowDisplayRectangle(hitTestOverItem.RowIndex, false);
                // The top half of a row marks an insert above it, the bottom half below it.
                if (p.Y < r.Top + r.Height / 2)
                {
                    // The flags make the grid repaint only when the marker side changes; Refresh
                    // erases the old marker before the new one is drawn.
                    if (drawLeafTop == false)
                    {
                        dataGridModulation.Refresh();
                        DrawLeafTopPlaceholders(hitTestOverItem.RowIndex);
                        drawLeafTop = true;
                        drawLeafBottom = false;
                    }
                }
                else
                {
                    if (drawLeafBottom == false)
                    {
                        dataGridModulation.Refresh();
                        DrawLeafBottomPlaceholders(hitTestOverItem.RowIndex);
                        drawLeafBottom = true;
                        drawLeafTop = false;
                    }
                }
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void dataGridModulation_DragDrop(object sender, DragEventArgs e)
        {
            // A drop with no valid hovered row still clears the markers below, but it leaves the
            // law unchanged.
            if ((hitTestOverItem != null) && (hitTestOverItem.RowIndex >= 0) && e.Data.GetDataPresent(typeof(DataGridViewRow)))
            {
                DataGridViewRow row = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                // Both indices are unboxed from ulong and then narrowed to int for the renumbering
                // call.
                int indexDrag = (int)(ulong)row.Cells[0].Value;
                int indexOver = (int)(ulong)dataGridModulation.Rows[hitTestOverItem.RowIndex].Cells[0].Value;
                // The element goes after IndexDrop: after the row above for a top marker, or
                // first (-1) above the first row.
                int indexDrop = indexOver;
                if (drawLeafTop)
                {
                    // Indices start at 1. A top drop on index 3 gives 2, so the element goes after
                    // element 2; a top drop on index 1 gives -1, which means first. A bottom drop
                    // on index 3 keeps 3.
                    indexDrop = (indexOver > 1) ? indexOver - 1 : -1;
                }
                modulationDefinition.DragAndDropRenumerateModulationList(indexDrag, indexDrop);
                SetupEditorPanel(EditItemType.None);
                // The grid is emptied because DrawChart adds its rows again in the new index
                // order.
                dataGridModulation.Rows.Clear();
                okToSave = DrawChart(true, true);
                modulationDefinition.Changed = true;
                ValueChanged(null, null);
            }
            // The marker flags are reset on every drop, so the next drag starts without a marker.
            drawLeafTop = false;
            drawLeafBottom = false;
            dataGridModulation.Refresh();
        }
        #endregion

        #region Editor
        /// <summary>
        /// Fill the modulation type ComboBox control
        /// </summary>
        private void PopulateModulationType()
        {
            cbModulationType.Items.Add(Utils.ModulationTypeValue2String(ModulationType.Frequency));
            cbModulationType.Items.Add(Utils.ModulationTypeValue2String(ModulationType.Amplitude));
            cbModulationType.Items.Add(Utils.ModulationTypeValue2String(ModulationType.Phase));
        }

        /// <summary>
        /// Fill the segment signal type ComboBox control with the shapes a segment generates
        /// </summary>
        private void PopulateComponentSignalType()
        {
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Sine));
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Cosine));
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Triangle));
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Rectangle));
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Sawtooth));
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.IncreaseRamp));
            cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.DecreaseRamp));
        }

        /// <summary>
        /// Set the value limits, captions and ranges of a modulation type: amplitude 0...1,
        /// frequency 0...AWGMaxFrequency [Hz], phase 0...360 [deg].
        /// </summary>
        private void SetModulationLimits(ModulationType type)
        {
            string caption;
            lowerLimit = 0;
            switch (type)
            {
                case ModulationType.Frequency:
                    // Frequency laws are bounded by the same AWGMaxFrequency setting as the base
                    // frequency field.
                    upperLimit = Properties.Settings.Default.AWGMaxFrequency;
                    caption = "Frequency [Hz]";
                    break;
                case ModulationType.Phase:
                    upperLimit = 360;
                    caption = "Phase [deg]";
                    break;
                default:
                    upperLimit = 1;
                    caption = "Amplitude";
                    break;
            }
            labelEntryY.Text = caption;
            Amplitude.HeaderText = caption;
            yAxis1.Caption = caption;
            // The axis shows a band beyond each limit, where the out of range values fall.
            yAxis1.Range = new Range(lowerLimit - (upperLimit - lowerLimit) / 10, upperLimit + (upperLimit - lowerLimit) / 10);
            // Entries may only take values inside the law's limits; segments are checked after
            // generation by DrawChart.
            entryYValue.Range = new Range(lowerLimit, upperLimit);
            InitWaveformPlot();
        }

        /// <summary>
        /// Show the panel of the item in edit
        /// </summary>
        /// <param name="type">The item type</param>
        private void SetupEditorPanel(EditItemType type)
        {
            groupBoxEntry.Visible = (type == EditItemType.Entry);
            groupBoxSegment.Visible = (type == EditItemType.Segment);
            // The imported notice is the same for every imported segment and is shown only for
            // that item type.
            lb_IsImportedWave.Text = "Imported segment: it can be moved or removed";
            lb_IsImportedWave.Visible = (type == EditItemType.Imported);
            // Opening or hiding a panel clears any earlier generation error from both the text box
            // and the error icon.
            tb_errormessage.Text = "";
            errorProvider1.Clear();
        }

        /// <summary>
        /// Set the segment parameters fields
        /// </summary>
        /// <param name="item">The working segment</param>
        /// <param name="setDefaults">True for putting default values (creation mode), false otherwise</param>
        private void SetComponentParametersField(WaveformModulationComponent item, bool setDefaults)
        {
            string unitMeasure, labelName, fieldName;
            double minValue, maxValue, step;
            // The span drives the amplitude and offset ranges. For example, phase gives a span of
            // 360, a default amplitude of 90 and a default offset of 180.
            double span = upperLimit - lowerLimit;

            // Parameters take slots 0 upward in list order. Each slot is a label and a
            // NumericEdit, found by name prefix plus slot number, and there are four slots
            // (0...3).
            for (int i = 0; i < item.ListParameter.Count; i++)
            {
                // Other parameters keep the unit, range and step given by
                // Utils.GetParameterAttributes.
                Utils.GetParameterAttributes(item.ListParameter[i].Parameter, out unitMeasure, out minValue, out maxValue, out step);
                // Amplitude and offset are in the units of the law.
                if (item.ListParameter[i].Parameter == ParameterType.Amplitude)
                {
                    unitMeasure = ""; minValue = 0; maxValue = span;
                    if (setDefaults)
                        item.ListParameter[i].ParameterValue = span / 4;
                }
                else if (item.ListParameter[i].Parameter == ParameterType.Offset)
                {
                    unitMeasure = ""; minValue = lowerLimit; maxValue = upperLimit;
                    if (setDefaults)
                        item.ListParameter[i].ParameterValue = lowerLimit + span / 2;
                }
                labelName = LABEL_NUMERIC_EDIT + i.ToString();
                fieldName = FIELD_NUMERIC_EDIT + i.ToString();
                NumericEdit nEd = (NumericEdit)this.panelComponent.Controls[fieldName];
                // The tag records which parameter a slot carries; ConfirmSegment rebuilds the
                // parameter list from these tags.
                nEd.Tag = item.ListParameter[i].Parameter;
                nEd.Range = new Range(minValue, maxValue);
                nEd.CoercionInterval = step;
                // The range and step are set before the value, so the value is placed within this
                // parameter's limits rather than those left by the slot's previous parameter.
                nEd.Value = item.ListParameter[i].ParameterValue;
                this.panelComponent.Controls[labelName].Text = Utils.ParameterTypeValue2String(item.ListParameter[i].Parameter) + " " + unitMeasure;
                this.panelComponent.Controls[labelName].Visible = true;
                nEd.Visible = true;
            }
            // Slots beyond the parameter count are hidden and untagged.
            for (int i = item.ListParameter.Count; i <= 3; i++)
            {
                labelName = LABEL_NUMERIC_EDIT + i.ToString();
                fieldName = FIELD_NUMERIC_EDIT + i.ToString();
                this.panelComponent.Controls[labelName].Visible = false;
                this.panelComponent.Controls[fieldName].Visible = false;
                // A null tag is what makes ConfirmSegment skip the slot.
                this.panelComponent.Controls[fieldName].Tag = null;
            }
        }

        /// <summary>
        /// Store the entry fields in the law
        /// </summary>
        /// <returns>True if the entry fits the memory</returns>
        private bool ConfirmEntry()
        {
            WaveformModulationEntry item = null;
            ulong currentLength = 0;
            Control.ATError result;

            // A nonempty tbIndex is the index of the element being edited; an empty one means a
            // new entry.
            if (!string.IsNullOrEmpty(tbIndex.Text))
            {
                if (modulationDefinition.FindElement(ulong.Parse(tbIndex.Text)) == WaveformModulation.ElementType.ElementEntry)
                {
                    item = modulationDefinition.EntryFound;
                    // The old point count is handed to UpdateMemoryTotalFree, so the entry's
                    // current points count as reusable while it is rewritten.
                    currentLength = (ulong)item.YValues.Length;
                }
            }
            if (item == null)
            {
                item = new WaveformModulationEntry();
                item.Index = modulationDefinition.GetNewIndex();
            }
            UpdateMemoryTotalFree(currentLength);
            item.Coefficient = entryYValue.Value;
            item.Duration = entryDuration.Value;
            // Entries are generated from the modulation type, while segments are generated from
            // the sample rate. memoryTotalFree limits how many points the entry may take.
            result = item.GeneratePointsData(modulationDefinition.Modulation, repetitions, timeUnit, memoryTotalFree);
            if (result.ErrorCode == (int)AWGErrorCodes.WaveformModulationNotEnoughMemory)
            {
                SetErrorText(entryDuration, WAVE_NOT_ENOUGH_MEMORY);
                return false;
            }
            SetErrorText(entryDuration, WAVE_GENERATION_OK);
            // An existing entry was edited in place, so it is added only when it is new.
            if (!modulationDefinition.EntryList.Contains(item))
            {
                modulationDefinition.EntryList.Add(item);
            }
            entry = item;
            return true;
        }

        /// <summary>
        /// Store the segment fields in the law
        /// </summary>
        /// <returns>True if the segment points are generated</returns>
        private bool ConfirmSegment()
        {
            WaveformModulationComponent item = new WaveformModulationComponent();
            List<WaveformComponentParameter> listParam = new List<WaveformComponentParameter>();
            WaveformComponentParameter param;
            NumericEdit nE;
            int position = -1;
            ulong currentLength = 0;
            Control.ATError result;

            // Without an index the segment gets a fresh one; with an index it takes the place of
            // the component found there.
            if (string.IsNullOrEmpty(tbIndex.Text))
            {
                item.Index = modulationDefinition.GetNewIndex();
            }
            else
            {
                item.Index = ulong.Parse(tbIndex.Text);
                if (modulationDefinition.FindElement(item.Index) == WaveformModulation.ElementType.ElementComponent)
                {
                    // The list position is kept, because a confirmed segment is a new object that
                    // replaces the old one at that position.
                    position = modulationDefinition.ComponentList.IndexOf(modulationDefinition.ComponentFound);
                    currentLength = (ulong)modulationDefinition.ComponentFound.WaveComponentValues.Length;
                }
            }
            item.Name = tbSegmentName.Text;
            item.ComponentSignal = Utils.SegmentTypeString2Value(cbComponentSignalType.Text);
            item.Duration = tbDuration.Value;
            item.Cycles = tbCycles.Value;
            item.ScaleAmplitudeFactor = tbScaleAmpFactor.Value;
            for (int i = 0; i <= 3; i++)
            {
                nE = (NumericEdit)this.panelComponent.Controls[FIELD_NUMERIC_EDIT + i.ToString()];
                // Only the slots tagged with a parameter type are read back.
                if (nE.Tag != null)
                {
                    param = new WaveformComponentParameter((ParameterType)nE.Tag);
                    param.ParameterValue = nE.Value;
                    listParam.Add(param);
                }
            }
            item.ListParameter = listParam;

            UpdateMemoryTotalFree(currentLength);
            result = item.GeneratePointsData(sampleRate, repetitions, timeUnit, memoryTotalFree);
            // A size error means the duration gives too few points; any other error source is
            // reported as a lack of memory.
            if (result.ErrorCode == AT_CONST.AT_ERR_MODULATION_SIZE)
            {
                SetErrorText(tb_errormessage, WAVE_NOT_ENOUGH_POINT);
                return false;
            }
            if (result.ErrorSource != AT_CONST.AT_ERR_SOURCE_CLEAR)
            {
                SetErrorText(tb_errormessage, WAVE_NOT_ENOUGH_MEMORY);
                return false;
            }
            SetErrorText(tb_errormessage, WAVE_GENERATION_OK);
            // A position of -1 covers both a new segment and an index that does not name a
            // component.
            if (position == -1)
            {
                modulationDefinition.ComponentList.Add(item);
            }
            else
            {
                modulationDefinition.ComponentList[position] = item;
            }
            segment = item;
            return true;
        }

        /// <summary>
        /// Show the wave generation result beside a field
        /// </summary>
        private void SetErrorText(System.Windows.Forms.Control field, byte waveResult)
        {
            string text = "";
            if (waveResult == WAVE_NOT_ENOUGH_POINT)
                text = "Not enough points: increase the duration. " + AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationNotEnoughPoint);
            else if (waveResult == WAVE_NOT_ENOUGH_MEMORY)
                text = "Not enough free modulation memory. " + AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.WaveformModulationNotEnoughMemory);
            // The text box always shows the message, and the error icon appears beside the given
            // field; a success clears every icon and leaves the text empty.
            tb_errormessage.Text = text;
            if (waveResult == WAVE_GENERATION_OK)
                errorProvider1.Clear();
            else
                errorProvider1.SetError(field, text);
        }
        #endregion

        #region Chart
        /// <summary>
        /// Draw the modulation law, element after element in index order
        /// </summary>
        /// <param name="fillGrid">True to add a grid row for each element</param>
        /// <param name="generate">True to generate the points of each element again</param>
        /// <returns>True if every element fits the memory and its values are in range</returns>
        private bool DrawChart(bool fillGrid, bool generate)
        {
            bool ret = true;
            double xStart = 0;
            double[] xData, yData;
            ScatterPlot plot;
            Control.ATError result;
            WaveformModulation.ElementType found;
            // Elements are looked up by index from 1 to count, so the indices must run from 1
            // without gaps; an index that is not found is skipped.
            ulong count = (ulong)(modulationDefinition.ComponentList.Count + modulationDefinition.EntryList.Count);

            modulationGraph.Plots.Clear();
            // The cursor was bound to the cleared plots.
            tsbGraph_ShowCursor.Checked = false;
            // Free memory restarts at 2^12 - 1 = 4095 points, and each element takes its points in
            // index order, so later elements get what is left.
            memoryTotalFree = (ulong)(Math.Pow(2, pointsResolutionBits) - 1);
            for (ulong i = 1; i < count + 1; i++)
            {
                found = modulationDefinition.FindElement(i);
                if (found == WaveformModulation.ElementType.ElementEntry)
                {
                    WaveformModulationEntry item = modulationDefinition.EntryFound;
                    if (generate)
                    {
                        // The element is generated against the memory still free after the
                        // elements before it.
                        result = item.GeneratePointsData(modulationDefinition.Modulation, repetitions, timeUnit, memoryTotalFree);
                        if (result.ErrorSource != AT_CONST.AT_ERR_SOURCE_CLEAR)
                            ret = false;
                    }
                    // An entry with no points yet draws as an empty plot and takes no memory.
                    yData = (item.YValues != null) ? item.YValues : new double[0];
                    xData = new double[yData.Length];
                    for (int j = 0; j < xData.Length; j++)
                        xData[j] = xStart + item.XValues[j];
                    plot = PrepareWaveformPlot(xStart);
                    if (fillGrid)
                    {
                        FormatEngToString.Value = item.Duration;
                        dataGridModulation.Rows.Add(item.Index, item.Coefficient.ToString(), FormatEngToString.FormattedValue);
                    }
                    xStart += item.Duration;
                }
                else if (found == WaveformModulation.ElementType.ElementComponent)
                {
                    WaveformModulationComponent item = modulationDefinition.ComponentFound;
                    // An imported segment keeps the points read from its file.
                    if (generate && ((item.ComponentSignal != SignalType.FromFile) || (item.WaveComponentValues.Length == 0)))
                    {
                        result = item.GeneratePointsData(sampleRate, repetitions, timeUnit, memoryTotalFree);
                        if (result.ErrorSource != AT_CONST.AT_ERR_SOURCE_CLEAR)
                            ret = false;
                    }
                    yData = item.WaveComponentValues;
                    xData = new double[yData.Length];
                    double t = xStart;
                    for (int j = 0; j < xData.Length; j++)
                    {
                        xData[j] = t;
                        // Each point lasts its repetition count times the time unit. For example,
                        // repetitions 2 and 3 at 1 µs place the points at 0 and 2 µs.
                        t += item.ModulationRepetitionValues[j] * timeUnit;
                    }
                    plot = PrepareScatterPlot();
                    if (fillGrid)
                    {
                        FormatEngToString.Value = item.Duration;
                        // The grid's second column shows the coefficient for entries and the name
                        // for segments.
                        dataGridModulation.Rows.Add(item.Index, item.Name, FormatEngToString.FormattedValue);
                    }
                    // Elements are laid end to end, so the sum of durations becomes the chart's
                    // time span.
                    xStart += item.Duration;
                }
                else
                {
                    continue;
                }
                if ((ulong)yData.Length > memoryTotalFree)
                {
                    // Once an element does not fit, no memory is left, so every later element also
                    // reports a failure.
                    memoryTotalFree = 0;
                    ret = false;
                }
                else
                {
                    memoryTotalFree -= (ulong)yData.Length;
                }
                foreach (double y in yData)
                {
                    // The check stops at the first value outside the limits; one such value makes
                    // the law unsaveable.
                    if ((y < lowerLimit) || (y > upperLimit))
                    {
                        ret = false;
                        break;
                    }
                }
                plot.PlotXY(xData, yData);
                modulationGraph.Plots.Add(plot);
            }
            // An empty law leaves the X axis range from the previous drawing.
            if (xStart > 0)
            {
                xAxis1.Range = new Range(0, xStart);
            }
            CheckModMemOccupancy();
            return ret;
        }
        #endregion
    }
}
