/*
 * Round-trips project data through its files and checks that bad input is refused. A pod project
 * is saved into a context folder and loaded by a fresh Project, which must rebuild its LA count,
 * pattern settings and nested signal tree. A context file overwritten with a serialized object of
 * another type must make LoadContext throw SerializationException. A signal definition that fails
 * the schema leaves the tree empty. Waveforms saved under a comma-decimal culture must open with
 * the same values under the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Tests.AWGUI
{
    public class ProjectTests
    {
        /// <summary>
        /// Builds a signal row: text and Name are the signal name, Tag marks its kind, and the
        /// subitems add the channel and two "0" columns. SubItems[0] is the item text itself, so
        /// the channel is read back as SubItems[1].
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

        [Fact]
        public void PodProjectIsSavedAndLoadedBackWithItsSignalsAndSettings()
        {
            WorkspaceTests.SchemaBesideProgram();
            string folder = Path.Combine(Path.GetTempPath(), "awgpod-" + Guid.NewGuid().ToString("N"));
            // The CURRENT context folder is created up front, and both saving and loading refer to
            // it by that name.
            Directory.CreateDirectory(Path.Combine(folder, "CURRENT"));

            Project project = new Project();
            project.ProjectFolder = folder;
            // Adds one LA, which GetLANum reports after loading.
            project.AddLA(true);
            project.SettingsDef.Functionality = FuncType.Pattern_Editing;
            project.InitPatternSettings();
            project.PatternSettingsDef[0].FreqDivision = 4;
            project.SignalsTree.Items.Add(Signal("CLK", "CH0", "Signal"));
            TreeListViewItem bus = new TreeListViewItem("DATA", 0);
            bus.Name = "DATA";
            bus.Tag = "Bus";
            // The bus row leaves its channel columns blank; its two children carry CH1 and CH2.
            bus.SubItems.Add("");
            bus.SubItems.Add("");
            bus.SubItems.Add("0");
            project.SignalsTree.Items.Add(bus);
            bus.Items.Add(Signal("D0", "CH1", "Child"));
            bus.Items.Add(Signal("D1", "CH2", "Child"));

            project.SaveContextAS("CURRENT");

            Project loaded = new Project();
            loaded.ProjectFolder = folder;
            loaded.LoadContext("CURRENT");

            // The fresh Project starts empty, so every checked value here comes from the saved
            // files.
            Assert.Equal(1, loaded.GetLANum());
            Assert.Equal(4, loaded.PatternSettingsDef[0].FreqDivision);
            Assert.Equal(2, loaded.SignalsTree.Items.Count);
            Assert.Equal("CLK", loaded.SignalsTree.Items[0].Text);
            Assert.Equal("CH0", loaded.SignalsTree.Items[0].SubItems[1].Text);
            Assert.Equal("DATA", loaded.SignalsTree.Items[1].Text);
            Assert.Equal(2, loaded.SignalsTree.Items[1].Items.Count);
            Assert.Equal("D1", loaded.SignalsTree.Items[1].Items[1].Text);
        }

        [Fact]
        public void PodProjectFileHoldingAnotherTypeIsRefusedOnLoad()
        {
            WorkspaceTests.SchemaBesideProgram();
            // Each file is corrupted in its own new folder, so each pass tests exactly one bad
            // file.
            foreach (string name in new[] { "ListLA.bin", "Settings.bin", "PatternSettings.bin" })
            {
                string folder = Path.Combine(Path.GetTempPath(), "awgpod-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(folder, "CURRENT"));
                Project project = new Project();
                project.ProjectFolder = folder;
                project.AddLA(true);
                project.SettingsDef.Functionality = FuncType.Pattern_Editing;
                project.InitPatternSettings();
                project.SaveContextAS("CURRENT");
                using (FileStream fs = new FileStream(Path.Combine(folder, "CURRENT", name), FileMode.Create, FileAccess.Write))
                    new BinaryFormatter().Serialize(fs, new SortedSet<string> { "CLK" });

                Project loaded = new Project();
                loaded.ProjectFolder = folder;
                Assert.Throws<SerializationException>(() => loaded.LoadContext("CURRENT"));
            }
        }

        [Fact]
        public void SignalsFileThatFailsTheSchemaIsNotLoaded()
        {
            WorkspaceTests.SchemaBesideProgram();
            string file = Path.Combine(Path.GetTempPath(), "awgsig-" + Guid.NewGuid().ToString("N") + ".xml");
            // The root element uses the settings namespace but holds a bare Signal element, which
            // must fail schema validation.
            File.WriteAllText(file, "<?xml version='1.0'?><OBVIMEXSignalDefinition xmlns='" +
                MelleVex.Instruments.AWG4000.Properties.Settings.Default.NamespaceURI + "'><Signal/></OBVIMEXSignalDefinition>");

            Project project = new Project();

            // LoadSignalsDefinition reports the failure by returning false and adds nothing to the
            // tree.
            Assert.False(project.LoadSignalsDefinition(file));
            Assert.Equal(0, project.SignalsTree.Items.Count);
        }

        [Fact]
        public void WaveformsSavedUnderACommaCultureOpenWithTheirValues()
        {
            WorkspaceTests.SchemaBesideProgram();
            string file = Path.Combine(Path.GetTempPath(), "awgprj-" + Guid.NewGuid().ToString("N") + ".prj");
            WaveformCollection saved = new WaveformCollection();
            saved.Add(GenerationSettingsTests.Dc("Half", WaveformTypeEnum.WaveformComplex, 0.5, 64));
            // The thread culture is saved and restored in finally so later tests run under the
            // culture they started with.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            WaveformCollection opened = new WaveformCollection();
            try
            {
                // de-DE writes decimals with a comma, so 0.5 would read back wrong if Save
                // depended on the current culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(0, saved.Save(file).ErrorSource);
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(0, opened.Open(file).ErrorSource);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // Takes the first component of the first segment of the first waveform and looks up
            // its Offset parameter, which must come back as 0.5.
            Assert.Equal(0.5, opened[0].SegmentList[0].ComponentList[0].ListParameter.Find(p => p.Parameter == ParameterType.Offset).ParameterValue);
        }
    }
}
