/*
 * Drives the pod windows (DefineSignals, SequencerOpParameterForm and PatternSettingsForm) on a
 * two-channel device whose pair is pattern pod A. The helpers show each form, set its controls by
 * name and invoke its private handlers, pumping messages after each. Timers close the message
 * boxes, which are also counted. Where a test saves, the workspace is saved and opened into a new
 * Workspace, and the reopened pod project must hold what the window returned. PatternWorkspace is
 * also reached by reflection from PatternEditingTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX;
using MelleVex.Instruments.OBVIMEX.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;
using TriggerSource = MelleVex.Instruments.AWG4000.Control.TriggerSource;
using TriggerAction = MelleVex.Instruments.AWG4000.Control.TriggerAction;
using SensitivityEdge = MelleVex.Instruments.AWG4000.Control.SensitivityEdge;
using Pattern_SelectionRegisterType = MelleVex.Instruments.OBVIMEX.Classes.Pattern_SelectionRegisterType;

namespace MelleVex.Tests.OBVIMEX
{
    /// <summary>
    /// The pod windows driven as the user drives them (shown, controls set, their handlers run), with
    /// what they return kept in the pod's project and the workspace saved and opened again.
    /// </summary>
    public class PatternWindowsTests
    {
        // A 2-channel device whose pair is a pattern pod (Pod A on channel 0), as the setup wizard
        // makes it in pattern mode, in a new workspace.
        private static Workspace PatternWorkspace()
        {
            // Run once before any workspace is built.
            MelleVex.Tests.AWGUI.WorkspaceTests.SchemaBesideProgram();
            Device device = new Device();
            device.ControlDevice = new Ctl.Device();
            // This serial number is the one PatternEditingTests passes when it opens the pod's
            // sequencer.
            device.ControlDevice.SerialId = "2PAT0001";
            device.ControlDevice.AWGModelType = Ctl.InstrumentType.TwoChannels;
            device.Channels = new ChannelCollection();
            for (byte id = 0; id < 2; id++)
            {
                Channel channel = new Channel();
                channel.ChannelConfiguration.Id = id;
                channel.ChannelConfiguration.Enabled = true;
                channel.ChannelConfiguration.WaveFunctionality = Functionality.PatternGenerator;
                // Both channels are enabled pattern generators, and only channel 0 is master.
                channel.ChannelConfiguration.Master = id == 0;
                device.Channels.Add(channel);
            }
            // The pair joins channels 0 and 1 at a 100 MHz base frequency with the digital pattern
            // enabled; this is the pod that PodProject(device, 0) returns.
            TwinChannelConfig pair = new TwinChannelConfig();
            pair.ChannelId0 = 0;
            pair.ChannelId1 = 1;
            pair.BaseFrequency = 100e6;
            pair.DigitalPatternEnabled = true;
            device.AdiacentChannelConfig = new List<TwinChannelConfig> { pair };

            Workspace ws = new Workspace();
            // A GUID-named temp folder per workspace keeps tests from reading each other's files.
            ws.FilePath = Path.Combine(Path.GetTempPath(), "awgpat-" + Guid.NewGuid().ToString("N"));
            ws.FileName = "Pods";
            ws.SolutionName = "Pods";
            ws.CreateSolutionDir = true;
            ws.Devices.Add(device);
            // ErrorSource 0 is how New, Save and Open report success here.
            Assert.Equal(0, ws.New().ErrorSource);
            return ws;
        }

        private static Workspace SavedAndOpenedAgain(Workspace ws)
        {
            // The new Workspace gets only the folder and "Pods.wsp", so Open must find the file
            // that Save wrote for FileName "Pods" and rebuild everything from disk.
            Assert.Equal(0, ws.Save().ErrorSource);
            Workspace opened = new Workspace();
            opened.FilePath = ws.FilePath;
            opened.FileName = "Pods.wsp";
            Assert.Equal(0, opened.Open().ErrorSource);
            return opened;
        }

        private static T Find<T>(Form form, string name) where T : System.Windows.Forms.Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Run(Form form, string handler)
        {
            // Handlers are found by name as private instance methods and called with a null
            // sender, as the click would call them.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
            // DoEvents runs queued messages, so selection and layout changes made by the handler
            // are done before the next step.
            Application.DoEvents();
        }

        // Runs an action and answers every message box it shows; returns how many it showed.
        private static int MessageBoxesShownBy(Action action)
        {
            int shown = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            // Each tick closes at most one box (the break), so two boxes are counted over two
            // ticks; an action that shows none returns 0.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown++;
                        f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        private static void SelectRows(Form form, params int[] rows)
        {
            // ChannelTable rows stand for channels by index; the save test expects row 5 to end up
            // as Ch5 and rows 1 to 3 as Ch1 to Ch3.
            DataGridView table = Find<DataGridView>(form, "ChannelTable");
            // The old selection is cleared so only the given rows are selected.
            table.ClearSelection();
            foreach (int row in rows)
                table.Rows[row].Selected = true;
            Application.DoEvents();
        }

        private static TreeListViewItem Item(TreeListViewItemCollection items, string text)
        {
            // Only the given level of the tree is searched; children must be looked up through
            // their parent's Items, and null means no match.
            foreach (TreeListViewItem item in items)
                if (item.Text == text) return item;
            return null;
        }

        private static void SelectItem(TreeListViewItem item)
        {
            // One item at a time is selected, as a click would select it.
            item.TreeListView.SelectedItems.Clear();
            item.Selected = true;
            Application.DoEvents();
        }

        private static DefineSignals ShowDefineSignals(Project project)
        {
            DefineSignals form = new DefineSignals();
            form.MainSignalsTree = project.SignalsTree;
            form.LANumber = project.GetLANum();
            // The form is set up for editing pattern signals, with 18 given as the number of pods.
            form.NumberOfPod = 18;
            form.Editmode = true;
            form.Functionality = FuncType.Pattern_Editing;
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void AddSignal(DefineSignals form, string name, params int[] rows)
        {
            Find<TextBox>(form, "SignalName").Text = name;
            // The name is added first, then the selected rows go into it through Add to Bus; with
            // one row the result stays a Signal, and with several it becomes a Bus.
            Run(form, "Add_Click");
            SelectRows(form, rows);
            Run(form, "AddToBusButton_Click");
        }

        [Fact]
        public void SignalsAndBusesDefinedForAPodAreSavedWithTheWorkspace()
        {
            Workspace ws = PatternWorkspace();
            Project project = ws.PodProject(ws.Devices[0], 0);
            DefineSignals form = ShowDefineSignals(project);

            AddSignal(form, "CLK", 0);
            // DATA gets rows 1, 2 and 3, so it becomes a bus of three members.
            AddSignal(form, "DATA", 1, 2, 3);
            SelectItem(Item(Find<TreeListView>(form, "SignalTree").Items, "DATA"));
            Find<TextBox>(form, "SignalName").Text = "ADDR";
            // Apply with DATA selected renames it to ADDR.
            Run(form, "Apply_Click");
            TreeListViewItem bus = Item(Find<TreeListView>(form, "SignalTree").Items, "ADDR");
            SelectItem(Item(bus.Items, "ADDR(00)"));
            // One of ADDR's three members is removed, which leaves two.
            Run(form, "Remove_Click");
            AddSignal(form, "STROBE", 4);
            SelectItem(Item(Find<TreeListView>(form, "SignalTree").Items, "CLK"));
            SelectRows(form, 5);
            // With CLK selected, Update moves it from row 0 to row 5.
            Run(form, "UpdateButton_Click");
            SelectItem(Item(Find<TreeListView>(form, "SignalTree").Items, "STROBE"));
            // STROBE is removed again, so only CLK and ADDR remain at top level.
            Run(form, "Remove_Click");
            Run(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The form's edited tree is copied back into the project by hand before saving.
            project.SignalsTree = form.MainSignalsTree;
            form.Close();

            // The project is read from the reopened workspace, not from the object that was
            // edited.
            Project reopened = SavedAndOpenedAgain(ws).Devices[0].PatternChannels[0];

            TreeListViewItemCollection signals = reopened.SignalsTree.Items;
            Assert.Equal(2, signals.Count);
            Assert.Equal("Signal", Item(signals, "CLK").Tag);
            Assert.Equal("Ch5", Item(signals, "CLK").SubItems[1].Text);
            TreeListViewItem reopenedBus = Item(signals, "ADDR");
            Assert.Equal("Bus", reopenedBus.Tag);
            Assert.Equal(2, reopenedBus.Items.Count);
            // After the removal the two remaining members are named ADDR(01) and ADDR(00).
            Assert.NotNull(Item(reopenedBus.Items, "ADDR(01)"));
            Assert.NotNull(Item(reopenedBus.Items, "ADDR(00)"));
            foreach (TreeListViewItem child in reopenedBus.Items)
                Assert.Contains(child.SubItems[1].Text, new[] { "Ch1", "Ch2", "Ch3" });
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("D-0", false)]
        [InlineData("Data_0#", true)]
        public void SignalNamesAreLettersDigitsUnderscoreAndHashOnly(string name, bool accepted)
        {
            Workspace ws = PatternWorkspace();
            DefineSignals form = ShowDefineSignals(ws.PodProject(ws.Devices[0], 0));
            Find<TextBox>(form, "SignalName").Text = name;
            // result starts true, so a rejection is seen only if validation returns false.
            bool result = true;

            int boxes = MessageBoxesShownBy(() => result = (bool)typeof(DefineSignals)
                .GetMethod("ValidateSignalName", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));

            Assert.Equal(accepted, result);
            // Each rejected name shows exactly one message box, and an accepted name shows none.
            Assert.Equal(accepted ? 0 : 1, boxes);
            form.Close();
        }

        // A bus as a listing or waveform window keeps it: its members by name, numbered by line.
        private static Bus_Class BusOf(string name, params string[] members)
        {
            // Members are numbered 0, 1, 2, ... in list order, so with four members DATA(03) gets
            // 0 and DATA(00) gets 3.
            Bus_Class bus = new Bus_Class { ChannelDescription = name, BusType = OBVIMEXBusType.Bus, ChannelList = new List<Bus_Class>() };
            for (int n = 0; n < members.Length; n++)
                bus.ChannelList.Add(new Bus_Class { ChannelDescription = members[n], ChannelNumber = n, BusType = OBVIMEXBusType.Single });
            return bus;
        }

        [Fact]
        public void RemovingABusMemberRemovesItFromTheWindowsBusesAndRenumbersTheOthers()
        {
            Workspace ws = PatternWorkspace();
            DefineSignals form = ShowDefineSignals(ws.PodProject(ws.Devices[0], 0));
            // DATA gets rows 1 to 4, so its tree bus has four members.
            AddSignal(form, "DATA", 1, 2, 3, 4);
            Bus_Class bus = BusOf("DATA", "DATA(03)", "DATA(02)", "DATA(01)", "DATA(00)");
            Bus_Class hsBus = BusOf("HSDATA", "HSDATA(03)", "HSDATA(02)", "HSDATA(01)", "HSDATA(00)");
            // Both buses are in the form's window list; hsBus has none of the tree's names but is
            // expected to change just as bus does.
            form.OBVIMEXBus = new List<List<Bus_Class>> { new List<Bus_Class> { bus, hsBus } };

            TreeListViewItem tree = Item(Find<TreeListView>(form, "SignalTree").Items, "DATA");
            SelectItem(Item(tree.Items, "DATA(01)"));
            Run(form, "Remove_Click");

            // Three members remain, named as shown, with numbers 0, 1 and 3.
            Assert.Equal(new[] { "DATA(02)", "DATA(01)", "DATA(00)" }, bus.ChannelList.ConvertAll(m => m.ChannelDescription));
            Assert.Equal(new[] { 0, 1, 3 }, bus.ChannelList.ConvertAll(m => m.ChannelNumber));
            Assert.Equal(new[] { "HSDATA(02)", "HSDATA(01)", "HSDATA(00)" }, hsBus.ChannelList.ConvertAll(m => m.ChannelDescription));
            Assert.Equal(new[] { 0, 1, 3 }, hsBus.ChannelList.ConvertAll(m => m.ChannelNumber));
            form.Close();
        }

        [Fact]
        public void ADuplicateNameIsRefusedOnAddAndIgnoredOnRename()
        {
            Workspace ws = PatternWorkspace();
            DefineSignals form = ShowDefineSignals(ws.PodProject(ws.Devices[0], 0));
            AddSignal(form, "CLK", 0);
            AddSignal(form, "DATA", 1);
            TreeListView tree = Find<TreeListView>(form, "SignalTree");

            Find<TextBox>(form, "SignalName").Text = "CLK";
            // Adding a second CLK shows one message box and leaves the tree at two items.
            Assert.Equal(1, MessageBoxesShownBy(() => Run(form, "Add_Click")));
            Assert.Equal(2, tree.Items.Count);

            SelectItem(Item(tree.Items, "DATA"));
            Find<TextBox>(form, "SignalName").Text = "CLK";
            // Renaming DATA to CLK shows no box and leaves DATA under its old name.
            Assert.Equal(0, MessageBoxesShownBy(() => Run(form, "Apply_Click")));
            Assert.NotNull(Item(tree.Items, "DATA"));
            form.Close();
        }

        [Fact]
        public void OkIsRefusedWhileASignalHasNoChannel()
        {
            Workspace ws = PatternWorkspace();
            DefineSignals form = ShowDefineSignals(ws.PodProject(ws.Devices[0], 0));
            Find<TextBox>(form, "SignalName").Text = "CLK";
            // CLK is added but no rows are given to it, so it has no channel.
            Run(form, "Add_Click");

            Assert.Equal(1, MessageBoxesShownBy(() => Run(form, "btnOK_Click")));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            form.Close();
        }

        [Fact]
        public void AReturnConfirmedWithItsLoopModeUntouchedKeepsNoLoop()
        {
            SequencerOpParameterForm form = new SequencerOpParameterForm();
            SEQInstructionCodeType instruction = new SEQInstructionCodeType();
            instruction.Opcode = SequencerOpcodeType.SEQ_RETURN;
            form.SequencerOperation = instruction;
            // The dialog is opened with LOOP_BEGIN allowed for a RETURN.
            form.LoopEnabled = SequencerLoopType.LOOP_BEGIN;
            form.MaxAddress = 1;
            string[] waveforms = { "W0" };
            // One waveform name and a MaxAddress of 1 are enough for the dialog to start.
            form.Init(ref waveforms);
            form.Show();

            Run(form, "btnOK_Click");

            // Confirming without touching the loop setting must leave the RETURN at NO_LOOP, not
            // at the LOOP_BEGIN the dialog was offered.
            Assert.Equal(SequencerLoopType.NO_LOOP, form.SequencerOperation.LoopMode);
            form.Close();
        }

        private static PatternSettingsForm ShowPatternSettings(Project project)
        {
            PatternSettingsForm form = new PatternSettingsForm();
            form.Project = project;
            form.LogicNumber = 0;
            form.Master = false;
            form.podID = "A";
            form.BaseFrequency = 100e6;
            // The longest waveform allowed is the memory length of the project's first logic
            // analyzer.
            form.MaxWavLength = (int)project.LAList[0].HardwareProperties.MemLength;
            form.MainsignalTree = project.SignalsTree;
            form.Show();
            // The second tab is selected, and DoEvents lets the change settle before the form is
            // handed back.
            Find<TabControl>(form, "TABControl").SelectedIndex = 1;
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void RemovingATriggerLevelRenumbersTheRestAndTheLastLevelStays()
        {
            Workspace ws = PatternWorkspace();
            PatternSettingsForm form = ShowPatternSettings(ws.PodProject(ws.Devices[0], 0));
            TreeListView levels = Find<TreeListView>(form, "LevelsTree");
            // The window starts with Level0, so two adds make Level0, Level1 and Level2.
            Run(form, "Add_Click");
            Run(form, "Add_Click");

            SelectItem(Item(levels.Items, "Level1"));
            Run(form, "Remove_Click");
            // Removing Level1 renames the old Level2 to Level1, so the names stay consecutive.
            Assert.Equal(new[] { "Level0", "Level1" }, new[] { levels.Items[0].Text, levels.Items[1].Text });
            SelectItem(Item(levels.Items, "Level0"));
            // This leaves one level, named Level0.
            Run(form, "Remove_Click");

            SelectItem(Item(levels.Items, "Level0"));
            // Removing the last level is refused with one message box, and the count stays at 1.
            Assert.Equal(1, MessageBoxesShownBy(() => Run(form, "Remove_Click")));
            Assert.Equal(1, levels.Items.Count);
            form.Close();
        }

        [Fact]
        public void PatternSettingsMadeInTheWindowAreSavedWithThePodAndReadBack()
        {
            Workspace ws = PatternWorkspace();
            Project project = ws.PodProject(ws.Devices[0], 0);
            PatternSettingsForm form = ShowPatternSettings(project);

            // General: prescaler, write mode, Ch15 as clock generator, DDR in
            Find<MyNumericControl>(form, "tbFrequencyDivisionFactor").Value = 4;
            Find<RadioButton>(form, "radioCyclic").Checked = true;
            Find<RadioButton>(form, "radioClkGen").Checked = true;
            Find<RadioButton>(form, "radioDDR_IN").Checked = true;
            // Trigger levels: a second level whose condition A jumps to Level0 on bus value 5 over Ch0-Ch3
            Run(form, "Add_Click");
            TreeListView levels = Find<TreeListView>(form, "LevelsTree");
            SelectItem(Item(Item(levels.Items, "Level1").Items, "ConditionA"));
            // Action index 2 is read back as JumpToLevel with LevelJump 0.
            Find<ComboBox>(form, "ComboAction").SelectedIndex = 2;
            SelectRows(form, 0, 1, 2, 3);
            // Bus value 5 is binary 0101 over rows 0 to 3; the reopened PodStatus is High, Low,
            // High, Low for Ch0 to Ch3, so Ch0 takes the lowest bit.
            Find<NumericUpDown>(form, "BusValue").Value = 5;
            form.GetType().GetMethod("BusValue_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new KeyEventArgs(Keys.D5) });
            SelectRows(form, 4);
            // Row 4 (Ch4) gets a rising edge, which is the fifth PodStatus entry.
            Run(form, "SetRisingEdge_Click");
            // Clock generator
            Find<RadioButton>(form, "ClockGen_Enable").Checked = true;
            Find<MyNumericControl>(form, "ClockGen_DC").Value = 40;
            Find<MyNumericControl>(form, "ClockGen_Delay").Value = 3;
            // StrobeOp index 1 is read back as OR.
            Find<ComboBox>(form, "ClockGen_StrobeOp").SelectedIndex = 1;
            // Trigger IN: enabled, pod DC input, stop, falling edge; trigger OUT: on events, negative
            Find<RadioButton>(form, "trigInEnable").Checked = true;
            // The pod DC input is read back as TriggerSource.fy.
            Find<RadioButton>(form, "radioDC").Checked = true;
            Find<RadioButton>(form, "radioStop").Checked = true;
            Find<RadioButton>(form, "radioFalling").Checked = true;
            Find<RadioButton>(form, "radioEventTrgOut").Checked = true;
            // Stopping on a trigger-out event is read back as a one-item TrgOutSourceList holding
            // Stop.
            Find<CheckBox>(form, "cbTriggerOutStop").Checked = true;
            Find<RadioButton>(form, "radioNegTrgOut").Checked = true;
            // Turning the master trigger event off is read back as MasterTriggerEvent 0.
            Find<RadioButton>(form, "MasterTriggerEventDisable").Checked = true;
            Run(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The window reports that FDFchanged is true.
            Assert.True(form.FDFchanged);
            form.Close();

            Project reopened = SavedAndOpenedAgain(ws).Devices[0].PatternChannels[0];

            // PatternSettingsDef[0] holds the settings for LogicNumber 0, the value
            // ShowPatternSettings sets.
            PatternSettings settings = reopened.PatternSettingsDef[0];
            Assert.Equal(4, settings.FreqDivision);
            Assert.Equal(Pattern_SelectionRegisterType.Cycle, settings.WriteMemoryMode);
            Assert.Equal(Pattern_SelectionRegisterType.ClkGenOut, settings.VectorClock);
            Assert.Equal(Pattern_SelectionRegisterType.DDR_IN, settings.VectorUpdateMode);
            Assert.True(settings.ClockGen_Enable);
            Assert.Equal(3, settings.ClockGen_Delay);
            Assert.Equal(ClockStrobeOpType.OR, settings.ClockGen_StrobeOp);
            Assert.Equal(TriggerAction.Stop, settings.Action);
            Assert.Equal(TriggerSource.fy, settings.TrgSource);
            Assert.Equal(SensitivityEdge.Negative, settings.Edge);
            Assert.Equal(TriggerSource.TriggerOut_Event, settings.TrgOutSource);
            Assert.Equal(new List<TriggerSource> { TriggerSource.Stop }, settings.TrgOutSourceList);
            Assert.Equal(SensitivityEdge.Negative, settings.TrgOutPolarity);
            Assert.Equal(0, settings.MasterTriggerEvent);
            // The two levels are the starting Level0 and the added Level1.
            Assert.Equal(2, reopened.SettingsDef.LevelList.Count);
            Condition condition = reopened.SettingsDef.LevelList[1].ConditionA;
            Assert.Equal(PodTriggerAction.JumpToLevel, condition.Action);
            Assert.Equal(0, condition.LevelJump);
            Assert.Equal(new[] { PodType.PodHigh, PodType.PodLow, PodType.PodHigh, PodType.PodLow, PodType.RisingEdge },
                condition.PodStatus.GetRange(0, 5).ToArray());

            // The window opened on the reopened project shows what was set.
            PatternSettingsForm again = ShowPatternSettings(reopened);
            Assert.Equal(4, Find<MyNumericControl>(again, "tbFrequencyDivisionFactor").Value);
            Assert.True(Find<RadioButton>(again, "radioCyclic").Checked);
            Assert.True(Find<RadioButton>(again, "radioDDR_IN").Checked);
            Assert.True(Find<RadioButton>(again, "radioStop").Checked);
            Assert.True(Find<RadioButton>(again, "radioEventTrgOut").Checked);
            Assert.True(Find<CheckBox>(again, "cbTriggerOutStop").Checked);
            Assert.Equal(2, Find<TreeListView>(again, "LevelsTree").Items.Count);
            again.Close();
        }
    }
}
