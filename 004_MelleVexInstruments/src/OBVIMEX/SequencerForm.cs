using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
    public partial class SequencerForm : Form
    {
        // The max number of instructions have to be 512 because Zero board can send max 512 commands with the 
        // function "WRITE SYSTEM MEMORY" therefore cannot write or read instructions more than 512
        private const int InstructionMax = 512;

        // Waveforms list. 
        private string[] waveformNameList;
        /// <summary>
        /// This is passed by ref to the parameter form, so that form can replace the array held
        /// here.
        /// </summary>
        public string[] WaveformNameList
        {
            get { return waveformNameList; }
            set { waveformNameList = value; }
        }
        // Local Sequencer list. In this class will hold a local list of sequencer instructions
        private List<SEQInstructionCodeType> LocalSequencerList = new List<SEQInstructionCodeType>();
        // Main Sequencer list. When the user clicks OK button this list will be updated using the localSequencerList
        private List<SEQInstructionCodeType> sequencerList;
        /// <summary>
        /// Until OK this holds the list the caller set; after OK it holds a new list built from
        /// LocalSequencerList.
        /// </summary>
        public List<SEQInstructionCodeType> SequencerList
        {
            get { return sequencerList; }
            set { sequencerList = value; }
        }

        // Instruction will temporary store the sequencer instruction from sequencer list
        private SEQInstructionCodeType Instruction;
        // Variable that is set to true if errors are encountered with the sequencer program
        private bool Error;
        private string[] Row = new string[2];           // Sequencer grid row
        private SequencerLoopType LoopEnabled;          // A flag that informs the parameter form if loop is enabled
        /// <summary>
        /// This is set on every DragOver and read on drop.
        /// </summary>
        DataGridView.HitTestInfo hitTestOverItem;       // Hit test variable used for drag&drop feature

        public SequencerForm()
        {
            InitializeComponent();
            this.Font = MelleVex.Instruments.AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorBackAppl;
            foreach (Control ctrl in Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }
        }

        /// <summary>
        /// Call this once, after SequencerList and WaveformNameList are set. LocalSequencerList is
        /// never cleared, so a second call appends the program again. Waveform rows index
        /// WaveformNameList.
        /// </summary>
        public void Init()
        {
            MakeLocalSequencerList();                                               // Make local list
            UpdateSequencerGrid();                                                  // Update sequencer grid using local list
            SequencerGrid.CurrentCell = SequencerGrid.Rows[0].Cells[0];             // Set current cell to first row
            if (SequencerGrid.CurrentCell.RowIndex == (LocalSequencerList.Count - 1))
            {
                RemoveSeqInstruction.Enabled = false;
            }
            else
            {
                RemoveSeqInstruction.Enabled = true;
            }
            SequencerGridRenum(0);                                                  // Update row index
            CheckInstructionsNumber();                                              // Check how many instructions
            StatusMessage.Text = "No error";
            UpdateStatusMessage();
        }

        // Make a local list from main sequencer list
        private void MakeLocalSequencerList()
        {
            // The instructions are added to a separate list, so adds, removals and moves leave the
            // caller's list alone until OK.
            foreach (SEQInstructionCodeType element in sequencerList)
            {
                LocalSequencerList.Add(element);
            }
        }

        // Update sequencer grid using LocalSequencer List
        private void UpdateSequencerGrid()
        {
            SequencerGrid.Rows.Clear();

            if (LocalSequencerList.Count > 0)
            {
                for (int i = 0; i < LocalSequencerList.Count; i++)
                {
                    Instruction = LocalSequencerList[i];
                    GenerateNewRow(Instruction.Opcode);
                    SequencerGrid.Rows.Add(Row);
                }
                SequencerGrid.CurrentCell = SequencerGrid.Rows[LocalSequencerList.Count - 1].Cells[0];

            }
            else
            {
                // If sequencer list empty then initialize the grid with return
                Instruction = new SEQInstructionCodeType();
                // An empty program becomes a single Return. This guarantees the grid always has a
                // row, so Init can read Rows[0], and the last row, which can't be removed, is this
                // Return.
                Instruction.Opcode = SequencerOpcodeType.SEQ_RETURN;
                GenerateNewRow(Instruction.Opcode);
                LocalSequencerList.Add(Instruction);
                SequencerGrid.Rows.Add(Row);
            }
        }


        // Update main sequencer list using local sequencer list
        private void UpdateSequencerList()
        {
            // A new list is built, so after OK, SequencerList refers to a different list object
            // from the one passed in.
            sequencerList = new List<SEQInstructionCodeType>();
            foreach (SEQInstructionCodeType element in LocalSequencerList)
            {
                SequencerList.Add(element);
            }
        }
        // Show if there are errors in program
        private void UpdateStatusMessage()
        {

            // OK stays disabled while CheckRules has found an error, so a faulty program can't be
            // confirmed.
            if (Error)
            {
                StatusMessage.Text = "Error";
                OKBtn.Enabled = false;
            }
            else
            {
                StatusMessage.Text = "NO error";
                OKBtn.Enabled = true;
            }
            StatusBar.Refresh();
        }
        // Enable or disable the instructions buttons. If the max instructions are reached then all buttons will be disabled.
        // Only the remove button will be enabled to permit removing of the instructions. The remove button is enabled in the grid changed event handler
        private void InstructionsEnable(bool Enable)
        {
            this.NopOP.Enabled = Enable;
            this.SyncRepeatVecOP.Enabled = Enable;
            this.WaitEventOP.Enabled = Enable;
            this.JumpIfEventOP.Enabled = Enable;
            this.JumpToOP.Enabled = Enable;
            this.LoadMaskOP.Enabled = Enable;
            this.ReturnOP.Enabled = Enable;
            this.RepeatVectorsOP.Enabled = Enable;
            this.NopResetOP.Enabled = Enable;
        }

        // Check how many instructions in sequencer
        private void CheckInstructionsNumber()
        {
            // At exactly 512 instructions every add button is disabled; Remove is handled below.
            InstructionsEnable((LocalSequencerList.Count < SequencerForm.InstructionMax));
            // With one instruction left Remove is off, so the program never becomes empty.
            if (LocalSequencerList.Count > 1)
            {
                if (SequencerGrid.CurrentCell.RowIndex == (LocalSequencerList.Count - 1))
                {
                    RemoveSeqInstruction.Enabled = false;
                }
                else
                {
                    RemoveSeqInstruction.Enabled = true;
                }
            }
            else
            {
                RemoveSeqInstruction.Enabled = false;
            }
        }
        // Open the window for op parameters
        private void OpenWindowParameter(bool Modify)
        {
            SequencerOpParameterForm OPForm = new SequencerOpParameterForm();
            OPForm.SequencerOperation = Instruction;
            OPForm.LoopEnabled = LoopEnabled;
            // This is the count before any insert, so with 4 rows the form gets 3.
            OPForm.MaxAddress = (LocalSequencerList.Count) - 1;
            OPForm.Init(ref waveformNameList);
            // Show the form
            if (OPForm.ShowDialog() == DialogResult.OK)
            {
                // Get the new instruction
                Instruction = OPForm.SequencerOperation;
                GenerateNewRow(Instruction.Opcode);
                // Modify or insert (Modify = false -> Insert)
                if (Modify)
                {
                    int row = SequencerGrid.CurrentCell.RowIndex;
                    LocalSequencerList.RemoveAt(row);
                    LocalSequencerList.Insert(row, Instruction);
                    SequencerGrid.Rows.RemoveAt(row);
                    SequencerGrid.Rows.Insert(row, Row);
                    SequencerGrid.CurrentCell = SequencerGrid.Rows[row].Cells[0];
                }
                else
                {
                    int row = SequencerGrid.CurrentCell.RowIndex;
                    // The new instruction goes above the current row. The current cell then moves
                    // to row + 1, the row that was current, so repeated adds keep stacking above
                    // it. Example: with current row 2, the new instruction goes to 2 and the
                    // current row becomes 3.
                    LocalSequencerList.Insert(row, Instruction);
                    SequencerGrid.Rows.Insert(row, Row);
                    SequencerGrid.CurrentCell = SequencerGrid.Rows[row + 1].Cells[0];
                }
                // Rules are re-checked only when the parameter form returned OK; on cancel nothing
                // changed.
                CheckRules();                                   // Check rules for instructions
                UpdateStatusMessage();
            }
        }

        // Check the rules:
        // Nested loops aren't allowed.
        // Each loop begin instruction (LOOP_BEGIN) must have a matching loop end instruction (LOOP_END)
        // Each loop end instruction (LOOP_END) must have a matching loop begin instruction (LOOP_BEGIN)
        // No jump instructions are allowed in LOOP_BEGIN .. LOOP_END block
        private void CheckRules()
        {
            // startIndex: index of the open loop begin in local sequencer list
            // jumps: indexes of the jumps found inside the open loop
            int startIndex = -1;
            // Error reflects this pass only; UpdateStatusMessage turns it into the OK button
            // state.
            Error = false;
            List<int> jumps = new List<int>();
            // Each row is reset when the pass reaches it, and marks only go on rows at or before
            // i. So no mark set in this pass is cleared by it.
            int i;
            // Cycle trough the sequencer list
            for (i = 0; i < LocalSequencerList.Count; i++)
            {
                // At each cycle, reset the error marking of the row
                SequencerGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                SequencerGrid.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                SequencerGrid.Rows[i].Tag = null;

                // Get the loop type of instruction
                switch (LocalSequencerList[i].LoopMode)
                {
                    // Instruction BEGIN LOOP found
                    case SequencerLoopType.LOOP_BEGIN:
                        // A second LOOP_BEGIN while one is open marks the open one and becomes the
                        // new open loop. Example: with begins at 2 and 5 and an end at 8, row 2 is
                        // marked and rows 5 to 8 are checked as a loop.
                        if (startIndex == -1)        
                        {
                            startIndex = i;         // Order is correct, remember i
                        }
                        else                        // Order not correct. 2nd nested loop or end loop is and missing. Error
                        {
                            SequencerGrid.Rows[startIndex].DefaultCellStyle.BackColor = Color.Red;
                            SequencerGrid.Rows[startIndex].DefaultCellStyle.ForeColor = Color.White;
                            SequencerGrid.Rows[startIndex].Tag = "Begin loop without end";
                            Error = true;
                            startIndex = i;
                        }
                        break;
                    // Instruction END LOOP found
                    case SequencerLoopType.LOOP_END:             
                        if ((startIndex != -1) && (jumps.Count == 0))       // Order is correct. End loop found and begin loop exist and no jump in loop
                        {
                            startIndex = -1;                                // Reset start index
                        }
                        else
                        {
                            if ((startIndex != -1) && (jumps.Count != 0))   // Jump not allowed in loop. Report all jump indexes
                            {
                                Error = true;
                                foreach (int index in jumps)
                                {
                                    SequencerGrid.Rows[index].DefaultCellStyle.BackColor = Color.Red;
                                    SequencerGrid.Rows[index].DefaultCellStyle.ForeColor = Color.White;
                                    SequencerGrid.Rows[index].Tag = "Jump instruction can't be in a loop ";
                                }
                                startIndex = -1;
                            }
                            else
                            {
                                if (startIndex == -1)                       // Begin loop missing
                                {
                                    Error = true;
                                    SequencerGrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                                    SequencerGrid.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                                    SequencerGrid.Rows[i].Tag = "End loop without begin";
                                }
                            }
                        }
                        break;
                    // Not a loop instruction
                    case SequencerLoopType.NO_LOOP:             
                        // If a jump instruction add it to jump list for possible error report or no need to check
                        if ((LocalSequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_IF_EVENT) || 
                            (LocalSequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_TO))      // No jump allowed in a Loop
                        {
                            // Jumps are only collected while a loop is open. They are reported
                            // when that loop's LOOP_END is reached.
                            if (startIndex != -1)
                            {
                                jumps.Add(i);
                            }
                        }
                        break;
                }
            }
            // If a loop begin is still open report the error - begin without end
            if (startIndex != -1)
            {
                SequencerGrid.Rows[startIndex].DefaultCellStyle.BackColor = Color.Red;
                SequencerGrid.Rows[startIndex].DefaultCellStyle.ForeColor = Color.White;
                SequencerGrid.Rows[startIndex].Tag = "Begin loop without end";
                Error = true;
            }
        }

        // Loop check 4 jump: to make sure the given index is not inside a LOOP_BEGIN .. LOOP_END block
        private bool LoopCheck4Jump(int startIndex)
        {
            // Tells whether a row inserted at startIndex, before the row now there, would lie
            // outside every loop. Example: 0 Nop, 1 LOOP_BEGIN, 2 Nop, 3 LOOP_END, 4 Return.
            // Indexes 1 and 4 give true; indexes 2 and 3 give false.
            bool backBegin = true, backEnd = true;
            for (int i = startIndex - 1; (i >=0) && backBegin && backEnd; i--)
            {
                if (LocalSequencerList[i].LoopMode == SequencerLoopType.LOOP_BEGIN)
                {
                    backBegin = false;
                }
                else
                {
                    if (LocalSequencerList[i].LoopMode == SequencerLoopType.LOOP_END)
                    {
                        backEnd = false;
                    }
                }
            }
            // Either no LOOP_BEGIN lies before the position or a LOOP_END was met first, so the
            // position is outside any loop.
            if (backBegin)
            {
                return backBegin;
            }
            else
            {

                backBegin = true;
                backEnd = true;
                // The scan starts at startIndex itself, since that row will follow the inserted
                // one. A LOOP_END met first means the position is inside a loop; a LOOP_BEGIN met
                // first, or the end of the list, means outside.
                for (int i = startIndex; (i < LocalSequencerList.Count) && backBegin && backEnd; i++)
                {
                    if (LocalSequencerList[i].LoopMode == SequencerLoopType.LOOP_END)
                    {
                        backBegin = false;
                    }
                    else
                    {
                        if (LocalSequencerList[i].LoopMode == SequencerLoopType.LOOP_BEGIN)
                        {
                            backEnd = false;
                        }
                    }
                }
                return backBegin;
            }
        }
        // Generates a new row
        private void GenerateNewRow(SequencerOpcodeType OpCode)
        {
            // The text comes from the Instruction field; the parameter only picks the layout. Row
            // is a shared buffer, and Rows.Add and Rows.Insert copy its values into new cells, so
            // it can be reused.
            switch (OpCode)
            {
                case SequencerOpcodeType.SEQ_NOP:       // Become Nop
                    Row[0] = "Nop";
                    Row[1] = "Repetitions: " + Instruction.Repetitions;
                    break;
                case SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS:       // Become Sync Repeat
                    Row[0] = "Sync repeat waveform";
                    // VectorNumber must be a valid index into waveformNameList, or this throws.
                    Row[1] = "Waveform: " + waveformNameList[Instruction.VectorNumber] + "; Repetitions: " + Instruction.Repetitions;
                    break;
                case SequencerOpcodeType.SEQ_WAIT_EVENT:           // Become Wait Event
                    Row[0] = "Wait event";
                    // ToString("X") gives upper-case hex without leading zeros, so 10 shows as
                    // 0xA.
                    Row[1] = "Input event: 0x" + Instruction.InputEvent.ToString("X");
                    break;
                case SequencerOpcodeType.SEQ_JUMP_IF_EVENT:            // Become Jump if event
                    Row[0] = "Jump if event";
                    Row[1] = "Address: " + Instruction.BlockAddress + "; Input event: 0x" + Instruction.InputEvent.ToString("X");
                    break;
                case SequencerOpcodeType.SEQ_JUMP_TO:            // Become Jump to
                    Row[0] = "Jump to";
                    Row[1] = "Address: " + Instruction.BlockAddress;
                    break;
                case SequencerOpcodeType.SEQ_LOAD_MASK:            // Become Load mask
                    Row[0] = "Load event mask";
                    Row[1] = "Event mask: 0x" + Instruction.EventMask.ToString("X");
                    break;
                case SequencerOpcodeType.SEQ_RETURN:            // Become Return
                    Row[0] = "Return";
                    Row[1] = "";
                    break;
                case SequencerOpcodeType.SEQ_REPEAT_VECTORS:            // Become Repeat
                    Row[0] = "Repeat waveform";
                    Row[1] = "Waveform: " + waveformNameList[Instruction.VectorNumber] + "; Repetitions: " + Instruction.Repetitions;
                    break;
               case SequencerOpcodeType.SEQ_NOP_RESET:                 // Become MODE2 Nop or MODE2 with reset sequencer trigger event
                    Row[0] = "Reset trigger event";
                    Row[1] = "Repetitions: " + Instruction.Repetitions;
                    break;
            }
            // Update the parameter column for Loop active
            if (Instruction.LoopMode == SequencerLoopType.LOOP_BEGIN)
            {
                // Example: a repeat with 3 repetitions and loop repetitions 2 reads "Waveform:
                // name; Repetitions: 3; LOOP BEGIN ; Loop repetitions: 2".
                Row[1] += "; LOOP BEGIN ; Loop repetitions: " + Instruction.LoopRepetitions;
            }
            else
                if (Instruction.LoopMode == SequencerLoopType.LOOP_END)
                {
                    Row[1] += "; LOOP END";
                }
        }

        // Click on some op button
        private void NopOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_NOP;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            // After a confirmed insert the current row is one below the new one, so this renumbers
            // from the new row down. A cancel on row 0 passes -1, which SequencerGridRenum
            // ignores.
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void SyncRepeatVecOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void WaitEventOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_WAIT_EVENT;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void JumpIfEventOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_JUMP_IF_EVENT;
            LoopEnabled = SequencerLoopType.NO_LOOP;     // No loop allowed
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void JumpToOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_JUMP_TO;
            LoopEnabled = SequencerLoopType.NO_LOOP;      // No loop allowed
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void LoadMaskOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_LOAD_MASK;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void ReturnOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_RETURN;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void RepeatVectorsOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_REPEAT_VECTORS;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        private void NopResetOP_Click(object sender, EventArgs e)
        {
            Instruction = new SEQInstructionCodeType();
            Instruction.Opcode = SequencerOpcodeType.SEQ_NOP_RESET;
            LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            OpenWindowParameter(false);
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex - 1);
            CheckInstructionsNumber();
        }

        // OK button, return dialogResult.OK
        private void OKBtn_Click(object sender, EventArgs e)
        {
            UpdateSequencerList();      // Before setting the dialog result OK, update main sequencer list 
            DialogResult = DialogResult.OK;
        }

        // Cancel button, return dialogResult.Cancel
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        // Remove button was pressed. Remove the instruction from LocalSequencerList
        private void RemoveSeqBlock_Click(object sender, EventArgs e)
        {
            // Remove is turned off first. CheckInstructionsNumber switches it back on unless the
            // current row is the last one or only one instruction remains.
            RemoveSeqInstruction.Enabled = false;
            int row = SequencerGrid.CurrentCell.RowIndex;
            // List and grid drop the same index to stay in step.
            LocalSequencerList.RemoveAt(row);
            SequencerGrid.Rows.RemoveAt(row);
            // Rows below the removed one moved up by one, so their headers are renumbered from
            // here.
            SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex);
            CheckRules();
            UpdateStatusMessage();
            CheckInstructionsNumber();
        }

        // Arange row numbers starting for the given index
        private void SequencerGridRenum(int StartIndex)
        {
            // Negative start indexes are ignored, such as -1 from a cancelled add on row 0.
            if (StartIndex >= 0)
            {
                for (int i = StartIndex; i < LocalSequencerList.Count; i++)
                {
                    SequencerGrid.Rows[i].HeaderCell.Style.BackColor = Color.Aqua;
                    SequencerGrid.Rows[i].HeaderCell.Style.ForeColor = Color.Black;
                    // The header shows the list index, the same numbering MaxAddress is based on.
                    SequencerGrid.Rows[i].HeaderCell.Value = i.ToString();
                    SequencerGrid.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
        }

        // Instruction on the grid was double clicked, editting it
        private void SequencerGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row must be selected and the instruction must not be a return command
            if (e.RowIndex >= 0)
            {
                Instruction = new SEQInstructionCodeType();
                Instruction = LocalSequencerList[e.RowIndex];
                // Return rows can't be edited, just as SequencerGrid_CellMouseMove never drags
                // them.
                if (Instruction.Opcode != SequencerOpcodeType.SEQ_RETURN)
                {
                    // Open window parameter for editing instruction
                    LoopEnabled = SequencerLoopType.LOOP_BEGIN;
                    OpenWindowParameter(true);
                    // An edit replaces the row in place, so no indexes shift; this only refreshes
                    // headers.
                    SequencerGridRenum(SequencerGrid.CurrentCell.RowIndex);
                }
            }
        }

        // Check the grid cell change to check from where to where jump instruction point
        private void SequencerGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell is null while the grid has no current cell, for example during
            // Rows.Clear.
            if (SequencerGrid.CurrentCell != null)
            {
                // The jump buttons are enabled only where an insert above this row would be
                // outside every loop.
                bool jump = LoopCheck4Jump(SequencerGrid.CurrentCell.RowIndex) &&
                    (LocalSequencerList.Count < SequencerForm.InstructionMax);
                JumpIfEventOP.Enabled = jump;
                JumpToOP.Enabled = jump;

                // Check if last row (last row can not be removed)
                if (SequencerGrid.CurrentCell.RowIndex == (LocalSequencerList.Count - 1))
                {
                    RemoveSeqInstruction.Enabled = false;
                }
                else
                {
                    RemoveSeqInstruction.Enabled = true;
                }
                // Update status bar
                string tag = (string)SequencerGrid.Rows[SequencerGrid.CurrentCell.RowIndex].Tag;
                // Tag holds the error text CheckRules put on this row; rows without one show the
                // overall status.
                if (tag != null)
                {
                    StatusMessage.Text = tag;
                }
                else
                {
                    UpdateStatusMessage();
                }
            }
        }

        // Mouse moves over the grid sequencer
        private void SequencerGrid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A SizeNS or SizeWE cursor means a row or column border is being resized, which must
            // not start a drag. A Return row is never dragged.
            if ((e.RowIndex >= 0) && (e.Button == MouseButtons.Left) && (Cursor.Current != Cursors.SizeNS) &&
                (Cursor.Current != Cursors.SizeWE) && (SequencerGrid.SelectedRows.Count != 0) &&
                (LocalSequencerList[SequencerGrid.SelectedRows[0].Index].Opcode != SequencerOpcodeType.SEQ_RETURN))
            {
                DataGridViewRow r = SequencerGrid.SelectedRows[0];
                // The row object itself is the drag data; SequencerGrid_DragDrop looks it up by
                // its full type name.
                SequencerGrid.DoDragDrop(r, DragDropEffects.Move);
            }
        }

        // Drag enter
        private void SequencerGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        // Drag + over
        private void SequencerGrid_DragOver(object sender, DragEventArgs e)
        {
            Point clientPoint = SequencerGrid.PointToClient(new Point(e.X, e.Y));
            // The last hit is kept for SequencerGrid_DragDrop, which inserts before this row.
            hitTestOverItem = SequencerGrid.HitTest(clientPoint.X, clientPoint.Y);
            if ((hitTestOverItem != null) && (hitTestOverItem.RowIndex != -1))      // Valid drop
            {
                return;
            }
            e.Effect = DragDropEffects.None;      // Drop has to be on a grid to be valid
        }

        // Drap +  drop
        private void SequencerGrid_DragDrop(object sender, DragEventArgs e)
        {
            // Dragging a row definately involves a move, so always honour a move request.
            if (e.Data.GetDataPresent(typeof(DataGridViewRow).FullName) && (hitTestOverItem != null))
            {
                DataGridViewRow r = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                // Move is to a valid Row...continue
                // Make sure jump destination address don't point to a loop end instruction
                bool Check = true;
                // Check if source instruction is a jump
                if ((LocalSequencerList[r.Index].Opcode == SequencerOpcodeType.SEQ_JUMP_IF_EVENT) ||
                    (LocalSequencerList[r.Index].Opcode == SequencerOpcodeType.SEQ_JUMP_TO))
                {
                    // The hit row is the insertion point. The jump being moved is not a loop
                    // marker, so its old position does not change the answer.
                    Check = LoopCheck4Jump(hitTestOverItem.RowIndex);
                }
                else
                {
                    // This is only checked while the program has no errors. Then each LOOP_BEGIN
                    // has a later LOOP_END with no loop marker between, so the searches below stay
                    // inside the list and find their own partner. With errors the move goes
                    // through unchecked, and CheckRules marks the result.
                    if ((LocalSequencerList[r.Index].LoopMode == SequencerLoopType.LOOP_BEGIN) && !Error)
                    {
                        // Find the index of matching LOOP_END (source)
                        Check = false;
                        int indexEnd = r.Index;
                        // Nesting is not allowed, so the first LOOP_END after the begin is its
                        // match.
                        while (LocalSequencerList[indexEnd].LoopMode != SequencerLoopType.LOOP_END)
                        {
                            indexEnd++;
                        }
                        // If the destination between index (Source Begin ; Source End] exist no error
                        // else not allowed. Withnested loops not allowed
                        if (hitTestOverItem.RowIndex <= indexEnd)
                        {
                            // Find the box between indexStart and indexEnd
                            int destIndex = hitTestOverItem.RowIndex;
                            // Walk down from the drop row to the loop end, stepping over the
                            // source row. Reaching indexEnd means no jump and no other loop marker
                            // would end up inside the moved loop. Example: rows 0 Nop, 1 Jump to,
                            // 2 LOOP_BEGIN, 3 Nop, 4 LOOP_END. Dropping row 2 on row 0 stops at
                            // row 1, so the move is refused; dropping it on row 4 is allowed, and
                            // dropping it on row 5 fails the test above.
                            while ((destIndex < indexEnd) && (
                                (LocalSequencerList[destIndex].Opcode != SequencerOpcodeType.SEQ_JUMP_IF_EVENT) &&
                                (LocalSequencerList[destIndex].Opcode != SequencerOpcodeType.SEQ_JUMP_TO) &&
                                (LocalSequencerList[destIndex].LoopMode != SequencerLoopType.LOOP_BEGIN) &&
                                (LocalSequencerList[destIndex].LoopMode != SequencerLoopType.LOOP_END)))
                            {
                                destIndex++;
                                // The source LOOP_BEGIN leaves this position, so it must not stop
                                // the walk.
                                if (destIndex == r.Index)
                                {
                                    destIndex ++;
                                }
                            }
                            // Check if the insertion index is between Loop Begin and Loop end
                            if (destIndex == indexEnd)
                            {
                                Check = true;
                            }
                        }
                    }
                    else
                    {
                        if ((LocalSequencerList[r.Index].LoopMode == SequencerLoopType.LOOP_END) && !Error)
                        {
                            // Find the index of matching LOOP_BEGIN (source)
                            Check = false;
                            int indexStart = r.Index;
                            while (LocalSequencerList[indexStart].LoopMode != SequencerLoopType.LOOP_BEGIN)
                            {
                                indexStart--;
                            }
                            // If the destination between index [Source Begin ; Source End) exist no error
                            // else not allowed. Withnested loops not allowed
                            if (hitTestOverItem.RowIndex > indexStart)
                            {
                                // Find the box between indexStart and indexEnd
                                int destIndex = hitTestOverItem.RowIndex - 1;
                                // This mirrors the LOOP_BEGIN case. The end lands just before the
                                // hit row, so rows from hit-1 down to the begin end up inside the
                                // loop. Example: LOOP_BEGIN at 2, LOOP_END at 4, Jump to at 5, Nop
                                // at 6. Dropping the end on row 7 stops at row 5 and is refused;
                                // dropping it on row 3 starts at row 2 and is allowed.
                                while ((destIndex > indexStart) && (
                                (LocalSequencerList[destIndex].Opcode != SequencerOpcodeType.SEQ_JUMP_IF_EVENT) &&
                                (LocalSequencerList[destIndex].Opcode != SequencerOpcodeType.SEQ_JUMP_TO) &&
                                (LocalSequencerList[destIndex].LoopMode != SequencerLoopType.LOOP_BEGIN) &&
                                (LocalSequencerList[destIndex].LoopMode != SequencerLoopType.LOOP_END)))
                                {
                                    destIndex--;
                                    if (destIndex == r.Index)
                                    {
                                        destIndex--;
                                    }
                                }
                                // Check if the insertion index is between Loop Begin and Loop end
                                if (destIndex == indexStart)
                                {
                                    Check = true;
                                }
                            }
                        }
                    }
                }
                if (Check)
                {
                    // The dropped row always lands just before the hit row. When moving down,
                    // removing the source first shifts the hit row up by one. Example: with
                    // A,B,C,D, dropping A on C gives destIndex 1 and B,A,C,D; dropping D on B
                    // gives destIndex 1 and A,D,B,C. No row can be placed after the last one.
                    int destIndex = hitTestOverItem.RowIndex;
                    if (r.Index < destIndex)
                    {
                        destIndex--;
                    }
                    // List and grid change at the same indexes, so LocalSequencerList[i] keeps
                    // describing SequencerGrid.Rows[i].
                    SEQInstructionCodeType OPCode = LocalSequencerList[r.Index];
                    LocalSequencerList.RemoveAt(r.Index);
                    LocalSequencerList.Insert(destIndex, OPCode);

                    this.SequencerGrid.Rows.RemoveAt(r.Index);
                    this.SequencerGrid.Rows.Insert(destIndex, r);

                    this.SequencerGrid.ClearSelection();
                    this.SequencerGrid.Rows[destIndex].Selected = true;
                    this.SequencerGrid.CurrentCell = SequencerGrid.SelectedCells[0];

                    // Check rules and renum
                    SequencerGridRenum(0);
                    // A move can shift loop and jump positions, so all rules run again and OK is
                    // re-enabled or disabled from the result.
                    CheckRules();
                    UpdateStatusMessage();
                }
            }
        }
    }
}
