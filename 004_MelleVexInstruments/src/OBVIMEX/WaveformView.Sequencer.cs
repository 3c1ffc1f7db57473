/*
 * Drives the sequencer editor of the waveform view. Two menu handlers show or hide the graph and
 * data-grid panes, and the rest keep the instruction list sequencerList and the rows of
 * SequencerGrid in step, index for index. Each add, edit, remove or import changes both at the
 * same position, then renumbers, rechecks button states and memory use, and marks the sequencer
 * modified. Instructions are built in the shared Instruction field and turned into grid text in
 * the shared Row array by GenerateNewRow, so Instruction must be set before GenerateNewRow runs
 * and Row must be read right after it. The editing buttons and the edit path leave the last row
 * alone, and sequences travel as binary-serialized instruction lists whose types are filtered on
 * read.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using WeifenLuo.WinFormsUI.Docking;
// Project specific
using Evaluant.Calculator;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Classes;


namespace MelleVex.Instruments.OBVIMEX
{
    internal partial class WaveformView : DockContent
    {
        // Graph visibility menu events
        private void WaveformGraphOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // The graph may be hidden only while at least one other view is on; otherwise the else
            // branch re-checks it, so the view area never ends up empty.
            if (WaveformListOnOff.Checked || SequencerOnOff.Checked || DataGridOnOff.Checked)
            {
                // The graph pane, its splitter lock and the top toolbar panel all follow the graph
                // check state.
                splitGraph_EditGrid.Panel1Collapsed = !WaveformGraphOnOff.Checked;
                splitGraph_EditGrid.IsSplitterFixed = !WaveformGraphOnOff.Checked;
                toolStripContainer2.TopToolStripPanelVisible = WaveformGraphOnOff.Checked;

                if (WaveformGraphOnOff.Checked)
                {
                    // When the lower area of splitGeneral is reopened after being collapsed, it
                    // starts at half the height, e.g. 300 for a 600-pixel container.
                    if (splitGeneral.Panel2Collapsed)
                    {
                        splitGeneral.Panel2Collapsed = false;
                        splitGeneral.SplitterDistance = splitGeneral.Size.Height / 2;
                    }
                    // The grid pane follows its own check, and the graph/grid splitter is centred
                    // only when both panes are showing.
                    splitGraph_EditGrid.Panel2Collapsed = !DataGridOnOff.Checked;
                    if (DataGridOnOff.Checked)
                    {
                        splitGraph_EditGrid.SplitterDistance = splitGraph_EditGrid.Size.Height / 2;
                    }
                }
                else
                {
                    // With both graph and grid off, the whole lower area of splitGeneral is
                    // collapsed rather than left blank.
                    if (!DataGridOnOff.Checked)
                    {
                        splitGeneral.Panel2Collapsed = true;
                    }

                }
            }
            else
            {
                WaveformGraphOnOff.Checked = true;
            }
        }

        private void DataGridOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the graph handler: the grid can be turned off only while another view
            // stays on; otherwise the else branch re-checks it.
            if (WaveformListOnOff.Checked || SequencerOnOff.Checked || WaveformGraphOnOff.Checked)
            {
                splitGraph_EditGrid.Panel2Collapsed = !DataGridOnOff.Checked;
                splitGraph_EditGrid.IsSplitterFixed = !DataGridOnOff.Checked;
                if (DataGridOnOff.Checked)
                {
                    if (splitGeneral.Panel2Collapsed)
                    {
                        splitGeneral.Panel2Collapsed = false;
                        splitGeneral.SplitterDistance = splitGeneral.Size.Height / 2;
                    }
                    splitGraph_EditGrid.Panel1Collapsed = !WaveformGraphOnOff.Checked;

                    if (WaveformGraphOnOff.Checked)
                    {
                        splitGraph_EditGrid.SplitterDistance = splitGraph_EditGrid.Size.Height / 2;
                    }

                }
                else
                {
                    // Moving the splitter to the full height gives all the room to the graph pane.
                    splitGraph_EditGrid.SplitterDistance = splitGraph_EditGrid.Size.Height;
                    if (!WaveformGraphOnOff.Checked)
                    {
                        splitGeneral.Panel2Collapsed = true;
                    }

                }

            }
            else
            {
                DataGridOnOff.Checked = true;
            }
        }

        //********************************************************************
        // SEQUENCER RELATED SECTION
        //********************************************************************

        //*******************************
        // FROM: SplitterMoveAdjustActions
        //*******************************
        // Used to reduce to 0 and return to original splitter distance and recall Resize from toolbar
        private void splitSequencer_Graph_Grid_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The net change in distance is zero. The two assignments make the splitter take its
            // distance again before FormResize lays out the form.
            splitGraph_EditGrid.SplitterDistance--;
            splitGraph_EditGrid.SplitterDistance++;
            FormResize();
        }

        private void splitWaveformTabella_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Repaints the operations tab control after its splitter has moved.
            seqOpTab.Refresh();
        }

        //*******************************
        // FROM: Generic Actions
        //*******************************
        private void SequencerGridRenum(int StartIndex)
        {
            // The loop is bounded by the list count but writes into the grid, so the grid is
            // expected to have a row for every list entry; any exception is reported in a warning
            // box.
            try
            {
                // A negative start, as passed by callers that use RowIndex - 1 on the first row,
                // skips renumbering but still reaches SaveSequencer.
                if (StartIndex >= 0)    // To be sure
                {
                    int index = StartIndex;
                    while (index < sequencerList.Count)
                    {
                        // Example: StartIndex 2 with five entries writes "2", "3" and "4" into
                        // column 0 of rows 2 to 4.
                        SequencerGrid.Rows[index].Cells[0].Value = index.ToString();
                        index++;
                    }

           
                }
                SaveSequencer();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sums the lengths of the waveforms the sequence plays, counting each distinct file name
        /// once however many repeat instructions use it. It also rebuilds seqWaveformNameList as
        /// the set of those names. Example: repeats of A (1000), B (500) and A again give 1500, not
        /// 2500.
        /// </summary>
        private long CalcMemOcc()
        {
            int count = 0;

            long memOcc = 0;

            seqWaveformNameList = new List<string>(); // Clear actual list
            while (count < sequencerList.Count)
            {
                // Only the two repeat opcodes reference waveform data; other instructions add
                // nothing.
                if ((sequencerList[count].Opcode == SequencerOpcodeType.SEQ_REPEAT_VECTORS) ||
                    (sequencerList[count].Opcode == SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS))
                {
                    if (!seqWaveformNameList.Contains(sequencerList[count].FileName))
                    {
                        seqWaveformNameList.Add(sequencerList[count].FileName); // Add a new entry
                        //Open file and read length
                        SingleWaveform_Class sequencerWaveform = LoadSingleWaveform(sequencerList[count].FileName + ".wfm");
                        memOcc = memOcc + sequencerWaveform.Length;
                    }
                }
                count++;
            }

            return memOcc;
        }

        private void CheckSeqMemOccupancy()
        {
            // CHECK OCCUPANCY

            long memOcc = CalcMemOcc();

            // Above capacity the bar is pinned at maxWaveLength instead of the larger total, and
            // the label gets a red prefix.
            if (memOcc > maxWaveLength)
            {
                memOccProgressBar.Value = maxWaveLength;
                memOccLabel.ForeColor = System.Drawing.Color.Red;
                memOccLabel.Text = "OVERFLOW - ";
            }
            else
            {
                memOccProgressBar.Value = (int)memOcc;
                memOccLabel.ForeColor = System.Drawing.Color.White;
                memOccLabel.Text = "";
            }
            //CALC MEM % USE
            memOcc = (memOcc * 100) / maxWaveLength;
            memOccLabel.Text += "Memory usage: " + memOcc + "%";
            SeqMemStatusBar.Refresh();
        }

        /// <summary>
        /// Sets the remove and move controls from the current row's position, then refreshes the
        /// memory bar. The last row is never removable or movable, and the row just above it cannot
        /// move down onto it.
        /// </summary>
        private void CheckInstructionsAndMemory()
        {
            // CHECK IF I'M REMOVING the last command
            if (sequencerList.Count > 1)
            {
                // Example with five entries: row 4 disables remove and both moves, row 3 disables
                // only move down, and row 0 disables only move up.
                if (SequencerGrid.CurrentCell.RowIndex == (sequencerList.Count - 1))
                {
                    btnRemove.Enabled = false;
                    removeEntryToolStripMenuItem.Enabled = false;
                    btnMoveDown.Enabled = false;
                    moveDownToolStripMenuItem.Enabled = false;
                    btnMoveUp.Enabled = false;
                    moveUpToolStripMenuItem.Enabled = false;
                }
                else
                {
                    btnRemove.Enabled = true;
                    removeEntryToolStripMenuItem.Enabled = false;
                    btnRemoveAll.Enabled = true;

                    if (SequencerGrid.CurrentCell.RowIndex == (sequencerList.Count - 2))
                    {
                        btnMoveDown.Enabled = false;
                        moveDownToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        btnMoveDown.Enabled = true;
                        moveDownToolStripMenuItem.Enabled = true;
                    }

                    if (SequencerGrid.CurrentCell.RowIndex == 0)
                    {
                        btnMoveUp.Enabled = false;
                        moveUpToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        btnMoveUp.Enabled = true;
                        moveUpToolStripMenuItem.Enabled = true;
                    }
                }
            }
            else
            {
                // With one entry, which is then the last row, or with none, every edit control is
                // off.
                btnRemove.Enabled = false;
                removeEntryToolStripMenuItem.Enabled = false;
                btnRemoveAll.Enabled = false;
                btnMoveDown.Enabled = false;
                moveDownToolStripMenuItem.Enabled = false;
                btnMoveUp.Enabled = false;
                moveUpToolStripMenuItem.Enabled = false;
            }

            CheckSeqMemOccupancy();
        }

        //*******************************
        // FROM: EditingModificationActions
        //*******************************
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Check if we don't reached max allowed instructions
            if (SequencerList.Count >= InstructionMax)
            {
                MessageBox.Show("Maximum allowed entries on Sequencer reached (" + InstructionMax + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The tab named tabPage1 holds the waveform list; any other tab is treated as the
            // operations list.
            if (seqOpTab.SelectedTab.Name == "tabPage1")        // Waveform List
            {
                // Single selection
                if (WaveformListGrid.SelectedRows.Count == 1)
                {

                    // A single waveform goes through the parameter dialog to get its remaining
                    // fields. Its vector number is the waveform's row in the list, and it may open
                    // a loop.
                    Instruction = new SEQInstructionCodeType();
                    Instruction.Opcode = SequencerOpcodeType.SEQ_REPEAT_VECTORS;
                    Instruction.VectorNumber = (uint)WaveformListGrid.SelectedRows[0].Index;
                    LoopEnabled = SequencerLoopType.LOOP_BEGIN;

                    OpenWindowParameter(false);
                    // Renumbering starts from the row above the insert point; on the first row
                    // this is -1, which skips renumbering but still saves.
                    SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
                    CheckInstructionsAndMemory();
                }
                else
                {
                    // Several waveforms are added at once with zero repetitions and no dialog. The
                    // selection is walked from its last entry back to the first, and each
                    // instruction goes into list and grid at the same current index so the two
                    // stay parallel.
                    int index = SequencerGrid.CurrentCell.RowIndex;
                    int selectedIndex;
                    // Multiple Selection
                    for (selectedIndex = WaveformListGrid.SelectedRows.Count - 1; selectedIndex >= 0; selectedIndex--)
                    {
                        // Check if we don't reached max allowed instructions
                        if (SequencerList.Count >= InstructionMax)
                        {
                            // The cap is rechecked for each waveform, so a large selection stops
                            // with this warning once the list is full.
                            MessageBox.Show("Maximum allowed entries on Sequencer reached (" + InstructionMax + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                         
                        Instruction = new SEQInstructionCodeType();
                        Instruction.Opcode = SequencerOpcodeType.SEQ_REPEAT_VECTORS;
                        Instruction.VectorNumber = (uint)WaveformListGrid.SelectedRows[selectedIndex].Index;
                        // Column 1 of the waveform list holds the file name that CalcMemOcc and
                        // GenerateNewRow later look up.
                        Instruction.FileName = WaveformListGrid.SelectedRows[selectedIndex].Cells[1].Value.ToString();
                        Instruction.Repetitions = 0;

                        // Fill grid
                        GenerateNewRow(Instruction.Opcode);

                        // Add the sequencer operation to the list and add a grid row with actions description
                        sequencerList.Insert(SequencerGrid.CurrentCell.RowIndex, Instruction);
                        SequencerGrid.Rows.Insert(SequencerGrid.CurrentCell.RowIndex, Row);
                    }
                    // Renumbering starts at the row that was current before the batch, which
                    // covers every inserted row and those pushed below them.
                    SequencerGridRenum(index);
                    CheckInstructionsAndMemory();
                    CheckRules();
                    UpdateStatusMessage();
                }
            }
            else              // Sequencer operations
            {
                Instruction = new SEQInstructionCodeType();
                // The opcode comes from the OpCode column of the selected operation row.
                Instruction.Opcode = (SequencerOpcodeType)SeqOperationListGrid.SelectedRows[0].Cells["OpCode"].Value;
                // Opcodes not listed here, such as the repeat ones, leave LoopEnabled at whatever
                // value it last held.
                switch (Instruction.Opcode)
                {
                    case SequencerOpcodeType.SEQ_NOP:
                    case SequencerOpcodeType.SEQ_WAIT_EVENT:
                    case SequencerOpcodeType.SEQ_LOAD_MASK:
                    case SequencerOpcodeType.SEQ_RETURN:
                    case SequencerOpcodeType.SEQ_NOP_RESET:
                        // Can I open a Loop?
                        LoopEnabled = SequencerLoopType.LOOP_BEGIN;
                        break;

                    case SequencerOpcodeType.SEQ_JUMP_IF_EVENT:
                    case SequencerOpcodeType.SEQ_JUMP_TO:
                        // Jump instructions are offered no loop option.
                        LoopEnabled = SequencerLoopType.NO_LOOP;
                        break;

                }

                OpenWindowParameter(false);
                SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
                CheckInstructionsAndMemory();
            }
            SequencerModified();
            btnRemoveAll.Enabled = true;
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            // Check if we don't reached max allowed instructions
            if (SequencerList.Count >= InstructionMax)
            {
                MessageBox.Show("Maximum allowed entries on Sequencer reached (" + InstructionMax + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the waveform tab adds anything here; on the operations tab the handler ends
            // after the cap check.
            if (seqOpTab.SelectedTab.Name == "tabPage1") // Waveform List
            {
                // Take *.wfm
                string[] fileEntries = System.IO.Directory.GetFiles(Input.BasePath, "*.wfm");
                int index = SequencerGrid.CurrentCell.RowIndex;
                // One repeat instruction is added for each .wfm file in the base directory. Only
                // the file count comes from the directory; the names come from row i of the
                // waveform list, so that grid needs at least as many rows as there are files.
                for (int i = 0; i < fileEntries.Length; i++)
                {
                    // Check if we don't reached max allowed instructions
                    if (SequencerList.Count >= InstructionMax)
                    {
                        MessageBox.Show("Maximum allowed entries on Sequencer reached (" + InstructionMax + ")", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Instruction = new SEQInstructionCodeType();
                    Instruction.Opcode = SequencerOpcodeType.SEQ_REPEAT_VECTORS;
                    // VectorNumber is the file's position in the directory enumeration.
                    Instruction.VectorNumber = (uint)i;
                    Instruction.FileName = WaveformListGrid.Rows[i].Cells[1].Value.ToString();
                    Instruction.Repetitions = 0;

                    // Fill grid
                    GenerateNewRow(Instruction.Opcode);

                    // Add the sequencer operation to the list and add a grid row with actions description
                    sequencerList.Insert(SequencerGrid.CurrentCell.RowIndex, Instruction);
                    SequencerGrid.Rows.Insert(SequencerGrid.CurrentCell.RowIndex, Row);
                }
                SequencerGridRenum(index);
                CheckInstructionsAndMemory();
                CheckRules();
                UpdateStatusMessage();
                btnRemoveAll.Enabled = true;
                SequencerModified();
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("All the sequencer instructions will be removed permanently. Continue ?",
               "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                // RowCount - 1 removals from the top leave exactly the last row; e.g. five rows
                // give four removals and keep the closing row.
                int rowNumber = SequencerGrid.RowCount - 1;
                btnRemove.Enabled = false;
                removeEntryToolStripMenuItem.Enabled = false;
                btnRemoveAll.Enabled = false;
                for (int i = 0; i < rowNumber; i++)
                {
                    // List and grid are trimmed together at index 0 to stay parallel, and
                    // renumbering and the checks run after each removal.
                    sequencerList.RemoveAt(0);
                    SequencerGrid.Rows.RemoveAt(0);
                    SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex);
                    CheckRules();
                    UpdateStatusMessage();
                    CheckInstructionsAndMemory();
                }
                PatternModify();
                SequencerModified();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("The selected sequencer instructions will be removed permanently. Continue ?",
             "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                btnRemove.Enabled = false;
                removeEntryToolStripMenuItem.Enabled = false;

                // The same index is removed from both list and grid so they stay aligned;
                // CheckInstructionsAndMemory keeps the remove button off on the last row.
                int index = SequencerGrid.CurrentCell.RowIndex;
                sequencerList.RemoveAt(index);
                SequencerGrid.Rows.RemoveAt(index);
                SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex);
                CheckRules();
                UpdateStatusMessage();
                CheckInstructionsAndMemory();
                PatternModify();
                SequencerModified();
            }
        }

        //*******************************
        // FROM: SelectionAccessStatusActions
        //*******************************
        private void btnAddJumpDisable()
        {
            // Only on the second tab page, the operations list, can this change the add controls;
            // on the waveform tab they are left as they are.
            if (seqOpTab.SelectedTab == seqOpTab.TabPages[1]) // Only for sequencer operations
            {
                // While JumpEn is true, every operation may be added.
                if (JumpEn == true)
                {
                    btnAdd.Enabled = true;
                    addToSequencerToolStripMenuItem.Enabled = true;
                }
                //User defined Operations
                else
                {

                    // This replaces the shared Instruction with a fresh one. The selected opcode
                    // decides the outcome: plain operations enable adding, jumps disable it, and
                    // repeat opcodes keep the current state.
                    Instruction = new SEQInstructionCodeType();
                    Instruction.Opcode = (SequencerOpcodeType)SeqOperationListGrid.SelectedRows[0].Cells["OpCode"].Value;
                    switch (Instruction.Opcode)
                    {
                        case SequencerOpcodeType.SEQ_NOP:
                        case SequencerOpcodeType.SEQ_WAIT_EVENT:
                        case SequencerOpcodeType.SEQ_LOAD_MASK:
                        case SequencerOpcodeType.SEQ_RETURN:
                        case SequencerOpcodeType.SEQ_NOP_RESET:
                            btnAdd.Enabled = true;
                            addToSequencerToolStripMenuItem.Enabled = true;
                            break;

                        case SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS:
                        case SequencerOpcodeType.SEQ_REPEAT_VECTORS:
                            break;

                        case SequencerOpcodeType.SEQ_JUMP_IF_EVENT:
                        case SequencerOpcodeType.SEQ_JUMP_TO:
                            btnAdd.Enabled = false;
                            addToSequencerToolStripMenuItem.Enabled = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// btnAddJumpDisable reads SelectedRows[0], so it may run only when a row is selected.
        /// </summary>
        private void SeqOperationListGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises SelectionChanged also while it moves the selection, with no row selected.
            if (SeqOperationListGrid.SelectedRows.Count != 0)
                btnAddJumpDisable();
        }

        //*******************************
        // FROM: SequenceListModifiers
        //*******************************
        /* Start at startIndex and check the sequencer entries above and below for a loop (begin/end) crossed by a jump */
        private bool LoopCheck4Jump(int startIndex)
        {
            // check1 clears when a loop begin is found and check2 when a loop end is found;
            // whichever is met first stops the scan.
            bool check1 = true;
            bool check2 = true;
            // The upward scan starts at the row just above startIndex.
            int index = startIndex - 1;

            //Check ABOVE list if JUMP cross a LOOP
            while ((index >= 0) && index < sequencerList.Count && check1 && check2)
            {
                if (sequencerList[index].LoopMode == SequencerLoopType.LOOP_BEGIN)
                {
                    check1 = false;
                }
                else if (sequencerList[index].LoopMode == SequencerLoopType.LOOP_END)
                {
                    check2 = false;
                }
                index--;
            }

            // If no begin is found above before an end or the top, the row is outside any loop and
            // the jump is allowed.
            if (check1)
            {
                return check1;
            }

            check1 = true;
            check2 = true;
            // The downward scan includes startIndex itself. Reaching an end before any begin means
            // the row sits inside an open loop, and the result is false.
            index = startIndex;

            //Check BELOW list if JUMP cross a LOOP
            while (index < sequencerList.Count && check1 && check2)
            {
                if (sequencerList[index].LoopMode == SequencerLoopType.LOOP_END)
                {
                    check1 = false;
                }
                else if (sequencerList[index].LoopMode == SequencerLoopType.LOOP_BEGIN)
                {
                    check2 = false;
                }
                index++;
            }

            // Example: begin at row 1, end at row 4 and startIndex 3: the upward scan finds the
            // begin at 1 and the downward scan finds the end at 4, so the result is false. With
            // startIndex 5 the upward scan meets the end at 4 first and returns true.
            return check1;
        }

        private void ModifySeqInstruction(int row)
        {
            // A fresh instruction receives copies of the row's fields, so the dialog works on
            // Instruction, and the list entry is replaced only if the dialog is accepted.
            Instruction = new SEQInstructionCodeType();
            // Only rows 0 to Count - 2 are handled, so the last row is never edited. A Return
            // opcode elsewhere is copied but its dialog is not opened.
            if (row >= 0 && row < (sequencerList.Count - 1)) // Not return
            {
                Instruction.BlockAddress = sequencerList[row].BlockAddress;
                Instruction.EventMask = sequencerList[row].EventMask;
                Instruction.FileName = sequencerList[row].FileName;
                Instruction.InputEvent = sequencerList[row].InputEvent;
                Instruction.LoopMode = sequencerList[row].LoopMode;
                Instruction.LoopRepetitions = sequencerList[row].LoopRepetitions;
                Instruction.Opcode = sequencerList[row].Opcode;
                Instruction.Repetitions = sequencerList[row].Repetitions;
                Instruction.VectorNumber = sequencerList[row].VectorNumber;

                if (Instruction.Opcode != SequencerOpcodeType.SEQ_RETURN)
                {
                    // Can I open a Loop?
                    LoopEnabled = SequencerLoopType.LOOP_BEGIN;
                    OpenWindowParameter(true);
                    // Renumbering starts from the edited row, then memory use is rechecked.
                    SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex);
                    CheckSeqMemOccupancy();
                }
            }
        }

        //*******************************
        // FROM: SequenceEvent
        //*******************************
        // Restricts sequencer files to the sequencer instruction types
        private sealed class SequencerFileBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the requested type by name, unwraps any array rank to its element type, and
            /// accepts only the instruction list, the instruction type, primitives, enums and
            /// strings. Anything else throws SerializationException, which ends Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                Type element = type;
                // Nested arrays are checked by their innermost element type, e.g.
                // SEQInstructionCodeType[] passes as SEQInstructionCodeType and int[][] as int.
                while (element != null && element.IsArray)
                {
                    element = element.GetElementType();
                }
                // A name that does not resolve makes Type.GetType return null, and that is
                // rejected here too.
                if (element == null ||
                    !(element == typeof(List<SEQInstructionCodeType>) || element == typeof(SEQInstructionCodeType) ||
                      element.IsPrimitive || element.IsEnum || element == typeof(string)))
                {
                    throw new SerializationException("Unexpected type in sequencer file: " + typeName);
                }
                return type;
            }
        }

        // Used to import a sequencer file (*.dat)
        private List<SEQInstructionCodeType> ImportSeq()
        {
            // Returns the deserialized list, or null when the dialog is cancelled, the file is
            // missing or any step throws; the import handler leaves the sequence unchanged on
            // null.
            OpenFileDialog openFile = new OpenFileDialog();
            List<SEQInstructionCodeType> sequencer = new List<SEQInstructionCodeType>();
            string file = "";

            try
            {
                openFile.InitialDirectory = input.BasePath;
                openFile.Filter = "Sequencer files (*.dat)|*.dat";
                openFile.FilterIndex = 1;
                openFile.RestoreDirectory = true;
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    if ((file = openFile.FileName) != null)
                    {
                        BinaryFormatter inputSerializer = new BinaryFormatter();
                        // The binder is attached before Deserialize so the type filter applies to
                        // every object read from the file.
                        inputSerializer.Binder = new SequencerFileBinder();

                        if (File.Exists(file))
                        {
                            using (FileStream ifs = new FileStream(file, FileMode.Open, FileAccess.Read))
                            {
                                // A file whose root object passes the binder but is not an
                                // instruction list fails this cast, and the catch then returns
                                // null.
                                sequencer = (List<SEQInstructionCodeType>)inputSerializer.Deserialize(ifs);
                            }
                            return sequencer;
                        }
                        else return null;
                    }
                    else return null;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message);
                return null;
            }
        }

        /// <summary>
        /// Replaces the current sequence with the imported one and rebuilds the grid from scratch.
        /// </summary>
        private void SeqImportButton_Click(object sender, EventArgs e)
        {
            List<SEQInstructionCodeType> sequencerlist = ImportSeq();
            if (sequencerlist != null)
            {
                // The imported list becomes sequencerList before it is checked, so rejected
                // entries are removed from it in place.
                sequencerList = sequencerlist;
                SequencerGrid.Rows.Clear();
                if (sequencerList.Count > 0)
                {
                    int instruction_nr = sequencerList.Count;
                    int i = 0;
                    // When an entry is rejected, it is removed and i stays put, because the next
                    // entry slides into slot i. Example: three entries whose middle waveform is
                    // missing give grid rows 0 and 1 and a list of two.
                    while (i < instruction_nr)
                    {
                        Instruction = sequencerList[i];
                        if (GenerateNewRow(Instruction.Opcode))
                        {
                            // GenerateNewRow leaves column 0 alone, so the index is written here.
                            Row[0] = i.ToString();
                            SequencerGrid.Rows.Add(Row);
                            i++;// Only if is added to the list increment the counter
                        }
                        else
                        {
                            instruction_nr--;//subtract from the list counter 
                            sequencerList.Remove(Instruction);
                        }

                    }
                }
                else
                {
                    // Return instruction
                    Instruction = new SEQInstructionCodeType();
                    // An empty file still yields one Return row, so the sequence is never left
                    // with no entries.
                    Instruction.Opcode = SequencerOpcodeType.SEQ_RETURN;

                    GenerateNewRow(Instruction.Opcode);
                    Row[0] = "0";

                    sequencerList.Add(Instruction);
                    SequencerGrid.Rows.Add(Row);
                }
                // After the rebuild, everything is renumbered from row 0 and the checks and status
                // are refreshed.
                SequencerGridRenum(0);
                CheckInstructionsAndMemory();
                CheckRules();
                UpdateStatusMessage();
                SequencerModified();
            }
        }

        /// <summary>
        /// Writes SequencerList as it stands with BinaryFormatter, replacing any existing file of
        /// that name; I/O and serialization errors are shown in a message box.
        /// </summary>
        private void SeqExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog NewFile = new SaveFileDialog();

                NewFile.InitialDirectory = Input.BasePath;
                NewFile.Filter = "Sequencer files (*.dat)|*.dat";
                NewFile.FileName = "ExportSequencer ";
                if (NewFile.ShowDialog() == DialogResult.OK)
                {
                    string file = NewFile.FileName;
                    BinaryFormatter outputSerializer = new BinaryFormatter();
                    using (FileStream ofs = new FileStream(file, FileMode.Create, FileAccess.Write))
                    {
                        outputSerializer.Serialize(ofs, SequencerList);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message);
            }
        }

        //*******************************
        // FROM: SequencerActionButtons
        //*******************************
        private void SeqInstEdit_Click(object sender, EventArgs e)
        {
            // Edits the first selected row; ModifySeqInstruction itself ignores the last row.
            if (SequencerGrid.SelectedRows[0].Index >= 0)
            {
                ModifySeqInstruction(SequencerGrid.SelectedRows[0].Index);
            }
        }

        //*******************************
        // FROM: Sequencer_Helpers
        //*******************************
        private bool CheckWaveformSequencer(String WavName)
        {
            // This is an exact, case-sensitive match against the names gathered by
            // updateAvailableWaveformNameList; GenerateNewRow rejects repeat instructions whose
            // file is not in the list.
            if (Array.IndexOf(availableWaveformNameList, WavName) != -1)
            {
                // Found
                return true;
            }
            else
            {
                // Not found
                return false;
            }
        }

        /// <summary>
        /// Fills columns 1 and 2 of the shared Row from the shared Instruction; only the opcode
        /// comes from the argument. It returns false only for a repeat opcode whose waveform is not
        /// available, after a warning, and Row then still holds its earlier text.
        /// </summary>
        private bool GenerateNewRow(SequencerOpcodeType OpCode)
        {
            switch (OpCode)
            {
                case SequencerOpcodeType.SEQ_NOP:
                    Row[1] = "Nop";
                    Row[2] = "Repetitions: " + Instruction.Repetitions;
                    break;
                case SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS:
                    if (CheckWaveformSequencer(Instruction.FileName))
                    {
                        Row[1] = "Sync repeat waveform";
                        Row[2] = "Waveform: " + Instruction.FileName + "; Repetitions: " + Instruction.Repetitions;
                    }
                    else
                    {// This should not happen
                        MessageBox.Show("Sequencer Error: ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case SequencerOpcodeType.SEQ_WAIT_EVENT:
                    Row[1] = "Wait event";
                    // Hex has no padding, so an InputEvent of 26 shows as 0x1A.
                    Row[2] = "Input event: 0x" + Instruction.InputEvent.ToString("X");
                    break;
                case SequencerOpcodeType.SEQ_JUMP_IF_EVENT:
                    Row[1] = "Jump if event";
                    Row[2] = "Address: " + Instruction.BlockAddress + "; Input event: 0x" + Instruction.InputEvent.ToString("X");
                    break;
                case SequencerOpcodeType.SEQ_JUMP_TO:
                    Row[1] = "Jump to";
                    Row[2] = "Address: " + Instruction.BlockAddress;
                    break;
                case SequencerOpcodeType.SEQ_LOAD_MASK:
                    Row[1] = "Load event mask";
                    Row[2] = "Event mask: 0x" + Instruction.EventMask.ToString("X");
                    break;
                case SequencerOpcodeType.SEQ_RETURN:
                    Row[1] = "Return";
                    Row[2] = "";
                    break;
                case SequencerOpcodeType.SEQ_REPEAT_VECTORS:
                    if (CheckWaveformSequencer(Instruction.FileName))
                    {
                        Row[1] = "Repeat waveform";
                        Row[2] = "Waveform: " + Instruction.FileName + "; Repetitions: " + Instruction.Repetitions;
                    }
                    else
                    {// This should not happen
                        MessageBox.Show("Sequencer Error: ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case SequencerOpcodeType.SEQ_NOP_RESET:
                    Row[1] = "Reset trigger event";
                    Row[2] = "Repetitions: " + Instruction.Repetitions;
                    break;
            }

            // Loop markers are appended to column 2 whatever the opcode. For example, a repeat of
            // sine three times that opens a two-pass loop reads "Waveform: sine; Repetitions: 3;
            // LOOP BEGIN ; Loop repetitions: 2".
            if (Instruction.LoopMode == SequencerLoopType.LOOP_BEGIN)
            {
                Row[2] += "; LOOP BEGIN ; Loop repetitions: " + Instruction.LoopRepetitions;
            }
            else if (Instruction.LoopMode == SequencerLoopType.LOOP_END)
            {
                Row[2] += "; LOOP END";
            }

            return true;
        }

        /// <summary>
        /// Shows the parameter dialog for Instruction and, on OK, writes the result into list and
        /// grid at the current row. With Modify it replaces that row; otherwise it inserts a new
        /// row above it. Cancel changes nothing in list or grid, though SaveSequencer and the name
        /// refresh have already run.
        /// </summary>
        private void OpenWindowParameter(bool Modify)
        {
            SequencerOpParameterForm form;
            form = new SequencerOpParameterForm();
            form.SequencerOperation = Instruction;
            form.LoopEnabled = LoopEnabled;
            // MaxAddress is the highest list index, e.g. 9 for ten entries.
            form.MaxAddress = (sequencerList.Count - 1);
            SaveSequencer();                    // writes the waveform files whose names the dialog offers
            // The name list is refreshed after saving and passed by reference, so the dialog sees
            // the files just written and may replace the array.
            updateAvailableWaveformNameList();
            form.Init(ref availableWaveformNameList);

            if (form.ShowDialog() == DialogResult.OK)
            {
                Instruction = form.SequencerOperation;

                // Row is built before either branch so both write the same text.
                GenerateNewRow(Instruction.Opcode);

                if (Modify)
                {
                    // Replacing means removing and then inserting at the same index in both list
                    // and grid, after which the cursor returns to that row.
                    int index = SequencerGrid.CurrentCell.RowIndex;
                    sequencerList.RemoveAt(index);
                    sequencerList.Insert(index, Instruction);
                    SequencerGrid.Rows.RemoveAt(index);
                    Row[0] = index.ToString();
                    SequencerGrid.Rows.Insert(index, Row);
                    SequencerGrid.CurrentCell = SequencerGrid.Rows[index].Cells[0];
                }
                else
                {
                    int index = SequencerGrid.CurrentCell.RowIndex;
                    // Add the sequencer operation to the list and add a grid row with actions description
                    sequencerList.Insert(index, Instruction);
                    SequencerGrid.Rows.Insert(index, Row);
                    // The cursor moves to index + 1, the row that was current before the insert,
                    // so the next add again lands above it.
                    SequencerGrid.CurrentCell = SequencerGrid.Rows[index + 1].Cells[0];
                }

                CheckRules();
                UpdateStatusMessage();
                SequencerModified();
            }
        }

}
}
