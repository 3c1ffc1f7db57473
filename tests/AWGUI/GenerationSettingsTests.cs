/*
 * Tests the channel sequencer form by driving its private handlers directly and asserting on its
 * private collections, grids and status bar. The Forms helper reaches fields and methods by
 * reflection and answers modal dialogs with a Windows Forms timer on the test thread. A dialog
 * shown from a handler runs its own message loop, so the timer still ticks while the handler is
 * blocked, and it can fill in and close the dialog. This is why every test arms its answer before
 * it clicks the handler that opens the dialog: armed afterwards, the click would never return.
 * Sequencer builds each form over a fresh temporary copy of the shipped predefined waveforms and
 * an empty sequence.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// Reaches the private members of a form and answers the modal dialogs it opens: a dialog runs
    /// its own message loop, in which a timer of the calling thread finds it and acts on it.
    /// </summary>
    internal static class Forms
    {
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with Instance
        /// finds no private field declared on a base class; an unknown name throws
        /// MissingFieldException, and a wrong T fails at the cast.
        /// </summary>
        internal static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>
        /// Unlike Field, this looks only at the form's own type and only at non-public fields.
        /// </summary>
        internal static void SetField(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        /// <summary>
        /// The method is found by name alone, so args must fit the single method of that name; an
        /// exception thrown inside it reaches the caller wrapped in a TargetInvocationException.
        /// </summary>
        internal static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        internal static void Click(object form, string handler)
        {
            // The form itself is passed as sender, with EventArgs.Empty, to fit the usual (object,
            // EventArgs) handler shape.
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Runs act on the next shown form that match accepts.</summary>
        internal static void When(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks through whichever message loop is running on this
            // thread, including the nested loop of a modal dialog; it polls every 20 ms.
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                // The timer is stopped and disposed before act runs, so a slow act gets no second
                // tick and the same form is not handled twice. The return also ends the loop over
                // OpenForms, which act may change by closing the form.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && match(f))
                    {
                        timer.Stop();
                        timer.Dispose();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        internal static void When<T>(Action<T> act) where T : Form
        {
            // Matches on the runtime type, so a subclass of T also matches.
            When(f => f is T, f => act((T)f));
        }

        /// <summary>Answers the next message box; its text is passed to seen.</summary>
        internal static void AnswerMessageBox(DialogResult answer, Action<string> seen = null)
        {
            // Message boxes are recognised by the type name string alone; a form of any other name
            // is left to other timers.
            When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                if (seen != null)
                    seen(MessageText(f));
                // Setting DialogResult on a modally shown form ends its loop, and that value
                // becomes the result of the call that showed it.
                f.DialogResult = answer;
            });
        }

        /// <summary>Answers the next message boxes in turn.</summary>
        internal static void AnswerMessageBoxes(params DialogResult[] answers)
        {
            // last is the box answered most recently. A box stays visible for a tick or two after
            // it is answered, and without last it would take the next answer too.
            Form last = null;
            int next = 0;
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && f != last && f.GetType().Name == "MessageBoxForm")
                    {
                        last = f;
                        // Answers go out in order: with Yes then OK, the first box gets Yes and
                        // the next different box gets OK. If fewer boxes than answers appear, the
                        // timer keeps ticking.
                        f.DialogResult = answers[next++];
                        if (next == answers.Length)
                        {
                            timer.Stop();
                            timer.Dispose();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// When the box has no msgbox_text field this gives an empty string, so seen is still
        /// called.
        /// </summary>
        private static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? "" : (string)text.GetValue(box);
        }

        /// <summary>Answers every message box with OK until disposed; their texts go to seen.</summary>
        internal static IDisposable AnswerAllMessageBoxes(System.Collections.Generic.List<string> seen)
        {
            // The timer is handed back as the IDisposable, so the caller's using stops the
            // answering. The DialogResult check skips a box already answered but not yet gone, and
            // each tick answers at most one box.
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
                    {
                        seen.Add(MessageText(f));
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Sets the repetitions of the next repetitions dialog and confirms it.</summary>
        internal static void AnswerRepetitions(double repetitions)
        {
            // Fills the num_rep field of the next InputRepetitions dialog, then confirms it with
            // its OK button.
            When<InputRepetitions>(d =>
            {
                Field<NumericEdit>(d, "num_rep").Value = repetitions;
                Field<Button>(d, "btnOK").PerformClick();
            });
        }
    }

    /// <summary>
    /// Every test here is in the "gen" collection, so xUnit runs them one at a time; they all share
    /// Settings.Default and Application.OpenForms.
    /// </summary>
    [Collection("gen")]
    public class GenerationSettingsTests
    {
        /// <summary>
        /// The sample rate is given to the form and to every GeneratePointsData call below.
        /// </summary>
        private const double SampleRate = 1e6;

        internal static string NewFolder()
        {
            // The GUID in "N" format is 32 hex digits with no hyphens, so each call gets a new
            // folder.
            string dir = Path.Combine(Path.GetTempPath(), "awggen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A library folder holding the predefined waveforms the program ships.
        private static string Library()
        {
            // The .wlf files come from the PredefinedWaveforms folder beside the test binaries,
            // and the setting is pointed at this copy so no test works on that folder itself.
            string dir = NewFolder();
            foreach (string wlf in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PredefinedWaveforms"), "*.wlf"))
                File.Copy(wlf, Path.Combine(dir, Path.GetFileName(wlf)));
            Settings.Default.PredefinedWaveformsPath = dir;
            return dir;
        }

        /// <summary>
        /// Builds a waveform of one segment holding one component that has only its Offset set to
        /// volts. The tests use it as a flat level lasting the given number of samples.
        /// </summary>
        internal static Waveform Dc(string name, WaveformTypeEnum type, double volts, double samples)
        {
            WaveformComponent dc = new WaveformComponent("Component1", 0);
            dc.ListParameter.Find(p => p.Parameter == ParameterType.Offset).ParameterValue = volts;
            WaveformSegment segment = new WaveformSegment("Segment1", 0);
            segment.Duration = samples;
            segment.ComponentList.Add(dc);
            Waveform wave = new Waveform();
            wave.Name = name;
            wave.WaveformType = type;
            wave.SegmentList.Add(segment);
            return wave;
        }

        // The sequencer of channel 1 as the main window opens it, on a library of the given waves.
        internal static GenerationSettings Sequencer(params Waveform[] waves)
        {
            WorkspaceTests.SchemaBesideProgram();
            Library();
            string project = NewFolder();
            WaveformCollection list = new WaveformCollection();
            foreach (Waveform w in waves)
                list.Add(w);
            // Channel index 0 in arbitrary mode, an empty sequence, and Project0.seq inside a
            // fresh project folder.
            GenerationSettings gs = new GenerationSettings(0, Functionality.Arbitrary, SampleRate, list, new SequenceCollection(),
                project, project + "\\Project0.seq");
            // Show and then DoEvents let the form finish loading and process pending messages
            // before a test reads its grids.
            gs.Show();
            Application.DoEvents();
            return gs;
        }

        private static WaveformCollection Waves(GenerationSettings gs)
        {
            // This is the form's own collection, so later reads see every change the handlers
            // make.
            return Forms.Field<WaveformCollection>(gs, "listWaveform");
        }

        private static SequenceCollection Sequence(GenerationSettings gs)
        {
            return Forms.Field<SequenceCollection>(gs, "waveSequence");
        }

        private static void SelectProjectRow(GenerationSettings gs, int row)
        {
            // The selection is cleared first so that exactly one row is selected; the handlers act
            // on the selected rows.
            DataGridView grid = Forms.Field<DataGridView>(gs, "dgWaveSource");
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        /// <summary>
        /// The repetitions answer is armed before the click, because btnAdd_Click waits on that
        /// modal dialog.
        /// </summary>
        private static void AddToSequence(GenerationSettings gs, int row, double repetitions)
        {
            SelectProjectRow(gs, row);
            Forms.AnswerRepetitions(repetitions);
            Forms.Click(gs, "btnAdd_Click");
        }

        [Fact]
        public void LibraryShowsTheProjectWaveformsAndThePredefinedWlfFiles()
        {
            GenerationSettings gs = Sequencer(Dc("Flat", WaveformTypeEnum.WaveformStandard, 1, 100));

            DataGridView project = Forms.Field<DataGridView>(gs, "dgWaveSource");
            Assert.Equal(1, project.Rows.Count);
            Assert.Equal("Flat", project.Rows[0].Cells[0].Value);
            Assert.Equal("Standard", project.Rows[0].Cells[1].Value);

            DataGridView library = Forms.Field<DataGridView>(gs, "dgWavePredefined");
            // The shipped library is expected to hold two waveforms, Sine and Square, and Square
            // is expected to be 1000 points long.
            Assert.Equal(2, library.Rows.Count);
            Assert.Equal("Sine", Forms.Field<WaveformCollection>(gs, "listPredefinedWaveform").Find("Sine").Name);
            Assert.Equal((ulong)1000, Forms.Field<WaveformCollection>(gs, "listPredefinedWaveform").Find("Square").GetWaveformLength());
            gs.Close();
        }

        [Fact]
        public void AMissingLibraryFolderIsWarnedOnceAndReplacedByTheProgramsFolder()
        {
            GenerationSettings gs = Sequencer();
            string library = Settings.Default.PredefinedWaveformsPath;
            System.Collections.Generic.List<string> warnings = new System.Collections.Generic.List<string>();
            string replaced;
            try
            {
                // A folder named "missing" inside a fresh, empty folder cannot exist.
                Settings.Default.PredefinedWaveformsPath = Path.Combine(NewFolder(), "missing");
                // Both refreshes run synchronously inside the using, so any warning box has been
                // answered before the timer is disposed.
                using (Forms.AnswerAllMessageBoxes(warnings))
                {
                    Forms.Call(gs, "UpdateGridWavesPredefined", false);
                    Forms.Call(gs, "UpdateGridWavesPredefined", false);
                }
                replaced = Settings.Default.PredefinedWaveformsPath;
            }
            finally
            {
                // The refresh saved the replaced folder; the saved settings get the library back.
                Settings.Default.PredefinedWaveformsPath = library;
                Settings.Default.Save();
            }

            // One warning from two refreshes shows that the second refresh found the replaced
            // folder and raised no warning.
            Assert.Equal(1, warnings.Count);
            Assert.StartsWith("Couldn't find predefined waveform directory.", warnings[0]);
            Assert.Equal(Application.StartupPath, replaced);
            Assert.True(Directory.Exists(replaced));
            gs.Close();
        }

        [Fact]
        public void AddedStandardWaveformIsTheComponentOfTheStandardEditor()
        {
            GenerationSettings gs = Sequencer();
            int changes = 0;
            gs.GenerationSettingsChanged += delegate { changes++; };
            Forms.When<WaveformStandardEditor>(ed =>
            {
                // The test expects index 5 of the function list to produce SignalType.Rectangle.
                Forms.Field<ComboBox>(ed, "cbFunctionType").SelectedIndex = 5;
                Forms.Field<Button>(ed, "btnOK").PerformClick();
            });
            Forms.Click(gs, "toolStripButtonAddStandardWaveform_Click");

            Waveform w = Waves(gs)[0];
            Assert.Equal("Waveform1", w.Name);
            Assert.Equal(WaveformTypeEnum.WaveformStandard, w.WaveformType);
            Assert.Equal(SignalType.Rectangle, w.SegmentList[0].ComponentList[0].ComponentSignal);
            // A new standard waveform is expected to last 250 samples.
            Assert.Equal(250, w.SegmentList[0].Duration);
            Assert.Equal(1, Forms.Field<DataGridView>(gs, "dgWaveSource").Rows.Count);
            // One add is expected to raise GenerationSettingsChanged exactly once.
            Assert.Equal(1, changes);
            gs.Close();
        }

        [Fact]
        public void AddedAdvancedWaveformIsTheOneTheEditorConfirms()
        {
            GenerationSettings gs = Sequencer(Dc("Waveform1", WaveformTypeEnum.WaveformStandard, 1, 100));
            Forms.When<WaveformEditor>(ed => Forms.Field<Button>(ed, "btnOK").PerformClick());
            Forms.Click(gs, "toolStripButtonAddAdvancedWaveform_Click");

            Assert.Equal(2, Waves(gs).Count);
            Waveform w = Waves(gs)[1];
            // Waveform1 is already in the project, so the new one is expected to take the next
            // number.
            Assert.Equal("Waveform2", w.Name);
            Assert.Equal(WaveformTypeEnum.WaveformComplex, w.WaveformType);
            // GeneratePointsData has to run before WaveformValues is read, and it is expected to
            // report ErrorSource 0.
            Assert.Equal(0, w.GeneratePointsData(SampleRate).ErrorSource);
            Assert.Equal(250, w.WaveformValues.Length);
            gs.Close();
        }

        [Fact]
        public void DuplicateIsACopyUnderANewName()
        {
            GenerationSettings gs = Sequencer(Dc("Flat", WaveformTypeEnum.WaveformStandard, 0.5, 100));
            SelectProjectRow(gs, 0);
            Forms.Click(gs, "toolStripButtonDuplicate_Click");

            Assert.Equal(2, Waves(gs).Count);
            Waveform copy = Waves(gs)[1];
            Assert.Equal("Copy of Flat", copy.Name);
            Assert.Equal(0, copy.GeneratePointsData(SampleRate).ErrorSource);
            Assert.Equal(100, copy.WaveformValues.Length);
            Assert.Equal(0.5, copy.WaveformValues[10]);
            // A different segment object shows that the copy does not share its parts with the
            // original.
            Assert.NotSame(Waves(gs)[0].SegmentList[0], copy.SegmentList[0]);
            gs.Close();
        }

        [Fact]
        public void ConvertedStandardWaveformIsAdvancedAlsoInTheSequence()
        {
            GenerationSettings gs = Sequencer(Dc("Flat", WaveformTypeEnum.WaveformStandard, 1, 100));
            AddToSequence(gs, 0, 1);
            SelectProjectRow(gs, 0);
            Forms.Click(gs, "toolStripButtonConvertStdToAdv_Click");

            Assert.Equal(WaveformTypeEnum.WaveformComplex, Waves(gs)[0].WaveformType);
            // The sequence entry of the converted waveform is expected to change type as well, not
            // only the project entry.
            Assert.Equal(WaveformTypeEnum.WaveformComplex, Sequence(gs)[0].WaveformType);
            Assert.Equal("Advanced", Forms.Field<DataGridView>(gs, "dgWaveSource").Rows[0].Cells[1].Value);
            gs.Close();
        }

        [Fact]
        public void DeletedWaveformLeavesTheLibraryAndTheSequence()
        {
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100), Dc("B", WaveformTypeEnum.WaveformStandard, 1, 50));
            AddToSequence(gs, 0, 1);
            AddToSequence(gs, 1, 1);
            AddToSequence(gs, 0, 2);
            SelectProjectRow(gs, 0);
            // The delete is expected to ask for confirmation, answered Yes, and then to show a
            // second box, answered OK.
            Forms.AnswerMessageBoxes(DialogResult.Yes, DialogResult.OK);
            Forms.Click(gs, "toolStripButtonDeleteWaveform_Click");

            Assert.Equal(1, Waves(gs).Count);
            Assert.Equal("B", Waves(gs)[0].Name);
            Assert.Equal(1, Waves(gs)[0].Index);
            // Both entries of A, with 1 and 2 repetitions, leave the sequence, and only B's entry
            // is left.
            Assert.Equal(1, Sequence(gs).Count);
            Assert.Equal("B", Sequence(gs)[0].Name);
            Assert.Equal(1, Forms.Field<DataGridView>(gs, "dgWaveSequence").Rows.Count);
            gs.Close();
        }

        [Fact]
        public void SequenceEntriesAreAddedRepeatedMovedAndRemoved()
        {
            int changes = 0;
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100), Dc("B", WaveformTypeEnum.WaveformStandard, -1, 50));
            gs.GenerationSettingsChanged += delegate { changes++; };
            // changes counts every GenerationSettingsChanged raised from the first add onward.
            AddToSequence(gs, 0, 3);
            AddToSequence(gs, 1, 1);
            SequenceCollection seq = Sequence(gs);
            Assert.Equal(2, seq.Count);
            Assert.Equal((ulong)3, seq[0].Repetitions);
            DataGridView grid = Forms.Field<DataGridView>(gs, "dgWaveSequence");
            Assert.Equal("3", grid.Rows[0].Cells[3].Value);

            // the second entry goes up, then gets 5 repetitions
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Forms.Click(gs, "btnMoveUp_Click");
            Assert.Equal("B", seq[0].Name);
            // Entry indexes start at 1 and are renumbered after a move.
            Assert.Equal(1, seq[0].Index);
            Assert.Equal(2, seq[1].Index);
            // Editing an entry opens a repetitions dialog and then an InputWidth dialog. Both are
            // armed here, and each timer waits for its own form type.
            Forms.AnswerRepetitions(5);
            Forms.When<InputWidth>(d => Forms.Field<Button>(d, "btnOK").PerformClick());
            Forms.Click(gs, "toolStripButtonEditSequencer_Click");
            Assert.Equal((ulong)5, seq[0].Repetitions);

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Forms.Click(gs, "btnMoveDown_Click");
            Assert.Equal("A", seq[0].Name);

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Forms.Click(gs, "btnRemove_Click");
            Assert.Equal(1, seq.Count);
            Assert.Equal("B", seq[0].Name);
            Assert.Equal((ulong)5, seq[0].Repetitions);
            // SeqWavArray holds one slot per entry in the sequence and follows the removal.
            Assert.Single(Forms.Field<System.Collections.Generic.List<SequencerWaveform_Class>>(gs, "SeqWavArray"));
            // Two adds, two moves, one edit and one remove give at least five changes.
            Assert.True(changes >= 5);
            gs.Close();
        }

        [Fact]
        public void UpAndDownLeaveOnlyTheMovedEntrySelectedForRemove()
        {
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100), Dc("B", WaveformTypeEnum.WaveformStandard, -1, 50),
                Dc("C", WaveformTypeEnum.WaveformStandard, 0.5, 100), Dc("D", WaveformTypeEnum.WaveformStandard, -0.5, 50));
            for (int i = 0; i < 4; i++)
                AddToSequence(gs, i, 1);
            SequenceCollection seq = Sequence(gs);
            DataGridView grid = Forms.Field<DataGridView>(gs, "dgWaveSequence");

            grid.ClearSelection();
            // Moving C up from row 2 gives A, C, B, D. If only the moved row is selected, Remove
            // takes out C and leaves A, B, D.
            grid.Rows[2].Selected = true;
            Forms.Click(gs, "btnMoveUp_Click");
            Assert.Equal(1, grid.SelectedRows.Count);
            Forms.Click(gs, "btnRemove_Click");
            Assert.Equal(new[] { "A", "B", "D" }, new[] { seq[0].Name, seq[1].Name, seq[2].Name });

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // Moving A down from row 0 gives B, A, D, and removing the selected row leaves B, D.
            Forms.Click(gs, "btnMoveDown_Click");
            Assert.Equal(1, grid.SelectedRows.Count);
            Forms.Click(gs, "btnRemove_Click");
            Assert.Equal(2, seq.Count);
            Assert.Equal("B", seq[0].Name);
            Assert.Equal("D", seq[1].Name);
            gs.Close();
        }

        [Fact]
        public void WaveformDroppedOnTheSequenceGraphIsInsertedBeforeTheSlotItFalls()
        {
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100), Dc("B", WaveformTypeEnum.WaveformStandard, -1, 50));
            AddToSequence(gs, 0, 1);
            WaveformGraph graph = Forms.Field<WaveformGraph>(gs, "WaveformGraphSeq");
            Assert.True(graph.Visible);

            // "B" dropped near the left end of the graph, before the middle of "A"'s slot
            SelectProjectRow(gs, 1);
            Forms.Field<DataGridView>(gs, "dgWaveSequence").ClearSelection();
            // The drop point is 2 px inside the left edge of the plot area and 20 px below its
            // top. It is converted to screen coordinates because DragEventArgs carries screen
            // coordinates.
            System.Drawing.Point left = graph.PointToScreen(new System.Drawing.Point(graph.PlotAreaBounds.Left + 2, graph.PlotAreaBounds.Top + 20));
            // Dropping asks for repetitions, answered 7.
            Forms.AnswerRepetitions(7);
            Forms.Field<DataGridView>(gs, "dgWaveSequence").Rows[0].Selected = true;
            // The data object carries the selected rows of the project grid, as a drag from that
            // grid would.
            Forms.Call(gs, "waveformGraph_DragDrop", graph, new DragEventArgs(new DataObject(Forms.Field<DataGridView>(gs, "dgWaveSource").SelectedRows), 0, left.X, left.Y, DragDropEffects.Move, DragDropEffects.Move));

            SequenceCollection seq = Sequence(gs);
            Assert.Equal(2, seq.Count);
            Assert.Equal("B", seq[0].Name);
            Assert.Equal((ulong)7, seq[0].Repetitions);
            Assert.Equal("A", seq[1].Name);
            Assert.Equal(2, Forms.Field<DataGridView>(gs, "dgWaveSequence").Rows.Count);
            gs.Close();
        }

        [Fact]
        public void SequenceGraphSlotsTakeOneWidthAndTheViewZoomsAndScrolls()
        {
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100));
            for (int i = 0; i < 8; i++)
                AddToSequence(gs, 0, 1);
            var slots = Forms.Field<System.Collections.Generic.List<SequencerWaveform_Class>>(gs, "SeqWavArray");
            WaveformGraph graph = Forms.Field<WaveformGraph>(gs, "WaveformGraphSeq");

            // Slot 2 is made 4 units wide and then chosen as the slot whose width is applied to
            // all slots.
            slots[2].SlotAmplitude = 4;
            Forms.SetField(gs, "WaveformSelected", 2);
            Forms.Click(gs, "toolStripButtonSetWavWidth_Click");
            Assert.All(slots, s => Assert.Equal(4, s.SlotAmplitude));
            // With slots 0, 1 and 2 each 4 units wide, slot 3 starts at 3 × 4 = 12.
            Assert.Equal(12, slots[3].StartXSlot);

            Range before = graph.XAxes[0].Range;
            Forms.Click(gs, "toolStripButtonZoomInGraphSeq_Click");
            // Zooming in is expected to shrink the visible interval to 0.6 of what it was, checked
            // to 6 decimal places.
            Assert.Equal(before.Interval * 0.6, graph.XAxes[0].Range.Interval, 6);
            Forms.Click(gs, "toolStripButtonZoomOutGraphSeq_Click");
            Assert.True(graph.XAxes[0].Range.Interval > before.Interval * 0.6);

            HScrollBar bar = Forms.Field<HScrollBar>(gs, "hScrollBar1");
            bar.Value = bar.Maximum / 2;
            Forms.Call(gs, "hScrollBar1_Scroll", bar, new ScrollEventArgs(ScrollEventType.EndScroll, bar.Value));
            // Eight slots of width 4 span 32 units, and scrolling to half the bar's maximum is
            // expected to start the view at 16.
            Assert.Equal(16, graph.XAxes[0].Range.Minimum, 3);
            gs.Close();
        }

        [Fact]
        public void SlotEndCursorReleasedOnAWholeUnitResizesTheSlot()
        {
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100));
            AddToSequence(gs, 0, 1);
            AddToSequence(gs, 0, 1);
            var slots = Forms.Field<System.Collections.Generic.List<SequencerWaveform_Class>>(gs, "SeqWavArray");
            WaveformGraph graph = Forms.Field<WaveformGraph>(gs, "WaveformGraphSeq");
            // end is the right edge of slot 0.
            double end = slots[0].StartXSlot + slots[0].SlotAmplitude;

            // The end cursor of slot 0 is the cursor tagged with the int 0.
            XYCursor slotEnd = graph.Cursors.First(c => c.Tag is int && (int)c.Tag == 0);
            // The mouse-up handler reads the last moved cursor and the current mouse cursor, and
            // the SizeWE cursor marks a resize drag, so both are set before the call and the mouse
            // cursor is put back after it.
            Forms.SetField(gs, "LastCursorMoved", slotEnd);
            slotEnd.XPosition = end + 2;
            Cursor.Current = Cursors.SizeWE;
            Forms.Call(gs, "waveformGraph_PlotAreaMouseUp", graph, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Cursor.Current = Cursors.Default;

            // Slot 0 grows by 2 units, and slot 1 moves to start at the new edge.
            Assert.Equal(end + 2, slots[0].StartXSlot + slots[0].SlotAmplitude);
            Assert.Equal(end + 2, slots[1].StartXSlot);
            gs.Close();
        }

        [Fact]
        public void MemoryOccupancyCountsEachWaveformOnceAndShowsTheOverflow()
        {
            // Memory holds 2 to the power of the configured bit count points.
            ulong memory = (ulong)Math.Pow(2, Settings.Default.WaveformPointsArbitraryBits);
            GenerationSettings gs = Sequencer(Dc("Quarter", WaveformTypeEnum.WaveformStandard, 1, memory / 4), Dc("Half", WaveformTypeEnum.WaveformStandard, 1, memory / 2));
            // Quarter is added twice, the first time with 10 repetitions, and still counts once as
            // 25 %, so repetitions and repeated entries use no extra memory.
            AddToSequence(gs, 0, 10);
            AddToSequence(gs, 0, 1);
            ToolStripProgressBar bar = Forms.Field<ToolStripProgressBar>(gs, "memOccProgressBar");
            ToolStripStatusLabel label = Forms.Field<ToolStripStatusLabel>(gs, "memOccLabel");
            Assert.Equal(25, bar.Value);
            Assert.Equal("Memory Usage: 25%", label.Text);

            AddToSequence(gs, 1, 1);
            // Adding Half adds 50 %, giving 25 + 50 = 75.
            Assert.Equal(75, bar.Value);

            // Half now fills the whole memory, so with Quarter the need is 125 %. The bar is
            // expected to stop at 100 and the label to show the overflow.
            Waves(gs)[1].SegmentList[0].Duration = memory;
            Forms.Call(gs, "CheckSeqMemOccupancy");
            Assert.Equal(100, bar.Value);
            Assert.Equal("OVERFLOW - Memory Usage: 100%", label.Text);
            gs.Close();
        }

        [Fact]
        public void SequenceTakesNoEntryBeyondItsMaximum()
        {
            GenerationSettings gs = Sequencer(Dc("A", WaveformTypeEnum.WaveformStandard, 1, 100));
            SequenceCollection seq = Sequence(gs);
            // The 512 entries go straight into the collection, without the dialogs.
            for (int i = 0; i < 512; i++)
                seq.Add(new WaveformSequence(i + 1, "A", WaveformTypeEnum.WaveformStandard, 1));
            string message = null;
            // The message box answer is armed before the click, and its text is stored for the
            // check below.
            Forms.AnswerMessageBox(DialogResult.OK, m => message = m);
            SelectProjectRow(gs, 0);
            Forms.Click(gs, "btnAdd_Click");

            Assert.Equal(512, seq.Count);
            Assert.Contains("Maximum allowed entries on Sequencer reached (512)", message);
            gs.Close();
        }

        [Fact]
        public void RepetitionsAreKeptWithinTheSequencerRange()
        {
            ulong reps = 1;
            // The limit is 2 to the power of the configured bit count. An entry of four times that
            // is expected to come back as the limit, and 0 is expected to come back as 1.
            double max = Math.Pow(2, Settings.Default.GenerationSequenceRepetitionsBits);
            Forms.AnswerRepetitions(max * 4);
            Assert.True(Utils.InputRepetitions(ref reps, SampleRate, 100));
            Assert.Equal((ulong)max, reps);

            Forms.AnswerRepetitions(0);
            Assert.True(Utils.InputRepetitions(ref reps, SampleRate, 100));
            Assert.Equal((ulong)1, reps);
        }

        [Fact]
        public void ImportedTextFileBecomesAnAdvancedWaveform()
        {
            GenerationSettings gs = Sequencer();
            string file = Path.Combine(NewFolder(), "ramp.txt");
            // One header line and ten values; tbLinesRemove = 1 skips the header.
            File.WriteAllLines(file, new[] { "# header", "0.0", "0.25", "0.5", "0.75", "1.0", "0.75", "0.5", "0.25", "0.0", "-0.5" });
            Forms.When<WaveformFileImport>(d =>
            {
                Forms.Field<TextBox>(d, "tbWaveformFileName").Text = file;
                Forms.Field<NumericEdit>(d, "tbLinesRemove").Value = 1;
                Forms.Call(d, "ReadFile", file, 2);
                // ReadFile and CalculateMaxSamples are called directly before OK is clicked, and
                // the imported values are taken from what they produce.
                Forms.Call(d, "CalculateMaxSamples");
                Forms.Field<Button>(d, "btnOK").PerformClick();
            });
            Forms.Click(gs, "toolStripButtonImport_Click");

            Waveform w = Waves(gs)[0];
            Assert.Equal(WaveformTypeEnum.WaveformComplex, w.WaveformType);
            Assert.Equal(SignalType.FromFile, w.SegmentList[0].ComponentList[0].ComponentSignal);
            Assert.Equal(0, w.GeneratePointsData(SampleRate).ErrorSource);
            // The ten values are expected in file order, with no scaling.
            Assert.Equal(new[] { 0.0, 0.25, 0.5, 0.75, 1.0, 0.75, 0.5, 0.25, 0.0, -0.5 }, w.WaveformValues);
            gs.Close();
        }

        [Fact]
        public void PreviewGraphShowsACursorAndTheDataTableOfTheSelectedWaveform()
        {
            WaveformComponent sine = new WaveformComponent("Component1", 0);
            sine.ComponentSignal = SignalType.Sine;
            sine.ListParameter.Find(p => p.Parameter == ParameterType.Amplitude).ParameterValue = 1;
            // At 1 MHz, a 10 kHz sine takes 100 samples per period, so the 100-sample segment
            // holds exactly one period.
            sine.ListParameter.Find(p => p.Parameter == ParameterType.Frequency).ParameterValue = 10000;
            Waveform w = Dc("Sine", WaveformTypeEnum.WaveformStandard, 0, 100);
            w.SegmentList[0].ComponentList[0] = sine;
            GenerationSettings gs = Sequencer(w);
            SelectProjectRow(gs, 0);

            WaveformGraph graph = Forms.Field<WaveformGraph>(gs, "waveformGraph");
            Assert.Equal(100, Forms.Field<WaveformPlot>(gs, "waveformPlot1").GetXData().Length);
            // Checking the button is expected to add the one cursor to the preview graph.
            Forms.Field<ToolStripButton>(gs, "tsbGraph_ShowCursor").Checked = true;
            Assert.Single(graph.Cursors);
            Forms.Field<ToolStripButton>(gs, "tsbGraph_ShowWaveData").Checked = true;
            DataGridView data = Forms.Field<DataGridView>(gs, "dgWaveformData");
            Assert.True(data.Visible);
            Assert.Equal("Frequency [Hz]", data.Rows[0].Cells[0].Value);
            Assert.Equal("rms [V]", data.Rows[1].Cells[0].Value);
            // A sine of amplitude 1 has an rms of √0.5 ≈ 0.7071, and 2.0 is its span from −1 to
            // +1.
            Assert.Equal(Math.Sqrt(0.5), (double)data.Rows[1].Cells[1].Value, 6);
            Assert.Equal(2.0, (double)data.Rows[2].Cells[1].Value, 6);
            gs.Close();
        }
    }
}
