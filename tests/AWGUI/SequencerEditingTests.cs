using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// Editing a channel's sequence as a user does it in the waveform sequencer: dragging a
    /// waveform onto the sequence graph, removing what the graph shows selected, reading the
    /// preview cursor.
    /// </summary>
    [Collection("gen")]
    public class SequencerEditingTests
    {
        // Presses the left button on a row of a waveform grid as the grid takes a press: its MouseDown
        // handler starts the drag, then the grid moves its own selection. The drag loop is ended
        // with Escape, queued before the press with a read of what the drag carries; the drop on
        // the sequence graph at X (in slot units) comes after the press, as it can under Mono, with
        // that payload. The graph's drop of one row is answered the repetitions given (0: none).
        private static void DragRow(GenerationSettings gs, string grid, int row, double x, double repetitions = 1)
        {
            DataGridView g = Forms.Field<DataGridView>(gs, grid);
            object payload = null;
            g.BeginInvoke(new MethodInvoker(delegate
            {
                Assembly forms = typeof(System.Windows.Forms.Control).Assembly;
                object dnd = forms.GetType("System.Windows.Forms.XplatUIX11").GetField("Dnd", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                object drag = dnd.GetType().GetField("drag_data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dnd);
                payload = drag.GetType().GetField("Data").GetValue(drag);
                Type msg = forms.GetType("System.Windows.Forms.Msg");
                forms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                    null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { g.Handle, Enum.ToObject(msg, 0x100), (IntPtr)Keys.Escape, IntPtr.Zero });
            }));
            Press(g, row, MouseButtons.Left);
            DropAt(gs, x, repetitions, payload);
        }

        // Presses a button on a row of a waveform grid through the grid's own mouse-down.
        private static void Press(DataGridView g, int row, MouseButtons button)
        {
            Rectangle cell = g.GetCellDisplayRectangle(0, row, false);
            typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g, new object[] { new MouseEventArgs(button, 1, cell.X + 5, cell.Y + cell.Height / 2, 0) });
        }

        // Clicks the first entry, Add to Sequence, of a waveform grid's menu.
        private static void ClickAddToSequence(DataGridView g)
        {
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g.ContextMenuStrip, new object[] { new ToolStripItemClickedEventArgs(g.ContextMenuStrip.Items[0]) });
        }

        // Builds a sequencer with the project waveforms A and B and hands each waveform grid in turn,
        // its tab shown, to act; returns the sequencer.
        private static GenerationSettings OnEitherGrid(Action<GenerationSettings, string, DataGridView> act)
        {
            GenerationSettings gs = GenerationSettingsTests.Sequencer(
                GenerationSettingsTests.Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100),
                GenerationSettingsTests.Dc("B", WaveformTypeEnum.WaveformStandard, -1, 50));
            foreach (string grid in new[] { "dgWaveSource", "dgWavePredefined" })
            {
                Forms.Field<TabControl>(gs, "tabWaveformsType").SelectedIndex = grid == "dgWaveSource" ? 0 : 1;
                Application.DoEvents();
                act(gs, grid, Forms.Field<DataGridView>(gs, grid));
            }
            return gs;
        }

        // Selects the first two rows of each waveform grid in turn and hands them to add, which must
        // take both to the sequence; a single row's repetitions question is cancelled, not left open.
        private static void AddTheTwoSelectedRowsOfEitherGrid(Action<GenerationSettings, string, DataGridView> add)
        {
            GenerationSettings gs = OnEitherGrid((s, grid, g) =>
            {
                g.Rows[0].Selected = g.Rows[1].Selected = true;
                Forms.When(f => f is InputRepetitions && !s.IsDisposed, f => f.Close());
                add(s, grid, g);
            });
            Assert.Equal(new[] { "A", "B", "Sine", "Square" }, Names(gs).OrderBy(n => n));
            gs.Close();
        }

        // The screen point of X (in slot units) on the sequence graph.
        private static Point GraphPoint(WaveformGraph graph, double x)
        {
            Rectangle area = graph.PlotAreaBounds;
            Range range = graph.XAxes[0].Range;
            return graph.PointToScreen(new Point(area.Left + (int)((x - range.Minimum) / range.Interval * area.Width), area.Top + 20));
        }

        // Drops what a drag carries on the sequence graph at the X (in slot units) of the sequence.
        private static void DropAt(GenerationSettings gs, double x, double repetitions, object payload)
        {
            WaveformGraph graph = Forms.Field<WaveformGraph>(gs, "WaveformGraphSeq");
            Point at = GraphPoint(graph, x);
            if (repetitions > 0)
                Forms.AnswerRepetitions(repetitions);
            Forms.Call(gs, "waveformGraph_DragDrop", graph, new DragEventArgs(new DataObject(payload), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        private static List<string> Names(GenerationSettings gs)
        {
            SequenceCollection sequence = Forms.Field<SequenceCollection>(gs, "waveSequence");
            List<string> names = new List<string>();
            for (int i = 0; i < sequence.Count; i++)
                names.Add(sequence[i].Name);
            return names;
        }

        [Fact]
        public void ADragTakesThePressedRowOfEitherGrid()
        {
            GenerationSettings gs = GenerationSettingsTests.Sequencer(
                GenerationSettingsTests.Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100),
                GenerationSettingsTests.Dc("B", WaveformTypeEnum.WaveformStandard, -1, 50));
            DataGridView project = Forms.Field<DataGridView>(gs, "dgWaveSource");
            project.ClearSelection();
            project.Rows[1].Selected = true;
            DragRow(gs, "dgWaveSource", 0, 0);
            Assert.Equal(new[] { "A" }, Names(gs));

            Forms.Field<TabControl>(gs, "tabWaveformsType").SelectedIndex = 1;
            Application.DoEvents();
            DataGridView library = Forms.Field<DataGridView>(gs, "dgWavePredefined");
            library.ClearSelection();
            library.Rows[0].Selected = true;
            DragRow(gs, "dgWavePredefined", 1, 0);
            string pressed = (string)library.Rows[1].Cells[0].Value;
            Assert.Contains(pressed, Names(gs));
            gs.Close();
        }

        [Fact]
        public void ADragFromASelectedRowTakesTheWholeSelectionOfEitherGrid()
        {
            AddTheTwoSelectedRowsOfEitherGrid((gs, grid, g) =>
            {
                DragRow(gs, grid, 1, 0, 0);
                // The grid had collapsed its selection to the pressed row before the drop.
                Assert.Equal(1, g.SelectedRows.Count);
            });
        }

        [Fact]
        public void TheMenusAddToSequenceTakesTheRowsSelectedAtTheRightPressOfEitherGrid()
        {
            AddTheTwoSelectedRowsOfEitherGrid((gs, grid, g) =>
            {
                Press(g, 1, MouseButtons.Right);
                // The grid has collapsed its selection to the pressed row before the menu is clicked.
                Assert.Equal(1, g.SelectedRows.Count);
                ClickAddToSequence(g);
            });
        }

        [Fact]
        public void TheMenusAddToSequenceTakesAnUnselectedPressedRowOfEitherGrid()
        {
            GenerationSettings gs = OnEitherGrid((s, grid, g) =>
            {
                g.ClearSelection();
                g.Rows[0].Selected = true;
                Press(g, 1, MouseButtons.Right);
                // The grid shows the pressed row alone selected.
                Assert.Equal(1, g.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Forms.AnswerRepetitions(1);
                ClickAddToSequence(g);
            });
            Assert.Equal(new[] { "B", "Square" }, Names(gs));
            gs.Close();
        }

        [Fact]
        public void RemoveAfterADropRemovesTheDroppedEntry()
        {
            GenerationSettings gs = GenerationSettingsTests.Sequencer(
                GenerationSettingsTests.Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100),
                GenerationSettingsTests.Dc("B", WaveformTypeEnum.WaveformStandard, -1, 50));
            DataGridView project = Forms.Field<DataGridView>(gs, "dgWaveSource");
            for (int i = 0; i < 2; i++)
            {
                project.ClearSelection();
                project.Rows[0].Selected = true;
                Forms.AnswerRepetitions(1);
                Forms.Click(gs, "btnAdd_Click");
            }
            DataGridView sequence = Forms.Field<DataGridView>(gs, "dgWaveSequence");
            sequence.ClearSelection();
            sequence.Rows[0].Selected = true;

            // "B" dropped into slot 2, before the middle of the second "A"
            List<SequencerWaveform_Class> slots = Forms.Field<List<SequencerWaveform_Class>>(gs, "SeqWavArray");
            project.ClearSelection();
            project.Rows[1].Selected = true;
            DropAt(gs, slots[1].StartXSlot + slots[1].SlotAmplitude / 4, 1, project.SelectedRows);
            Assert.Equal(new[] { "A", "B", "A" }, Names(gs));

            Forms.Click(gs, "btnRemove_Click");
            Assert.Equal(new[] { "A", "A" }, Names(gs));
            gs.Close();
        }

        [Fact]
        public void TheTableUnitToggleListsTheLibraryAgainWhileItIsShown()
        {
            GenerationSettings gs = GenerationSettingsTests.Sequencer(GenerationSettingsTests.Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100));
            Forms.Field<TabControl>(gs, "tabWaveformsType").SelectedIndex = 1;
            Application.DoEvents();
            Forms.Click(gs, "toolStripButtonWaveformSamplesTime_Click");
            DataGridView library = Forms.Field<DataGridView>(gs, "dgWavePredefined");
            Assert.Equal(new[] { "Sine", "Square" }, library.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            gs.Close();
        }

        [Fact]
        public void PreviewCursorReadsTheWaveformShown()
        {
            Waveform sine = GenerationSettingsTests.Dc("Sine", WaveformTypeEnum.WaveformStandard, 0, 100);
            WaveformComponent wave = sine.SegmentList[0].ComponentList[0];
            wave.ComponentSignal = SignalType.Sine;
            wave.ListParameter.Find(p => p.Parameter == ParameterType.Amplitude).ParameterValue = 1;
            wave.ListParameter.Find(p => p.Parameter == ParameterType.Frequency).ParameterValue = 10000;
            GenerationSettings gs = GenerationSettingsTests.Sequencer(sine, GenerationSettingsTests.Dc("Flat", WaveformTypeEnum.WaveformStandard, 0.5, 100));
            DataGridView project = Forms.Field<DataGridView>(gs, "dgWaveSource");
            project.ClearSelection();
            project.Rows[0].Selected = true;
            Forms.Field<ToolStripButton>(gs, "tsbGraph_ShowCursor").Checked = true;
            XYCursor cursor = Forms.Field<WaveformGraph>(gs, "waveformGraph").Cursors[0];
            cursor.XPosition = 25e-6;
            Assert.Equal(1, cursor.YPosition, 6);

            project.ClearSelection();
            project.Rows[1].Selected = true;
            Assert.Equal(0.5, cursor.YPosition, 6);
            gs.Close();
        }
    }
}
