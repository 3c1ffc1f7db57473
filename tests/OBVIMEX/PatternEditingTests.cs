/*
 * Drives the Waveform Sequencer window of pod A as MDIMain opens it from the device tree.
 * OpenSequencer builds a pattern workspace with the signals CLK and DATA and can save a sequence
 * in the pod's CURRENT folder. It then opens the window through MDIMain's own handler and returns
 * the single WaveformView docked there. Answering stands in for the user: a WinForms timer polls
 * for the dialog that a click opens and answers it. The private handlers, fields and controls are
 * reached through EditorAccess and by control name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Tests.AWGUI;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Tests.OBVIMEX
{
    /// <summary>
    /// Editing in a pod's Waveform Sequencer window as MDIMain opens it from the device tree, with
    /// its dialogs answered as the user answers them.
    /// </summary>
    public class PatternEditingTests
    {
        /// <summary>
        /// Two single signals are defined: CLK on Ch0 and DATA on Ch1, in the AWG4000 namespace
        /// that the signal loader reads.
        /// </summary>
        private const string Signals = "<?xml version=\"1.0\"?><OBVIMEXSignalDefinition xmlns=\"urn:MelleVex:AWG4000\">"
            + "<Bus><SignalName>CLK</SignalName><SignalType>Signal</SignalType><Type>0</Type><Channel>Ch0</Channel><LogicAnalyzer></LogicAnalyzer></Bus>"
            + "<Bus><SignalName>DATA</SignalName><SignalType>Signal</SignalType><Type>0</Type><Channel>Ch1</Channel><LogicAnalyzer></LogicAnalyzer></Bus>"
            + "</OBVIMEXSignalDefinition>";

        // Pod A of a new pattern workspace with the signals CLK and DATA, and the given sequence
        // saved in its folder; its Waveform Sequencer node opened in the main window.
        private static WaveformView OpenSequencer(MDIMain main, params SEQInstructionCodeType[] sequence)
        {
            // The workspace comes from PatternWindowsTests' private PatternWorkspace through
            // reflection, so both test classes start from the same device and pod.
            Workspace ws = (Workspace)typeof(PatternWindowsTests).GetMethod("PatternWorkspace", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Device device = ws.Devices[0];
            Project project = ws.PodProject(device, 0);
            // Each call writes a file with a new GUID name, so parallel or repeated runs never
            // share a definition file.
            string file = Path.Combine(Path.GetTempPath(), "sig-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, Signals);
            Assert.True(project.LoadSignalsDefinition(file));
            string folder = project.ProjectFolder + "\\CURRENT\\";
            Directory.CreateDirectory(folder);
            // seq.dat is written only when a sequence is given; the window then starts with that
            // list, stored as a List serialized with BinaryFormatter.
            if (sequence.Length != 0)
                using (FileStream fs = new FileStream(folder + "seq.dat", FileMode.Create))
                    new BinaryFormatter().Serialize(fs, new List<SEQInstructionCodeType>(sequence));

            DeviceForm tree = new DeviceForm();
            tree.DeviceData = device;
            tree.SelectedChannel = device.Channels[0];
            tree.SelectedChannelTwinConfig = device.AdiacentChannelConfig[0];
            // The workspace is put into MDIMain's private field before showing, because the open
            // handler below looks the device up in it.
            EditorAccess.SetField(main, "workspace", ws);
            main.Show();
            // The serial number matches the one PatternWorkspace gives the device, and "CURRENT"
            // is the folder where seq.dat was written.
            EditorAccess.Call(main, "deviceForm_OpenWaveformView", tree, new DeviceFormPatternArgs("2PAT0001", "CURRENT", FuncType.Pattern_Editing));
            // Single fails the test unless exactly one WaveformView has been docked.
            return EditorAccess.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanel").Documents.OfType<WaveformView>().Single();
        }

        // Runs a click that opens a dialog of type T and answers the dialog once it is shown.
        private static void Answering<T>(Action<T> answer, Action click) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while the dialog opened
            // by the click pumps messages.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Only a visible form counts, so a created but unshown form of the same type is
                // not answered.
                T dialog = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer stops before the answer runs, so each dialog is answered once even if
                // answering takes longer than a tick.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            // The finally block stops and disposes the timer even when the click throws or no
            // dialog ever appears.
            try { click(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static T Find<T>(Form form, string name) where T : System.Windows.Forms.Control
        {
            // The search includes nested containers; [0] throws if no control has that name, which
            // fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Digits typed over a numeric field's selected text, as Mono's field gets them: each key,
        // then the new text of its text box.
        private static void Type(NumericUpDown field, string digits)
        {
            // The field's inner TextBox gets the keys, since that is where typing lands.
            TextBox box = field.Controls.OfType<TextBox>().Single();
            foreach (char c in digits)
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs(c) });
            // The text is replaced after the keys, not appended, so "2" leaves the box holding
            // exactly "2".
            box.Text = digits;
        }

        // The New/Modify waveform dialog answered with both signals and the length.
        private static void NewWaveform(NewWaveformForm form, long length)
        {
            CheckedListBox signals = Find<CheckedListBox>(form, "SignalList");
            // Every listed signal is checked, which here means CLK and DATA.
            for (int i = 0; i < signals.Items.Count; i++)
                signals.SetItemChecked(i, true);
            Find<NumericUpDown>(form, "WaveformLength").Value = length;
            // The private OK handler is called directly, so the dialog closes as if OK had been
            // clicked.
            EditorAccess.Call(form, "btnOK_Click", null, EventArgs.Empty);
        }

        private static SEQInstructionCodeType Instr(SequencerOpcodeType op, SequencerLoopType loop)
        {
            SEQInstructionCodeType i = new SEQInstructionCodeType();
            i.Opcode = op;
            i.LoopMode = loop;
            return i;
        }

        [Fact]
        public void AnAddedWaveformIsTheLoadedOneAndCanBeModifiedAtOnce()
        {
            using (MDIMain main = new MDIMain())
            {
                WaveformView view = OpenSequencer(main);
                // A 100-sample waveform is added; it becomes entry 0 of the list.
                Answering<NewWaveformForm>(f => NewWaveform(f, 100), () => EditorAccess.Call(view, "Editing_AddWaveform_Click", null, EventArgs.Empty));
                // Same checks reference identity: the loaded waveform must be the list's object
                // itself, not a copy.
                Assert.Same(view.WaveformList[0], EditorAccess.Field<SingleWaveform_Class>(view, "waveformLoaded"));

                // Modify opens the same dialog on the loaded waveform; answering with 150 must
                // change both the list entry and the grid row.
                Answering<NewWaveformForm>(f => NewWaveform(f, 150), () => EditorAccess.Call(view, "Editing_ModifyWaveform_Click", null, EventArgs.Empty));
                Assert.Equal(150, view.WaveformList[0].Length);
                // Column 2 of the waveform list grid shows the length as text.
                Assert.Equal("150", EditorAccess.Field<DataGridView>(view, "WaveformListGrid").Rows[0].Cells[2].Value.ToString());
            }
        }

        [Fact]
        public void AWaveformDraggedUpTheListIsTheOneItsRowLoadsAndTheSequencerPlays()
        {
            using (MDIMain main = new MDIMain())
            {
                WaveformView view = OpenSequencer(main);
                Answering<NewWaveformForm>(f => NewWaveform(f, 100), () => EditorAccess.Call(view, "Editing_AddWaveform_Click", null, EventArgs.Empty));
                // After these two adds, index 0 is the 100-sample waveform and index 1 is the
                // 150-sample one.
                Answering<NewWaveformForm>(f => NewWaveform(f, 150), () => EditorAccess.Call(view, "Editing_AddWaveform_Click", null, EventArgs.Empty));
                SEQInstructionCodeType play = Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.NO_LOOP);
                // VectorNumber 1 points the inserted instruction at the 150-sample waveform.
                play.VectorNumber = 1;
                view.SequencerList.Insert(0, play);
                DataGridView list = EditorAccess.Field<DataGridView>(view, "WaveformListGrid");

                // the 150-sample waveform's row dropped on the first row
                System.Drawing.Rectangle first = list.GetCellDisplayRectangle(0, 0, false);
                // No real mouse drag takes place, so the drop target is set directly as the hit
                // test over the first row's first cell.
                EditorAccess.SetField(view, "hitTestOverItem", list.HitTest(first.X + 1, first.Y + 1));
                // The DataObject carries the dragged row, here row 1, as a real drag would.
                EditorAccess.Call(view, "WaveformListGrid_DragDrop", list, new DragEventArgs(new DataObject(list.Rows[1]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

                Assert.Equal(150, view.WaveformList[0].Length);
                Assert.Same(view.WaveformList[0], EditorAccess.Field<SingleWaveform_Class>(view, "waveformLoaded"));
                // The instruction's VectorNumber follows its waveform from 1 to 0, so the
                // sequencer still plays the 150-sample one.
                Assert.Equal(0u, view.SequencerList[0].VectorNumber);
            }
        }

        [Fact]
        public void ASequencerRowDraggedDownTheListIsTheSelectedOne()
        {
            SEQInstructionCodeType[] nops = new SEQInstructionCodeType[3];
            for (int i = 0; i < 3; i++)
            {
                nops[i] = Instr(SequencerOpcodeType.SEQ_NOP, SequencerLoopType.NO_LOOP);
                // Repetitions of 1, 2 and 3 let the asserts tell the three NOP rows apart after
                // the move.
                nops[i].Repetitions = (uint)(i + 1);
            }
            using (MDIMain main = new MDIMain())
            {
                // A RETURN is appended after the three NOPs.
                WaveformView view = OpenSequencer(main, nops[0], nops[1], nops[2], Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP));
                DataGridView grid = EditorAccess.Field<DataGridView>(view, "SequencerGrid");

                // the first row dropped on the third goes just above it
                System.Drawing.Rectangle third = grid.GetCellDisplayRectangle(0, 2, false);
                EditorAccess.SetField(view, "hitTestOverItem", grid.HitTest(third.X + 1, third.Y + 1));
                EditorAccess.Call(view, "SequencerGrid_DragDrop", grid, new DragEventArgs(new DataObject(grid.Rows[0]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

                // Dropping row 0 on row 2 puts it just above that row, at index 1, so the order
                // goes from 1, 2, 3 to 2, 1, 3.
                Assert.Equal(new uint[] { 2, 1, 3 }, view.SequencerList.Take(3).Select(x => x.Repetitions));
                // Exactly one row is selected, and it is the moved row at its new index.
                Assert.Equal(1, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
            }

            // the same drag in the Sequencer dialog
            using (SequencerForm form = new SequencerForm())
            {
                // The same list plus a RETURN is given to the dialog, which edits its own
                // LocalSequencerList.
                form.SequencerList = new List<SEQInstructionCodeType>(nops) { Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP) };
                // No waveform names are needed because NOPs play no waveform.
                form.WaveformNameList = new string[0];
                form.Init();
                form.Show();
                DataGridView grid = EditorAccess.Field<DataGridView>(form, "SequencerGrid");
                System.Drawing.Rectangle third = grid.GetCellDisplayRectangle(0, 2, false);
                EditorAccess.SetField(form, "hitTestOverItem", grid.HitTest(third.X + 1, third.Y + 1));
                EditorAccess.Call(form, "SequencerGrid_DragDrop", grid, new DragEventArgs(new DataObject(grid.Rows[0]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

                Assert.Equal(new uint[] { 2, 1, 3 }, EditorAccess.Field<List<SEQInstructionCodeType>>(form, "LocalSequencerList").Take(3).Select(x => x.Repetitions));
                Assert.Equal(1, grid.SelectedRows.Cast<DataGridViewRow>().Single().Index);
            }
        }

        [Fact]
        public void AfterTheMarkerBeforeTheMasterIsDeletedGotoStartMovesTheMaster()
        {
            using (MDIMain main = new MDIMain())
            {
                WaveformView view = OpenSequencer(main);
                Answering<NewWaveformForm>(f => NewWaveform(f, 100), () => EditorAccess.Call(view, "Editing_AddWaveform_Click", null, EventArgs.Empty));
                // The waveform was added with a master marker, so this makes two marker rows.
                EditorAccess.Call(view, "AddMarker");       // beside the master the waveform came with
                DataGridView markers = EditorAccess.Field<DataGridView>(view, "gridMarkers");
                // The new marker in row 1 is made master, which leaves the marker in row 0 before
                // it.
                EditorAccess.Call(view, "SetMasterMarker", markers.Rows[1]);
                markers.Rows[0].Selected = true;
                ToolStripItem delete = EditorAccess.Field<ToolStripItem>(view, "toolstripMarkerDelete");
                // The context menu's handler is called with the Delete item, as if it had been
                // clicked, so row 0 is removed.
                EditorAccess.Call(view, "contextMenuStripMarkers_ItemClicked", null, new ToolStripItemClickedEventArgs(delete));

                // The Goto button's Tag picks the target, and 2 is start.
                EditorAccess.Field<ToolStripSplitButton>(view, "GtTTGotoMenu").Tag = 2;     // start
                EditorAccess.Call(view, "GotoClick");
                // Cursor 0 must be at X 0 after Goto start.
                Assert.Equal(0, EditorAccess.Field<NationalInstruments.UI.WindowsForms.ScatterGraph>(view, "XYGraph").Cursors[0].XPosition);
            }
        }

        [Fact]
        public void ChoosingAJumpInsideALoopDisablesAddAndAnotherOperationEnablesIt()
        {
            using (MDIMain main = new MDIMain())
            {
                // The sequence is a LOOP_BEGIN NOP, a LOOP_END NOP and a RETURN.
                WaveformView view = OpenSequencer(main,
                    Instr(SequencerOpcodeType.SEQ_NOP, SequencerLoopType.LOOP_BEGIN),
                    Instr(SequencerOpcodeType.SEQ_NOP, SequencerLoopType.LOOP_END),
                    Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP));
                DataGridView operations = EditorAccess.Field<DataGridView>(view, "SeqOperationListGrid");
                Button add = EditorAccess.Field<Button>(view, "btnAdd");
                // the entry goes before the loop's end; the Operations tab opens on NOP
                EditorAccess.Field<DataGridView>(view, "SequencerGrid").CurrentCell = EditorAccess.Field<DataGridView>(view, "SequencerGrid").Rows[1].Cells[0];
                EditorAccess.Field<TabControl>(view, "seqOpTab").SelectedIndex = 1;
                Assert.True(add.Enabled);

                // Row 1 of the operations grid is Jump to, which must disable Add inside a loop.
                operations.CurrentCell = operations.Rows[1].Cells[1];       // Jump to
                Assert.False(add.Enabled);
                // Row 3, Wait event, must enable Add again.
                operations.CurrentCell = operations.Rows[3].Cells[1];       // Wait event
                Assert.True(add.Enabled);
            }
        }

        [Fact]
        public void TheWaveformListMenuComesWithARightClickOnARowAndGoesWhenTheMouseLeaves()
        {
            using (MDIMain main = new MDIMain())
            {
                WaveformView view = OpenSequencer(main);
                Answering<NewWaveformForm>(f => NewWaveform(f, 100), () => EditorAccess.Call(view, "Editing_AddWaveform_Click", null, EventArgs.Empty));
                DataGridView list = EditorAccess.Field<DataGridView>(view, "WaveformListGrid");

                // A right-button mouse down on cell (0,0) at 5,5 is sent through the grid's
                // protected handler.
                EditorAccess.Call(list, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(0, 0, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                Assert.NotNull(list.ContextMenuStrip);
                // Leaving the grid must drop the menu, so a right-click elsewhere does not show
                // it.
                EditorAccess.Call(list, "OnMouseLeave", EventArgs.Empty);
                Assert.Null(list.ContextMenuStrip);
            }
        }

        [Fact]
        public void TheNumericFieldsOfADialogShowTheirTextInTheEditColor()
        {
            using (MDIMain main = new MDIMain())
            {
                WaveformView view = OpenSequencer(main);
                TextBox box = null;
                Answering<NewWaveformForm>(f =>
                {
                    // The inner TextBox is kept before Cancel closes the dialog, so its colors can
                    // be checked afterwards.
                    box = Find<NumericUpDown>(f, "WaveformLength").Controls.OfType<TextBox>().Single();
                    EditorAccess.Call(f, "btnCancel_Click", null, EventArgs.Empty);
                }, () => EditorAccess.Call(view, "Editing_AddWaveform_Click", null, EventArgs.Empty));

                Assert.Equal(Settings.Default.ColorNumEditFore, box.ForeColor);
                Assert.Equal(Settings.Default.ColorNumEditBack, box.BackColor);
            }
        }

        [Fact]
        public void RepetitionsTypedInANewSequencerEntryAreTaken()
        {
            using (MDIMain main = new MDIMain())
            {
                WaveformView view = OpenSequencer(main);
                EditorAccess.Field<TabControl>(view, "seqOpTab").SelectedIndex = 1;       // Operations, on NOP
                // The parameter dialog that Add opens for a NOP is answered with "2" typed into
                // Repetitions, then OK.
                Answering<SequencerOpParameterForm>(f =>
                {
                    Type(Find<NumericUpDown>(f, "Repetitions"), "2");
                    EditorAccess.Call(f, "btnOK_Click", null, EventArgs.Empty);
                }, () => EditorAccess.Call(view, "btnAdd_Click", null, EventArgs.Empty));

                Assert.Equal(SequencerOpcodeType.SEQ_NOP, view.SequencerList[0].Opcode);
                // Repetitions is unsigned, so it is cast to int to compare with 2.
                Assert.Equal(2, (int)view.SequencerList[0].Repetitions);
            }
        }
    }
}
