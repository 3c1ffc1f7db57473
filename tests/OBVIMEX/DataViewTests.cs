/*
 * Builds small synthetic acquisitions, opens them in a DataViewForm and drives it the way a user
 * would, then checks what the grids, markers and exported file show. Each listing is backed by a
 * fresh temporary folder holding a five-byte-per-sample file and an Input_Class that points at it.
 * Init opens a modal signal selection dialog, and the Listing and Answering helpers close such
 * dialogs from an Application.Idle handler. Private form handlers are reached through reflection,
 * and messages are pumped after each call. The last tests use Search_Class, Decimation_Class and
 * ProtocolAnalyzer_class directly on hand-built line buffers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.OBVIMEX;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Tests.OBVIMEX
{
    /// <summary>
    /// The state listing of an acquisition, driven as the user drives it (its menu and header
    /// handlers run), and the classes it reads and decodes the samples with.
    /// </summary>
    public class DataViewTests
    {
        // Sample k of the acquisitions below: SDA (line 0) is k & 1, the bus CNT (lines 2..5, C0 on
        // line 2) counts k & 15.
        private static byte[] Samples(int count)
        {
            // Each sample takes five bytes, so 64 samples make a 320-byte file.
            byte[] samples = new byte[5 * count];
            for (int k = 0; k < count; k++)
            {
                // For k = 10 this is 0 | (10 << 2) = 40, or 0b101000, so CNT reads 1010 = 10 ("a"
                // in hex). For k = 11 it is 45, so SDA is 1. The largest value is 61, so only the
                // first byte of each sample is ever nonzero.
                ulong value = (ulong)((k & 1) | ((k & 15) << 2));
                // Writes the value least significant byte first.
                for (int b = 0; b < 5; b++)
                    samples[5 * k + b] = (byte)(value >> (8 * b));
            }
            return samples;
        }

        /// <summary>
        /// Makes a leaf row whose Name and text are the signal name. Its Tag is "Signal" or
        /// "Child", and it has three subitems: the channel, then "0" and "0".
        /// </summary>
        private static TreeListViewItem Signal(string name, string channel, string tag)
        {
            TreeListViewItem item = new TreeListViewItem(name, 0);
            item.Name = name;
            item.Tag = tag;
            item.SubItems.Add(channel);
            item.SubItems.Add("0");
            item.SubItems.Add("0");
            return item;
        }

        // The pod's signals as Signals Definition makes them: SDA on Ch0 and the bus CNT of Ch2..Ch5,
        // its lines listed most significant first as the signal selection lists them.
        private static TreeListView Signals()
        {
            // Builds a fresh tree on every call, so the form and the selection dialog never share
            // item instances.
            TreeListView tree = new TreeListView();
            tree.Items.Add(Signal("SDA", "Ch0", "Signal"));
            TreeListViewItem bus = new TreeListViewItem("CNT", 0);
            bus.Name = "CNT";
            bus.Tag = "Bus";
            bus.SubItems.Add("");
            bus.SubItems.Add("");
            // The third subitem of the bus is "0" here, where HighSpeedSignals puts "1" for its
            // bus.
            bus.SubItems.Add("0");
            // Counting n down adds C3 (on Ch5) first and C0 (on Ch2) last. This is the order the
            // expanded bus columns show.
            for (int n = 3; n >= 0; n--)
                bus.Items.Add(Signal("C" + n, "Ch" + (n + 2), "Child"));
            tree.Items.Add(bus);
            return tree;
        }

        private static string NewFolder()
        {
            // A GUID in "N" form makes the folder name unique for each call. The folders are not
            // removed afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "dview-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // The listing of 64 samples at 10 ns in folder, shown and initialized as the main window
        // does; a new window answers the signal selection with every signal.
        private static DataViewForm Listing(string folder, bool newWindow, FuncType functionality = FuncType.Pattern_Visualize, double trigger = 0)
        {
            // The same bytes go both into Samples.dat and into PBuffer.
            byte[] samples = Samples(64);
            File.WriteAllBytes(Path.Combine(folder, "Samples.dat"), samples);
            Input_Class input = new Input_Class();
            // The reopened listing in the view-state test is given only the same folder, which is
            // how it finds the state saved on close.
            input.BasePath = folder + Path.DirectorySeparatorChar;
            input.PathArray.Add(Path.Combine(folder, "Samples.dat"));
            // The value is a sample period of 10 ns. Row 10 therefore shows the time 10 × 10 ns =
            // "100n".
            input.FreqArray.Add(1e-8);
            input.OffsetArray.Add(0);
            // The listing is opened with a trigger of -1 when the trigger is off.
            input.Trigger = trigger;

            DataViewForm form = new DataViewForm();
            form.Input = input;
            // 18 is also the pod width the decimation test uses (Pod B at bits 18..35).
            form.NumberOfPod = 18;
            form.PBuffer = samples;
            form.MainSignalsTree = Signals();
            // Empty handlers subscribe to events the tests do not check.
            form.WaitMessageEvent += delegate { };
            form.ModifyEvent += delegate { };
            form.DesyncAllOutEvent += delegate { };
            form.Show();

            // While Init's signal selection dialog runs modally, this handler finds it and hands
            // it a fresh tree. Setting DialogResult on a modal form closes it, which lets Init
            // return.
            EventHandler answer = delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    // Checking Visible skips any dialog that is not shown yet. The break answers
                    // only one dialog per idle pass.
                    if (open is SignalSelectionForm && open.Visible)
                    {
                        ((SignalSelectionForm)open).TreeListOut = Signals();
                        open.DialogResult = DialogResult.OK;
                        break;
                    }
                }
            };
            // Idle fires whenever the message queue empties, including inside the dialog's modal
            // loop.
            Application.Idle += answer;
            bool signalChanged = false;
            try
            {
                Assert.True(form.Init(newWindow, ref signalChanged, functionality));
            }
            finally
            {
                // Removed in finally so that a failed Init cannot leave the handler answering the
                // dialogs of later tests.
                Application.Idle -= answer;
            }
            // Pumps the messages Init queued so the grids are filled before the caller reads them.
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : System.Windows.Forms.Control
        {
            // Searches nested controls too. Indexing [0] throws if no control has the name.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Run(Form form, string handler, params object[] args)
        {
            // Looks up a private instance handler by name. An exception thrown inside it surfaces
            // as a TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Application.DoEvents();
        }

        // Chooses the item of a listing context menu (by its Tag) on a cell of the normal grid.
        private static void MenuOnCell(DataViewForm form, int column, int row, string tag)
        {
            // The current cell is set first, and the right mouse-down is sent before the click.
            // The chosen item then acts on that cell, just as it does after a real right-click.
            DataGridView grid = Find<DataGridView>(form, "DataGridNormal");
            grid.CurrentCell = grid[column, row];
            Run(form, "DataGrid_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            // Picks the menu item by its string Tag. First throws if no item carries the tag.
            ToolStripItem item = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => (string)i.Tag == tag);
            Run(form, "contextMenuDataGrid_ItemClicked", grid.ContextMenuStrip, new ToolStripItemClickedEventArgs(item));
        }

        // Runs an action that opens a dialog and lets answer fill it in and close it.
        private static void Answering<T>(Action<T> answer, Action action) where T : Form
        {
            // Works the same way as the handler in Listing, but for any dialog type T. The answer
            // is expected to close the dialog so that the action can finish.
            EventHandler idle = delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is T && open.Visible)
                    {
                        answer((T)open);
                        break;
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                // Runs on the test thread, so any dialog the action opens is met by the idle
                // handler while the action is still running.
                action();
            }
            finally
            {
                Application.Idle -= idle;
            }
        }

        private static int MarkerRow(DataViewForm form, int marker)
        {
            // A marker row's Tag holds the listing row the marker points at. The unboxing cast
            // throws if the Tag is not an int.
            return (int)Find<DataGridView>(form, "gridMarkers").Rows[marker].Tag;
        }

        [Fact]
        public void TheListingShowsEachSampleWithItsTimeItsSignalsAndItsBusValue()
        {
            DataViewForm form = Listing(NewFolder(), true);
            DataGridView grid = Find<DataGridView>(form, "DataGridNormal");

            // Only visible columns count. The bus lines stay hidden until the bus is expanded.
            Assert.Equal(new[] { "Samples", "Time", "SDA", "CNT" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            // Row 10: the sample column holds the integer 10, not a string.
            Assert.Equal(10, grid[0, 10].Value);
            Assert.Equal("100n", grid[1, 10].Value);
            // SDA at row 11 is 11 & 1 = 1.
            Assert.Equal("1", grid[2, 11].Value);
            // CNT at row 10 is 10, shown in hexadecimal as "a" by default.
            Assert.Equal("a", grid[3, 10].Value);
            form.Close();
        }

        [Fact]
        public void ABusShowsInBinaryDecimalOrHexadecimalMsbOrLsbFirstAndExpandsIntoItsLines()
        {
            DataViewForm form = Listing(NewFolder(), true);
            DataGridView grid = Find<DataGridView>(form, "DataGridNormal");
            // The format menu items act on the bus of the current cell, which is CNT here.
            grid.CurrentCell = grid[3, 10];

            Run(form, "binaryToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("1010", grid[3, 10].Value);
            Run(form, "decimalToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("10", grid[3, 10].Value);

            // Row 12 has CNT = 12 = 0b1100. After this item it reads "3", which is 0b0011: the
            // same four lines taken in reverse order.
            MenuOnCell(form, 3, 12, "9");
            Assert.Equal("3", grid[3, 12].Value);
            // A second use of the item restores the first order, so hexadecimal then shows 12 as
            // "c".
            MenuOnCell(form, 3, 12, "9");
            Run(form, "hexadecimalToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("c", grid[3, 12].Value);

            // A left click on the bus header (row -1) expands CNT. Its lines follow it, most
            // significant first.
            Run(form, "DataGrid_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "CNT", "C3", "C2", "C1", "C0" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Skip(3).Select(c => c.HeaderText));
            // Columns 4..7 at row 12 hold C3..C0, the bits 1, 1, 0, 0 of 12.
            Assert.Equal(new[] { "1", "1", "0", "0" }, Enumerable.Range(4, 4).Select(c => grid[c, 12].Value));
            // A second click on the same header collapses the bus, leaving the four original
            // columns.
            Run(form, "DataGrid_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(4, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
            form.Close();
        }

        [Fact]
        public void AMarkerSyncedWithTheWaveformViewFollowsItsCursorAndTellsItWhereItMoves()
        {
            DataViewForm form = Listing(NewFolder(), true);
            // Records each position the form reports to the waveform view.
            List<int> moves = new List<int>();
            form.WVMovingCursorEventOUT += delegate(object s, int position, int cursorIndex, bool hs) { moves.Add(position); };

            // Sync(0) links marker 0 with the waveform view cursor, and GetSyncIndex then lists
            // that marker.
            Assert.True(form.Sync(0));
            Assert.Equal(new List<int> { 0 }, form.GetSyncIndex());
            form.MovingCursorIn(20, 0, 0);
            Assert.Equal(20, MarkerRow(form, 0));

            // Selecting marker 0 in the markers grid makes it the one the menu item moves.
            Find<DataGridView>(form, "gridMarkers").CurrentCell = Find<DataGridView>(form, "gridMarkers")[0, 0];
            MenuOnCell(form, 2, 33, "1");
            Assert.Equal(33, MarkerRow(form, 0));
            // Moving the synced marker from the listing is reported exactly once, with the new row
            // 33.
            Assert.Equal(new List<int> { 33 }, moves);

            form.Desync(0);
            Assert.Empty(form.GetSyncIndex());
            // After Desync, cursor moves coming from the waveform view no longer reach the marker,
            // so it stays at 33.
            form.MovingCursorIn(40, 0, 0);
            Assert.Equal(33, MarkerRow(form, 0));
            form.Close();
        }

        [Fact]
        public void GoToSampleAndGoToTimeMoveTheMasterMarkerThere()
        {
            DataViewForm form = Listing(NewFolder(), true);
            Answering<GotoSamplesForm>(dialog =>
            {
                // Going to sample 40 moves both the master marker and the grid's current row.
                Find<NumericUpDown>(dialog, "GotoValue").Value = 40;
                Find<Button>(dialog, "btnOK").PerformClick();
            }, () => MenuOnCell(form, 2, 5, "6"));
            Assert.Equal(40, MarkerRow(form, 0));
            Assert.Equal(40, Find<DataGridView>(form, "DataGridNormal").CurrentCell.RowIndex);

            Answering<GotoForm>(dialog =>
            {
                ((NationalInstruments.UI.WindowsForms.NumericEdit)dialog.Controls.Find("GotoValue", true)[0]).Value = 2.5e-7;
                Find<Button>(dialog, "btnOK").PerformClick();
            }, () => MenuOnCell(form, 2, 5, "5"));
            Assert.Equal(25, MarkerRow(form, 0));
            form.Close();
        }

        [Fact]
        public void SaveToTextWritesTheChosenRowsOfTheVisibleColumns()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "Export.txt");
            DataViewForm form = Listing(folder, true);
            Answering<ExportDataViewForm>(dialog =>
            {
                Find<TextBox>(dialog, "FilePathBox").Text = file;
                Find<NumericUpDown>(dialog, "StopRow").Value = 12;
                Find<Button>(dialog, "btnOK").PerformClick();
            }, () => MenuOnCell(form, 2, 5, "7"));
            // Waits until the normal grid is visible again, for at most 250 rounds of 20 ms (5 s),
            // before reading the file.
            for (int wait = 0; wait < 250 && !Find<DataGridView>(form, "DataGridNormal").Visible; wait++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(13, lines.Length);
            // Every field, including the last, is followed by ", ".
            Assert.Equal("Samples, Time, SDA, CNT, ", lines[0]);
            Assert.Equal("10, 100n, 0, a, ", lines[11]);
            form.Close();
        }

        [Fact]
        public void TheViewStateIsSavedWhenTheListingClosesAndLoadedWhenItOpensAgain()
        {
            string folder = NewFolder();
            DataViewForm form = Listing(folder, true);
            // Adds a marker at row 12. It is the second marker the reopened listing finds.
            MenuOnCell(form, 2, 12, "0");
            Find<DataGridView>(form, "DataGridNormal").CurrentCell = Find<DataGridView>(form, "DataGridNormal")[3, 12];
            Run(form, "binaryToolStripMenuItem_Click", null, EventArgs.Empty);
            // Closing the form saves the view state into the listing's folder.
            form.Close();

            // The same folder with newWindow false reopens the listing from its saved state.
            DataViewForm again = Listing(folder, false);
            Assert.Equal(2, Find<DataGridView>(again, "gridMarkers").RowCount);
            Assert.Equal(12, MarkerRow(again, 1));
            // CNT keeps the binary format: 12 shows as "1100".
            Assert.Equal("1100", Find<DataGridView>(again, "DataGridNormal")[3, 12].Value);
            again.Close();
        }

        // SDA on Ch0 at the normal rate and the high-speed bus HB of Ch17..Ch2 (its lines listed most
        // significant first), as the signal selection lists them.
        private static TreeListView HighSpeedSignals()
        {
            TreeListView tree = new TreeListView();
            tree.Items.Add(Signal("SDA", "Ch0", "Signal"));
            TreeListViewItem bus = new TreeListViewItem("HB", 0);
            bus.Name = "HB";
            bus.Tag = "Bus";
            bus.SubItems.Add("");
            bus.SubItems.Add("");
            // "1" here, where Signals puts "0".
            bus.SubItems.Add("1");
            // Sixteen lines, HB15 on Ch17 down to HB0 on Ch2.
            for (int n = 15; n >= 0; n--)
                bus.Items.Add(Signal("HB" + n, "Ch" + (n + 2), "Child"));
            tree.Items.Add(bus);
            return tree;
        }

        // The listing of 64 normal samples at 2^-26 s with 64 high-speed samples at 2^-29 s (8 a
        // normal sample) that start offset high-speed samples after the normal ones.
        private static DataViewForm HighSpeedListing(ulong offset)
        {
            string folder = NewFolder();
            byte[] samples = Samples(64);
            File.WriteAllBytes(Path.Combine(folder, "Samples.dat"), samples);
            // The high-speed file has 64 all-zero records of 18 bytes each.
            File.WriteAllBytes(Path.Combine(folder, "HS.dat"), new byte[18 * 64]);
            Input_Class input = new Input_Class();
            input.BasePath = folder + Path.DirectorySeparatorChar;
            input.PathArray.Add(Path.Combine(folder, "Samples.dat"));
            input.PathArray.Add(Path.Combine(folder, "HS.dat"));
            // The periods are 2^-26 s and 2^-29 s, a ratio of 8 high-speed samples per normal
            // sample.
            input.FreqArray.Add(1.0 / (1 << 26));
            input.FreqArray.Add(1.0 / (1 << 29));
            input.OffsetArray.Add(0);
            // The high-speed offset is counted in high-speed samples.
            input.OffsetArray.Add(offset);

            DataViewForm form = new DataViewForm();
            form.Input = input;
            form.NumberOfPod = 18;
            form.PBuffer = samples;
            form.MainSignalsTree = HighSpeedSignals();
            form.WaitMessageEvent += delegate { };
            form.ModifyEvent += delegate { };
            form.DesyncAllOutEvent += delegate { };
            form.WVMovingCursorEventOUT += delegate { };
            form.Show();
            bool signalChanged = false;
            // The same idle-answer approach as in Listing, through the generic helper.
            Answering<SignalSelectionForm>(dialog =>
            {
                dialog.TreeListOut = HighSpeedSignals();
                dialog.DialogResult = DialogResult.OK;
            }, () => Assert.True(form.Init(true, ref signalChanged, FuncType.Pattern_Visualize)));
            Application.DoEvents();
            return form;
        }

        // Chooses the item of the high-speed listing's context menu (by its Tag) on a cell.
        private static void MenuOnHighSpeedCell(DataViewForm form, int column, int row, string tag)
        {
            DataGridView grid = Find<DataGridView>(form, "DataGridHS");
            grid.CurrentCell = grid[column, row];
            Run(form, "DataGridHS_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            ToolStripItem item = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => (string)i.Tag == tag);
            Run(form, "contextMenuDataGridHS_ItemClicked", grid.ContextMenuStrip, new ToolStripItemClickedEventArgs(item));
        }

        private static void HighSpeedHeaderClick(DataViewForm form, int column)
        {
            Run(form, "DataGridHS_ColumnHeaderMouseClick", Find<DataGridView>(form, "DataGridHS"), new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        [Fact]
        public void ASyncedMarkerMovedInTheNormalListingMovesTheHighSpeedMarkerToTheSameTime()
        {
            DataViewForm form = HighSpeedListing(100);
            Assert.True(form.Sync(0));
            Find<DataGridView>(form, "gridMarkers").CurrentCell = Find<DataGridView>(form, "gridMarkers")[0, 0];

            // normal row 15 is high-speed sample 120, row 20 of the high-speed listing
            MenuOnCell(form, 2, 15, "1");

            Assert.Equal(15, MarkerRow(form, 0));
            // Row 20 comes from 15 × 8 = 120 high-speed samples, less the offset of 100.
            Assert.Equal(20, (int)Find<DataGridView>(form, "gridMarkersHS").Rows[0].Tag);
            form.Close();
        }

        [Fact]
        public void TheHighSpeedMasterMarkerShowsItsTimeFromTheStartOfTheAcquisition()
        {
            DataViewForm form = HighSpeedListing(100);
            DataGridView markers = Find<DataGridView>(form, "gridMarkersHS");
            // Switches the high-speed markers grid to show times.
            Run(form, "timeToolStripMenuItemHS_Click", null, EventArgs.Empty);
            markers.CurrentCell = markers[0, 0];

            MenuOnHighSpeedCell(form, 2, 5, "1");

            Assert.Equal(5, (int)markers.Rows[0].Tag);
            // The time counts the offset: (5 + 100) × 2^-29 s.
            Assert.Equal(105.0 / (1 << 29), Convert.ToDouble(markers.Rows[0].Cells[2].Value), 15);

            // moved by the waveform view's cursor it is linked with
            Assert.True(form.Sync(0));
            // With -1 as the first argument and 7 as the second, only the high-speed marker moves,
            // to row 7.
            form.MovingCursorIn(-1, 7, 0);
            Assert.Equal(7, (int)markers.Rows[0].Tag);
            // (7 + 100) × 2^-29 s, again counted from the start of the acquisition.
            Assert.Equal(107.0 / (1 << 29), Convert.ToDouble(markers.Rows[0].Cells[2].Value), 15);
            form.Close();
        }

        [Fact]
        public void AListingWithTheTriggerOffOpensAndGoesToTriggerAtTheFirstSample()
        {
            // a logic analyzer listing; the trigger is -1 when it is off
            DataViewForm form = Listing(NewFolder(), true, FuncType.Logic, -1);
            DataGridView grid = Find<DataGridView>(form, "DataGridNormal");
            // With the trigger off, the listing opens at row 0 with the master marker there as
            // well.
            Assert.Equal(0, grid.CurrentCell.RowIndex);
            Assert.Equal(0, MarkerRow(form, 0));

            // Going to the trigger from row 30 brings both the current row and the marker back to
            // sample 0.
            MenuOnCell(form, 2, 30, "4");

            Assert.Equal(0, grid.CurrentCell.RowIndex);
            Assert.Equal(0, MarkerRow(form, 0));
            form.Close();
        }

        [Fact]
        public void AHeaderClickOnTheSampleColumnOfTheHighSpeedListingChangesNothing()
        {
            DataViewForm form = HighSpeedListing(0);
            DataGridView grid = Find<DataGridView>(form, "DataGridHS");
            // Counts the visible columns before the header clicks, to compare against afterwards.
            int columns = grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible);

            // Clicks the headers of columns 0 and 1 in turn.
            HighSpeedHeaderClick(form, 0);
            HighSpeedHeaderClick(form, 1);

            Assert.Equal(columns, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible));
            form.Close();
        }

        [Fact]
        public void SearchFindsTheNextAndThePreviousSampleOfASignalWithTheValue()
        {
            // one line of 16 samples, low at 3, 9 and 12
            byte[] line = Enumerable.Repeat((byte)1, 16).ToArray();
            line[3] = line[9] = line[12] = 0;
            Search_Class search = new Search_Class();
            search.SamplesArray = line;
            search.NumberOfDisplayedSignals = 1;
            search.ArrayOfSignals = new[] { 0 };
            search.DigitalValue = DigitalValue_type.Zero;
            // With DeltaT 1, times equal sample indexes.
            search.DeltaT = 1;
            search.StartTime = 3;

            search.Direction = true;
            // The search starts after sample 3, so the next low sample it finds is 9.
            Assert.Equal(9, search.SearchDigitalSignal());
            search.StartTime = 9;
            search.Direction = false;
            // Searching backward from 9 finds the low sample at 3.
            Assert.Equal(3, search.SearchDigitalSignal());
            search.StartTime = 12;
            search.Direction = true;
            // Nothing is low after 12, so the search returns -1.
            Assert.Equal(-1, search.SearchDigitalSignal());
        }

        [Fact]
        public void SearchSettingsStartFromTheFrontWhenTheSavedStartMarkerIsGone()
        {
            // A single digital signal at the normal rate, the only one offered to the search form.
            Bus_Class sda = new Bus_Class();
            sda.Id = 1;
            sda.ChannelDescription = "SDA";
            sda.BusType = OBVIMEXBusType.Single;
            sda.ChannelType = OBVIMEXChannelType.Digital_NormalFreq;
            SearchForm form = new SearchForm();
            form.LocalSearch = new Search_Class();
            form.LocalSearch.From = 9; // the third marker of an earlier search

            // Only one marker name, "Master Marker", is passed. From = 9 has no marker to match,
            // so it falls back to 0.
            form.InitSearchForm(new List<Bus_Class> { sda }, false, false, new[] { "Master Marker" });

            Assert.Equal(0, form.LocalSearch.From);
            form.Dispose();
        }

        [Fact]
        public void ThePodsLinesAreReadFromTheAnalyzersSamplesFile()
        {
            // two analyzers of 3 records; analyzer 1 has Pod B (bits 18..35) count 5, 6, 7
            byte[] file = new byte[5 * 6];
            for (int k = 0; k < 3; k++)
            {
                // For k = 0, this is 5 << 18 with bits 0..17 all set. The 36 bits fit in five
                // bytes, and the records go into positions 3..5.
                ulong value = (ulong)(5 + k) << 18 | 0x3FFFF;
                for (int b = 0; b < 5; b++)
                    file[5 * (3 + k) + b] = (byte)(value >> (8 * b));
            }
            string path = Path.Combine(NewFolder(), "Samples.dat");
            File.WriteAllBytes(path, file);

            Decimation_Class decimation = new Decimation_Class();
            byte[] samples = null;
            decimation.ReadSamplesFile(path, ref samples);
            byte[] pod = MDIMain.PodSamples(samples, 2, 1, 1);
            decimation.NumberOfPod = 18;
            decimation.NumberOfDevice = 1;
            decimation.SignalsArray = new ArrayList { 2, 0, 1 };
            byte[] lines = null;
            decimation.ConvertFromLogicFormat(ref pod, 1, ref lines, 3);

            // lines 2, 0 and 1 of 5, 6, 7
            Assert.Equal(new byte[] { 1, 1, 1, 1, 0, 1, 0, 1, 1 }, lines);
        }

        // The decoders' labels, in order (their blank companions left out).
        private static string[] Labels(ProtocolAnalyzer_class analyzer)
        {
            // Drops the empty labels before comparing.
            return analyzer.ProtocolList.Select(p => p.StringToVisualize).Where(s => s != "").ToArray();
        }

        private static ProtocolAnalyzer_class Analyzer(List<int> roles, double deltaT, int samplesPerLine)
        {
            // The buffers handed to this analyzer hold one block per role, each samplesPerLine
            // long, one after another.
            ProtocolAnalyzer_class analyzer = new ProtocolAnalyzer_class();
            analyzer.SignalsList = roles;
            analyzer.NumberOfPod = roles.Count;
            analyzer.DeltaT_normal = deltaT;
            // The end time is the period times the samples per line. For the I2C test, that is 8
            // ns × 1137 samples.
            analyzer.EndTime_normal = deltaT * samplesPerLine;
            return analyzer;
        }

        [Fact]
        public void TheI2CDecoderReadsStartAddressDataAndStop()
        {
            // SDA (role 0) and SCL (role 1), 25 samples a half clock at 8 ns
            List<byte> sda = new List<byte>(), scl = new List<byte>();
            // Appends n samples holding the levels d on SDA and c on SCL.
            Action<int, int, int> put = (d, c, n) => { for (int i = 0; i < n; i++) { sda.Add((byte)d); scl.Add((byte)c); } };
            put(1, 1, 30);
            // SDA falls while SCL stays high, which is the start condition.
            put(0, 1, 25);
            // 0xA0 carries the address 0xA0 >> 1 = 0x50 with its lowest bit 0, decoded as W.
            foreach (int value in new[] { 0xA0, 0xA5 })
                for (int bit = 7; bit >= -1; bit--)
                {
                    int level = bit < 0 ? 0 : (value >> bit) & 1;
                    put(level, 0, 25);
                    put(level, 1, 25);
                }
            put(0, 0, 25);
            // SCL rises with SDA low, then SDA rises while SCL is high, which is the stop
            // condition.
            put(0, 1, 12);
            put(1, 1, 30);
            // All SDA samples come first, then all SCL samples.
            byte[] buffer = sda.Concat(scl).ToArray();

            ProtocolAnalyzer_class analyzer = Analyzer(new List<int> { 0, 1 }, 8e-9, sda.Count);
            analyzer.ProtocolAnalisys(ProtocolAnalyze_Type.I2C, ref buffer, new Settings());

            Assert.Equal(new[] { "START", "Addr 0x50 W Ack", "Data 0xA5 Ack", "STOP" }, Labels(analyzer));
        }

        [Fact]
        public void TheSpiDecoderReadsOneByteEachWay()
        {
            // role 0 clock (sampled on its rising edge), 1 and 2 the data each way, 3 the select
            // (low during the frame), 4..10 the other selects (high)
            int count = 20 + 8 * 50 + 30;
            byte[][] line = Enumerable.Range(0, 11).Select(r => new byte[count]).ToArray();
            for (int k = 0; k < count; k++)
            {
                for (int r = 3; r < 11; r++)
                    line[r][k] = 1;
                // C# division truncates toward zero, so (k - 20) / 50 is 0 for k < 20. The k >= 20
                // test keeps those samples out of the frame.
                int bit = (k - 20) / 50;
                if (k >= 20 && bit < 8)
                {
                    line[3][k] = 0;
                    // The clock is low for the first 25 samples of each bit and high for the last
                    // 25.
                    line[0][k] = (byte)((k - 20) % 50 >= 25 ? 1 : 0);
                    line[1][k] = (byte)((0x3C >> (7 - bit)) & 1);
                    line[2][k] = (byte)((0xC3 >> (7 - bit)) & 1);
                }
            }
            // The 11 lines are laid out one after another, each 450 samples long.
            byte[] buffer = line.SelectMany(l => l).ToArray();

            ProtocolAnalyzer_class analyzer = Analyzer(Enumerable.Range(0, 11).ToList(), 8e-9, count);
            analyzer.ProtocolAnalisys(ProtocolAnalyze_Type.SPI, ref buffer, new Settings());

            Assert.Equal(new[] { "START", "MISO 0xC3", "MOSI 0x3C", "STOP" }, Labels(analyzer));
        }

        [Fact]
        public void TheRs232DecoderReadsACharacterWithItsParityBit()
        {
            // RxD (role 0) at 9600 baud sampled every 10 us (11 samples a bit): idle low, a high
            // start bit, the data bits inverted, least significant first, the parity bit, low stop
            List<byte> rx = new List<byte>();
            Action<int, int> put = (level, n) => { for (int i = 0; i < n; i++) rx.Add((byte)level); };
            put(0, 20);
            put(1, 11);
            for (int bit = 0; bit < 8; bit++)
                put(1 - (('A' >> bit) & 1), 11);
            // The parity slot is low for 11 samples, then the line stays low for 40 more.
            put(0, 11);
            put(0, 40);
            // An all-zero second line is appended for role 1.
            byte[] buffer = rx.Concat(new byte[rx.Count]).ToArray();

            ProtocolAnalyzer_class analyzer = Analyzer(new List<int> { 0, 1 }, 1e-5, rx.Count);
            analyzer.ProtocolAnalisys(ProtocolAnalyze_Type.RS232, ref buffer, new Settings());

            Assert.Equal(new[] { "START", "RxD 0x41 'A'", "PARITY", "STOP" }, Labels(analyzer));
        }
    }
}
