/*
 * Drives the amplitude profile editor of a DDS channel through its private controls and handlers,
 * and checks that each edit reaches the WaveformAmplitudeProfile it was given. The edits cover the
 * bandwidth and limit controls, the component toolbar and grid, the out-of-range flag, and saving
 * and reopening the profile file. Every test opens the editor through Open, which assigns profile,
 * file name, mode and sample rate before showing the form. Each test then reaches controls and
 * handlers by field or method name through EditorAccess, and reads the results back from the
 * profile object or the editor's controls.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI.WindowsForms;

namespace MelleVex.Tests.AWGUI
{
    public class AmplitudeProfileTests
    {
        /// <summary>
        /// Sample rate given to every editor. Band limits are fractions of it, so index 2 of the
        /// bandwidth list is 62.5e6, a quarter of 250e6.
        /// </summary>
        private const double Rate = 250e6;

        // A DDS channel's editor, shown (the component group counts as visible only on a shown form).
        private static AmplitudeProfileEditor Open(WaveformAmplitudeProfile profile, string file)
        {
            AmplitudeProfileEditor editor = new AmplitudeProfileEditor();
            editor.AmplitudeProfile = profile;
            editor.AmplitudeFilename = file;
            editor.FunctionalityMode = Functionality.DDS;
            editor.SampleRate = Rate;
            editor.Show();
            return editor;
        }

        /// <summary>
        /// Reads a numeric control from the editor's private fields by name. Setting its Value runs
        /// the editor's change handling, so the profile follows as it would after a user edit.
        /// </summary>
        private static MyNumericControl Numeric(AmplitudeProfileEditor editor, string name)
        {
            return EditorAccess.Field<MyNumericControl>(editor, name);
        }

        [Fact]
        public void LimitsAndAComponentSegmentMakeTheThreePartsOfTheProfile()
        {
            WaveformAmplitudeProfile profile = new WaveformAmplitudeProfile();
            using (AmplitudeProfileEditor editor = Open(profile, null))
            {
                // Index 1 selects a band of half the sample rate, which is why the tail plot below
                // starts at Rate / 2 + Rate / 2.
                EditorAccess.Field<ComboBox>(editor, "cbBandwidth").SelectedIndex = 1;
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                // The lower band edge at Rate / 2 ends the flat lead-in, and the band of Rate / 2
                // above it reaches the sample rate itself.
                Numeric(editor, "tbFrequencyInf").Value = Rate / 2;
                Numeric(editor, "tbAmplitdueInf").Value = 0.25;
                Numeric(editor, "tbAmplitudeSup").Value = 0.75;

                Assert.Equal(Rate / 2, profile.FrequencyInf);
                Assert.Equal(0.25, profile.AmplitudeInf);
                Assert.Equal(0.75, profile.AmplitudeSup);
                Assert.Single(profile.IntermediateSegment.ComponentList);
                Assert.Equal(1024, profile.IntermediateSegment.WaveSegmentValues.Length);
                ScatterGraph graph = EditorAccess.Field<ScatterGraph>(editor, "amplitudeGraph");
                Assert.Equal(3, graph.Plots.Count);
                // Lead-in flat to the band, the segment over the band, the tail to the sample rate.
                Assert.Equal(Rate / 2, graph.Plots[0].GetXData()[1]);
                Assert.Equal(Rate / 2 + Rate / 2, graph.Plots[2].GetXData()[0]);
            }
        }

        [Fact]
        public void BandwidthSetsTheLowerFrequencyRangeAndStep()
        {
            using (AmplitudeProfileEditor editor = Open(new WaveformAmplitudeProfile(), null))
            {
                // Index 2 is a band of Rate / 4. The lower edge may then go at most to Rate - Rate
                // / 4, so the band stays below the sample rate.
                EditorAccess.Field<ComboBox>(editor, "cbBandwidth").SelectedIndex = 2;
                MyNumericControl lower = Numeric(editor, "tbFrequencyInf");

                Assert.Equal("62.5M", EditorAccess.Field<ComboBox>(editor, "cbBandwidth").Text);
                Assert.True(lower.Enabled);
                Assert.Equal(Rate * 3 / 4, lower.Range.Maximum);
                // 70e6 is not a multiple of the 62.5e6 band step, so the control moves it onto
                // 62.5e6.
                lower.Value = 70e6;
                Assert.Equal(62.5e6, lower.Value);
            }
        }

        [Fact]
        public void SegmentComponentFromAFileTakesTheFileSamples()
        {
            string folder = EditorAccess.NewFolder();
            string samples = Path.Combine(folder, "samples.txt");
            // Three values, one per line, formatted with the thread's current culture.
            File.WriteAllLines(samples, new[] { 0.5.ToString(), (-0.5).ToString(), 0.25.ToString() });
            WaveformAmplitudeProfile profile = new WaveformAmplitudeProfile();
            using (AmplitudeProfileEditor editor = Open(profile, Path.Combine(folder, "Project3.amp")))
            {
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                // The signal type is chosen through the combo's text, using the same string the
                // editor shows for FromFile.
                EditorAccess.Field<ComboBox>(editor, "cbComponentSignalType").Text = Utils.SegmentTypeValue2String(SignalType.FromFile);
                EditorAccess.Field<MyTextBoxControl>(editor, "tbFromFilePath").Text = samples;
                // The confirm handler is invoked directly; it copies the panel's settings,
                // including the file path, into the component.
                EditorAccess.Call(editor, "btnConfirm_Click", editor, EventArgs.Empty);

                WaveformComponent component = profile.IntermediateSegment.ComponentList[0];
                Assert.Equal(SignalType.FromFile, component.ComponentSignal);
                // Only the first three values are compared, so the check holds whatever the total
                // number of samples the component holds.
                Assert.Equal(new[] { 0.5, -0.5, 0.25 }, new[] { component.WaveComponentValues[0], component.WaveComponentValues[1], component.WaveComponentValues[2] });
            }
        }

        [Fact]
        public void ToolbarAddsAndRemovesComponentsInGridAndProfile()
        {
            WaveformAmplitudeProfile profile = new WaveformAmplitudeProfile();
            using (AmplitudeProfileEditor editor = Open(profile, null))
            {
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                DataGridView grid = EditorAccess.Field<DataGridView>(editor, "dataGridModulation");
                Assert.Equal(2, grid.Rows.Count);
                // New components are named by their position in the list, so the second one is
                // Component2.
                Assert.Equal("Component2", profile.IntermediateSegment.ComponentList[1].Name);

                // Deleting takes the selected grid row, so row 0 is selected alone first.
                // Afterwards the grid and the profile list both hold only Component2, so the row
                // and the list entry go together.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnDeleteComponent");

                Assert.Single(grid.Rows);
                Assert.Equal("Component2", profile.IntermediateSegment.ComponentList[0].Name);
            }
        }

        [Fact]
        public void SamplesBeyondTheAmplitudeRangeAreFlagged()
        {
            WaveformAmplitudeProfile profile = new WaveformAmplitudeProfile();
            using (AmplitudeProfileEditor editor = Open(profile, null))
            {
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                // Two DC levels of 4 added give 8, beyond the 6 the profile allows.
                Numeric(editor, "numericEdit0").Value = 4;
                DataGridView grid = EditorAccess.Field<DataGridView>(editor, "dataGridModulation");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Setting Selected raises no Click, so the grid's click handler is called
                // directly. It moves numericEdit0 onto the first component, so the second value of
                // 4 lands on a different component than the first.
                EditorAccess.Call(editor, "dataGridModulation_Click", editor, EventArgs.Empty);
                Numeric(editor, "numericEdit0").Value = 4;

                MyTextBoxControl error = EditorAccess.Field<MyTextBoxControl>(editor, "tb_error");
                Assert.True(error.Visible);
                Assert.StartsWith("Out of range samples!", error.Text);
            }
        }

        [Fact]
        public void ConfirmedProfileIsSavedAndOpensWithItsLimitsBandwidthAndComponents()
        {
            WorkspaceTests.SchemaBesideProgram();
            string file = Path.Combine(EditorAccess.NewFolder(), "Project3.amp");
            int raised = 0;
            using (AmplitudeProfileEditor editor = Open(new WaveformAmplitudeProfile(), file))
            {
                // Counts every change notification while editing and saving. The handler stays
                // attached until the editor is disposed at the end of the using block.
                editor.AmplitudeEditorChangedEvent += (s, e) => raised++;
                // The bandwidth index is stored as the intermediate segment's Duration, which is
                // why the reopened profile reads Duration 3.
                EditorAccess.Field<ComboBox>(editor, "cbBandwidth").SelectedIndex = 3;
                EditorAccess.Click(editor, "toolStripOperations", "toolStripBtnAddComponent");
                Numeric(editor, "numericEdit0").Value = 0.5;
                Numeric(editor, "tbAmplitdueInf").Value = 0.1;
                Numeric(editor, "tbAmplitudeSup").Value = 0.2;

                // Save writes to the file name that Open passed to the editor.
                Assert.True(editor.Save());
            }

            Assert.True(raised > 0);
            WaveformAmplitudeProfile reopened = new WaveformAmplitudeProfile();
            // An ErrorSource of 0 means the file was read back without error.
            Assert.Equal(0, reopened.Open(file).ErrorSource);
            Assert.Equal(0.1, reopened.AmplitudeInf);
            Assert.Equal(0.2, reopened.AmplitudeSup);
            Assert.Equal(3, reopened.IntermediateSegment.Duration);
            Assert.Single(reopened.IntermediateSegment.ComponentList);
            // numericEdit0 edits the first parameter of the selected component, so 0.5 comes back
            // as ListParameter[0].
            Assert.Equal(0.5, reopened.IntermediateSegment.ComponentList[0].ListParameter[0].ParameterValue);
        }

        [Fact]
        public void ProfileSavedUnderACommaCultureOpensWithItsLimits()
        {
            WorkspaceTests.SchemaBesideProgram();
            string file = Path.Combine(EditorAccess.NewFolder(), "Project3.amp");
            WaveformAmplitudeProfile saved = new WaveformAmplitudeProfile();
            saved.AmplitudeInf = 0.1;
            saved.AmplitudeSup = 0.2;
            saved.IntermediateSegment.ComponentList.Add(new WaveformComponent("Component1", 1));
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            WaveformAmplitudeProfile reopened = new WaveformAmplitudeProfile();
            try
            {
                // de-DE writes decimals with a comma. Reading back under the invariant culture
                // checks that the file does not depend on the culture it was saved under.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(0, saved.Save(file).ErrorSource);
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(0, reopened.Open(file).ErrorSource);
            }
            finally
            {
                // The culture belongs to the test thread, so it is restored even when an assertion
                // fails, keeping later tests on their original number format.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(0.1, reopened.AmplitudeInf);
            Assert.Equal(0.2, reopened.AmplitudeSup);
        }
    }
}
