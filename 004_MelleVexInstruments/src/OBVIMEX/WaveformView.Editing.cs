/*
 * Implements the editing side of the waveform view: searching for the next or previous matching
 * sample, writing values into the selected samples, and copy and paste of selected samples. Each
 * edit first turns grid cells into a selection, then widens or adjusts the selected signal list by
 * compatibility group (equivalent, AllHiZ, NoHiZ), writes through the shared Selection object into
 * SelectedSamplesArray, and ends with a redraw and PatternModify. Toolbar and menu enable states
 * decide which edits, copies and pastes can run, and the keyboard shortcuts follow those same
 * states. CheckWaveform resets or restores graph, grid and marker state from the open waveform
 * list. TreeListToObviMexBus4Pattern rebuilds the bus and signal lists from a tree view.
 */
namespace MelleVex.Instruments.OBVIMEX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO.Ports;
    using System.Media;
    using System.Resources;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Text.RegularExpressions;    
    using System.Timers;
    using System.Windows.Forms;
    using MelleVex.Instruments.OBVIMEX.Classes;
    using NationalInstruments;
    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;
    using WeifenLuo.WinFormsUI.Docking;

    partial class WaveformView : DockContent
    {        
        /// <summary>
        /// Searches forward from the master cursor and moves that cursor to the match, scrolling
        /// the X axis when the match is off screen.
        /// </summary>
        private void SearchNext_Click(object sender, EventArgs e)
        {

            // The search starts at the master cursor, so repeated clicks step from match to match.
            Search.StartTime = XYGraph.Cursors[MasterMarkerIndex].XPosition;
            Search.Direction = true;
            double ValueReturned = 0;
            // Both digital channel types send Bus entries to SearchBusValue and everything else to
            // SearchDigitalSignal. For a channel type with no case here, ValueReturned stays 0 and
            // the cursor is moved to 0.
            switch (Search.ChannelTypeSearch)
            {
                case OBVIMEXChannelType.Digital_HighSpeed:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus)
                    {
                        ValueReturned = Search.SearchBusValue();
                    }
                    else
                    {
                        ValueReturned = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Digital_NormalFreq:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus)
                    {
                        ValueReturned = Search.SearchBusValue();
                    }
                    else
                    {
                        ValueReturned = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Analog:
                    ValueReturned = Search.SearchAnalogSignal();
                    break;
            }
            // A result of -1 means no match in this direction. The cursor then stays where it was
            // and the user is warned.
            if (ValueReturned != -1)
            {
                XYGraph.Cursors[MasterMarkerIndex].XPosition = ValueReturned;            
            }
            else
            {
                MessageBox.Show("End of file reached", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // When the cursor is outside the visible range, the range width is kept and the cursor
            // is placed one tenth in from the left edge. For example, interval 100 and cursor 500
            // give 490..590.
            if (XYGraph.XAxes[0].Range.Contains(XYGraph.Cursors[MasterMarkerIndex].XPosition) == false)
            {
                XYGraph.XAxes[0].Range = new Range(XYGraph.Cursors[MasterMarkerIndex].XPosition - XYGraph.XAxes[0].Range.Interval / 10, XYGraph.Cursors[MasterMarkerIndex].XPosition - XYGraph.XAxes[0].Range.Interval / 10 + XYGraph.XAxes[0].Range.Interval);
                Plotting();
            }
        }

        /// <summary>
        /// Mirror of SearchNext_Click that searches backwards. It differs only in the warning text
        /// and in where the cursor lands after scrolling.
        /// </summary>
        private void SearchPrev_Click(object sender, EventArgs e)
        {

            Search.StartTime = XYGraph.Cursors[MasterMarkerIndex].XPosition;
            Search.Direction = false;
            //return if not -1 e impostare il cursore master sulla posizione.
            double ValueReturned = 0;
            switch (Search.ChannelTypeSearch)
            {
                case OBVIMEXChannelType.Digital_HighSpeed:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus)
                    {
                        ValueReturned = Search.SearchBusValue();
                    }
                    else
                    {
                        ValueReturned = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Digital_NormalFreq:
                    if (Search.BusTypeSearch == OBVIMEXBusType.Bus)
                    {
                        ValueReturned = Search.SearchBusValue();
                    }
                    else
                    {
                        ValueReturned = Search.SearchDigitalSignal();
                    }
                    break;
                case OBVIMEXChannelType.Analog:
                    ValueReturned = Search.SearchAnalogSignal();
                    break;
            }
            if (ValueReturned != -1)
            {
                XYGraph.Cursors[MasterMarkerIndex].XPosition = ValueReturned;
            }
            else
            {
                MessageBox.Show("Begin of file reached", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (XYGraph.XAxes[0].Range.Contains(XYGraph.Cursors[MasterMarkerIndex].XPosition) == false)
            {
                // Keeps the range width and puts the cursor three quarters of the way across,
                // leaving more room on the side the search is heading. For example, interval 100
                // and cursor 500 give 425..525.
                XYGraph.XAxes[0].Range = new Range(XYGraph.Cursors[MasterMarkerIndex].XPosition - 3 * XYGraph.XAxes[0].Range.Interval / 4, XYGraph.Cursors[MasterMarkerIndex].XPosition + XYGraph.XAxes[0].Range.Interval / 4);
                Plotting();
            }
        }
        #region Editing
        /// <summary>
        /// Writes value code 0 into the selected samples. Equivalent-group signals are pulled into
        /// the selection first; otherwise AllHiZ signals go through OutFromAllHiZ before the write.
        /// </summary>
        private void f_Editing_To0()
        {
            // Selected grid cells take priority and are turned into the Selection before anything
            // reads it.
            if (dataGridEdit.SelectedCells.Count >= 1)
            {
                MakeDataGridEditSelection();
            }
            // Group index 2 is the equivalent group, index 0 is AllHiZ and index 1 is NoHiZ, as
            // the inline comments in these methods mark them.
            if (Selection.SignalPropertyGroup[2].Property == true)
            {
                //equivalent signal
                Equivalent(ModifyValue_type.To0);

                // The first argument is the value code: 0, 1 and 2 are used by the To0, To1 and
                // ToHiZ edits.
                Selection.WriteBufferForAll(0, Input.DeviceNumber, ref SelectedSamplesArray);
            }
            else
            {
                if (Selection.SignalPropertyGroup[0].Property == true)
                {
                    //AllHiZ
                    OutFromAllHiZ();
                    //chiamo il metodo di editing su snippets
                    Selection.WriteBufferForAll(0, Input.DeviceNumber, ref SelectedSamplesArray);
                }
                else
                {
                    Selection.WriteBufferForAll(0, Input.DeviceNumber, ref SelectedSamplesArray);
                }
            }

            // This edit refreshes through GridChanged, while To1 and ToHiZ call Plotting and
            // UpdateCursorValue instead.
            GridChanged();
            // Hiding and re-showing the grid makes it redraw with the written values.
            dataGridEdit.Visible = false;
            dataGridEdit.Visible = true;
            PatternModify();

        }

        /// <summary>
        /// Same flow as f_Editing_To0 with value code 1.
        /// </summary>
        private void f_Editing_To1()
        {
            if (dataGridEdit.SelectedCells.Count >= 1)
            {
                MakeDataGridEditSelection();
            }
            if (Selection.SignalPropertyGroup[2].Property == true)
            {
                //equivalent signal
                Equivalent(ModifyValue_type.To1);

                Selection.WriteBufferForAll(1, Input.DeviceNumber, ref SelectedSamplesArray);
            }
            else
            {
                if (Selection.SignalPropertyGroup[0].Property == true)
                {
                    //AllHiZ
                    OutFromAllHiZ();
                    //chiamo il metodo di editing su snippets
                    Selection.WriteBufferForAll(1, Input.DeviceNumber, ref SelectedSamplesArray);
                }
                else
                {
                    Selection.WriteBufferForAll(1, Input.DeviceNumber, ref SelectedSamplesArray);
                }
            }
            // Redraws the plot and the cursor readout directly rather than through GridChanged.
            Plotting();
            UpdateCursorValue();
            dataGridEdit.Visible = false;
            dataGridEdit.Visible = true;
            PatternModify();

        }

        /// <summary>
        /// Writes value code 2 (HiZ) into the selection. It refuses when NoHiZ signals are
        /// selected, and widens the selection with AllHiZ-compatible signals for the duration of
        /// the write.
        /// </summary>
        private void f_Editing_ToHiZ()
        {
            if (dataGridEdit.SelectedCells.Count >= 1)
            {
                MakeDataGridEditSelection();
            }
            // The error return happens before any write, so nothing in the buffer changes.
            if (Selection.SignalPropertyGroup[1].Property == true)
            {
                //NoHiZ
                MessageBox.Show(" NoHiZ signals selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Selection.SignalPropertyGroup[2].Property == true)
            {
                //equivalent signal
                Equivalent(ModifyValue_type.ToHiZ);

                Selection.WriteBufferForAll(2, Input.DeviceNumber, ref SelectedSamplesArray);
            }

            if (Selection.SignalPropertyGroup[0].Property == true)
            {
                //AllHiZ
                if (Selection.SignalPropertyGroup[1].Property == true)
                {
                    //both hiz nonoHiz error
                    MessageBox.Show("AllHiZ and NoHiZ signals selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //AllHiZ permette l'insertion di Hiz

                    //prendo i segnali compatibili con AllHiZ 
                    List<Bus_Class> NewList = new List<Bus_Class>();
                    FindBusByCompatibilityGroup(CompatibilityProperty_type.AllHiZ, NewList);

                    // The compatible signals are added only for this write and removed right after
                    // it, so the user's selection is the same afterwards.
                    Selection.AddToSelectedList(NewList);
                    //chiamo il metodo di editing su snippets                        
                    Selection.WriteBufferForAll(2, Input.DeviceNumber, ref SelectedSamplesArray);
                    Selection.RemoveFromSelectedList(NewList);
                }
            }
            else
            {
                Selection.WriteBufferForAll(2, Input.DeviceNumber, ref SelectedSamplesArray);
            }
            Plotting();
            UpdateCursorValue();
            dataGridEdit.Visible = false;
            dataGridEdit.Visible = true;
            PatternModify();

        }
               
        /// <summary>
        /// Opens the clock dialog and writes a clock pattern over the selection. It runs only when
        /// no grid cells are selected or CheckSelectedRows accepts them.
        /// </summary>
        private void f_Editing_Clock()
        {
            // When cells are selected, CheckSelectedRows has to return true; otherwise the method
            // does nothing at all.
            if (dataGridEdit.SelectedCells.Count == 0 || CheckSelectedRows() == true)
            {

                if (dataGridEdit.SelectedCells.Count >= 1)
                {
                    MakeDataGridEditSelection();
                }

                ClockSettingsForm ClockSettingsForm = new ClockSettingsForm();
                // The dialog gets the same Clock instance, and WriteClock later reads Period,
                // Offset and DutyCycle back from it.
                ClockSettingsForm.LocalClockClass = Clock;
                // Sample spacing and the time window are stored on Clock before Init is called.
                Clock.DeltaT = Selection.DeltaT;
                Clock.StartTime = xStart;
                Clock.EndTime = xEnd;

                ClockSettingsForm.Init();
                // The group handling and the write happen only on OK; Cancel leaves the samples
                // untouched.
                if (ClockSettingsForm.ShowDialog() == DialogResult.OK)
                {
                    //check type editing value
                    if (Selection.SignalPropertyGroup[2].Property == true)
                    {
                        //equivalent signal
                        Equivalent(ModifyValue_type.Clock);

                    }

                    // When both groups apply, Equivalent widens the selection first and
                    // OutFromAllHiZ then runs on that widened list.
                    if (Selection.SignalPropertyGroup[0].Property == true)
                    {
                        //AllHiZ
                        OutFromAllHiZ();

                    }

                    //chiamo il metodo di editing su snippets
                    Selection.WriteClock(Clock.Period, Clock.Offset, Clock.DutyCycle, Input.DeviceNumber, ref SelectedSamplesArray);

                    GridChanged();
                    dataGridEdit.Visible = false;
                    dataGridEdit.Visible = true;
                    PatternModify();
                }
            }
        }

        /// <summary>
        /// Inverts the selected samples after the same group handling as the other edits. It has no
        /// dialog, so it runs right away.
        /// </summary>
        private void f_Editing_Invert()
        {
            if (dataGridEdit.SelectedCells.Count >= 1)
            {
                MakeDataGridEditSelection();
            }
            if (Selection.SignalPropertyGroup[2].Property == true)
            {
                //equivalent signal
                Equivalent(ModifyValue_type.Clock);
            }

            if (Selection.SignalPropertyGroup[0].Property == true)
            {
                //AllHiZ
                OutFromAllHiZ();
            }

            // WriteInvert takes no value code; the result depends on the samples already in
            // SelectedSamplesArray.
            Selection.WriteInvert(Input.DeviceNumber, ref SelectedSamplesArray);

            GridChanged();
            dataGridEdit.Visible = false;
            dataGridEdit.Visible = true;
            PatternModify();
        }
        /// <summary>
        /// Opens the counter dialog and writes a counting pattern across the selected signals, with
        /// the same row guard as f_Editing_Clock.
        /// </summary>
        private void f_Editing_Counter()
        {

            if (dataGridEdit.SelectedCells.Count == 0 || CheckSelectedRows() == true)
            {

                if (dataGridEdit.SelectedCells.Count >= 1)
                {
                    MakeDataGridEditSelection();
                }
                CounterSettingsForm CounterSettingsForm = new CounterSettingsForm(xStart, xEnd);
                // The dialog is told how many signals are selected; the count it returns is what
                // WriteCounter uses.
                CounterSettingsForm.NumberOfSignal = Selection.SelectedList.Count;
                CounterSettingsForm.LocalCounterClass = Counter;
                CounterSettingsForm.DeltaT = Selection.DeltaT;
                // The sample count is the selection width truncated to an integer. For example,
                // XStart 10 and XEnd 25.7 give 15.
                CounterSettingsForm.NSamples = (int)(Selection.XEnd - Selection.XStart);
                CounterSettingsForm.Init();
                if (CounterSettingsForm.ShowDialog() == DialogResult.OK)
                {

                    //check type editing value
                    if (Selection.SignalPropertyGroup[2].Property == true)
                    {
                        //equivalent signal
                        Equivalent(ModifyValue_type.Clock);
                    }

                    if (Selection.SignalPropertyGroup[0].Property == true)
                    {
                        //AllHiZ
                        OutFromAllHiZ();
                    }

                    //chiamo il metodo di editing su snippets
                    Selection.WriteCounter(Counter.CountEverySamples, Input.DeviceNumber, ref SelectedSamplesArray, Counter.StartValue, Counter.Increment, CounterSettingsForm.NumberOfSignal);
                    Plotting();
                    UpdateCursorValue();
                }
                // The grid refresh and PatternModify run even when the dialog is cancelled,
                // because they sit outside the OK branch.
                dataGridEdit.Visible = false;
                dataGridEdit.Visible = true;
                PatternModify();
            }
        }

        /// <summary>
        /// Asks for a generation rate and fills the selection with random samples through
        /// WriteRandom.
        /// </summary>
        private void f_Editing_Random()
        {
            if (dataGridEdit.SelectedCells.Count >= 1)
            {
                MakeDataGridEditSelection();
            }
            // Only DeltaT is passed in before Init; GenRate is read back from the form after OK.
            RandomSettingsForm RandomSettingsForm = new RandomSettingsForm();
            RandomSettingsForm.DeltaT = Selection.DeltaT;
            RandomSettingsForm.Init();
            if (Selection.SignalPropertyGroup[2].Property == true)
            {
                //equivalent signal
                Equivalent(ModifyValue_type.Clock);
            }
            if (RandomSettingsForm.ShowDialog() == DialogResult.OK)
            {
                //check type editing value
                if (Selection.SignalPropertyGroup[2].Property == true)
                {
                    //equivalent signal
                    Equivalent(ModifyValue_type.Clock);
                }

                if (Selection.SignalPropertyGroup[0].Property == true)
                {
                    //AllHiZ
                    OutFromAllHiZ();
                }

                //chiamo il metodo di editing su snippets
                Selection.WriteRandom(RandomSettingsForm.GenRate, Input.DeviceNumber, ref SelectedSamplesArray);

                GridChanged();
                dataGridEdit.Visible = false;
                dataGridEdit.Visible = true;
                PatternModify();
            }
        }

        /// <summary>
        /// Asks for a value and writes it across the selected signals as a bus value.
        /// </summary>
        private void f_Editing_ToValue()
        {
            if (dataGridEdit.SelectedCells.Count >= 1)
            {
                MakeDataGridEditSelection();
            }

            // The number of bits given to the dialog is the number of selected entries, so a bus
            // counts as one entry here.
            int numberOfBits = Selection.SelectedList.Count;


            EditingValueSettingsForm EditingValueSettingsForm = new EditingValueSettingsForm();
            // The dialog shares the EditingValue instance, and EditingValue.Value is read back
            // after OK.
            EditingValueSettingsForm.LocalValueClass = EditingValue;
            EditingValueSettingsForm.NumberOfBit = numberOfBits;
            EditingValueSettingsForm.Init();
            if (EditingValueSettingsForm.ShowDialog() == DialogResult.OK)
            {
                //check type editing value
                if (Selection.SignalPropertyGroup[2].Property == true)
                {
                    //equivalent signal
                    Equivalent(ModifyValue_type.Clock);
                }

                if (Selection.SignalPropertyGroup[0].Property == true)
                {
                    //AllHiZ
                    OutFromAllHiZ();
                }

                //chiamo il metodo di editing su snippets
                Selection.WriteBusValue(Input.DeviceNumber, ref SelectedSamplesArray, EditingValue.Value);

                GridChanged();
                dataGridEdit.Visible = false;
                dataGridEdit.Visible = true;
                PatternModify();
            }
        }
        #region Editing Menu
        /// <summary>
        /// Shows or hides the editing toolbar and its panels, then starts from a blank state: edit
        /// buttons off and no graph or grid selection.
        /// </summary>
        private void ToolbarEditingEnable(bool Enable)
        {
            EditingToolbar.Visible = Enable;
            splitWaveformTabella.Panel1Collapsed = !Enable;
            splitGraph_EditGrid.Panel2Collapsed = !Enable;
            // Layout is redone after the panels collapse or expand, so the graph fills the freed
            // space.
            FormResize();

            EditingToolbar_EnDi(false);
            ClearSelection();
            dataGridEdit.ClearSelection();

        }

        /// <summary>
        /// Turns the edit buttons on or off together, and applies the copy and paste rules.
        /// </summary>
        private void EditingToolbar_EnDi(Boolean EnDi)
        {

            Editing_To0.Enabled = EnDi;
            Editing_To1.Enabled = EnDi;
            Editing_ToHiZ.Enabled = EnDi;
            Editing_Clock.Enabled = EnDi;
            Editing_Counter.Enabled = EnDi;
            Editing_Invert.Enabled = EnDi;
            Editing_Random.Enabled = EnDi;
            Editing_ToValue.Enabled = EnDi;
            // Copy follows EnDi only when no grid cells are selected; with grid cells selected it
            // is always off.
            if (dataGridEdit.SelectedCells.Count == 0)
            {
                copyItem.Enabled = EnDi;
                copyItem2.Enabled = EnDi;
                Editing_CopyWaveform.Enabled = EnDi;								
            }
			else
			{
				copyItem.Enabled = false;
                copyItem2.Enabled = false;
                Editing_CopyWaveform.Enabled = false; 
			}
            // Paste needs three things: something already copied (SamplesArrayCopy not null), EnDi
            // true, and no grid cells selected.
            if (SamplesArrayCopy != null)
            {
                if (EnDi && dataGridEdit.SelectedCells.Count == 0)
                {
                    Editing_PasteWaveform.Enabled = EnDi;
                    pasteItem.Enabled = EnDi;
                    pasteItem2.Enabled = EnDi;
                }
                else
                {
                    Editing_PasteWaveform.Enabled = false;
                    pasteItem.Enabled = false;
                    pasteItem2.Enabled = false;
                }
            }
            else
            {
                Editing_PasteWaveform.Enabled = false;
                pasteItem.Enabled = false;
                pasteItem2.Enabled = false;
            }
        }
        #endregion
        #region Compatibility Group Functions

        /// <summary>
        /// Appends to NewList every Single signal, or every channel of a bus, whose Group is in the
        /// group list of the given compatibility property. Entries with SamplesScale set and
        /// entries already selected are skipped.
        /// </summary>
        private void FindBusByCompatibilityGroup(CompatibilityProperty_type CompatibilityProperty, List<Bus_Class> NewList)
        {
            // bus selected
            // Express 2010 no lambda 
            foreach (Bus_Class BusTemp in OBVIMEXBus)
            {
                // Single entries are tested directly. Buses are never added themselves; only their
                // channels are, one level down.
                if (BusTemp.BusType == OBVIMEXBusType.Single)
                {
                    if (!BusTemp.SamplesScale && !Selection.SelectedList.Contains(BusTemp))
                    {
                        // The enum value is used as the index into SignalPropertyGroup.
                        if (Selection.SignalPropertyGroup[(int)CompatibilityProperty].GroupList.Contains(BusTemp.Group))
                        {
                            NewList.Add(BusTemp);
                        }
                    }
                }
                else
                {
                    foreach (Bus_Class ChTemp in BusTemp.ChannelList)
                    {
                        if (!ChTemp.SamplesScale && !Selection.SelectedList.Contains(ChTemp))
                        {
                            if (Selection.SignalPropertyGroup[(int)CompatibilityProperty].GroupList.Contains(ChTemp.Group))
                            {
                                NewList.Add(ChTemp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the selection to the AllHiZ-compatible signals, runs SearchValue with code 2 (the
        /// HiZ code) on them, then puts back the original signals.
        /// </summary>
        private void OutFromAllHiZ()
        {
            //prendo la selezione corrente
            List<Bus_Class> OldList = new List<Bus_Class>();
            // A copy of the selection is kept because the selected list is replaced and cleared
            // below.
            foreach (Bus_Class BusTemp in Selection.SelectedList)
            {
                OldList.Add(BusTemp);
            }
            //prendo i segnali compatibili con AllHiZ 
            List<Bus_Class> NewList = new List<Bus_Class>();
            FindBusByCompatibilityGroup(CompatibilityProperty_type.AllHiZ, NewList);
            //tolgo gli allhiz dal valore corrente per lo snippet
            Selection.SelectedList = NewList;
            Selection.SearchValue(Input.DeviceNumber, 2, ref SelectedSamplesArray);
            //ripristino la selezione
            Selection.SelectedList.Clear();
            // The entries are restored in their original order.
            foreach (Bus_Class BusTemp in OldList)
            {
                Selection.SelectedList.Add(BusTemp);
            }

        }

        /// <summary>
        /// Adds the signals of the equivalent compatibility group to the current selection. The
        /// additions stay in the selection after this method returns.
        /// </summary>
        private void Equivalent(ModifyValue_type Modify)
        {
            //prendo la selezione corrente
            List<Bus_Class> OldList = new List<Bus_Class>();
            foreach (Bus_Class BusTemp in Selection.SelectedList)
            {
                OldList.Add(BusTemp);
            }
            //aggiungo alla selezione i bus dalla stessa gruppo istanza degli hiz
            List<Bus_Class> NewList = new List<Bus_Class>();
            FindBusByCompatibilityGroup(CompatibilityProperty_type.Equivalent, NewList);
            // NewList holds only signals that were not already selected, because
            // FindBusByCompatibilityGroup skips those.
            Selection.AddToSelectedList(NewList);
        }
        #endregion

        #region Buttons Events
        /// <summary>
        /// Each toolbar click handler below only forwards to its f_Editing_ method.
        /// </summary>
        private void Editing_To0_Click(object sender, EventArgs e)
        {
            f_Editing_To0();
        }

        private void Editing_To1_Click(object sender, EventArgs e)
        {
            f_Editing_To1();
        }

        private void Editing_ToHiZ_Click(object sender, EventArgs e)
        {
            f_Editing_ToHiZ();
        }

        private void Editing_Clock_Click(object sender, EventArgs e)
        {
            f_Editing_Clock();

        }

        private void Editing_Invert_Click(object sender, EventArgs e)
        {
            f_Editing_Invert();
        }

        private void Editing_Counter_Click(object sender, EventArgs e)
        {
            f_Editing_Counter();
        }

        private void Editing_Random_Click(object sender, EventArgs e)
        {
            f_Editing_Random();
        }

        private void Editing_ToValue_Click(object sender, EventArgs e)
        {
            f_Editing_ToValue();
        }
        /// <summary>
        /// Copies the selected samples into SamplesArrayCopy. A non-null SamplesArrayCopy is what
        /// lets EditingToolbar_EnDi enable paste.
        /// </summary>
        private void CopyWaveformFunction()
        {
            Selection.CopyValues(ref SamplesArrayCopy, ref SelectedSamplesArray);
        }
        private void Editing_CopyWaveform_Click(object sender, EventArgs e)
        {
            CopyWaveformFunction();
        }
        
        /// <summary>
        /// Pastes SamplesArrayCopy into the selection, updates HiZ import values for each HiZ
        /// interval found, refreshes the views, and then restores the selection it saved.
        /// </summary>
        private void PasteWaveformFunction()
        {
            Selection.PasteValues(ref SelectedSamplesArray, SamplesArrayCopy);

            List<Bus_Class> OldList = new List<Bus_Class>();
            double TempStart;
            double TempEnd;

            // The range and signal list are saved after PasteValues. Whatever changes the HiZ pass
            // and the refresh make to them is then undone at the end.
            TempStart = Selection.XStart;
            TempEnd = Selection.XEnd;
            foreach (Bus_Class BusTemp in Selection.SelectedList)
            {
                OldList.Add(BusTemp);
            }
            List<HiZIntervalStruct> HiZIntervals = new List<HiZIntervalStruct>();
            // Each HiZ interval names a signal and a sample span, and each one is passed to
            // UpdateHiZImportValue.
            Selection.GetHiZIntervals(ref HiZIntervals, NormalSamplesArray, Input.DeviceNumber);
            for (int i = 0; i < HiZIntervals.Count; i++)
            {
                UpdateHiZImportValue(HiZIntervals[i].signalIndex, HiZIntervals[i].samplesStart, HiZIntervals[i].samplesEnd);
            }
            GridChanged();
            dataGridEdit.Visible = false;
            dataGridEdit.Visible = true;
            PatternModify();
            // The saved signals are put back into the existing list object rather than by
            // replacing it.
            Selection.SelectedList.Clear();
            foreach (Bus_Class BusTemp in OldList)
            {
                Selection.SelectedList.Add(BusTemp);
            }
            Selection.XStart = TempStart;
            Selection.XEnd = TempEnd;
            // CheckSelection runs last, once both the signals and the X range are restored.
            Selection.CheckSelection();

        }
        private void Editing_PasteWaveform_Click(object sender, EventArgs e)
        {
            PasteWaveformFunction();
        }

        /// <summary>
        /// The context-menu copy and paste items call the same functions as the toolbar buttons.
        /// </summary>
        private void copyItem_Click(object sender, EventArgs e)
        {
            CopyWaveformFunction();
        }

        private void pasteItem_Click(object sender, EventArgs e)
        {
            PasteWaveformFunction();
        }

        /// <summary>
        /// Ctrl+C and Ctrl+V act only while the matching toolbar button is enabled, so the keyboard
        /// obeys the same rules as the toolbar.
        /// </summary>
        private void WaveformView_KeyUp(object sender, KeyEventArgs e)
        {

            // Because of the else, one key release triggers at most one of copy or paste.
            if ((e.Control) && (e.KeyCode == Keys.C) && (Editing_CopyWaveform.Enabled))
            {
                CopyWaveformFunction();
            }
            else
            {
                if ((e.Control) && (e.KeyCode == Keys.V) && (Editing_PasteWaveform.Enabled))
                {
                    PasteWaveformFunction();
                }
            }

        }

        #endregion
        /// <summary>
        /// controlla la lista delle waveform corrente e agisce sullo stato della finestra e dei menu relativi
        /// </summary>
        private void CheckWaveform()
        {
             //verifico se ci sono wavesorme
            if (waveformList.Count == 0)
            {
                 //nessuna waveform aperta
                Editing_RemoveWaveform.Enabled = false;
                Editing_ModifyWaveform.Enabled = false;                
                Editing_Export.Enabled = false;                
                //controlla se è possibile inserire wavaeform
                Editing_AddWaveform.Enabled = true;
                //controlli su oggetti grafici inizializzazione
                XYGraph.ClearData();
                // With no waveform open, all cached plot data, graph objects, markers and grid
                // rows are cleared.
                BusXArrayList.Clear();
                NewBusValueArrayList.Clear();

                UpdateWaveformMarkerList();

                // The loop disposes index 0 each time, so it ends only if disposing a plot removes
                // it from XYGraph.Plots; the cursor loop below relies on the same behaviour.
                while (XYGraph.Plots.Count > 0)
                {
                    XYGraph.Plots[0].Dispose();
                }
                while (XYGraph.Cursors.Count > 0)
                {
                    XYGraph.Cursors[0].Dispose();
                }
                ClearSelection();
                RemoveAllMarkers();
                gridData.Rows.Clear();
                dataGridEdit.Columns.Clear();
                dataGridEdit.Rows.Clear();


            }
            else
            { 
                 //waveform aperta
                 Editing_RemoveWaveform.Enabled = true;
                 Editing_ModifyWaveform.Enabled = true;                
                // Adding a waveform is disabled when MaxWavLength is below MinWavLength.
                if (generalWaveformClass.MaxWavLength < generalWaveformClass.MinWavLength)
                {
                    Editing_AddWaveform.Enabled = false;
                }
                else
                {
                    Editing_AddWaveform.Enabled = true;
                }

                // On first use the marker list is created with a single marker. Removing the
                // active marker is then disabled, because that marker is the only one.
                if (markerList == null)
                {
                    markerList = new List<WaveformMarker_Class>();
                    AddMarker();
                    MTRemoveActiveMarker.Enabled = false;
                    Markers_ContextMenu.Items[1].Enabled = false;
                }
                else
                {
                    // An existing marker list is only shown again, in the grid and the go-to list.
                    FillGridMarkers();
                    UpdateGotoMarkersItemList();
                }
            }
        }

        /// <summary>
        /// Rebuilds OBVIMEXBusInit and SignalProtocolArray from the top-level tree items. Items tagged
        /// "Bus" become a bus with one Single channel per child. Items tagged "Signal" become a
        /// Single entry. Items with any other tag are ignored. TreeSize is 1, so the outer loop
        /// runs once.
        /// </summary>
        private void TreeListToObviMexBus4Pattern(TreeListView TreeIn)
        {
            // Both lists are replaced with new ones, so earlier contents are discarded.
            // Decimation.SignalsArray is not cleared, so signal numbers added earlier keep their
            // indexes.
            OBVIMEXBusInit = new List<Bus_Class>();
            SignalProtocolArray = new List<Bus_Class>();
            int TreeSize = 1;
            int locSignalnumber;
            int signalCounter = 0;
            for (int j = 0; j < TreeSize; j++)
            {
                // Every top-level item needs a non-null Tag, because Tag.ToString() is called on
                // it.
                foreach (TreeListViewItem RootTreeItem in TreeIn.Items)
                {
                    //prendo il tipo di segnale o bus 
                    switch (RootTreeItem.Tag.ToString())
                    {
                        case "Bus":
                            {
                                Bus_Class AWGRootTreeItem = new Bus_Class();
                                AWGRootTreeItem.SamplesScale = false;
                                AWGRootTreeItem.Id = GetNewId();
                                // Column 3 of the bus item sets the channel type: "0" gives
                                // NormalFreq and any other text gives HighSpeed.
                                if (RootTreeItem.SubItems[3].Text == "0")
                                {
                                    AWGRootTreeItem.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                    AWGRootTreeItem.ChannelDescription = RootTreeItem.Text;
                                }
                                else
                                {
                                    AWGRootTreeItem.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                    AWGRootTreeItem.ChannelDescription = RootTreeItem.Text;
                                }
                                AWGRootTreeItem.BusType = OBVIMEXBusType.Bus;
                                AWGRootTreeItem.RowState = OBVIMEXRowState.Collapsed;
                                AWGRootTreeItem.PlotColor = Color.White;
                                AWGRootTreeItem.DisplayFormat = DisplayFormat_type.Hexadecimal;
                                AWGRootTreeItem.BusDisplayMode = OBVIMEXBusDisplayMode_type.Normal;
                                AWGRootTreeItem.ChannelList = new List<Bus_Class>();
                                // The bus gets a new empty Group, while its channels take the
                                // Group stored in their own column 3 Tag.
                                AWGRootTreeItem.Group=new Group_Class();
                                //scorro i segnali bus

                                // gli item sono già ordinati per numero di segnale
                                foreach (TreeListViewItem SignalTreeItem in RootTreeItem.Items)
                                {
                                    //creo la struttura per il segnale
                                    Bus_Class AWGSignalTreeItem = new Bus_Class();
                                    // The signal number read next is the text of column 1 with its
                                    // first two characters removed, parsed as an integer. A
                                    // shorter text or a non-numeric remainder throws.
                                    AWGSignalTreeItem.SamplesScale = false;
                                    ////setto il segnale
                                    locSignalnumber = int.Parse(SignalTreeItem.SubItems[1].Text.Substring(2));
                                    AWGSignalTreeItem.ChannelDescription = SignalTreeItem.Text;
                                    signalCounter = locSignalnumber;
                                    AWGSignalTreeItem.Group = (Group_Class)SignalTreeItem.SubItems[3].Tag;
                                    // ChannelNumber is the position of the signal number in
                                    // Decimation.SignalsArray, added on first sight. For example,
                                    // starting empty, signals 7, 3, 7 get channel numbers 0, 1, 0.
                                    if (!Decimation.SignalsArray.Contains(signalCounter))
                                    {
                                        Decimation.SignalsArray.Add(signalCounter);
                                    }
                                    AWGSignalTreeItem.ChannelNumber = Decimation.SignalsArray.IndexOf(signalCounter);
                                    AWGSignalTreeItem.Id = GetNewId();
                                    // Channels take their type from the parent bus's column 3, not
                                    // from their own row.
                                    if (RootTreeItem.SubItems[3].Text == "0")
                                    {
                                        AWGSignalTreeItem.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                        AWGSignalTreeItem.ChannelDescription = SignalTreeItem.Text;
                                    }
                                    else
                                    {
                                        AWGSignalTreeItem.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                        AWGSignalTreeItem.ChannelDescription = SignalTreeItem.Text;
                                    }
                                    AWGSignalTreeItem.BusType = OBVIMEXBusType.Single;
                                    AWGSignalTreeItem.RowState = OBVIMEXRowState.Collapsed;
                                    AWGSignalTreeItem.PlotColor = Color.White;                                    
                                    AWGRootTreeItem.ChannelList.Add(AWGSignalTreeItem);
                                }
                                OBVIMEXBusInit.Add(AWGRootTreeItem);
                                break;
                            }
                        case "Signal":
                            {
                                Bus_Class AWGSignalTreeItem = new Bus_Class();
                                AWGSignalTreeItem.SamplesScale = false;
                                //setto il segnale
                                AWGSignalTreeItem.ChannelDescription = RootTreeItem.Text;
                                ////setto il segnale
                                locSignalnumber = int.Parse(RootTreeItem.SubItems[1].Text.Substring(2));     
                                // locSignalnumber and signalCounter hold the same value from here
                                // on.
                                signalCounter = locSignalnumber;
                                if (!Decimation.SignalsArray.Contains(signalCounter))
                                {
                                    Decimation.SignalsArray.Add(signalCounter);
                                }
                                AWGSignalTreeItem.Group = (Group_Class)RootTreeItem.SubItems[3].Tag;
                                AWGSignalTreeItem.ChannelNumber = Decimation.SignalsArray.IndexOf(signalCounter);
                                AWGSignalTreeItem.Id = GetNewId();
                                AWGSignalTreeItem.BusType = OBVIMEXBusType.Single;
                                AWGSignalTreeItem.RowState = OBVIMEXRowState.Collapsed;
                                AWGSignalTreeItem.PlotColor = Color.White;
                                // Code "2" also records the signal in SignalProtocolArray, and "3"
                                // replaces the Group with GroupList[4]. Any other code leaves
                                // ChannelType unset.
                                switch (RootTreeItem.SubItems[3].Text)
                                {
                                    case "0":
                                        {
                                            AWGSignalTreeItem.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                            AWGSignalTreeItem.ChannelDescription = RootTreeItem.Text;
                                            break;
                                        }
                                    case "1":
                                        {
                                            AWGSignalTreeItem.ChannelType = OBVIMEXChannelType.Digital_HighSpeed;
                                            AWGSignalTreeItem.ChannelDescription = RootTreeItem.Text;
                                            break;
                                        }
                                    case "2":
                                        {
                                            AWGSignalTreeItem.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                            AWGSignalTreeItem.ChannelDescription = RootTreeItem.Text;
                                            SignalProtocolArray.Add(AWGSignalTreeItem);
                                            // inserisco il segnale nella lista dei segnali protocollari
                                            break;
                                        }
                                    case "3":
                                        {
                                            AWGSignalTreeItem.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
                                            AWGSignalTreeItem.ChannelDescription = RootTreeItem.Text;
                                            AWGSignalTreeItem.Group = GroupList[4];
                                            break;
                                        }
                                }
                                // The entry is added to OBVIMEXBusInit whatever the code was,
                                // including after it is also placed in SignalProtocolArray.
                                OBVIMEXBusInit.Add(AWGSignalTreeItem);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Copies an ArrayList into a List of Int32, keeping the order. Each element is unboxed to
        /// int, so a non-int element throws InvalidCastException, and an empty input gives an empty
        /// list.
        /// </summary>
        private List<Int32> ConvertToSignalList(ArrayList ArrayIn)
        {
            List<Int32> ListToReturn = new List<int>();
            foreach (int signal in ArrayIn)
            {
                ListToReturn.Add(signal);
            }
            return ListToReturn;
        }
        #endregion
    }
}
