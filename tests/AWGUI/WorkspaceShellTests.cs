/*
 * Drives the main window as a user would, on workspaces built on disk by NewWorkspace. Opened
 * shows the window and opens a workspace, DoubleClick selects a node in the device tree and calls
 * its double-click handler, and Documents reads the docked editors. Message boxes and dialogs are
 * answered by Forms.When, Forms.AnswerMessageBox or Forms.AnswerAllMessageBoxes, which must be set
 * before the call that raises them. Most tests run in demo mode; the import test links a real
 * device set and reads the downloaded sequence back through the driver call declared here. The
 * "atlausb" collection keeps these tests from running in parallel with the others of that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// The main window's workspace shell as a user drives it: the device tree's nodes, the device
    /// commands, the start page's workspaces and recent list, and closing the workspace or the
    /// window.
    /// </summary>
    [Collection("atlausb")]
    public class WorkspaceShellTests
    {
        /// <summary>
        /// Read back after RunWorkspace: with Count 1 the test expects a return of 1 and the
        /// entry's repetitions in pRepetitions.
        /// </summary>
        [DllImport("atlausb.dll")]
        private static extern int AWG_READ_SEQUENCE(byte Channel, uint[] pWaveformIndex, ulong[] pRepetitions, uint Count, byte DeviceNumber);

        // A workspace of one device in its folder (the device folder made as New Workspace makes it).
        private static Workspace NewWorkspace(Device device)
        {
            // Prepared before New, which every workspace built here goes through.
            WorkspaceTests.SchemaBesideProgram();
            Workspace ws = new Workspace();
            ws.FilePath = MainWindowTests.NewFolder();
            ws.FileName = "Bench";
            ws.SolutionName = "Bench";
            ws.CreateSolutionDir = true;
            ws.Devices.Add(device);
            // A failing New stops the test here rather than at a later open.
            Assert.Equal(0, ws.New().ErrorSource);
            return ws;
        }

        private static MDIMain Opened(Workspace ws)
        {
            MDIMain main = new MDIMain();
            main.Show();
            // Pumping messages after OpenWorkspace lets the windows it creates finish before the
            // test reaches them.
            Forms.Call(main, "OpenWorkspace", ws);
            Application.DoEvents();
            return main;
        }

        private static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                // Depth first: a node is tested before its children, and earlier siblings before
                // later ones, so the first match in that order wins; null when nothing matches.
                TreeNode found = node.Text == text ? node : Find(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        // A double click on a node of a channel (or pod) in the device tree.
        private static DeviceForm DoubleClick(MDIMain main, int channel, string node)
        {
            // Each workspace here has one device, so its tree is the first device form.
            DeviceForm tree = Forms.Field<List<DeviceForm>>(main, "deviceForms")[0];
            TreeView view = Forms.Field<TreeView>(tree, "treeViewChannels");
            // Channels are zero-based: channel 1 looks under "ch1", the tree's CH2, and only that
            // channel's subtree is searched.
            view.SelectedNode = Find(view.Nodes["ch" + channel].Nodes, node);
            // The handler is called directly, with the node already selected as a real double
            // click would leave it.
            Forms.Call(tree, "treeViewChannels_DoubleClick", view, EventArgs.Empty);
            Application.DoEvents();
            return tree;
        }

        private static IEnumerable<T> Documents<T>(MDIMain main)
        {
            // Documents of other types are filtered out, so Single() fails if the editor did not
            // open or opened twice.
            return Forms.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanel").Documents.OfType<T>();
        }

        [Fact]
        public void CarrierEditorOpensTheDdsChannelsCarrierWhichIsSavedAndReadBackWithTheWorkspace()
        {
            Device device = MainWindowTests.WizardDevice("4CAR0001", 4);
            // Only the fourth channel, index 3, is DDS, and that is the channel whose Carrier
            // Editor node is opened.
            device.Channels[3].ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            Workspace ws = NewWorkspace(device);
            ws.DemoMode = true;
            MDIMain main = Opened(ws);
            DoubleClick(main, 3, "Carrier Editor");

            WaveformEditor editor = Documents<WaveformEditor>(main).Single();
            Assert.Equal(Functionality.DDS, editor.ProjectType);
            // The editor works on the channel's own list, not a copy, so its changes reach the
            // device directly.
            Assert.Same(device.Channels[3].WaveformList, editor.WaveformList);
            Assert.Equal("Carrier", device.Channels[3].WaveformList[0].Name);
            Forms.Call(main, "menuSave_Click", main, EventArgs.Empty);
            // The main window closes with the editor open, without a word from its fields.
            List<string> messages = new List<string>();
            // Any box shown while closing is answered and its text kept; the assert below requires
            // there to be none.
            using (Forms.AnswerAllMessageBoxes(messages))
                main.Close();
            Assert.True(main.IsDisposed);
            Assert.True(messages.Count == 0, string.Join("\n", messages));

            // A fresh device of the same serial and modes shows that the carrier comes from the
            // files Save wrote, not from memory.
            Device reopened = MainWindowTests.WizardDevice("4CAR0001", 4);
            reopened.Channels[3].ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            // The device's files sit in a folder named after its serial inside the workspace
            // folder.
            MDIMain.LoadChannelSequences(reopened, ws.FilePath + "\\4CAR0001");
            Assert.Equal(2048ul, reopened.Channels[3].WaveformList[0].GetWaveformLength());
        }

        [Fact]
        public void ImportedChannelProjectIsWhatItsOpenSequencerShowsAndWhatRunDownloads()
        {
            // Set before LinkDevices so the listed serial matches the workspace device's.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "2IMP0001");
            Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2IMP0001", 2));
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            // Linking through a new DeviceSet gives ws.Devices[0] the ControlDevice that STOP is
            // called on at the end.
            MDIMain.LinkDevices(ws);
            // The project to import: CH1's library of one waveform, played 7 times.
            string import = MainWindowTests.NewFolder();
            WaveformCollection library = new WaveformCollection();
            library.Add(GenerationSettingsTests.Dc("Imported", WaveformTypeEnum.WaveformComplex, 1.0, 64));
            // The import folder holds Project0.prj with the waveform library and Project0.seq with
            // the sequence naming it; the 7 in the sequence entry is the repetition count read
            // back from the driver below.
            Assert.Equal(0, library.Save(import + "\\Project0.prj").ErrorSource);
            SequenceCollection sequence = new SequenceCollection();
            sequence.Add(new WaveformSequence(0, "Imported", WaveformTypeEnum.WaveformComplex, 7));
            Assert.Equal(0, sequence.Save(import + "\\Project0.seq").ErrorSource);
            // The sequencer reads the library folder the settings name; a missing one (the test host's folder has
            // none) would stop it on an unanswered message box.
            Settings.Default.PredefinedWaveformsPath = MainWindowTests.NewFolder();

            using (MDIMain main = Opened(ws))
            {
                // The sequencer is opened first, so the import has an open sequencer to update.
                DoubleClick(main, 0, "Waveform Sequencer");
                // Registered before the menu command: the folder dialog is answered by setting its
                // FolderBrowserDialog, found among the form's private fields, to the import folder
                // and closing with OK.
                Forms.When(f => f.GetType().Name == "DialogForm", f =>
                {
                    object dialog = f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                     .Select(x => x.GetValue(f)).OfType<FolderBrowserDialog>().Single();
                    ((FolderBrowserDialog)dialog).SelectedPath = import;
                    f.DialogResult = DialogResult.OK;
                });
                // The shared device-command handler is reached with the Import Project menu item
                // as its sender.
                Forms.Call(main, "menuDeviceCommand_Click", Forms.Field<ToolStripMenuItem>(main, "menuImportProject"), EventArgs.Empty);

                GenerationSettings sequencer = Documents<GenerationSettings>(main).Single();
                // The open sequencer shows the imported sequence without being reopened.
                Assert.Equal("Imported", Forms.Field<SequenceCollection>(sequencer, "waveSequence")[0].Name);
                Assert.Equal(0, MDIMain.RunWorkspace(ws).ErrorSource);
                uint[] indexes = new uint[1];
                ulong[] repetitions = new ulong[1];
                // For channel 0 on device 0, the one downloaded entry repeats 7 times, as
                // imported.
                Assert.Equal(1, AWG_READ_SEQUENCE(0, indexes, repetitions, 1, 0));
                Assert.Equal(7ul, repetitions[0]);
                ws.Devices[0].ControlDevice.STOP();
            }
        }

        [Fact]
        public void ExitAsksToSaveAnUnsavedWorkspaceCancelKeepsItOpenAndYesSavesIt()
        {
            Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2EXT0001", 2));
            ws.DemoMode = true;
            MDIMain main = Opened(ws);
            Forms.Call(main, "UpdateDeviceWindows");

            // The first Exit is answered Cancel: the window stays, and the workspace file is still
            // not written, so New alone did not write it.
            Forms.AnswerMessageBox(DialogResult.Cancel);
            Forms.Call(main, "menuExit_Click", main, EventArgs.Empty);
            Assert.False(main.IsDisposed);
            Assert.False(File.Exists(ws.FilePathAndName));

            // Answered Yes, Exit writes the workspace file and lets the window close.
            Forms.AnswerMessageBox(DialogResult.Yes);
            Forms.Call(main, "menuExit_Click", main, EventArgs.Empty);
            Assert.True(main.IsDisposed);
            Assert.True(File.Exists(ws.FilePathAndName));
        }

        [Fact]
        public void NewWorkspaceAsksToSaveTheOpenOneBeforeItsWizardAndCancelMakesNothing()
        {
            Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2ASK0001", 2));
            ws.DemoMode = true;
            Workspace next = NewWorkspace(MainWindowTests.WizardDevice("2ASK0002", 2));
            next.DemoMode = true;
            using (MDIMain main = Opened(ws))
            {
                Forms.Call(main, "UpdateDeviceWindows");
                Form first = null;
                // Either form is answered Cancel and the first one shown is kept, which tells
                // whether the save question came before the wizard.
                Forms.When(f => f is WizardSetupDevices || f.GetType().Name == "MessageBoxForm", f => { first = f; f.DialogResult = DialogResult.Cancel; });
                Forms.Call(main, "startPage_StartPageNewWorkspace", main, new StartPageNewWorkspaceArgs(next));

                Assert.Equal("MessageBoxForm", first.GetType().Name);
                // Cancel leaves the first workspace open and the next one's file unwritten.
                Assert.Same(ws, Forms.Field<Workspace>(main, "workspace"));
                Assert.False(File.Exists(next.FilePathAndName));
            }
        }

        [Fact]
        public void AChangeInAnEditorMarksTheWorkspaceUnsaved()
        {
            Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2CHG0001", 2));
            ws.DemoMode = true;
            // The answerer wraps the window, so any box raised while the window is disposed is
            // still answered.
            using (Forms.AnswerAllMessageBoxes(new List<string>()))
            using (MDIMain main = Opened(ws))
            {
                DoubleClick(main, 0, "Modulation Editor");
                // Adding one entry is enough to mark the workspace unsaved.
                EditorAccess.Click(Documents<ModulationEditor>(main).Single(), "toolStripOperations", "toolStripBtnAddEntry");

                Assert.False(ws.Saved);
            }
        }

        [Fact]
        public void OpeningTheModulationEditorOnALawWithEntriesMarksNothing()
        {
            WaveformModulation law;
            // Two entries on CH2: 5.5 MHz for 200 µs and 1.25 MHz for 100 µs.
            Workspace ws = LawWorkspace(out law, new[] { 5.5e6, 200e-6 }, new[] { 1.25e6, 100e-6 });
            using (MDIMain main = Opened(ws))
            {
                DoubleClick(main, 1, "Modulation Editor");

                ModulationEditor editor = Documents<ModulationEditor>(main).Single();
                // The editor opens on the first entry, whose index is 1.
                Assert.Equal("1", EditorAccess.Field<System.Windows.Forms.Control>(editor, "tbIndex").Text);
                // No '*' in the title and Saved still true: opening the editor and showing entries
                // changes nothing.
                Assert.False(editor.Text.EndsWith("*"), editor.Text);
                Assert.True(ws.Saved);
                // The entries keep their exact values after being loaded into the editor.
                Assert.Equal(new[] { 5.5e6, 1.25e6 }, law.EntryList.Select(x => x.Coefficient));
                Assert.Equal(new[] { 200e-6, 100e-6 }, law.EntryList.Select(x => x.Duration));
            }
        }

        // A demo workspace whose device's CH2 holds a DDS frequency law of the given entries (frequency, duration).
        private static Workspace LawWorkspace(out WaveformModulation law, params double[][] entries)
        {
            Device device = MainWindowTests.WizardDevice("2LAW0001", 2);
            device.Channels[1].ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            // The law is the channel's own ModulationDefinition, so the out parameter sees every
            // change the editor makes.
            law = device.Channels[1].ModulationDefinition = new WaveformModulation();
            law.Modulation = ModulationType.Frequency;
            // The law's rate is the DDS channel's frequency as the device reports it.
            law.SampleRate = device.GetChannelFrequency(1);
            // GetNewIndex is called before each add, giving each entry its own index.
            foreach (double[] e in entries)
                law.EntryList.Add(new WaveformModulationEntry { Index = law.GetNewIndex(), Coefficient = e[0], Duration = e[1] });
            Workspace ws = NewWorkspace(device);
            ws.DemoMode = true;
            return ws;
        }

        // 50u read back from its text is not the 5E-05 of the file: a field left as shown keeps the value and marks
        // nothing, a typed value is still taken.
        [Fact]
        public void LeavingAnEntryFieldWithoutTypingMarksNothing()
        {
            WaveformModulation law;
            Workspace ws = LawWorkspace(out law, new[] { 1.3e6, 5E-05 });
            using (MDIMain main = Opened(ws))
            {
                DoubleClick(main, 1, "Modulation Editor");
                ModulationEditor editor = Documents<ModulationEditor>(main).Single();
                // The text box inside the duration control, where the value is shown and typed.
                TextBox duration = EditorAccess.Field<MyNumericControl>(editor, "entryDuration").Controls.OfType<TextBox>().Single();
                Assert.Equal("50u", duration.Text);

                // OnLostFocus is called directly, as leaving the field would raise it.
                EditorAccess.Call(duration, "OnLostFocus", EventArgs.Empty);
                Assert.False(editor.Text.EndsWith("*"), editor.Text);
                Assert.True(ws.Saved);
                // Exact equality: the shown "50u" is not written back over the stored value.
                Assert.Equal(5E-05, law.EntryList[0].Duration);

                duration.Text = "150u";
                EditorAccess.Call(duration, "OnLostFocus", EventArgs.Empty);
                Assert.True(editor.Text.EndsWith("*"), editor.Text);
                // A typed 150u is taken as 150e-6, and the title gains the '*'.
                Assert.Equal(150e-6, law.EntryList[0].Duration, 12);
            }
        }

        [Fact]
        public void RelinkAsksToSaveTheEditorsChangesFirstAndCancelKeepsThem()
        {
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "2RLS0001");
            Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2RLS0001", 2));
            ws.DemoMode = true;
            using (MDIMain main = Opened(ws))
            {
                DoubleClick(main, 0, "Modulation Editor");
                // The added entry leaves an unsaved change for Relink to ask about.
                EditorAccess.Click(Documents<ModulationEditor>(main).Single(), "toolStripOperations", "toolStripBtnAddEntry");
                Form first = null;
                // Any modal form is answered Cancel, and the first one shown is kept.
                Forms.When(f => f.Modal, f => { first = f; f.DialogResult = DialogResult.Cancel; });
                Forms.Click(main, "menuRelink_Click");

                // The save question comes first, and Cancel keeps both the editor and its unsaved
                // change.
                Assert.Equal("MessageBoxForm", first.GetType().Name);
                Assert.Single(Documents<ModulationEditor>(main));
                Assert.False(ws.Saved);
            }
        }

        [Fact]
        public void OpeningAnotherWorkspaceClosesTheEditorsOfTheFirst()
        {
            Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2EDT0001", 2));
            ws.DemoMode = true;
            Workspace other = NewWorkspace(MainWindowTests.WizardDevice("2EDT0002", 2));
            other.DemoMode = true;
            using (Forms.AnswerAllMessageBoxes(new List<string>()))
            using (MDIMain main = Opened(ws))
            {
                DoubleClick(main, 0, "Modulation Editor");
                Assert.Single(Documents<ModulationEditor>(main));

                // The second workspace is opened while the first one's editor is still docked.
                Forms.Call(main, "OpenWorkspace", other);

                // The first workspace's editor is closed along with it.
                Assert.Empty(Documents<ModulationEditor>(main));
            }
        }

        [Fact]
        public void ClosingTheMainWindowClosesTheStateListingWhichKeepsItsViewState()
        {
            Device device = MainWindowTests.WizardDevice("2DLS0001", 2);
            for (int i = 0; i < 2; i++)
                device.Channels[i].ChannelConfiguration.WaveFunctionality = Functionality.PatternGenerator;
            Workspace ws = NewWorkspace(device);
            ws.DemoMode = true;
            // The demo data the listing opens on in demo mode, beside the program.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DemoData"));
            // The startup folder of the test host may differ from the test output folder, so the
            // demo file is copied beside the program, overwriting any copy already there.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DemoData", "Samples.dat"), Path.Combine(Application.StartupPath, "DemoData", "Samples.dat"), true);
            MDIMain main = Opened(ws);
            // The signal selection dialog is answered with one signal, SDA on Ch0, so the listing
            // has something to show.
            Forms.When<MelleVex.Instruments.OBVIMEX.SignalSelectionForm>(f =>
            {
                TreeListView signals = new TreeListView();
                TreeListViewItem sda = new TreeListViewItem("SDA", 0);
                sda.Name = "SDA";
                sda.Tag = "Signal";
                sda.SubItems.Add("Ch0");
                sda.SubItems.Add("0");
                sda.SubItems.Add("0");
                signals.Items.Add(sda);
                f.TreeListOut = signals;
                f.DialogResult = DialogResult.OK;
            });
            // State Listing is found at any depth under ch0.
            DoubleClick(main, 0, "State Listing");
            // The view state file sits in the pod's acquisition folder, and opening the listing
            // has written it.
            string viewState = MDIMain.PodAcquisitionFolder(ws.PodProject(device, 0)) + MelleVex.Instruments.OBVIMEX.DataViewForm.PROPERTY_FILE_NAME;
            Assert.True(File.Exists(viewState));
            // Deleted, so finding it again after Close shows that closing wrote it.
            File.Delete(viewState);

            main.Close();

            Assert.True(main.IsDisposed);
            Assert.True(File.Exists(viewState));
        }

        [Fact]
        public void TheStartPagesSampleWorkspacesOpenInDemoModeWithTheModelAndModeTheirNamesGive()
        {
            WorkspaceTests.SchemaBesideProgram();
            // Cleared, so no device serial is listed while the samples open.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "");
            // A, D and P stand for the three channel modes in the table below.
            Functionality A = Functionality.Arbitrary, D = Functionality.DDS, P = Functionality.PatternGenerator;
            // Each sample's modes are given in channel order; four entries mean a four-channel
            // model, two a two-channel one.
            Dictionary<string, Functionality[]> samples = new Dictionary<string, Functionality[]>
            {
                { "Arb-DigitalPattern_ArbStudio1104", new[] { A, A, P, P } },
                { "Arbitrary_ArbStudio1102", new[] { A, A } },
                { "Arbitrary-DDS_ArbStudio1104", new[] { A, A, D, D } },
                { "DDS_ArbStudio1102", new[] { D, D } },
                { "DigitalPattern_ArbStudio1102", new[] { P, P } },
            };
            foreach (KeyValuePair<string, Functionality[]> sample in samples)
            {
                // Each sample workspace lies in a folder of its own name under Projects beside the
                // test output.
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Projects", sample.Key, sample.Key + ".wsp");
                Assert.True(File.Exists(file), file);
                using (MDIMain main = new MDIMain())
                {
                    main.Show();
                    // Opened through the start page's open event, the same path as clicking the
                    // sample.
                    Forms.Call(main, "startPage_StartPageOpenWorkspace", main, new StartPageOpenWorkspaceArgs(file));

                    Workspace ws = Forms.Field<Workspace>(main, "workspace");
                    Assert.True(ws.DemoMode);
                    Assert.Equal(sample.Key, ws.SolutionName);
                    Functionality[] modes = new Functionality[ws.Devices[0].Channels.Count];
                    for (int i = 0; i < modes.Length; i++)
                        modes[i] = ws.Devices[0].Channels[i].ChannelConfiguration.WaveFunctionality;
                    Assert.Equal(sample.Value, modes);
                    // The model follows the channel count: four modes give FourChannels, two give
                    // TwoChannels.
                    Assert.Equal(sample.Value.Length == 4 ? Ctl.InstrumentType.FourChannels : Ctl.InstrumentType.TwoChannels, ws.Devices[0].ControlDevice.AWGModelType);
                }
            }
        }

        [Fact]
        public void AWorkspaceFileStandsOnceInTheRecentListHoweverItsPathIsWritten()
        {
            // The six recent entries are kept here and written back in finally, because
            // Settings.Default.Save persists them beyond this test.
            string[] recent = { Settings.Default.RecentProject1, Settings.Default.RecentProject2, Settings.Default.RecentProject3,
                                Settings.Default.RecentProject4, Settings.Default.RecentProject5, Settings.Default.RecentProject6 };
            try
            {
                Workspace ws = NewWorkspace(MainWindowTests.WizardDevice("2RCT0001", 2));
                Assert.Equal(0, ws.Save().ErrorSource);
                // Added as New Workspace adds it, then opened with the path written with '/'.
                Utils.UpdateListRecentWorkspaces(ws.FilePathAndName, 1);
                StartPage page = new StartPage();
                // The same file opened under a second spelling of its path must not add a second
                // entry.
                Forms.Call(page, "OpenRecentWorkspace", ws.FilePathAndName.Replace('\\', '/'));

                page.UpdateListViewRecentWorkspaces();
                ListView list = Forms.Field<ListView>(page, "lvRecentWorkspaces");
                // Entries are compared by full path, which makes both spellings the same file, and
                // exactly one entry must match.
                Assert.Single(list.Items.Cast<ListViewItem>(), i => Path.GetFullPath(i.ToolTipText) == Path.GetFullPath(ws.FilePathAndName));
            }
            finally
            {
                Settings.Default.RecentProject1 = recent[0];
                Settings.Default.RecentProject2 = recent[1];
                Settings.Default.RecentProject3 = recent[2];
                Settings.Default.RecentProject4 = recent[3];
                Settings.Default.RecentProject5 = recent[4];
                Settings.Default.RecentProject6 = recent[5];
                Settings.Default.Save();
            }
        }

        [Fact]
        public void APodsNodeHoldsAllItsItemsAndADoubleClickOffTheNodesDoesNothing()
        {
            Device device = MainWindowTests.WizardDevice("2POD0001", 2);
            device.Channels[0].ChannelConfiguration.WaveFunctionality = Functionality.PatternGenerator;
            using (DeviceForm tree = new DeviceForm())
            {
                tree.DeviceData = device;
                // UpdateFormFromData builds the tree from the device, here without a main window.
                Assert.True(tree.UpdateFormFromData());
                TreeView view = Forms.Field<TreeView>(tree, "treeViewChannels");

                // A pattern generator channel's node holds these four items, in this order.
                Assert.Equal(new[] { "Settings", "Waveform Sequencer", "Signals Definition", "Acquisition" },
                             view.Nodes["ch0"].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // With no node selected the handler must return without throwing, which is all
                // this last step checks.
                view.SelectedNode = null;
                Forms.Call(tree, "treeViewChannels_DoubleClick", view, EventArgs.Empty);
            }
        }
    }
}
