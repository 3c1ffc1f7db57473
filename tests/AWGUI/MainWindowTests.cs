/*
 * Drives the main window's workspace jobs against simulated instruments, using ATLAUSB_SERIALS to
 * set which serials count as attached. Tests fill private dialog controls through Field, click
 * their buttons, and then check the DeviceCollection or Workspace the dialogs changed.
 * WizardDevice builds devices in the shape the wizard produces, and SavedAndReopened saves them
 * and loads them back into a fresh Workspace, so later steps see only persisted data. The timer
 * test answers modal dialogs while a private main-window method runs the relink dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// The workspace jobs of the main window on simulated instruments: a new workspace from the
    /// dialog and the wizard, opening joined to the instruments, relinking, the device commands.
    /// </summary>
    [Collection("atlausb")]
    public class MainWindowTests
    {
        internal static T Field<T>(object form, string name)
        {
            // Reads a private instance field by reflection so a test can reach a form's controls.
            // A misspelled name makes GetField return null and the call throw
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each call returns a new
            // folder name. The folder is not deleted afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "awgmdi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A device as the wizard leaves it: every channel enabled and arbitrary, channel 0 master,
        // one channel pair per two channels.
        internal static Device WizardDevice(string serial, int channels)
        {
            Device device = new Device();
            device.ControlDevice = new Ctl.Device();
            device.ControlDevice.SerialId = serial;
            // Any count other than 4 gives the two-channel model.
            device.ControlDevice.AWGModelType = channels == 4 ? Ctl.InstrumentType.FourChannels : Ctl.InstrumentType.TwoChannels;
            device.Description = serial;
            device.Channels = new ChannelCollection();
            List<TwinChannelConfig> pairs = new List<TwinChannelConfig>();
            for (byte id = 0; id < channels; id++)
            {
                Channel channel = new Channel();
                channel.ChannelConfiguration.Id = id;
                channel.ChannelConfiguration.Enabled = true;
                channel.ChannelConfiguration.WaveFunctionality = Functionality.Arbitrary;
                channel.ChannelConfiguration.Master = id == 0;
                device.Channels.Add(channel);
                // Closes a pair at each odd id: 4 channels give pairs (0,1) and (2,3), 2 channels
                // give (0,1). An odd count would leave the last channel unpaired.
                if (id % 2 == 1)
                {
                    TwinChannelConfig pair = new TwinChannelConfig();
                    pair.ChannelId0 = (byte)(id - 1);
                    pair.ChannelId1 = id;
                    pairs.Add(pair);
                }
            }
            device.AdiacentChannelConfig = pairs;
            return device;
        }

        private static Workspace SavedAndReopened(params Device[] devices)
        {
            WorkspaceTests.SchemaBesideProgram();
            Workspace ws = new Workspace();
            ws.FilePath = NewFolder();
            ws.FileName = "Bench";
            ws.SolutionName = "Bench";
            ws.CreateSolutionDir = true;
            foreach (Device device in devices)
                ws.Devices.Add(device);
            // New and Save must each report ErrorSource 0 before the workspace is reopened.
            Assert.Equal(0, ws.New().ErrorSource);
            Assert.Equal(0, ws.Save().ErrorSource);

            Workspace opened = new Workspace();
            // FilePathAndName is split back into folder and file name, so the reopened workspace
            // points at the file Save wrote.
            opened.FilePath = Path.GetDirectoryName(ws.FilePathAndName);
            opened.FileName = Path.GetFileName(ws.FilePathAndName);
            Assert.Equal(0, opened.Open().ErrorSource);
            return opened;
        }

        [Fact]
        public void NewWorkspaceOfTheAttachedInstrumentsGetsItsChannelsFromTheWizard()
        {
            // The first serial begins with 4 and the second with 2, which the assertions below
            // read as a four-channel and a two-channel instrument.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "4NEW0001,2NEW0002");
            NewWorkspace dialog = new NewWorkspace();
            dialog.Show();
            // Show followed by DoEvents lets the form load before its fields are set.
            Application.DoEvents();
            Field<TextBox>(dialog, "textBoxName").Text = "Bench";
            Field<TextBox>(dialog, "textBoxPath").Text = NewFolder();
            Field<Button>(dialog, "buttonOK").PerformClick();

            DeviceCollection devices = dialog.SelectedDevices;
            Assert.Equal(2, devices.Count);
            Assert.Equal(Ctl.InstrumentType.FourChannels, devices[0].ControlDevice.AWGModelType);
            Assert.Equal("2NEW0002", devices[1].ControlDevice.SerialId);
            // The second device is described by its position, not by its serial.
            Assert.Equal("2# Device", devices[1].Description);

            // Waveform mode; channel 4 of the first device as DDS; mode, channels and finish
            // pages for each device.
            WizardSetupDevices wizard = new WizardSetupDevices();
            wizard.DeviceList = devices;
            wizard.Show();
            Application.DoEvents();
            // Picks the option the assertions below check: channel 3 of the four-channel device
            // becomes DDS while channel 2 stays arbitrary.
            Field<RadioButton>(wizard, "rb3DDS").Checked = true;
            for (int i = 0; i < 6; i++)
                Field<Button>(wizard, "btnNext").PerformClick();

            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            Assert.Equal(4, devices[0].Channels.Count);
            Assert.Equal(2, devices[0].AdiacentChannelConfig.Count);
            Assert.Equal(Functionality.Arbitrary, devices[0].Channels[2].ChannelConfiguration.WaveFunctionality);
            Assert.Equal(Functionality.DDS, devices[0].Channels[3].ChannelConfiguration.WaveFunctionality);
            Assert.Equal(2, devices[1].Channels.Count);
            // The two-channel instrument gets a single pair.
            Assert.Single(devices[1].AdiacentChannelConfig);
        }

        [Fact]
        public void TheWizardSetsUpADeviceWithoutAnInstrumentOnTheTwoChannelPages()
        {
            // The first device is added by description only, so it has no instrument; mode,
            // channels and finish pages for each device.
            DeviceCollection devices = new DeviceCollection();
            // This device has no ControlDevice, yet the assertions expect the wizard to give it
            // two channels and one pair.
            devices.Add(new Device { Description = "1# Device" });
            devices.Add(WizardDevice("2WIZ0002", 2));
            WizardSetupDevices wizard = new WizardSetupDevices();
            wizard.DeviceList = devices;
            wizard.Show();
            Application.DoEvents();
            for (int i = 0; i < 6; i++)
                Field<Button>(wizard, "btnNext").PerformClick();

            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            Assert.Equal(2, devices[0].Channels.Count);
            Assert.Single(devices[0].AdiacentChannelConfig);
            Assert.Equal(2, devices[1].Channels.Count);
        }

        [Fact]
        public void OpenedWorkspaceIsJoinedToItsAttachedInstrumentAndElseRunsInDemoMode()
        {
            // Only the four-channel serial is attached, so the second device in the workspace has
            // no instrument.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "4OPN0001");
            Device fourChannels = WizardDevice("4OPN0001", 4);
            // Channel 3 is saved as DDS, and after linking its control channel is expected to be
            // an FSKChannel.
            fourChannels.Channels[3].ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            Workspace ws = SavedAndReopened(fourChannels, WizardDevice("2OPN0002", 2));

            ws.ControlDeviceSet = new Ctl.DeviceSet();
            // Joins each workspace device to a control device of the given set.
            MDIMain.LinkDevices(ws);

            // Checked with Same, not Equal: the workspace device must hold the very control device
            // the set lists.
            Assert.Same(ws.ControlDeviceSet.DeviceList[0], ws.Devices[0].ControlDevice);
            Assert.True(ws.Devices[0].DeviceHardwareInitialized);
            Assert.IsType<Ctl.FSKChannel>(ws.Devices[0].ControlDevice.GetChannel(3));
            // The unmatched two-channel device puts the workspace in demo mode and keeps its model
            // type.
            Assert.True(ws.DemoMode);
            Assert.Equal(Ctl.InstrumentType.TwoChannels, ws.Devices[1].ControlDevice.AWGModelType);
        }

        [Fact]
        public void RelinkMovesTheWorkspaceToTheAttachedInstrumentOfItsModel()
        {
            // Only 4RLK0003 matches the saved four-channel model, so the relink dialog should
            // offer that serial and not the two-channel one.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "2RLK0009,4RLK0003");
            Workspace ws = SavedAndReopened(WizardDevice("4RLK0001", 4));

            DeviceRelinkProject relink = new DeviceRelinkProject();
            relink.OpenedWorkspace = ws;
            relink.ConnectedDevices = new Ctl.DeviceSet();
            relink.Show();
            Application.DoEvents();
            Field<Button>(relink, "btnOk").PerformClick();
            Assert.Equal(new List<string> { "4RLK0003" }, relink.NewSerial);
            // ChangeDevices applies the new serial list. The checks below expect the device folder
            // inside the workspace folder to be renamed from the old serial to the new one.
            Assert.Equal(0, ws.ChangeDevices(relink.NewSerial).ErrorSource);

            Assert.True(Directory.Exists(Path.Combine(ws.FilePath, "4RLK0003")));
            Assert.False(Directory.Exists(Path.Combine(ws.FilePath, "4RLK0001")));
            Workspace reopened = new Workspace();
            reopened.FilePath = ws.FilePath;
            reopened.FileName = ws.FileName;
            Assert.Equal(0, reopened.Open().ErrorSource);
            Assert.Equal("4RLK0003", reopened.Devices[0].ControlDevice.SerialId);
        }

        [Fact]
        public void RelinkRefusedOkWarnsAndKeepsTheDialogOpenUntilCancel()
        {
            // The only attached instrument is two-channel, so the four-channel workspace has
            // nothing of its model to relink to.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "2RLK0002");
            Workspace ws = SavedAndReopened(WizardDevice("4RLK0001", 4));
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            int messages = 0;
            bool okDone = false, openAfterOk = false;
            DeviceRelinkProject relink = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            // Plays the user: OK with no instrument of the model, the warning answered, then
            // Cancel if the dialog is still open. OK is posted, so this tick returns and the next
            // one answers the warning (Mono does not tick again inside a running tick).
            timer.Tick += delegate
            {
                // OpenForms is copied into a list first because closing a form inside the loop
                // would change the collection being enumerated.
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    // Any modal form other than the relink dialog is taken as the warning. It is
                    // counted and closed.
                    if (f.Modal && !(f is DeviceRelinkProject)) { messages++; f.Close(); }
                    else if (f is DeviceRelinkProject && f.Visible && relink == null)
                    {
                        relink = (DeviceRelinkProject)f;
                        relink.BeginInvoke((MethodInvoker)delegate { Field<Button>(relink, "btnOk").PerformClick(); okDone = true; });
                    }
                    else if (f == relink && f.Visible && okDone && !openAfterOk)
                    {
                        // The relink dialog still showing after OK means OK was refused, so Cancel
                        // is clicked once.
                        openAfterOk = true;
                        Field<Button>(relink, "btnCancel").PerformClick();
                    }
                }
            };
            timer.Start();
            using (MDIMain main = new MDIMain())
            {
                main.Show();
                // RelinkWorkspace is private and is invoked by reflection. It runs while the timer
                // plays the user and must return false. The finally block stops the timer even
                // when the assert fails.
                try { Assert.False((bool)typeof(MDIMain).GetMethod("RelinkWorkspace", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { ws })); }
                finally { timer.Stop(); timer.Dispose(); }
            }

            Assert.True(openAfterOk);
            // Exactly one warning was shown, the result is Cancel, and the device keeps its old
            // serial.
            Assert.Equal(1, messages);
            Assert.Equal(DialogResult.Cancel, relink.DialogResult);
            Assert.Equal("4RLK0001", ws.Devices[0].ControlDevice.SerialId);
        }

        [Fact]
        public void DeviceCommandsMoveTheMasterChangeAChannelTypeAndRemoveTheMaster()
        {
            DeviceCollection devices = new DeviceCollection();
            devices.Add(WizardDevice("4CMD0001", 4));
            devices.Add(WizardDevice("2CMD0002", 2));
            string projectPath = NewFolder();
            // The empty .wsq files stand for the per-channel projects. Only the file for the
            // channel whose type changes should be removed.
            File.WriteAllText(Path.Combine(projectPath, "Project3.wsq"), "");
            File.WriteAllText(Path.Combine(projectPath, "Project2.wsq"), "");

            // WizardDevice made channel 0 of the first device master. The master moves to channel
            // 1 of the second device, so the first device reports -1.
            Assert.Equal(0, devices.SetDeviceMasterChannel("2CMD0002", 1).ErrorSource);
            Assert.Equal(-1, devices[0].GetChannelMasterIndex());
            Assert.Equal(1, devices[1].GetChannelMasterIndex());

            // Changing channel 3 to DDS deletes Project3.wsq and keeps Project2.wsq.
            Assert.Equal(0, devices.ChangeProjectType("4CMD0001", 3, projectPath).ErrorSource);
            Assert.Equal(Functionality.DDS, devices[0].Channels[3].ChannelConfiguration.WaveFunctionality);
            Assert.False(File.Exists(Path.Combine(projectPath, "Project3.wsq")));
            Assert.True(File.Exists(Path.Combine(projectPath, "Project2.wsq")));

            // The main window's Remove Master command.
            Assert.Equal(0, devices.RemoveMasterChannel(string.Empty, 1).ErrorSource);
            // After the remove call no device in the collection has a master.
            Assert.Null(devices.GetDeviceMasterChannel());
        }

        [Fact]
        public void DeviceAddedBySerialAndDescriptionIsFoundByItsSerial()
        {
            DeviceCollection devices = new DeviceCollection();
            devices.Add(WizardDevice("4ADD0001", 4));

            // The serial-and-description overload of Add reports success through ErrorSource.
            Assert.Equal(0, devices.Add("2ADD0002", "Bench").ErrorSource);

            Device added = devices.Find("2ADD0002");
            // Find returns the stored instance, for the device just added and for the one added
            // earlier.
            Assert.Same(devices[1], added);
            Assert.Equal("Bench", added.Description);
            Assert.Same(devices[0], devices.Find("4ADD0001"));
        }
    }
}
