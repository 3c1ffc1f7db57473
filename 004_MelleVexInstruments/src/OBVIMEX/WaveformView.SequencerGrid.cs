/*
 * Checks and edits the instruction sequence held in sequencerList, whose entries stay
 * index-aligned with the rows of SequencerGrid. CheckRules colours and tooltips rows whose loop
 * markers or jumps break the nesting rules, and sets SeqListError, which the drag-and-drop handler
 * reads. Moves by button, menu or drag each change sequencerList and the grid at the same
 * positions, then renumber the grid, recheck the rules, update the status line and report the
 * change. Along the way the last row is kept from being removed, moved or edited. The rest handles
 * tab-dependent button states, copying files between BasePath and its Storage folder, owner-drawn
 * tabs, unit-prefixed number labels, sample reads, a check that referenced waveform files exist,
 * and graph marker navigation.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.OBVIMEX.Classes;
using WeifenLuo.WinFormsUI.Docking;

#endregion

namespace MelleVex.Instruments.OBVIMEX
{
    partial class WaveformView : DockContent
    {
        #region Sequencer

        /// <summary>
        /// Validates the whole sequence in one pass, tracking the index of the loop begin still
        /// open (-1 when none). Every row first gets the default colours and a null Tag. Later
        /// steps paint rule breaks red with white text and put the reason in Tag. The last loop
        /// copies Tag into the tooltips of the first two cells. It indexes SequencerGrid rows by
        /// sequencerList positions, so the grid must have at least as many rows as the list.
        /// </summary>
        private void CheckRules()
        {
            try
            {
                // A single index means loops can't nest: a second begin before an end marks the
                // earlier begin as unclosed and takes its place.
                int LoopBeginIndex = -1;
                SeqListError = false;
                // Collects rows with a jump opcode found while a loop is open, so they can be
                // flagged when an end closes that loop.
                List<int> jumpList = new List<int>();
                for (int i = 0; i < sequencerList.Count; i++)
                {
                    SequencerGrid.Rows[i].DefaultCellStyle.BackColor = WaveformListGrid.DefaultCellStyle.BackColor;
                    SequencerGrid.Rows[i].DefaultCellStyle.ForeColor = WaveformListGrid.DefaultCellStyle.ForeColor;
                    SequencerGrid.Rows[i].Tag = null;
                    // Only NO_LOOP rows fall through to the jump test below. Loop begin, loop end
                    // and any other mode continue, so their opcode is never checked here.
                    switch (sequencerList[i].LoopMode)
                    {
                        case SequencerLoopType.LOOP_BEGIN:
                            if (LoopBeginIndex == -1)
                            {
                                LoopBeginIndex = i;
                            }
                            else
                            {
                                SequencerGrid.Rows[LoopBeginIndex].DefaultCellStyle.BackColor = Color.Red;
                                SequencerGrid.Rows[LoopBeginIndex].DefaultCellStyle.ForeColor = Color.White;
                                SequencerGrid.Rows[LoopBeginIndex].Tag = "Begin loop without end";
                                SeqListError = true;
                                LoopBeginIndex = i;
                            }
                            continue;
                        case SequencerLoopType.LOOP_END:
                            // Example: begin at 0, a jump at 1 with NO_LOOP, end at 2. Row 1
                            // enters jumpList at i=1, and at i=2 the end sees a non-empty list and
                            // paints row 1 red.
                            if (LoopBeginIndex != -1 && jumpList.Count == 0)
                            {
                                LoopBeginIndex = -1;
                            }
                            else if (LoopBeginIndex != -1 && jumpList.Count != 0)
                            {
                                SeqListError = true;
                                foreach (int j in jumpList)
                                {
                                    SequencerGrid.Rows[j].DefaultCellStyle.BackColor = Color.Red;
                                    SequencerGrid.Rows[j].DefaultCellStyle.ForeColor = Color.White;
                                    SequencerGrid.Rows[j].Tag = "Jump instruction can't be in a loop ";
                                }
                                LoopBeginIndex = -1;
                            }
                            else if (LoopBeginIndex == -1)
                            {
                                SeqListError = true;
                                SequencerGrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                                SequencerGrid.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                                SequencerGrid.Rows[i].Tag = "End loop without begin";
                            }
                            continue;
                        case SequencerLoopType.NO_LOOP:
                            break;
                        default:
                            continue;
                    }
                    if ((sequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_IF_EVENT) || (sequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_TO))
                    {
                        if (LoopBeginIndex != -1)
                            jumpList.Add(i);
                    }
                }

                // A begin still open after the last row has no end after it, so it is flagged the
                // same way as a begin followed by another begin.
                if (LoopBeginIndex != -1)
                {
                    SequencerGrid.Rows[LoopBeginIndex].DefaultCellStyle.BackColor = Color.Red;
                    SequencerGrid.Rows[LoopBeginIndex].DefaultCellStyle.ForeColor = Color.White;
                    SequencerGrid.Rows[LoopBeginIndex].Tag = "Begin loop without end";
                    SeqListError = true;
                }
                // Runs over every grid row, so rows whose Tag was cleared above also get their old
                // tooltip text replaced with an empty string.
                for (int j = 0; j < (SequencerGrid.Rows.Count); j++)
                {
                    string StrTag = (string)SequencerGrid.Rows[j].Tag;
                    if (StrTag != null)
                    {
                        SequencerGrid.Rows[j].Cells[0].ToolTipText = StrTag;
                        SequencerGrid.Rows[j].Cells[1].ToolTipText = StrTag;
                    }
                    else
                    {
                        SequencerGrid.Rows[j].Cells[0].ToolTipText = "";
                        SequencerGrid.Rows[j].Cells[1].ToolTipText = "";
                    }
                }
            }
            catch (Exception x)
            {
                // Any exception during the check is shown to the user rather than thrown;
                // SeqListError and the row colours then keep whatever state was reached.
                MessageBox.Show("Error: " + x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void SequencerGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 is a header click, which doesn't open the instruction editor.
            if (e.RowIndex >= 0)
            {
                ModifySeqInstruction(e.RowIndex);
            }
        }

        private void SequencerGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            // Sets the enabled state of the move, remove and edit buttons and their context-menu
            // twins from the position of the current row.
            if (SequencerGrid.CurrentCell != null)
            {
                // if the Jump Instruction is not in a loop management then enable the button
                JumpEn = LoopCheck4Jump(SequencerGrid.CurrentCell.RowIndex);
                btnAddJumpDisable();
                // The last row can't be removed, moved or edited. Both the buttons and the menu
                // items are turned off for it.
                if (SequencerGrid.CurrentCell.RowIndex == sequencerList.Count - 1)
                {
                    btnRemove.Enabled = false;
                    this.removeEntryToolStripMenuItem.Enabled = false;
                    btnMoveDown.Enabled = false;
                    this.moveDownToolStripMenuItem.Enabled = false;
                    btnMoveUp.Enabled = false;
                    this.moveUpToolStripMenuItem.Enabled = false;
                    SeqInstEdit.Enabled = false;
                    this.editEntryToolStripMenuItem.Enabled = false;
                }
                else
                {
                    btnRemove.Enabled = true;
                    this.removeEntryToolStripMenuItem.Enabled = true;
                    btnRemoveAll.Enabled = true;
                    // The second-to-last row can't move down because that would put it below the
                    // last row.
                    if (SequencerGrid.CurrentCell.RowIndex == sequencerList.Count - 2)
                    {
                        btnMoveDown.Enabled = false;
                        this.moveDownToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        btnMoveDown.Enabled = true;
                        this.moveDownToolStripMenuItem.Enabled = true;
                    }
                    if (SequencerGrid.CurrentCell.RowIndex == 0)
                    {
                        btnMoveUp.Enabled = false;
                        this.moveUpToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        btnMoveUp.Enabled = true;
                        this.moveUpToolStripMenuItem.Enabled = true;
                    }
                    SeqInstEdit.Enabled = true;
                    this.editEntryToolStripMenuItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Swaps the selected row with its neighbour above or below. Up is allowed only for rows 1
        /// to Count-2, down only for rows 0 to Count-3. Example: with 5 entries, rows 1–3 can move
        /// up and rows 0–2 down; any other row returns without changes. A row must be selected,
        /// since SelectedRows[0] is read before any check.
        /// </summary>
        private void MoveSequencerInstr(bool Up)
        {
            DataGridViewRow temp = SequencerGrid.SelectedRows[0];
            int originalPosition = temp.Index;
            int newPosition;

            SEQInstructionCodeType tempsequencerEntry = sequencerList[originalPosition];


            if ((Up) && originalPosition > 0 && originalPosition < sequencerList.Count - 1)
            {
                newPosition = originalPosition - 1;
            }
            else if ((!Up) && originalPosition < sequencerList.Count - 2)
            {
                newPosition = originalPosition + 1;
            }
            else
            {
                return;
            }
            // The list entry and the grid row are removed and reinserted at the same indices,
            // which keeps sequencerList and SequencerGrid aligned.
            sequencerList.RemoveAt(originalPosition);
            sequencerList.Insert(newPosition, tempsequencerEntry);
            SequencerGrid.Rows.RemoveAt(originalPosition);
            SequencerGrid.Rows.Insert(newPosition, temp);

            SequencerGrid.ClearSelection();
            // Making the moved row current raises CurrentCellChanged, which refreshes the move
            // buttons for its new position.
            SequencerGrid.CurrentCell = SequencerGrid.Rows[newPosition].Cells[0];

            // Renumbering runs before CheckRules so the rule pass sees the final order.
            SequencerGridRenum(0);
            CheckRules();
            UpdateStatusMessage();
            SequencerModified();
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveSequencerInstr(true);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveSequencerInstr(false);
        }

        private void seqOpTab_Selected(object sender, TabControlEventArgs e)
        {
            // Tab index 1 turns off the waveform editing commands. The other tab turns them back
            // on only when availableWaveformNameList has entries.
            if (e.TabPageIndex == 1)
            {
                btnAddAll.Enabled = false;

                Editing_AddWaveform.Enabled = false;
                Editing_DuplicateWaveform.Enabled = false;
                Editing_Export.Enabled = false;
              
                Editing_Invert.Enabled = false;

                Editing_RemoveWaveform.Enabled = false;
                Editing_ModifyWaveform.Enabled = false;

                SampleTime.Enabled = false;
                btnAddJumpDisable();
            }
            else
            {
                if (availableWaveformNameList.Length != 0)
                {
                    btnAdd.Enabled = true;
                    this.addToSequencerToolStripMenuItem.Enabled = true;
                    btnAddAll.Enabled = true;

                    Editing_AddWaveform.Enabled = true;
                    Editing_DuplicateWaveform.Enabled = true;
                    Editing_Export.Enabled = true;
                   
                    Editing_Invert.Enabled = true;

                    Editing_RemoveWaveform.Enabled = true;
                    Editing_ModifyWaveform.Enabled = true;

                    SampleTime.Enabled = true;
                }
                else
                {
                    // With no waveforms available, adding a waveform stays enabled while
                    // duplicating and adding to the sequencer are turned off.
                    btnAdd.Enabled = false;
                    Editing_AddWaveform.Enabled = true;
                    Editing_DuplicateWaveform.Enabled = false;
                    this.addToSequencerToolStripMenuItem.Enabled = false;
                    btnAddAll.Enabled = false;
                }
            }
        }

        private void SequencerGrid_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A drag starts only while the left button is held over a data row and the cursor
            // isn't a resize cursor. This keeps row or column resizing from turning into a row
            // drag.
            if (e.RowIndex >= 0 &&
                e.Button == MouseButtons.Left &&
                Cursor.Current != Cursors.SizeNS &&
                Cursor.Current != Cursors.SizeWE)
            {
                // Rows with the SEQ_RETURN opcode are never dragged.
                if (SequencerGrid.SelectedRows.Count != 0 &&
                    sequencerList[SequencerGrid.SelectedRows[0].Index].Opcode != SequencerOpcodeType.SEQ_RETURN)
                {
                    DataGridViewRow rowtoDrag = SequencerGrid.SelectedRows[0];
                    SequencerGrid.DoDragDrop(rowtoDrag, DragDropEffects.Move);
                }
            }
        }

        private void SequencerGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Stores the hit test in hitTestOverItem for DragDrop to use. The drop effect is cleared
        /// whenever the pointer is outside any data row.
        /// </summary>
        private void SequencerGrid_DragOver(object sender, DragEventArgs e)
        {
            Point pClient = SequencerGrid.PointToClient(new Point(e.X, e.Y));
            hitTestOverItem = SequencerGrid.HitTest(pClient.X, pClient.Y);
            if ((hitTestOverItem != null) && (hitTestOverItem.RowIndex != -1))
                return;
            e.Effect = DragDropEffects.None;
        }

        private void SequencerGrid_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The payload must be a DataGridViewRow and DragOver must have recorded a hit
                // test, otherwise the drop does nothing.
                if ((e.Data.GetDataPresent("System.Windows.Forms.DataGridViewRow", true)) && (hitTestOverItem != null))
                {

                    DataGridViewRow rowtomove = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow)); //rowtomove è l'elemento selezionato
                    Boolean EnableAdd = true;

                    // Jumps may be dropped only where LoopCheck4Jump allows a jump. Loop markers
                    // are checked below only when SeqListError is false; any other instruction, or
                    // a loop marker while the list has errors, may be dropped anywhere.
                    if ((sequencerList[rowtomove.Index].Opcode == SequencerOpcodeType.SEQ_JUMP_IF_EVENT) || (sequencerList[rowtomove.Index].Opcode == SequencerOpcodeType.SEQ_JUMP_TO))
                    {
                        EnableAdd = LoopCheck4Jump(hitTestOverItem.RowIndex);
                    }
                    else if ((sequencerList[rowtomove.Index].LoopMode == SequencerLoopType.LOOP_BEGIN) && (!SeqListError))
                    {
                        // if the instruction is a loop begin and there are no errors ind the current list disable the instruction 
                        // in a wrong position
                        EnableAdd = false;
                        // With no rule errors every begin has an end after it before any other
                        // begin, so this forward scan stops on the matching end.
                        int Loop_End_Index = rowtomove.Index;
                        while (sequencerList[Loop_End_Index].LoopMode != SequencerLoopType.LOOP_END)
                        {
                            Loop_End_Index += 1;
                        }
                        // A begin may move only to a row at or before its end. The rows from the
                        // drop target up to the end must hold no jump and no loop marker, and the
                        // moved row itself is skipped. Example: begin at 2, plain rows 3 and 4,
                        // end at 5; dropping on plain row 1 steps over row 2 and reaches 5, so it
                        // is allowed. If row 1 held a jump, the scan breaks at 1 and the drop is
                        // refused.
                        if (hitTestOverItem.RowIndex <= Loop_End_Index)
                        {
                            int i;
                            for (i = hitTestOverItem.RowIndex; i < Loop_End_Index; i++)
                            {
                                if ((sequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_IF_EVENT) ||
                                    (sequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_TO) ||
                                    (sequencerList[i].LoopMode == SequencerLoopType.LOOP_BEGIN) ||
                                    (sequencerList[i].LoopMode == SequencerLoopType.LOOP_END))
                                {
                                    break;
                                }
                                else
                                {
                                    if (i + 1 == rowtomove.Index)
                                        i++;
                                }
                            }
                            if (i == Loop_End_Index)
                                EnableAdd = true;
                        }

                    }
                    else if ((sequencerList[rowtomove.Index].LoopMode == SequencerLoopType.LOOP_END) && (!SeqListError))
                    {
                        // if the instruction is a loop end and there are no errors ind the current list disable the instruction 
                        // in a wrong position
                        EnableAdd = false;
                        // With no rule errors each end has its begin before it, so this backward
                        // scan stops on the matching begin.
                        int LoopBeginIndex = rowtomove.Index;
                        while (sequencerList[LoopBeginIndex].LoopMode != SequencerLoopType.LOOP_BEGIN)
                        {
                            LoopBeginIndex -= 1;
                        }
                        // An end may move only below its begin. The rows between the drop target
                        // and the begin must hold no jump and no loop marker, and the moved row
                        // itself is skipped. Example: begin at 1, plain rows 2 and 3, end at 4;
                        // dropping on row 6 with plain row 5 steps over row 4 and reaches 1, so it
                        // is allowed.
                        if (hitTestOverItem.RowIndex > LoopBeginIndex)
                        {
                            int i;
                            for (i = hitTestOverItem.RowIndex - 1; i > LoopBeginIndex; i--)
                            {
                                if ((sequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_IF_EVENT) ||
                                    (sequencerList[i].Opcode == SequencerOpcodeType.SEQ_JUMP_TO) ||
                                    (sequencerList[i].LoopMode == SequencerLoopType.LOOP_BEGIN) ||
                                    (sequencerList[i].LoopMode == SequencerLoopType.LOOP_END))
                                {
                                    break;
                                }
                                else
                                {
                                    if (i - 1 == rowtomove.Index)
                                        i--;
                                }
                            }
                            if (i == LoopBeginIndex)
                                EnableAdd = true;
                        }
                    }
                    if (EnableAdd)
                    {
                        if (hitTestOverItem.RowIndex >= 0)
                        {
                            int targetRowIndex = hitTestOverItem.RowIndex;
                            // Removing the dragged row first shifts later rows up by one, so a
                            // downward move targets one index less. Example: row 1 dropped on row
                            // 4 ends at index 3. Either way the row lands just above the row it
                            // was dropped on.
                            if (rowtomove.Index < targetRowIndex)
                                targetRowIndex--;
                            SEQInstructionCodeType currentSeqInstruction = sequencerList[rowtomove.Index];
                            sequencerList.RemoveAt(rowtomove.Index);
                            sequencerList.Insert(targetRowIndex, currentSeqInstruction);

                            SequencerGrid.Rows.RemoveAt(rowtomove.Index);
                            SequencerGrid.Rows.Insert(targetRowIndex, rowtomove);

                            // CurrentCell is taken from the newly selected row, which raises
                            // CurrentCellChanged to refresh the button states.
                            SequencerGrid.ClearSelection();
                            SequencerGrid.Rows[targetRowIndex].Selected = true;
                            SequencerGrid.CurrentCell = SequencerGrid.SelectedCells[0];

                            SequencerGridRenum(0);
                            CheckRules();
                            UpdateStatusMessage();
                            SequencerModified();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Error: " + x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies every file from the Storage subfolder of BasePath back into BasePath, overwriting
        /// files of the same name. Subfolders are not copied, and a missing Storage folder means
        /// nothing is done. CloseTempFile moves the files the other way.
        /// </summary>
        private void InitTempFile()
        {
            string TempPath = Input.BasePath + "\\Storage";
            if (Directory.Exists(TempPath))
            {
                string[] FileNames = Directory.GetFiles(TempPath);
                for (int i = 0; i < FileNames.Length; i++)
                {
                    string TempFileName = Path.GetFileName(FileNames[i]);
                    File.Copy(FileNames[i], Input.BasePath + "\\" + TempFileName, true);
                }
            }
        }

        public void CloseTempFile()
        {
            // Delete the File obtained

            string[] FileNames = Directory.GetFiles(Input.BasePath);

            // The base folder is listed before Storage is emptied. GetFiles lists only files, so
            // the Storage folder itself is never copied; Storage is created when it doesn't exist.
            string TempPath = Input.BasePath + "\\Storage";
            Directory.CreateDirectory(TempPath);
            // Storage is emptied so that afterwards it holds only the files moved in by this call.
            Array.ForEach(Directory.GetFiles(TempPath), delegate(string path) { File.Delete(path); });

            // Copy original file in the Storage directory
            if (FileNames != null && FileNames.Length > 0)
            {
                for (int i = 0; i < FileNames.Length; i++)
                {
                    string TempFileName = Path.GetFileName(FileNames[i]);
                    // Copy with overwrite followed by delete moves each file, leaving BasePath
                    // without any of the files listed at the start.
                    File.Copy(FileNames[i], TempPath + "\\" + TempFileName, true);
                    File.Delete(FileNames[i]);
                }
            }
        }

        /// <summary>
        /// Owner-draws one tab as white text on red, with the colours swapped and the area grown 2
        /// pixels each way for the selected tab. For tabs on the left or right edge, the graphics
        /// origin moves to the tab centre and rotates 270 or 90 degrees. The rectangle is then
        /// rebuilt around the origin with width and height swapped. Example: a 20×80 tab at (0,10)
        /// is drawn as an 80×20 rectangle at (-40,-10) about the centre (10,50).
        /// </summary>
        private void seqOpTab_DrawItemNew(object sender, DrawItemEventArgs e)
        {
            TabPage currentTab = seqOpTab.TabPages[e.Index];
            Rectangle tabarea = seqOpTab.GetTabRect(e.Index);

            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushwhite = new SolidBrush(Color.White);


            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            if (Convert.ToBoolean(e.State & DrawItemState.Selected))
            {
                brushRed.Color = Color.White;
                brushwhite.Color = Color.Red;
                tabarea.Inflate(2, 2);
            }
            if ((seqOpTab.Alignment == TabAlignment.Left) || (seqOpTab.Alignment == TabAlignment.Right))
            {
                float rotateAngle = 90;
                if (seqOpTab.Alignment == TabAlignment.Left) rotateAngle = 270;

                PointF cp = new PointF(tabarea.Left + (tabarea.Width / 2), tabarea.Top + (tabarea.Height / 2));
                e.Graphics.TranslateTransform(cp.X, cp.Y);
                e.Graphics.RotateTransform(rotateAngle);
                tabarea = new Rectangle(-(tabarea.Height / 2), -(tabarea.Width / 2), tabarea.Height, tabarea.Width);
            }
            e.Graphics.FillRectangle(brushRed, tabarea);
            e.Graphics.DrawString(currentTab.Text, e.Font, brushwhite, (RectangleF)tabarea, sf);
            // The transform is reset so the rotation doesn't carry over to the next tab drawn with
            // the same Graphics.
            e.Graphics.ResetTransform();
            brushRed.Dispose();
            brushwhite.Dispose();
        }

        private void seqOpTab_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Forwards to seqOpTab_DrawItemNew, which ignores the sender.
            seqOpTab_DrawItemNew(this, e);
        }

        /// <summary>
        /// Formats axis values with the "0.##" pattern plus a unit prefix picked from the size of
        /// the value.
        /// </summary>
        private class CustomFormatString : NationalInstruments.UI.FormatString
        {
            public CustomFormatString() : base(NationalInstruments.UI.FormatStringMode.Numeric, "0.##")
            {
            }

            public override string FormatDouble(double value)
            {

                // Thresholds are checked from smallest upward: below 1E-9 is scaled by ToPico,
                // below 1E-6 by 1E9, below 0.001 by 1E6, below 1 by 1000, and above 1000 divided
                // by 1000. Example: 0.0025 becomes "2.5 m". Values from 1 to 1000 inclusive get no
                // prefix.
                if (value > 0.0)
                {
                    if (value < 1E-9)
                    {
                        return base.FormatDouble(value * ToPico) + " p";
                    }
                    if (value < 1E-6)
                    {
                        return base.FormatDouble(value * 1E9) + " n";
                    }
                    if (value < 0.001)
                    {
                        return base.FormatDouble(value * 1E6) + " u";
                    }
                    if (value < 1.0)
                    {
                        return base.FormatDouble(value * 1000.0) + " m";
                    }
                    if (value > 1000.0)
                    {
                        return base.FormatDouble(value / 1000.0) + " k";
                    }
                }
                else
                {
                    // Zero and negative values are printed unscaled with no prefix, so -0.002
                    // doesn't become -2 m.
                    return base.FormatDouble(value);
                }
                return base.FormatDouble(value);
            }



        }

        /// <summary>
        /// Returns the sample byte at Position for each selected signal, in the order of
        /// Selection.SelectedList; an empty selection gives an empty list. Position must be below
        /// SelectedWaveformLength, or the read runs into the next signal's block.
        /// </summary>
        private List<byte> ReadValue(int Position)
        {
            List<byte> retValue = new List<byte>();
            for (int i = 0; i < Selection.SelectedList.Count; i++)
            {
                // SelectedSamplesArray is indexed as one block of SelectedWaveformLength bytes per
                // signal, with the block picked through Decimation.SignalsArray by channel number.
                // Example: with length 1000, block 2 and position 5, index 2005 is read.
                retValue.Add(SelectedSamplesArray[(int)Decimation.SignalsArray[Selection.SelectedList[i].ChannelNumber] * SelectedWaveformLength + Position]);
            }
            return retValue;
        }

        // --------------------------------------------------------------------------------
        // Sequencer
        // --------------------------------------------------------------------------------

        private void MakeSequencerWaveformNameList()
        {
            try
            {
                // Rebuilds the list from scratch. It holds each file name used by a repeat-vector
                // instruction once, in order of first use.
                seqWaveformNameList = new List<string>();
                for (int i = 0; i < sequencerList.Count; i++)
                {
                    if((sequencerList[i].Opcode == SequencerOpcodeType.SEQ_REPEAT_VECTORS) || (sequencerList[i].Opcode == SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS))
                    {
                        
                        if (!seqWaveformNameList.Contains(sequencerList[i].FileName))
                        {
                            seqWaveformNameList.Add(sequencerList[i].FileName);
                        }   
                    } 
                }
            }
            catch (Exception x)
            {
                MessageBox.Show("Error: " + x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Returns an ATError set with (0, 0) when the sequence is empty or every file named by its
        /// repeat-vector instructions exists under BasePath. The first missing file stops the
        /// check: it is shown in a message box and returned with codes (2, 1000) and a text. An
        /// exception is reported with the same codes and its message.
        /// </summary>
        private ATError CheckSequencerIntegrity()
        {
            ATError Error = new ATError();
            try
            {
                Error.SetError(0, 0);
                if (sequencerList.Count > 0)
                {
                    // The name list is rebuilt here so the check always reflects the current
                    // sequence.
                    MakeSequencerWaveformNameList();
                    for (int i = 0; i < seqWaveformNameList.Count; i++)
                    {
                        if (!File.Exists(input.BasePath + seqWaveformNameList[i]))
                        {
                             MessageBox.Show("Error: " + seqWaveformNameList[i] + "file not found in " + input.BasePath, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                             Error.SetError(2, 1000, seqWaveformNameList[i] + "file not found in " + input.BasePath);
                             return Error;
                        }    
                    }
                }
                return Error;
            }
            catch (Exception x)
            {
                MessageBox.Show("Error: " + x.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Error.SetError(2, 1000, x.Message);
                return Error;
            }
        }


        #endregion
        #region Instructions

        private void InstructionsEnable(bool Enable)
        {
        }

        #endregion


        public delegate void WVMovingCursorEventOUTHandler(object sender, int N_Cursor, int H_Cursor, int CursorIndex);

        public delegate void WaitMessageHandler(object sender, String mes);

        public delegate void ModifyEventHandler(object sender, byte ModType);

        /// <summary>
        /// Handlers report their outcome back to the raiser through the ref result parameter.
        /// </summary>
        public delegate void MarkerSyncToDVHandler(object sender, int cursorIndex, bool Sync, ref bool result);

        public delegate void DesyncAllOutEventHandler(object sender);


        /// <summary>
        /// Returns true when any repeat-vector instruction in SequencerList has a VectorNumber
        /// equal to Waveform; other opcodes are ignored.
        /// </summary>
        private bool Editing_CheckWaveformInSequencer(int Waveform)
        {
            for (int i = 0; i < SequencerList.Count; i++)
            {
                if (SequencerList[i].Opcode == SequencerOpcodeType.SEQ_REPEAT_VECTORS ||
                    SequencerList[i].Opcode == SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS)
                {
                    if (SequencerList[i].VectorNumber == Waveform)
                        return true;
                }
            }
            return false;


        }

        private void WaveformListGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Export and import stay enabled with zero or one selected row and are turned off when
            // several rows are selected.
            if (WaveformListGrid.SelectedRows.Count > 1)
            {
                Editing_Export.Enabled = false;
                EdtingImport.Enabled = false;
            }
            else
            {
                Editing_Export.Enabled = true;
                EdtingImport.Enabled = true;
            }

        }

        private void SampleTime_Click(object sender, EventArgs e)
        {
            if (WaveformListGrid.RowCount > 0)
            {
                // The selected row index is saved before UpdateWaveformListGrid so the same row
                // can be made current again afterwards. The grid must have a selected row, since
                // SelectedRows[0] is read.
                SampleTime.Checked = !SampleTime.Checked;
                int index = WaveformListGrid.SelectedRows[0].Index;
                UpdateWaveformListGrid();
                WaveformListGrid.CurrentCell = WaveformListGrid.Rows[index].Cells[0];
                WafeformListGrid_ModifySelectionNew(WaveformListGrid.SelectedRows[0].Index);
            }
        }

        private void WaveformListGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 46 runs the waveform remove handler and key value 13 the add-to-sequencer
            // handler.
            if (e.KeyValue == 46) Editing_RemoveWaveform_Click(sender, e);
            else if (e.KeyValue == 13) btnAdd_Click(sender, e);
        }

        private void SequencerGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 46 removes only when exactly one row is selected and it isn't the last
            // row, matching the rule that the last row can't be removed.
            if (e.KeyValue == 46 && SequencerGrid.SelectedRows.Count == 1 && SequencerGrid.SelectedRows[0].Index != SequencerGrid.RowCount - 1)
                btnRemove_Click(sender, e);
        }
        #region Sequencer option
        private void SequencerGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data row attaches the context menu and makes that row current,
            // which raises CurrentCellChanged so the menu items are enabled for that row. A
            // right-click on a header detaches the menu.
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Right)
            {
                SequencerGrid.ContextMenuStrip = this.sequencerContextMenu;
                SequencerGrid.CurrentCell = SequencerGrid.Rows[e.RowIndex].Cells[0];
            }
            else
                if (e.RowIndex < 0 && e.Button == MouseButtons.Right)
                SequencerGrid.ContextMenuStrip = null;
        }
        private void SequencerGrid_MouseLeave(object sender, EventArgs e)
        {
            // The menu is detached whenever the pointer leaves the grid, so it appears only after
            // a right-click on a row.
            SequencerGrid.ContextMenuStrip = null;
        }
        private void editEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on CurrentCell being set, which the right-click handler does before the menu
            // opens.
            if (SequencerGrid.CurrentCell.RowIndex >= 0)
                ModifySeqInstruction(SequencerGrid.CurrentCell.RowIndex);
        }

        private void removeEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnRemove_Click(this, e);
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveSequencerInstr(true);
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveSequencerInstr(false);
        }
        #endregion


        private void SeqOperationListGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 adds the operation only when exactly one row of the operation list is
            // selected.
            if (SeqOperationListGrid.SelectedRows.Count == 1 && e.KeyValue == 13)
                btnAdd_Click(sender, e);
        }

        private void Editing_DuplicateWaveform_Click(object sender, EventArgs e)
        {
            // After the duplicate handler runs, the first selected cell's row is reloaded. This
            // needs at least one selected cell, since SelectedCells[0] is read.
            duplicateWaveformToolStripMenuItem_Click(sender, e);
            if (WaveformListGrid.SelectedCells != null && WaveformListGrid.SelectedCells[0].RowIndex >= 0)
            {
                WafeformListGrid_ModifySelectionNew(WaveformListGrid.SelectedCells[0].RowIndex);
            }
        }

        private void WaveformListGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // As on the sequencer grid: a right-click on a row attaches the menu, leaving the grid
            // detaches it.
            if (e.RowIndex >= 0 && e.Button == MouseButtons.Right)
                WaveformListGrid.ContextMenuStrip = this.waveformListContextMenu;
        }

        private void WaveformListGrid_MouseLeave(object sender, EventArgs e)
        {
            WaveformListGrid.ContextMenuStrip = null;
        }
        private void GraphPropertyItem_Click(object sender, EventArgs e)
        {
            OpenGraphPropertyForm();
        }

        private void MoveHereItem_Click(object sender, EventArgs e)
        {
            // The cursor at the current gridMarkers row index is moved to the middle of the
            // visible x range. Example: a range from 2 to 10 gives 2 + 8/2 = 6.
            XYGraph.Cursors[gridMarkers.CurrentCell.RowIndex].XPosition = XYGraph.XAxes[0].Range.Minimum + (XYGraph.XAxes[0].Range.Interval / 2);
        }

        private void GoToEndItem_Click(object sender, EventArgs e)
        {
            // Keeps the current visible width and centres the view on the end time, offset by
            // x_offset_normal samples. The start is clamped at 0. The master marker goes one
            // DeltaT_normal before that end. Example: offset 0, DeltaT 0.001, EndTime 1 and width
            // 0.2 give a range of 0.9 to 1.1 and a marker at 0.999.
            double wV_Range = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
            double newValue = x_offset_normal * DeltaT_normal + EndTime_normal - wV_Range / 2;
            if (newValue < 0) newValue = 0;
            double markerPosition = x_offset_normal * DeltaT_normal + EndTime_normal - DeltaT_normal;
            XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(newValue, newValue + wV_Range);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = markerPosition;
            gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
            MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
            double xx;
            // TryParse leaves 0 in xx when the marker cell text isn't a number, so ActiveMarker
            // then shows 0.
            double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out xx);
            ActiveMarker.Value = xx;
            Plotting();
        }

        private void GoToBeginItem_Click(object sender, EventArgs e)
        {
            // Keeps the current visible width and centres the view on the start, x_offset_normal ×
            // DeltaT_normal, clamping at 0. The master marker is placed at that start. Example:
            // offset 100, DeltaT 0.001 and width 0.4 give -0.1, clamped to a range of 0 to 0.4,
            // with the marker at 0.1.
            double wV_Range = XYGraph.XAxes[0].Range.Maximum - XYGraph.XAxes[0].Range.Minimum;
            double newValue = x_offset_normal * DeltaT_normal - wV_Range / 2;
            if (newValue < 0) newValue = 0;
            double markerPosition = x_offset_normal * DeltaT_normal;
            XYGraph.XAxes[0].Range = new NationalInstruments.UI.Range(newValue, newValue + wV_Range);
            XYGraph.Cursors[MasterMarkerIndex].XPosition = markerPosition;
            gridMarkers.CurrentCell = gridMarkers.Rows[MasterMarkerIndex].Cells[0];
            MTActiveMarker.Text = gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString();
            double xx;
            double.TryParse(gridMarkers.Rows[MasterMarkerIndex].Cells[1].Value.ToString(), out xx);
            ActiveMarker.Value = xx;
            Plotting();
        }
    }
}
