/*
 * Exercises the workspace model end to end on disk. A workspace holding one four-channel demo
 * device is created with New, written with Save into a fresh temporary folder, checked against the
 * schema and read back with Open into a second instance. Every call reports through an error
 * object whose ErrorSource is 0 on success, and refusals are told apart by ErrorCode. Tests that
 * open or validate a file first copy the schema next to the program, because that is where the
 * workspace code and the validation here look for it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using Xunit;
using MelleVex.Instruments.AWG4000.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Tests.AWGUI
{
    public class WorkspaceTests
    {
        // The program reads its schema beside itself (Application.StartupPath); under the test
        // runner that is the test host's folder, so the schema the build ships is put there.
        internal static void SchemaBesideProgram()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AWGWorkspace.xsd");
            string beside = Path.Combine(Application.StartupPath, "AWGWorkspace.xsd");
            // Locking on the shared type object makes parallel callers copy one at a time, so two
            // overwrites of the same target file don't overlap.
            lock (typeof(WorkspaceTests))
            {
                // Overwrite is on, so a schema left by an earlier run is replaced by the one this
                // build ships.
                File.Copy(shipped, beside, true);
            }
        }

        private static string NewFolder()
        {
            // The GUID in "N" format (32 hex digits, no hyphens) gives each test its own empty
            // folder, so a file left by another test or run can't set off the already-exists
            // refusal.
            string dir = Path.Combine(Path.GetTempPath(), "awgws-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // The demo device the new-workspace dialog makes for a '4' serial, with the channels and the
        // two channel pairs the setup wizard gives it.
        private static Device DemoFourChannelDevice()
        {
            Device device = new Device();
            device.ControlDevice = new Ctl.Device();
            device.ControlDevice.SerialId = "4DEM0001";
            device.ControlDevice.AWGModelType = Ctl.InstrumentType.FourChannels;
            device.Description = "1# Demo";
            device.Channels = new ChannelCollection();
            for (byte id = 0; id < 4; id++)
            {
                Channel channel = new Channel();
                channel.ChannelConfiguration.Id = id;
                channel.ChannelConfiguration.Enabled = true;
                // Channel 3 alone is DDS and channel 0 alone is master, so the read-back of
                // channel 3's function and of GetChannelMasterIndex shows that per-channel
                // settings keep their channel.
                channel.ChannelConfiguration.WaveFunctionality = id == 3 ? Functionality.DDS : Functionality.Arbitrary;
                channel.ChannelConfiguration.Master = id == 0;
                device.Channels.Add(channel);
            }
            // Each pair carries a setting the other lacks, so the reopened device can tell them
            // apart: FindAdiacentChannelConfig(1) must find the first pair with Frequency2X, and
            // FindAdiacentChannelConfig(3) must find the second with its digital pattern on.
            TwinChannelConfig pair0 = new TwinChannelConfig();
            pair0.ChannelId0 = 0;
            pair0.ChannelId1 = 1;
            pair0.Frequency = FrequencyInterpolation.Frequency2X;
            TwinChannelConfig pair1 = new TwinChannelConfig();
            pair1.ChannelId0 = 2;
            pair1.ChannelId1 = 3;
            pair1.DigitalPatternEnabled = true;
            pair1.DigitalPatternVoltage = 3.3;
            device.AdiacentChannelConfig = new System.Collections.Generic.List<TwinChannelConfig> { pair0, pair1 };
            return device;
        }

        [Fact]
        public void NewWorkspaceForDemoDeviceIsSavedValidAndOpensWithItsDevicesAndChannels()
        {
            SchemaBesideProgram();
            Workspace ws = new Workspace();
            ws.FilePath = NewFolder();
            ws.FileName = "Bench";
            ws.SolutionName = "Bench";
            // With CreateSolutionDir set, the rest of the test takes the file's location only from
            // FilePathAndName and builds no path of its own.
            ws.CreateSolutionDir = true;
            ws.Description = "demo bench";
            ws.DemoMode = true;
            ws.Devices.Add(DemoFourChannelDevice());

            Assert.Equal(0, ws.New().ErrorSource);
            Assert.Equal(0, ws.Save().ErrorSource);

            // The saved file is valid against the schema shipped beside the program.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas.Add(MelleVex.Instruments.AWG4000.Properties.Settings.Default.NamespaceURI,
                Path.Combine(Application.StartupPath, "AWGWorkspace.xsd"));
            // Once a handler is attached, warnings reach it as well as errors, and throwing turns
            // either into a test failure.
            settings.ValidationEventHandler += (s, e) => { throw new XmlSchemaValidationException(e.Message); };
            using (XmlReader reader = XmlReader.Create(ws.FilePathAndName, settings))
            {
                // Validation happens only as nodes are read, so the whole document is read through
                // to the end.
                while (reader.Read()) { }
            }

            Workspace opened = new Workspace();
            opened.FilePath = Path.GetDirectoryName(ws.FilePathAndName);
            opened.FileName = Path.GetFileName(ws.FilePathAndName);
            Assert.Equal(0, opened.Open().ErrorSource);

            Assert.Equal("Bench", opened.SolutionName);
            Assert.Equal("demo bench", opened.Description);
            Assert.Equal(1, opened.Devices.Count);
            Device device = opened.Devices[0];
            Assert.Equal("4DEM0001", device.ControlDevice.SerialId);
            Assert.Equal(4, device.Channels.Count);
            Assert.Equal(Functionality.DDS, device.Channels[3].ChannelConfiguration.WaveFunctionality);
            Assert.Equal(0, device.GetChannelMasterIndex());
            Assert.Equal(2, device.AdiacentChannelConfig.Count);
            Assert.Equal(FrequencyInterpolation.Frequency2X, device.FindAdiacentChannelConfig(1).Frequency);
            Assert.True(device.FindAdiacentChannelConfig(3).DigitalPatternEnabled);
        }

        [Fact]
        public void NewWorkspaceWithoutASolutionFolderIsSavedInTheChosenFolderAndNotMadeTwice()
        {
            string dir = NewFolder();
            Workspace ws = new Workspace();
            ws.FilePath = dir;
            ws.FileName = "Bench";
            ws.Devices.Add(DemoFourChannelDevice());

            Assert.Equal(0, ws.New().ErrorSource);
            Assert.Equal(0, ws.Save().ErrorSource);
            // With no solution folder, the file goes straight into the chosen folder and gets
            // ".wsp" added to the given name.
            Assert.True(File.Exists(Path.Combine(dir, "Bench.wsp")));

            Workspace again = new Workspace();
            again.FilePath = dir;
            again.FileName = "Bench";
            // A second New for the same folder and name is refused. ErrorCode is an int, hence the
            // cast of the enum value.
            Assert.Equal((int)AWGErrorCodes.WorkspaceAlreadyExist, again.New().ErrorCode);
        }

        [Fact]
        public void OpeningAFileThatIsNotAWorkspaceIsRefusedAsNotValid()
        {
            SchemaBesideProgram();
            string dir = NewFolder();
            // The file is well-formed XML in the workspace namespace but has an AWGSequence root,
            // so only the kind of document can make Open refuse it.
            File.WriteAllText(Path.Combine(dir, "Other.wsp"),
                "<?xml version='1.0'?><AWGSequence xmlns='" +
                MelleVex.Instruments.AWG4000.Properties.Settings.Default.NamespaceURI + "'/>");

            Workspace ws = new Workspace();
            ws.FilePath = dir;
            ws.FileName = "Other.wsp";
            Ctl.ATError err = ws.Open();

            Assert.NotEqual(0, err.ErrorSource);
            Assert.Equal((int)AWGErrorCodes.WorkspaceFileNotValid, err.ErrorCode);
            // The refused open leaves Devices empty.
            Assert.Equal(0, ws.Devices.Count);
        }
    }
}
