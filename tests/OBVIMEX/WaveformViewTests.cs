/*
 * Exercises the waveform editor's parts without displaying it: writing samples on a selection, the
 * sample grid's cell handlers, CSV export and import, edge search, the sequencer's loop and
 * integrity checks, closing temp files and memory occupancy. Private members are reached by name
 * through reflection with Call and Field. ViewWithSequence builds a view whose folder holds two
 * waveforms it saved itself and a serialized sequence, then reloads the sequencer grid, and the
 * sequencer tests start from that view. Calls that may open modal message boxes run inside
 * ClosingMessageBoxes, which closes them from a timer so the call can return. Each file-based test
 * gets its own new temporary folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.OBVIMEX;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Tests.AWGUI;

namespace MelleVex.Tests.OBVIMEX
{
    /// <summary>
    /// The pattern waveform window's jobs, driven through WaveformView's own classes and members
    /// without showing the window.
    /// </summary>
    public class WaveformViewTests
    {
        /// <summary>
        /// Finds the method by name among public and non-public instance methods and invokes it; an
        /// exception thrown by the target reaches the test wrapped in a TargetInvocationException,
        /// and a name with several overloads makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Only non-public instance fields are searched, so a public or misspelt field name makes
        /// GetField return null and GetValue throw a NullReferenceException.
        /// </summary>
        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static string TempFolder()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, so each test gets its own
            // folder; the trailing separator lets callers add a file name by plain concatenation,
            // as in folder + "p.csv".
            string folder = Path.Combine(Path.GetTempPath(), "wview-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Closes the message boxes that a call opens, so the call returns.</summary>
        private static void ClosingMessageBoxes(Action action)
        {
            // A Windows Forms timer ticks through the message loop, and a modal dialog runs its
            // own loop, so the tick still fires while action is blocked inside the dialog; every
            // 200 ms each open modal form is closed.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // Application.OpenForms changes as forms close, so it is copied into a list before
                // the loop; Cast here is the extension at the end of this file, since System.Linq
                // is not imported.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f.Modal) f.Close();
            };
            timer.Start();
            // The finally block stops and disposes the timer even when action throws, so no later
            // tick closes the dialogs of another test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Builds one sequencer instruction; jump and return instructions are built without a file
        /// name, which stays null.
        /// </summary>
        private static SEQInstructionCodeType Instr(SequencerOpcodeType op, SequencerLoopType loop, string file = null)
        {
            SEQInstructionCodeType i = new SEQInstructionCodeType();
            i.Opcode = op;
            i.LoopMode = loop;
            i.FileName = file;
            return i;
        }

        /// <summary>
        /// A view whose pattern folder holds the waveforms A (100 samples) and B (50 samples),
        /// saved by the view itself, and this sequence, loaded into the sequencer grid.
        /// </summary>
        private static WaveformView ViewWithSequence(string folder, params SEQInstructionCodeType[] sequence)
        {
            WorkspaceTests.SchemaBesideProgram();
            WaveformView view = null;
            // Construction, saving and the grid reload all run inside ClosingMessageBoxes, so a
            // message box raised by any of them is closed instead of blocking the test.
            ClosingMessageBoxes(() =>
            {
                view = new WaveformView();
                view.Input.BasePath = folder;
                foreach (string name in new[] { "A", "B" })
                {
                    SingleWaveform_Class w = new SingleWaveform_Class(0);
                    w.Name = name;
                    // A gets 100 samples and B gets 50, which the memory test adds up to 150;
                    // SamplesArray is zero-filled with one byte per sample.
                    w.Length = name == "A" ? 100 : 50;
                    w.SamplesArray = new byte[w.Length];
                    view.WaveformList.Add(w);
                    // One TreeListView is added for each waveform, so SelectedSignalsList and
                    // WaveformList have the same count.
                    view.SelectedSignalsList.Add(new TreeListView());
                }
                // Writes the waveforms into the folder under their names; the integrity test later
                // deletes and recreates the file A written here.
                Call(view, "SaveSequencer");
                // The sequence is stored in seq.dat as a List<SEQInstructionCodeType> serialized
                // with BinaryFormatter, and UpdateSequencerGrid then fills the grid with one row
                // per instruction.
                using (FileStream fs = new FileStream(folder + "\\seq.dat", FileMode.Create))
                    new BinaryFormatter().Serialize(fs, new List<SEQInstructionCodeType>(sequence));
                Call(view, "UpdateSequencerGrid");
            });
            return view;
        }

        [Fact]
        public void SampleEditsWriteOneHiZClockAndCounterOnTheSelection()
        {
            // two pods of 16 samples, one device; the selection is samples 4..12 of both pods
            byte[] samples = new byte[32];
            // The buffer is laid out signal by signal: pod 0 holds bytes 0..15 and pod 1 holds
            // bytes 16..31, so sample n of signal 1 is at 16 + n.
            Selection_Class selection = new Selection_Class();
            selection.NumberOfPod = 2;
            selection.SignalsArray = new ArrayList { 0, 1 };
            Bus_Class s0 = new Bus_Class(); s0.ChannelNumber = 0;
            Bus_Class s1 = new Bus_Class(); s1.ChannelNumber = 1;
            selection.SelectedList = new List<Bus_Class> { s0, s1 };
            selection.XStart = 4;
            // XEnd is exclusive: the assert below shows samples 4..11 written and sample 12 left
            // at 0.
            selection.XEnd = 12;

            selection.WriteBufferForAll(1, 1, ref samples);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0 }, samples.AsSegment(0, 16));
            Assert.Equal(1, samples[16 + 4]);

            // HiZ is stored as the byte 2, and it overwrites the 1s written before.
            selection.WriteBufferForAll((byte)ValueSamples_type.HiZ, 1, ref samples);
            Assert.Equal(2, samples[11]);

            // With these arguments the clock has a four-sample period, high for two samples and
            // then low for two, and starts high at XStart 4.
            selection.WriteClock(4, 0, 50, 1, ref samples);
            Assert.Equal(new byte[] { 1, 1, 0, 0, 1, 1, 0, 0 }, samples.AsSegment(4, 8));

            // The two selected signals form a two-bit counter that goes up by one per sample.
            selection.WriteCounter(1, 1, ref samples, 0, 1, 2);
            // the last signal of the selection is the least significant bit
            int first = 2 * samples[4] + samples[16 + 4];
            int second = 2 * samples[5] + samples[16 + 5];
            // The modulo covers the wrap: if sample 4 reads 3 (both bits 1), then sample 5 must
            // read 0.
            Assert.Equal((first + 1) % 4, second);
        }

        [Fact]
        public void SampleGridShowsABusValueAndWritesOneTypedInItsCell()
        {
            // signal CLK on line 0 and a bus of lines 1 and 2, four samples
            WorkspaceTests.SchemaBesideProgram();
            WaveformView view = new WaveformView();
            view.NumberOfPod = 3;
            Bus_Class clk = new Bus_Class { Id = 1, ChannelNumber = 0, BusType = OBVIMEXBusType.Single, ChannelType = OBVIMEXChannelType.Digital_NormalFreq, ChannelDescription = "CLK" };
            Bus_Class bus = new Bus_Class { Id = 2, BusType = OBVIMEXBusType.Bus, ChannelType = OBVIMEXChannelType.Digital_NormalFreq, ChannelDescription = "BUS", DisplayFormat = DisplayFormat_type.Decimal, ChannelList = new List<Bus_Class>() };
            bus.ChannelList.Add(new Bus_Class { Id = 3, ChannelNumber = 1, BusType = OBVIMEXBusType.Single, ChannelType = OBVIMEXChannelType.Digital_NormalFreq, ChannelDescription = "BUS(01)" });
            bus.ChannelList.Add(new Bus_Class { Id = 4, ChannelNumber = 2, BusType = OBVIMEXBusType.Single, ChannelType = OBVIMEXChannelType.Digital_NormalFreq, ChannelDescription = "BUS(00)" });
            ((List<Bus_Class>)Field(view, "OBVIMEXBus")).AddRange(new[] { clk, bus });
            view.Decimation.SignalsArray = new ArrayList { 0, 1, 2 };
            ((Selection_Class)Field(view, "Selection")).NumberOfPod = 3;
            byte[] samples = new byte[3 * 4];
            samples[4 + 3] = 1;                     // line 1, sample 3: the bus reads 2 there
            // The samples and the waveform length are written straight into private fields, so
            // MakeDataGrid builds a grid over four samples.
            view.GetType().GetField("NormalSamplesArray", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, samples);
            view.GetType().GetField("SelectedWaveformLength", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, 4);
            Call(view, "MakeDataGrid");
            DataGridView grid = (DataGridView)Field(view, "dataGridEdit");
            // There are four columns, and the bus is in the last one, index 3.
            Assert.Equal(4, grid.Columns.Count);
            Assert.Equal("BUS", grid.Columns[3].HeaderText);

            DataGridViewCellValueEventArgs cell = new DataGridViewCellValueEventArgs(3, 3);
            Call(view, "dataGridEdit_CellValueNeeded", grid, cell);
            Assert.Equal("2", cell.Value);

            // a click on the bus cell of sample 1 selects the bus's lines; the value typed there goes to them
            grid.Rows[1].Cells[3].Selected = true;
            Call(view, "dataGridEdit_CellMouseUp", grid, new DataGridViewCellMouseEventArgs(3, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // ModifyEvent gets a subscriber before the edit is made.
            view.ModifyEvent += delegate { };
            ClosingMessageBoxes(() => Call(view, "dataGridEdit_CellParsing", grid, new DataGridViewCellParsingEventArgs(1, 3, "1", typeof(string), null)));
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 0, 1, 0, 1, 0, 0 }, samples);
        }

        [Fact]
        public void PatternCsvExportAndImportKeepTheSamplesAndTheHiZIntervals()
        {
            string folder = TempFolder();
            // There are eight samples on each of three signals: signal 0 reads 1 at sample 1 and
            // HiZ (2) at samples 2 and 3, signal 1 reads 1 at sample 5, and signal 2 is HiZ at
            // sample 6.
            byte[] samples = new byte[3 * 8];
            samples[1] = 1; samples[2] = 2; samples[3] = 2; samples[8 + 5] = 1; samples[16 + 6] = 2;
            PatternImportExport_Class csv = new PatternImportExport_Class();
            csv.NumberOfPod = 3;
            csv.SignalsArray = new ArrayList { 0, 1, 2 };

            ClosingMessageBoxes(() => csv.WriteTextFile(folder + "p.csv", ",", samples, 1));
            // The header row names each signal by its index with a leading #.
            Assert.StartsWith("#0,#1,#2", File.ReadAllLines(folder + "p.csv")[0]);

            byte[] back = new byte[samples.Length];
            // ReadFile is private and returns its buffer through args[2], which reflection updates
            // for a ref or out parameter, so the result is read from there and not from back.
            object[] args = { folder + "p.csv", ",", back, (byte)1 };
            ClosingMessageBoxes(() => csv.GetType().GetMethod("ReadFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(csv, args));
            back = (byte[])args[2];
            Assert.Equal(samples, back);

            List<HiZIntervalStruct> intervals = new List<HiZIntervalStruct>();
            csv.GetHiZIntervals(ref intervals, back, 1);
            // Signal 0's HiZ run at samples 2 and 3 gives start 2 and end 4, one past the last HiZ
            // sample; signal 2's single HiZ sample gives the second interval.
            Assert.Equal(2, intervals.Count);
            Assert.Equal(0, intervals[0].signalIndex);
            Assert.Equal(2, intervals[0].samplesStart);
            Assert.Equal(4, intervals[0].samplesEnd);
            Assert.Equal(2, intervals[1].signalIndex);
        }

        [Fact]
        public void SearchFindsTheNextAndPreviousRisingEdge()
        {
            Search_Class search = new Search_Class();
            // The rising edges are at samples 2 and 6.
            search.SamplesArray = new byte[] { 0, 0, 1, 1, 0, 0, 1, 1, 0, 0 };
            search.NumberOfDisplayedSignals = 1;
            search.ArrayOfSignals = new[] { 0 };
            search.DeltaT = 1;
            search.DigitalValue = DigitalValue_type.Rise;

            search.StartTime = 0; search.Direction = true;
            Assert.Equal(2, search.SearchDigitalSignal());
            // A search that starts on an edge skips it: going forward from 2 gives 6 and not 2,
            // and going backward from 6 gives 2.
            search.StartTime = 2; search.Direction = true;
            Assert.Equal(6, search.SearchDigitalSignal());
            search.StartTime = 6; search.Direction = false;
            Assert.Equal(2, search.SearchDigitalSignal());
        }

        [Fact]
        public void SequencerLoopAndJumpRules()
        {
            string folder = TempFolder();
            // Rows 0..2 form a loop from LOOP_BEGIN to LOOP_END with the jump inside it at row 1,
            // and row 3 returns.
            WaveformView view = ViewWithSequence(folder,
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.LOOP_BEGIN, "A"),
                Instr(SequencerOpcodeType.SEQ_JUMP_TO, SequencerLoopType.NO_LOOP),
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.LOOP_END, "A"),
                Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP));
            DataGridView grid = (DataGridView)Field(view, "SequencerGrid");
            Assert.Equal(4, grid.Rows.Count);
            // a jump inside a loop is an error, marked on the jump's row
            Assert.True((bool)Field(view, "SeqListError"));
            // The row in error carries a non-null Tag.
            Assert.NotNull(grid.Rows[1].Tag);
            // a jump may go outside the loop only
            Assert.False((bool)Call(view, "LoopCheck4Jump", 1));
            // Row 1 lies inside the loop and fails the check, while row 3, after LOOP_END, passes.
            Assert.True((bool)Call(view, "LoopCheck4Jump", 3));

            // The same folder is reused; ViewWithSequence rewrites the waveforms and seq.dat, so
            // the second view sees only the loop without a jump.
            view = ViewWithSequence(folder,
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.LOOP_BEGIN, "A"),
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.LOOP_END, "A"),
                Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP));
            Assert.False((bool)Field(view, "SeqListError"));
        }

        [Fact]
        public void SequencerIntegrityNeedsTheWaveformFilesAndARemovedWaveformMustNotBeInUse()
        {
            string folder = TempFolder();
            SEQInstructionCodeType play = Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.NO_LOOP, "A");
            play.VectorNumber = 1;
            WaveformView view = ViewWithSequence(folder, play, Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP));

            object error = null;
            // With the waveform file A gone, the check reports a non-zero ErrorSource; the call
            // may show a message box, so it runs inside ClosingMessageBoxes.
            File.Delete(folder + "A");
            ClosingMessageBoxes(() => error = Call(view, "CheckSequencerIntegrity"));
            Assert.NotEqual(0, ((MelleVex.Instruments.AWG4000.Control.ATError)error).ErrorSource);
            // An empty file named A is enough to get ErrorSource 0 here; this second call runs
            // without ClosingMessageBoxes, so it must open no dialog.
            File.WriteAllText(folder + "A", "");
            error = Call(view, "CheckSequencerIntegrity");
            Assert.Equal(0, ((MelleVex.Instruments.AWG4000.Control.ATError)error).ErrorSource);

            // The argument is an index into WaveformList: B at 1 is not used by the sequence and
            // gets true, while A at 0 is played by it and gets false.
            Assert.True((bool)Call(view, "Editing_CheckWaveformInSequencer", 1));
            Assert.False((bool)Call(view, "Editing_CheckWaveformInSequencer", 0));
        }

        [Fact]
        public void ClosingTheTempFilesMovesTheFolderFilesIntoStorageEvenBeforeStorageExists()
        {
            string folder = TempFolder();
            // wav.dat sits directly in the folder before any Storage subfolder exists.
            File.WriteAllText(folder + "wav.dat", "samples");
            WorkspaceTests.SchemaBesideProgram();
            WaveformView view = new WaveformView();
            view.Input.BasePath = folder;

            // CloseTempFile creates the Storage subfolder and moves the file into it: the content
            // arrives intact and the file at the old path is gone.
            view.CloseTempFile();

            Assert.Equal("samples", File.ReadAllText(Path.Combine(folder, "Storage", "wav.dat")));
            Assert.False(File.Exists(folder + "wav.dat"));
        }

        [Fact]
        public void MemoryOccupancyCountsEachWaveformOfTheSequenceOnce()
        {
            string folder = TempFolder();
            WaveformView view = ViewWithSequence(folder,
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.NO_LOOP, "A"),
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.NO_LOOP, "B"),
                Instr(SequencerOpcodeType.SEQ_REPEAT_VECTORS, SequencerLoopType.NO_LOOP, "A"),
                Instr(SequencerOpcodeType.SEQ_RETURN, SequencerLoopType.NO_LOOP));
            // A appears twice, but its 100 samples are counted once: 100 + 50 = 150.
            Assert.Equal(150L, (long)Call(view, "CalcMemOcc"));
        }
    }

    internal static class ArrayTestExtensions
    {
        /// <summary>
        /// Copies count bytes from start into a new array so that xUnit compares the contents of a
        /// sub-range; a range past the end makes Array.Copy throw ArgumentException.
        /// </summary>
        public static byte[] AsSegment(this byte[] a, int start, int count)
        {
            byte[] r = new byte[count];
            Array.Copy(a, start, r, 0, count);
            return r;
        }

        /// <summary>
        /// Lazily casts each element of a non-generic sequence such as Application.OpenForms; an
        /// element that is not a T throws InvalidCastException when it is reached.
        /// </summary>
        public static IEnumerable<T> Cast<T>(this IEnumerable e)
        {
            foreach (object o in e) yield return (T)o;
        }
    }
}
