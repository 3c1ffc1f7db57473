/*
 * Tests the modulation-law editor of a DDS channel by calling its private handlers and fields by
 * name, as its own controls would, and checks the resulting WaveformModulation, grid, chart and
 * memory gauge. Each test opens an editor on a fresh law, picks a type through the commit handler,
 * and adds segments and entries through the tool strip's click handler. Other tests cover saving
 * and reopening, import from a text file, the main window opening the editors from the device
 * tree, and cosine point generation. This class has no collection attribute and never sets
 * ATLAUSB_SERIALS.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI.WindowsForms;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>The editors' own handlers and fields, reached the way their controls reach them.</summary>
    internal static class EditorAccess
    {
        /// <summary>
        /// Both public and non-public instance members are searched, so fields and handlers are
        /// found whatever access the designer gave them.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        internal static void SetField(object form, string name, object value)
        {
            form.GetType().GetField(name, Any).SetValue(form, value);
        }

        /// <summary>
        /// Invokes a method by name. GetMethod throws when the name is overloaded, and args must
        /// match the parameter list. Out arguments are written back into args, which the import
        /// test relies on.
        /// </summary>
        internal static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, Any).Invoke(form, args);
        }

        /// <summary>A click on a tool strip button, as its strip reports it.</summary>
        internal static void Click(object form, string strip, string button)
        {
            // Items are looked up by item name. The handler is found as the strip name plus
            // "_ItemClicked", the handler a real click on that strip raises.
            ToolStripItem item = Field<ToolStrip>(form, strip).Items[button];
            Call(form, strip + "_ItemClicked", form, new ToolStripItemClickedEventArgs(item));
        }

        internal static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "awgmod-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    public class ModulationEditorTests
    {
        // A DDS channel's editor, shown (the group boxes count as visible only on a shown form).
        private static ModulationEditor Open(WaveformModulation law, string file)
        {
            ModulationEditor editor = new ModulationEditor();
            editor.ModulationDefinition = law;
            editor.ModulationFilename = file;
            editor.FunctionalityMode = Functionality.DDS;
            // A sample rate of 1e6 gives one point per microsecond, which the memory and import
            // tests use to turn durations into repetitions: 4 ms is 4000.
            editor.SampleRate = 1e6;
            editor.Show();
            return editor;
        }

        private static void SelectType(ModulationEditor editor, ModulationType type)
        {
            EditorAccess.Field<ComboBox>(editor, "cbModulationType").Text = Utils.ModulationTypeValue2String(type);
            // Setting Text raises no SelectionChangeCommitted, since that event follows only user
            // actions, so the commit handler is called directly.
            EditorAccess.Call(editor, "cbModulationType_SelectionChangeCommitted", editor, EventArgs.Empty);
        }

        [Theory]
        [InlineData(ModulationType.Frequency)]
        [InlineData(ModulationType.Amplitude)]
        [InlineData(ModulationType.Phase)]
        public void LawOfEachTypeIsBuiltFromASegmentAndAnEntryInItsOwnRange(ModulationType type)
        {
            WaveformModulation law = new WaveformModulation();
            using (ModulationEditor editor = Open(law, null))
            {
                SelectType(editor, type);
                // Read after the type is chosen, because the range follows the type; the entry is
                // then placed at half of it, inside the range.
                double upper = EditorAccess.Field<double>(editor, "upperLimit");

                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddSegment");
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");
                EditorAccess.Field<MyNumericControl>(editor, "entryYValue").Value = upper / 2;

                Assert.Equal(type, law.Modulation);
                Assert.Single(law.ComponentList);
                Assert.Equal(SignalType.Sine, law.ComponentList[0].ComponentSignal);
                // The segment gets index 1 and the entry index 2, so elements are numbered across
                // both lists in the order they are added.
                Assert.Equal(1UL, law.ComponentList[0].Index);
                Assert.True(law.ComponentList[0].WaveComponentValues.Length > 2);
                // The sine segment's points stay within 0 to the upper limit, inside the type's
                // range rather than centred on zero.
                Assert.All(law.ComponentList[0].WaveComponentValues, v => Assert.InRange(v, 0, upper));
                Assert.Single(law.EntryList);
                Assert.Equal(2UL, law.EntryList[0].Index);
                Assert.Equal(upper / 2, law.EntryList[0].Coefficient);

                DataGridView grid = EditorAccess.Field<DataGridView>(editor, "dataGridModulation");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(law.ComponentList[0].Name, grid.Rows[0].Cells[1].Value);
                // The grid holds the value as text, so it is compared with the same ToString of
                // the half-range value.
                Assert.Equal((upper / 2).ToString(), grid.Rows[1].Cells[1].Value);
                Assert.Equal(2, EditorAccess.Field<ScatterGraph>(editor, "modulationGraph").Plots.Count);
                Assert.True(EditorAccess.Field<bool>(editor, "okToSave"));
            }
        }

        [Fact]
        public void EntryOutOfTheTypeRangeIsCoercedIntoIt()
        {
            using (ModulationEditor editor = Open(new WaveformModulation(), null))
            {
                SelectType(editor, ModulationType.Phase);
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");
                EditorAccess.Field<MyNumericControl>(editor, "entryYValue").Value = 400;

                // 400 degrees lies above the phase range and is clamped to its maximum of 360.
                Assert.Equal(360, editor.ModulationDefinition.EntryList[0].Coefficient);
            }
        }

        [Fact]
        public void ChangingTheTypeOfAnEmptyLawSetsTheEntryRangeAndCaption()
        {
            using (ModulationEditor editor = Open(new WaveformModulation(), null))
            {
                SelectType(editor, ModulationType.Frequency);

                // For a frequency law, the entry's maximum is the AWGMaxFrequency setting.
                Assert.Equal(MelleVex.Instruments.AWG4000.Properties.Settings.Default.AWGMaxFrequency, EditorAccess.Field<MyNumericControl>(editor, "entryYValue").Range.Maximum);
                Assert.Equal("Frequency [Hz]", EditorAccess.Field<Label>(editor, "labelEntryY").Text);
            }
        }

        [Fact]
        public void BaseFrequencyIsStoredInTheLaw()
        {
            WaveformModulation law = new WaveformModulation();
            using (ModulationEditor editor = Open(law, null))
            {
                // Changed is cleared first, so the later assert proves that the base-frequency
                // edit alone set it.
                law.Changed = false;
                EditorAccess.Field<MyNumericControl>(editor, "tbBaseFrequency").Value = 1e6;

                Assert.Equal(1e6, law.BaseFrequency);
                Assert.True(law.Changed);
            }
        }

        [Fact]
        public void AmplitudeScaleKnobSetsTheSegmentDecimationOnRelease()
        {
            WaveformModulation law = new WaveformModulation();
            using (ModulationEditor editor = Open(law, null))
            {
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddSegment");
                int finePoints = law.ComponentList[0].WaveComponentValues.Length;
                Knob knob = EditorAccess.Field<Knob>(editor, "slideAmplitudeScaleFactor");
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

                // Between MouseDown and MouseUp the knob value is not applied: the factor stays 1
                // while the knob reads 20 and becomes 20 only on release, when the segment is
                // rebuilt with fewer points.
                EditorAccess.Call(editor, "slideAmplitudeScaleFactor_MouseDown", knob, mouse);
                knob.Value = 20;
                Assert.Equal(1, law.ComponentList[0].ScaleAmplitudeFactor);
                EditorAccess.Call(editor, "slideAmplitudeScaleFactor_MouseUp", knob, mouse);

                Assert.Equal(20, law.ComponentList[0].ScaleAmplitudeFactor);
                Assert.True(law.ComponentList[0].WaveComponentValues.Length < finePoints);
            }
        }

        [Fact]
        public void CursorIsShownOnTheChartAndReportsItsPosition()
        {
            using (ModulationEditor editor = Open(new WaveformModulation(), null))
            {
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");
                ScatterGraph graph = EditorAccess.Field<ScatterGraph>(editor, "modulationGraph");
                EditorAccess.Field<ToolStripButton>(editor, "tsbGraph_ShowCursor").Checked = true;

                // Checking the toolbar button must add exactly one cursor.
                Assert.Single(graph.Cursors);
                // A drag to x 0.002 s and y 0.5 is reported through AfterMove, and the X box must
                // then show 0.002.
                EditorAccess.Call(editor, "generateCursor_AfterMove", graph.Cursors[0],
                    new NationalInstruments.UI.AfterMoveXYCursorEventArgs(graph.Cursors[0], 0.002, 0.5, NationalInstruments.UI.Action.Drag));
                Assert.Equal(0.002, EditorAccess.Field<MyNumericControl>(editor, "tbCursorX").Value);
            }
        }

        // Occupancy is the share of the 2^12 - 1 points that the law holds, in whole percent; an
        // element that needs more points than are free is refused.
        [Fact]
        public void MemoryOccupancyIsTheUsedShareAndAnElementBeyondTheFreePointsIsRefused()
        {
            WaveformModulation law = new WaveformModulation();
            using (ModulationEditor editor = Open(law, null))
            {
                // Free points set to 4095 - 1000 = 3095 leave 1000 used, which is 1000 / 4095 =
                // 24.4 %, shown as the whole number 24.
                EditorAccess.SetField(editor, "memoryTotalFree", 4095UL - 1000UL);
                EditorAccess.Call(editor, "CheckModMemOccupancy");
                Assert.Equal(24, EditorAccess.Field<ToolStripProgressBar>(editor, "memOccProgressBar").Value);
                Assert.Equal("Memory Usage: 24%", EditorAccess.Field<ToolStripStatusLabel>(editor, "memOccLabel").Text);

                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");
                MyNumericControl duration = EditorAccess.Field<MyNumericControl>(editor, "entryDuration");
                // 4095 points of 4095 repetitions of 1 us fill the memory.
                duration.Value = duration.Range.Maximum;
                Assert.Equal(100, EditorAccess.Field<ToolStripProgressBar>(editor, "memOccProgressBar").Value);

                // An empty index makes ConfirmEntry fail; the refused entry adds nothing, and the
                // one already listed keeps its 4095 points.
                EditorAccess.Field<MyTextBoxControl>(editor, "tbIndex").Text = "";
                Assert.False((bool)EditorAccess.Call(editor, "ConfirmEntry"));
                Assert.Single(law.EntryList);
                Assert.Equal(4095, law.EntryList[0].YValues.Length);
            }
        }

        [Fact]
        public void ImportedLawBecomesOneSegmentPointByPointAndIsClearedWithTheList()
        {
            string folder = EditorAccess.NewFolder();
            string text = Path.Combine(folder, "law.txt");
            // Each line is a value and a duration separated by a semicolon, written with the
            // current culture's number format so that the parser reads it back in the same
            // culture.
            File.WriteAllLines(text, new[] { 0.25.ToString() + ";" + 0.004.ToString(), 0.75.ToString() + ";" + 0.002.ToString() });
            WaveformModulation law = new WaveformModulation();
            using (ModulationEditor editor = Open(law, Path.Combine(folder, "Project0.mod")))
            {
                SelectType(editor, ModulationType.Amplitude);
                // ReadFile fills args[1] and args[2] as out arguments, which ParseEntries then
                // takes with "law" as the new segment's name.
                object[] args = { text, null, null };
                Assert.True((bool)EditorAccess.Call(editor, "ReadFile", args));
                Assert.True((bool)EditorAccess.Call(editor, "ParseEntries", args[1], args[2], "law"));
                EditorAccess.Call(editor, "DrawChart", true, true);

                WaveformModulationComponent imported = law.ComponentList[0];
                Assert.Equal(SignalType.FromFile, imported.ComponentSignal);
                Assert.Equal("law", imported.Name);
                // One point a value: 4000 and 2000 repetitions of 1 us, each under 4095.
                Assert.Equal(new[] { 0.25, 0.75 }, imported.WaveComponentValues);
                // At 1 us a point, 0.004 s gives 4000 repetitions and 0.002 s gives 2000.
                Assert.Equal(new ulong[] { 4000, 2000 }, imported.ModulationRepetitionValues);
                // The whole import is one segment, so the grid shows a single row.
                Assert.Single(EditorAccess.Field<DataGridView>(editor, "dataGridModulation").Rows.Cast<DataGridViewRow>());

                law.RemoveAllElements();
                Assert.Empty(law.ComponentList);
            }
        }

        [Fact]
        public void SavedLawOpensWithItsTypeBaseFrequencyAndElements()
        {
            WorkspaceTests.SchemaBesideProgram();
            string file = Path.Combine(EditorAccess.NewFolder(), "Project3.mod");
            using (ModulationEditor editor = Open(new WaveformModulation(), file))
            {
                SelectType(editor, ModulationType.Phase);
                EditorAccess.Field<MyNumericControl>(editor, "tbBaseFrequency").Value = 2e6;
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddSegment");
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");
                EditorAccess.Field<MyNumericControl>(editor, "entryYValue").Value = 90;

                Assert.True(editor.Save());
            }

            WaveformModulation reopened = new WaveformModulation();
            Assert.Equal(0, reopened.Open(file, Functionality.DDS).ErrorSource);
            Assert.Equal(ModulationType.Phase, reopened.Modulation);
            Assert.Equal(2e6, reopened.BaseFrequency);
            // The test never sets the law's sample rate; the 1e6 read back is the editor's
            // SampleRate, stored by Save.
            Assert.Equal(1e6, reopened.SampleRate);
            Assert.Single(reopened.ComponentList);
            Assert.Equal(90, reopened.EntryList[0].Coefficient);
        }

        [Fact]
        public void ConfirmedDataRaisesTheChangedEvent()
        {
            using (ModulationEditor editor = Open(new WaveformModulation(), null))
            {
                int raised = 0;
                editor.ModulationEditorChanged += (s, e) => raised++;
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");

                // Adding one entry confirms data, and that must raise the editor's changed event
                // at least once.
                Assert.True(raised > 0);
            }
        }

        [Fact]
        public void DeviceTreeOpensTheEditorsOnTheChannelLawAndProfileAndChangesMarkTheTitle()
        {
            Device device = MainWindowTests.WizardDevice("4SIM0001", 4);
            device.Channels[0].ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            Workspace ws = new Workspace();
            ws.FilePath = EditorAccess.NewFolder();
            using (MDIMain main = new MDIMain())
            using (DeviceForm tree = new DeviceForm())
            {
                // The workspace is set by reflection so the handler can place the editors' files
                // under its FilePath; channel 0 gives the names Project0.mod and Project0.amp.
                EditorAccess.SetField(main, "workspace", ws);
                tree.DeviceData = device;
                tree.SelectedChannel = device.Channels[0];
                main.Show();
                EditorAccess.Call(main, "deviceForm_OpenModulationEditor", tree, new DeviceFormArgs("4SIM0001"));

                // The editor opens as a document in the dock panel, and exactly one
                // ModulationEditor must be there.
                ModulationEditor editor = EditorAccess.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanel").Documents.OfType<ModulationEditor>().Single();
                Assert.Same(device.Channels[0].ModulationDefinition, editor.ModulationDefinition);
                // The editor's sample rate is the channel's frequency, not a fixed value.
                Assert.Equal(device.GetChannelFrequency(0), editor.SampleRate);
                Assert.EndsWith("Project0.mod", editor.ModulationFilename);

                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddEntry");
                Assert.Single(device.Channels[0].ModulationDefinition.EntryList);
                // An edit through the editor marks its tab with a trailing asterisk.
                Assert.EndsWith("*", editor.TabText);

                EditorAccess.Call(main, "deviceForm_OpenAmplitudeProfileEditor", tree, new DeviceFormArgs("4SIM0001"));
                AmplitudeProfileEditor profileEditor = EditorAccess.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanel").Documents.OfType<AmplitudeProfileEditor>().Single();
                Assert.Same(device.Channels[0].AmplitudeProfileDefinition, profileEditor.AmplitudeProfile);
                Assert.EndsWith("Project0.amp", profileEditor.AmplitudeFilename);
            }
        }

        [Fact]
        public void CosineSegmentOfTwoCyclesStartsAtItsPeak()
        {
            WaveformModulationComponent cosine = new WaveformModulationComponent();
            cosine.ComponentSignal = SignalType.Cosine;
            cosine.ListParameter.Find(p => p.Parameter == ParameterType.Amplitude).ParameterValue = 1;
            cosine.Cycles = 2;
            cosine.Duration = 1e-3;
            cosine.ScaleAmplitudeFactor = 1;

            Assert.Equal(0, cosine.GeneratePointsData(1e6, 4095, 1e-6, 4095).ErrorSource);

            // Two cycles over 1 ms with amplitude 1: the cosine's phase is zero at the first
            // point, so that point must be 1 to six decimal places.
            Assert.Equal(1, cosine.WaveComponentValues[0], 6);
        }
    }
}
