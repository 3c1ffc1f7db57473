using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.AWG4000.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// The main window: a dock panel that shows the start page first and, for the open
    /// workspace, a device tree per device (left) and the channel status (bottom). The menus hold
    /// the workspace, device and generation commands.
    /// </summary>
    public class MDIMain : Form
    {
        private DockPanel dockPanel;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menuWorkspace;
        private ToolStripMenuItem menuSave;
        private ToolStripMenuItem menuRelink;
        private ToolStripMenuItem menuExit;
        private ToolStripMenuItem menuDevices;
        private ToolStripMenuItem menuWizard;
        private ToolStripMenuItem menuSystemSetup;
        private ToolStripMenuItem menuSetMaster;
        private ToolStripMenuItem menuRemoveMaster;
        private ToolStripMenuItem menuChangeProjectType;
        private ToolStripMenuItem menuExportProject;
        private ToolStripMenuItem menuImportProject;
        private ToolStripMenuItem menuGeneration;
        private ToolStripMenuItem menuRun;
        private ToolStripMenuItem menuStop;
        private ToolStripMenuItem menuRunPattern;
        private ToolStripMenuItem menuStopPattern;
        private ToolStripMenuItem menuAcquire;
        private Timer timerStatus;
        private System.ComponentModel.IContainer components;

        private StartPage startPage;
        private ControlAWG controlAWG;
        private List<DeviceForm> deviceForms = new List<DeviceForm>();
        private List<GenerationSettings> generationForms = new List<GenerationSettings>();
        private DeviceForm activeDeviceForm;
        private Workspace workspace;
        private Dictionary<OBVIMEX.Classes.Project, OBVIMEX.DataViewForm> dataViews = new Dictionary<OBVIMEX.Classes.Project, OBVIMEX.DataViewForm>();
        private Dictionary<OBVIMEX.Classes.Project, OBVIMEX.WaveformView> acquisitionViews = new Dictionary<OBVIMEX.Classes.Project, OBVIMEX.WaveformView>();

        public MDIMain()
        {
            InitializeComponent();
            this.Font = Properties.Settings.Default.FontApp;

            startPage = new StartPage();
            startPage.StartPageNewWorkspace += new StartPage.StartPageNewWorkspaceHandler(startPage_StartPageNewWorkspace);
            startPage.StartPageOpenWorkspace += new StartPage.StartPageOpenWorkspaceHandler(startPage_StartPageOpenWorkspace);
            startPage.Show(dockPanel, DockState.Document);
            EnableWorkspaceCommands();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRelink = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWizard = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSystemSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSetMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRemoveMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChangeProjectType = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImportProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGeneration = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRun = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRunPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStopPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAcquire = new System.Windows.Forms.ToolStripMenuItem();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockPanel
            // 
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Theme = new DockTheme.PlainTheme();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuWorkspace,
            this.menuDevices,
            this.menuGeneration});
            this.menuStrip.Name = "menuStrip";
            // 
            // menuWorkspace
            // 
            this.menuWorkspace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuRelink,
            new System.Windows.Forms.ToolStripSeparator(),
            this.menuExit});
            this.menuWorkspace.Text = "&Workspace";
            this.menuSave.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.menuSave.Text = "&Save Workspace";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            this.menuRelink.Text = "&Relink Devices...";
            this.menuRelink.Click += new System.EventHandler(this.menuRelink_Click);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuDevices
            // 
            this.menuDevices.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuWizard,
            this.menuSystemSetup,
            new System.Windows.Forms.ToolStripSeparator(),
            this.menuSetMaster,
            this.menuRemoveMaster,
            this.menuChangeProjectType,
            this.menuExportProject,
            this.menuImportProject});
            this.menuDevices.Text = "&Devices";
            this.menuWizard.Text = "Initial &Configuration Wizard...";
            this.menuWizard.Click += new System.EventHandler(this.menuWizard_Click);
            this.menuSystemSetup.Text = "&System Setup...";
            this.menuSystemSetup.Click += new System.EventHandler(this.menuSystemSetup_Click);
            this.menuSetMaster.Tag = DeviceCommands.SetMasterCommand;
            this.menuSetMaster.Text = "Set Selected Channel as &Master";
            this.menuSetMaster.Click += new System.EventHandler(this.menuDeviceCommand_Click);
            this.menuRemoveMaster.Tag = DeviceCommands.RemoveMaster;
            this.menuRemoveMaster.Text = "&Remove Master";
            this.menuRemoveMaster.Click += new System.EventHandler(this.menuDeviceCommand_Click);
            this.menuChangeProjectType.Tag = DeviceCommands.ChangeProjectType;
            this.menuChangeProjectType.Text = "Change Selected Channel &Type (Arbitrary/DDS)";
            this.menuChangeProjectType.Click += new System.EventHandler(this.menuDeviceCommand_Click);
            this.menuExportProject.Tag = DeviceCommands.ExportProject;
            this.menuExportProject.Text = "&Export Selected Channel Project...";
            this.menuExportProject.Click += new System.EventHandler(this.menuDeviceCommand_Click);
            this.menuImportProject.Tag = DeviceCommands.ImportProject;
            this.menuImportProject.Text = "&Import Selected Channel Project...";
            this.menuImportProject.Click += new System.EventHandler(this.menuDeviceCommand_Click);
            // 
            // menuGeneration
            // 
            this.menuGeneration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRun,
            this.menuStop,
            new System.Windows.Forms.ToolStripSeparator(),
            this.menuRunPattern,
            this.menuStopPattern,
            this.menuAcquire});
            this.menuGeneration.Text = "&Generation";
            this.menuRun.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menuRun.Text = "&Run";
            this.menuRun.Click += new System.EventHandler(this.menuRun_Click);
            this.menuStop.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5;
            this.menuStop.Text = "&Stop";
            this.menuStop.Click += new System.EventHandler(this.menuStop_Click);
            this.menuRunPattern.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.menuRunPattern.Text = "Run &Pattern";
            this.menuRunPattern.Click += new System.EventHandler(this.menuRunPattern_Click);
            this.menuStopPattern.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F6;
            this.menuStopPattern.Text = "Stop P&attern";
            this.menuStopPattern.Click += new System.EventHandler(this.menuStopPattern_Click);
            this.menuAcquire.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.menuAcquire.Text = "A&cquire Selected Pod";
            this.menuAcquire.Click += new System.EventHandler(this.menuAcquire_Click);
            // 
            // timerStatus
            // 
            this.timerStatus.Interval = 500;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // MDIMain
            // 
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Application.ProductName;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIMain_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Workspace

        private void startPage_StartPageNewWorkspace(object sender, StartPageNewWorkspaceArgs wspargs)
        {
            // A new workspace has devices but no channels yet: the wizard gives them their
            // channels (and the attached instruments are initialized with them), then the workspace
            // is written so it can be opened again.
            if (!AskSaveWorkspace())
            {
                // Cancel keeps the open workspace: the new one leaves the recent list again.
                Utils.UpdateListRecentWorkspaces(wspargs.Workspace.FilePathAndName, 0);
                startPage.UpdateListViewRecentWorkspaces();
                return;
            }
            if (!RunWizard(wspargs.Workspace))
                return;
            Ctl.ATError err = wspargs.Workspace.Save();
            if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                MessageBox.Show(err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            OpenWorkspace(wspargs.Workspace);
        }

        private void startPage_StartPageOpenWorkspace(object sender, StartPageOpenWorkspaceArgs wspargs)
        {
            if (!AskSaveWorkspace())
                return;
            Workspace ws = new Workspace();
            ws.FileName = Path.GetFileName(wspargs.WorkspaceFile);
            ws.FilePath = Path.GetDirectoryName(wspargs.WorkspaceFile);
            Ctl.ATError err = ws.Open();
            if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("An error occured opening workspace file:\n" + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A saved workspace whose instruments are not all attached is offered to be relinked
            // to the attached ones; without them it runs in demo mode.
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            for (int i = 0; i < ws.Devices.Count; i++)
            {
                if (ws.ControlDeviceSet.GetDeviceFromSerialId(ws.Devices[i].ControlDevice.SerialId) == null)
                {
                    if (ws.ControlDeviceSet.DeviceList.Count > 0)
                        RelinkWorkspace(ws);
                    break;
                }
            }
            LinkDevices(ws);
            OpenWorkspace(ws);
        }

        /// <summary>
        /// Joins each device of the workspace to the attached instrument of its serial and sets
        /// its channels to their functions. When one is not attached the workspace runs in demo
        /// mode, the model told by its channel count.
        /// </summary>
        internal static void LinkDevices(Workspace ws)
        {
            for (int i = 0; i < ws.Devices.Count; i++)
            {
                Device device = ws.Devices[i];
                Ctl.Device hw = ws.ControlDeviceSet.GetDeviceFromSerialId(device.ControlDevice.SerialId);
                if (hw == null)
                {
                    ws.DemoMode = true;
                    device.ControlDevice.AWGModelType = (device.Channels.Count == 4) ? Ctl.InstrumentType.FourChannels : Ctl.InstrumentType.TwoChannels;
                    continue;
                }
                device.ControlDevice = hw;
                InitializeDevice(device);
            }
        }

        private static void InitializeDevice(Device device)
        {
            Ctl.Functionality[] functionality = new Ctl.Functionality[device.Channels.Count];
            for (int i = 0; i < functionality.Length; i++)
                functionality[i] = (Ctl.Functionality)device.Channels[i].ChannelConfiguration.WaveFunctionality;
            Ctl.ATError err = device.ControlDevice.Initialize(functionality);
            device.DeviceHardwareInitialized = (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone);
            if (!device.DeviceHardwareInitialized)
                MessageBox.Show("Unable to initialize device " + device.ControlDevice.SerialId + ": " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows a device tree per device (left) and the status of the first device (bottom).
        /// </summary>
        private void OpenWorkspace(Workspace ws)
        {
            CloseWorkspace();
            workspace = ws;
            this.Text = Application.ProductName + " - " + ws.SolutionName + (ws.DemoMode ? " (DEMO MODE)" : "");

            controlAWG = new ControlAWG();
            controlAWG.DemoMode = ws.DemoMode;
            controlAWG.Show(dockPanel);
            for (int i = 0; i < ws.Devices.Count; i++)
            {
                DeviceForm deviceForm = new DeviceForm();
                deviceForm.DeviceData = ws.Devices[i];
                deviceForm.Text = ws.Devices[i].Description + " - " + ws.Devices[i].ControlDevice.SerialId;
                deviceForm.TabText = ws.Devices[i].Description;
                deviceForm.ActivateDeviceForm += new DeviceForm.ActivateDeviceFormHandler(deviceForm_ActivateDeviceForm);
                deviceForm.OpenSettingsChannel += new DeviceForm.OpenSettingsChannelHandler(deviceForm_OpenSettingsChannel);
                deviceForm.OpenSettings += new DeviceForm.OpenSettingsHandler(deviceForm_OpenSettings);
                deviceForm.OpenSignalsDefinition += new DeviceForm.OpenSignalsDefinitionHandler(deviceForm_OpenSignalsDefinition);
                deviceForm.OpenModulationEditor += new DeviceForm.OpenModulationEditorHandler(deviceForm_OpenModulationEditor);
                deviceForm.OpenAmplitudeProfileEditor += new DeviceForm.OpenAmplitudeProfileEditorHandler(deviceForm_OpenAmplitudeProfileEditor);
                deviceForm.OpenWaveformEditor += new DeviceForm.OpenWaveformEditorHandler(deviceForm_OpenWaveformEditor);
                deviceForm.OpenGenerationSettings += new DeviceForm.OpenGenerationSettingsHandler(deviceForm_OpenGenerationSettings);
                LoadChannelSequences(ws.Devices[i], ws.FilePath + "\\" + ws.Devices[i].ControlDevice.SerialId);
                deviceForm.OpenWaveformView += new DeviceForm.OpenWaveformViewHandler(deviceForm_OpenWaveformView);
                deviceForm.OpenDataView += new DeviceForm.OpenDataViewHandler(deviceForm_OpenDataView);
                deviceForm.VisibleChanged += new EventHandler(deviceForm_VisibleChanged);
                deviceForms.Add(deviceForm);
                deviceForm.Show(dockPanel);
            }
            timerStatus.Enabled = true;
            EnableWorkspaceCommands();
        }

        /// <summary>
        /// A workspace with unsaved changes is offered to be saved before it is closed, before the
        /// next one is made or opened; Cancel keeps it open and returns false.
        /// </summary>
        private bool AskSaveWorkspace()
        {
            if (workspace != null && !workspace.Saved)
            {
                DialogResult answer = MessageBox.Show("Save the changes to workspace " + workspace.SolutionName + "?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                    return false;
                if (answer == DialogResult.Yes)
                    menuSave_Click(this, EventArgs.Empty);
            }
            return true;
        }

        /// <summary>
        /// Closes the workspace's windows.
        /// </summary>
        private void CloseWorkspace()
        {
            timerStatus.Enabled = false;
            foreach (DeviceForm deviceForm in deviceForms)
                deviceForm.Dispose();
            foreach (GenerationSettings generation in generationForms.ToArray())
                generation.Dispose();
            foreach (OBVIMEX.DataViewForm dataView in new List<OBVIMEX.DataViewForm>(dataViews.Values))
                dataView.Close();
            foreach (OBVIMEX.WaveformView view in new List<OBVIMEX.WaveformView>(acquisitionViews.Values))
                view.Close();
            // The workspace's editors (modulation, amplitude profile, carrier, pattern sequencer) close with it.
            foreach (IDockContent document in new List<IDockContent>(dockPanel.Documents))
                if (document != startPage)
                    ((Form)document).Close();
            deviceForms.Clear();
            activeDeviceForm = null;
            if (controlAWG != null)
                controlAWG.Dispose();
            controlAWG = null;
            workspace = null;
        }

        private void EnableWorkspaceCommands()
        {
            menuSave.Enabled = menuRelink.Enabled = menuDevices.Enabled = menuGeneration.Enabled = (workspace != null);
        }

        /// <summary>
        /// Rebuilds the device trees and the status window after the devices have changed.
        /// </summary>
        private void UpdateDeviceWindows()
        {
            foreach (DeviceForm deviceForm in deviceForms)
                deviceForm.UpdateFormFromData();
            controlAWG.CreateChannelsStatus();
            workspace.Saved = false;
        }

        private void ShowDeviceStatus(DeviceForm deviceForm)
        {
            activeDeviceForm = deviceForm;
            controlAWG.CurrentDevice = deviceForm.DeviceData;
            controlAWG.TabText = "Status " + deviceForm.DeviceData.Description;
            controlAWG.CreateChannelsStatus();
        }

        /// <summary>
        /// The wizard gives the devices their channels; the attached instruments are then
        /// initialized with them.
        /// </summary>
        private bool RunWizard(Workspace ws)
        {
            WizardSetupDevices wizard = new WizardSetupDevices();
            wizard.DeviceList = ws.Devices;
            wizard.DemoMode = ws.DemoMode;
            if (wizard.ShowDialog(this) != DialogResult.OK)
                return false;
            foreach (Device device in ws.Devices.ListDevices)
            {
                if (!ws.DemoMode)
                    InitializeDevice(device);
            }
            return true;
        }

        private bool RelinkWorkspace(Workspace ws)
        {
            DeviceRelinkProject relink = new DeviceRelinkProject();
            relink.OpenedWorkspace = ws;
            relink.ConnectedDevices = ws.ControlDeviceSet;
            if (relink.ShowDialog(this) != DialogResult.OK)
                return false;
            Ctl.ATError err = ws.ChangeDevices(relink.NewSerial);
            if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("An error occured relinking the workspace:\n" + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            // The open modulation, amplitude-profile and carrier editors and pattern waveform
            // sequencers are saved with the workspace.
            foreach (IDockContent document in dockPanel.Documents)
            {
                if (document is ModulationEditor)
                    ((ModulationEditor)document).Save();
                else if (document is AmplitudeProfileEditor)
                    ((AmplitudeProfileEditor)document).Save();
                else if (document is WaveformEditor)
                    ((WaveformEditor)document).Save(false);
                else if (document is OBVIMEX.WaveformView && ((OBVIMEX.WaveformView)document).Mode == OBVIMEX.Classes.FuncType.Pattern_Editing)
                    ((OBVIMEX.WaveformView)document).SaveWaveform();
            }
            Ctl.ATError err = workspace.Save();
            if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                MessageBox.Show("An error occured saving workspace file:\n" + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void menuRelink_Click(object sender, EventArgs e)
        {
            // Relinking reopens the workspace, which closes its editors.
            if (!AskSaveWorkspace())
                return;
            Workspace ws = workspace;
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            if (!RelinkWorkspace(ws))
                return;
            ws.DemoMode = false;
            LinkDevices(ws);
            OpenWorkspace(ws);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing the main window validates the focused field, as .NET does; Mono would validate
        /// every field of every docked window (the carrier editor's name fields expect focus).
        /// </summary>
        public override bool ValidateChildren()
        {
            return Validate();
        }

        /// <summary>
        /// Closing the main window closes the workspace as opening another one does.
        /// </summary>
        private void MDIMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !AskSaveWorkspace();
            if (!e.Cancel)
                CloseWorkspace();
        }

        #endregion

        #region Devices

        private void menuWizard_Click(object sender, EventArgs e)
        {
            if (!RunWizard(workspace))
                return;
            UpdateDeviceWindows();
        }

        private void menuSystemSetup_Click(object sender, EventArgs e)
        {
            SystemSetup systemSetup = new SystemSetup();
            systemSetup.Devices = workspace.Devices;
            if (systemSetup.ShowDialog(this) == DialogResult.OK)
                UpdateDeviceWindows();
        }

        /// <summary>
        /// The device commands act on the channel last chosen in the active device tree.
        /// </summary>
        private void menuDeviceCommand_Click(object sender, EventArgs e)
        {
            if (activeDeviceForm == null || activeDeviceForm.SelectedChannel == null)
                return;
            Device device = activeDeviceForm.DeviceData;
            string serialId = device.ControlDevice.SerialId;
            byte channelId = activeDeviceForm.SelectedChannel.ChannelConfiguration.Id;
            string projectPath = workspace.FilePath + "\\" + serialId;
            Ctl.ATError err = new Ctl.ATError();

            switch ((DeviceCommands)((ToolStripMenuItem)sender).Tag)
            {
                case DeviceCommands.SetMasterCommand:
                    err = workspace.Devices.SetDeviceMasterChannel(serialId, channelId);
                    break;
                case DeviceCommands.RemoveMaster:
                    // No device has an empty serial, so every channel is made slave.
                    err = workspace.Devices.RemoveMasterChannel(string.Empty, channelId);
                    break;
                case DeviceCommands.ChangeProjectType:
                    err = workspace.Devices.ChangeProjectType(serialId, channelId, projectPath);
                    // Its project files are removed: the channel's waveforms go with them.
                    activeDeviceForm.SelectedChannel.WaveformList = null;
                    LoadChannelSequences(device, projectPath);
                    if (!workspace.DemoMode)
                        InitializeDevice(device);
                    break;
                case DeviceCommands.ExportProject:
                case DeviceCommands.ImportProject:
                    // A channel's project files are the files of its device folder named
                    // "Project" + channel id.
                    FolderBrowserDialog folder = new FolderBrowserDialog();
                    if (folder.ShowDialog(this) != DialogResult.OK)
                        return;
                    bool export = ((DeviceCommands)((ToolStripMenuItem)sender).Tag == DeviceCommands.ExportProject);
                    string from = export ? projectPath : folder.SelectedPath;
                    string to = export ? folder.SelectedPath : projectPath;
                    foreach (string file in Directory.GetFiles(from, "Project" + channelId.ToString() + "*"))
                        File.Copy(file, to + "\\" + Path.GetFileName(file), true);
                    if (export)
                        break;
                    // The channel reads the imported files, and its open sequencer opens again on them.
                    Channel ch = activeDeviceForm.SelectedChannel;
                    ch.WaveformList = null;
                    LoadChannelSequences(device, projectPath);
                    foreach (GenerationSettings open in generationForms.ToArray())
                    {
                        if (open.Tag == ch)
                        {
                            open.Close();
                            deviceForm_OpenGenerationSettings(activeDeviceForm, new DeviceFormArgs(serialId));
                        }
                    }
                    break;
            }
            if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                MessageBox.Show(err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            UpdateDeviceWindows();
        }

        private void deviceForm_ActivateDeviceForm(object sender, DeviceFormArgs dve)
        {
            if (sender != activeDeviceForm)
                ShowDeviceStatus((DeviceForm)sender);
        }

        /// <summary>
        /// A docked window is not activated as a form, so a device tree brought to the front
        /// shows its status too.
        /// </summary>
        private void deviceForm_VisibleChanged(object sender, EventArgs e)
        {
            DeviceForm deviceForm = (DeviceForm)sender;
            if (deviceForm.Visible && deviceForm != activeDeviceForm)
                ShowDeviceStatus(deviceForm);
        }

        private void deviceForm_OpenSettingsChannel(object sender, DeviceFormArgs dve)
        {
            Device device = ((DeviceForm)sender).DeviceData;
            if (device.ControlDevice.AWGModelType == Ctl.InstrumentType.FourChannels)
            {
                SetupDevice setup = new SetupDevice();
                setup.DeviceSetup = device;
                setup.DemoMode = workspace.DemoMode;
                setup.MultiDevice = (workspace.Devices.Count > 1);
                if (setup.ShowDialog(this) == DialogResult.OK)
                    UpdateDeviceWindows();
            }
            else
            {
                SetupDevice2Ch setup = new SetupDevice2Ch();
                setup.DeviceSetup = device;
                setup.DemoMode = workspace.DemoMode;
                if (setup.ShowDialog(this) == DialogResult.OK)
                    UpdateDeviceWindows();
            }
        }

        /// <summary>
        /// The pattern settings of the chosen pod, edited in its project (pod A on channel 0, pod B
        /// on channel 2), which the workspace saves.
        /// </summary>
        private void deviceForm_OpenSettings(object sender, DeviceFormPatternArgs dve)
        {
            DeviceForm deviceForm = (DeviceForm)sender;
            Channel pod = deviceForm.SelectedChannel;
            OBVIMEX.Classes.Project project = workspace.PodProject(deviceForm.DeviceData, pod.ChannelConfiguration.Id / 2);
            OBVIMEX.PatternSettingsForm settings = new OBVIMEX.PatternSettingsForm();
            settings.Project = project;
            settings.LogicNumber = 0;
            settings.Master = pod.ChannelConfiguration.Master;
            settings.podID = PodName(pod.ChannelConfiguration.Id / 2);
            settings.BaseFrequency = deviceForm.SelectedChannelTwinConfig.BaseFrequency;
            settings.MaxWavLength = (int)project.LAList[0].HardwareProperties.MemLength;
            settings.HWinterface = new OBVIMEX.Classes.PatternHWInterface();
            settings.MainsignalTree = project.SignalsTree;
            if (settings.ShowDialog(this) == DialogResult.OK)
                workspace.Saved = false;
        }

        /// <summary>
        /// The signals and buses of the chosen pod's 18 lines (Ch0-Ch17); the tree the dialog
        /// returns becomes the pod project's signal tree.
        /// </summary>
        private void deviceForm_OpenSignalsDefinition(object sender, DeviceFormPatternArgs dve)
        {
            DeviceForm deviceForm = (DeviceForm)sender;
            OBVIMEX.Classes.Project project = workspace.PodProject(deviceForm.DeviceData, deviceForm.SelectedChannel.ChannelConfiguration.Id / 2);
            OBVIMEX.DefineSignals signals = new OBVIMEX.DefineSignals();
            signals.MainSignalsTree = project.SignalsTree;
            signals.LANumber = project.GetLANum();
            signals.NumberOfPod = 18;
            signals.Editmode = (dve.Function == OBVIMEX.Classes.FuncType.Pattern_Editing);
            signals.Functionality = dve.Function;
            if (signals.ShowDialog(this) == DialogResult.OK)
            {
                project.SignalsTree = signals.MainSignalsTree;
                workspace.Saved = false;
            }
        }

        /// <summary>
        /// Opens the modulation law of the channel chosen in the device tree. The editor works on
        /// the channel's law, read from the channel's project file the first time.
        /// </summary>
        private void deviceForm_OpenModulationEditor(object sender, DeviceFormArgs dve)
        {
            Device device = ((DeviceForm)sender).DeviceData;
            Channel ch = ((DeviceForm)sender).SelectedChannel;
            ModulationEditor editor = new ModulationEditor();
            editor.ModulationFilename = workspace.FilePath + "\\" + dve.SerialId + "\\Project" + ch.ChannelConfiguration.Id.ToString() + ".mod";
            if (ch.ModulationDefinition == null)
            {
                ch.ModulationDefinition = new WaveformModulation();
                if (File.Exists(editor.ModulationFilename))
                    ch.ModulationDefinition.Open(editor.ModulationFilename, ch.ChannelConfiguration.WaveFunctionality);
            }
            editor.ModulationDefinition = ch.ModulationDefinition;
            editor.FunctionalityMode = ch.ChannelConfiguration.WaveFunctionality;
            editor.SampleRate = device.GetChannelFrequency(ch.ChannelConfiguration.Id);
            editor.Text = "Modulation Editor - " + device.Description + " Channel " + (ch.ChannelConfiguration.Id + 1).ToString();
            editor.TabText = editor.Text;
            editor.ModulationEditorChanged += new ModulationEditor.ModulationEditorChangedHandler(editor_Changed);
            editor.Show(dockPanel, DockState.Document);
        }

        /// <summary>
        /// Opens the amplitude profile of the DDS channel chosen in the device tree, read from
        /// the channel's project file the first time.
        /// </summary>
        private void deviceForm_OpenAmplitudeProfileEditor(object sender, DeviceFormArgs dve)
        {
            Device device = ((DeviceForm)sender).DeviceData;
            Channel ch = ((DeviceForm)sender).SelectedChannel;
            AmplitudeProfileEditor editor = new AmplitudeProfileEditor();
            editor.AmplitudeFilename = workspace.FilePath + "\\" + dve.SerialId + "\\Project" + ch.ChannelConfiguration.Id.ToString() + ".amp";
            if (ch.AmplitudeProfileDefinition == null)
            {
                ch.AmplitudeProfileDefinition = new WaveformAmplitudeProfile();
                if (File.Exists(editor.AmplitudeFilename))
                    ch.AmplitudeProfileDefinition.Open(editor.AmplitudeFilename);
            }
            editor.AmplitudeProfile = ch.AmplitudeProfileDefinition;
            editor.FunctionalityMode = ch.ChannelConfiguration.WaveFunctionality;
            editor.SampleRate = device.GetChannelFrequency(ch.ChannelConfiguration.Id);
            editor.Text = "Amplitude Profile Editor - " + device.Description + " Channel " + (ch.ChannelConfiguration.Id + 1).ToString();
            editor.TabText = editor.Text;
            editor.AmplitudeEditorChangedEvent += new AmplitudeProfileEditor.AmplitudeEditorChangedHandler(editor_Changed);
            editor.Show(dockPanel, DockState.Document);
        }

        /// <summary>
        /// Opens the carrier of the DDS channel chosen in the device tree: the channel's waveform
        /// list, read from the channel's project file (.prj) with the workspace, which the editor
        /// saves there.
        /// </summary>
        private void deviceForm_OpenWaveformEditor(object sender, DeviceFormArgs dve)
        {
            Device device = ((DeviceForm)sender).DeviceData;
            Channel ch = ((DeviceForm)sender).SelectedChannel;
            if (ch.WaveformList == null)
            {
                ch.WaveformList = new WaveformCollection();
                ch.WaveformList.ChannelId = ch.ChannelConfiguration.Id;
            }
            WaveformEditor editor = new WaveformEditor();
            editor.WaveformList = ch.WaveformList;
            editor.ChannelId = ch.ChannelConfiguration.Id;
            editor.ProjectType = ch.ChannelConfiguration.WaveFunctionality;
            editor.SampleRate = device.GetChannelFrequency(ch.ChannelConfiguration.Id);
            editor.PointsResolutionBits = (uint)Math.Log(Properties.Settings.Default.DDSWaveformSamples, 2);
            editor.WaveformSaveDirectory = workspace.FilePath + "\\" + dve.SerialId;
            editor.Text = "Carrier Editor - " + device.Description + " Channel " + (ch.ChannelConfiguration.Id + 1).ToString();
            editor.TabText = editor.Text;
            editor.WaveformEditorChanged += new WaveformEditor.WaveformEditorChangedHandler(editor_Changed);
            editor.Show(dockPanel, DockState.Document);
        }

        /// <summary>
        /// An editor's data changed: its title shows a '*' until it is saved, and the workspace is
        /// unsaved.
        /// </summary>
        private void editor_Changed(object sender, EventArgs e)
        {
            workspace.Saved = false;
            DockContent editor = (DockContent)sender;
            if (!editor.Text.EndsWith("*"))
                editor.Text = editor.Text + "*";
            editor.TabText = editor.Text;
        }

        /// <summary>
        /// Opens the waveform sequencer of the chosen ARB channel on the channel's own waveform
        /// library and sequence, which are written to the channel's project files on each change.
        /// </summary>
        private void deviceForm_OpenGenerationSettings(object sender, DeviceFormArgs dve)
        {
            Device device = ((DeviceForm)sender).DeviceData;
            Channel ch = ((DeviceForm)sender).SelectedChannel;
            byte channelId = ch.ChannelConfiguration.Id;
            string projectPath = workspace.FilePath + "\\" + dve.SerialId;
            LoadChannelSequences(device, projectPath);
            if (ch.WaveformList == null)
            {
                ch.WaveformList = new WaveformCollection();
                ch.WaveformList.ChannelId = channelId;
                ch.WaveformSequenceDefinition = new SequenceCollection();
            }
            foreach (GenerationSettings open in generationForms)
            {
                if (open.Tag == ch)
                {
                    open.Activate();
                    return;
                }
            }

            GenerationSettings generation = new GenerationSettings(channelId, ch.ChannelConfiguration.WaveFunctionality, device.GetChannelFrequency(channelId),
                ch.WaveformList, ch.WaveformSequenceDefinition, projectPath, projectPath + "\\Project" + channelId.ToString() + ".seq");
            generation.Text = device.Description + " CH" + (channelId + 1).ToString() + " Waveform Sequencer";
            generation.TabText = generation.Text;
            generation.Tag = ch;
            generation.GenerationSettingsChanged += delegate { SaveChannelSequence(ch, projectPath); };
            generation.LibraryWaveChanged += delegate(object s, EventArgs ev)
            {
                foreach (GenerationSettings other in generationForms)
                    if (other != s)
                        other.UpdateLibraryAndSequencerNotified();
            };
            generation.FormClosed += delegate { generationForms.Remove(generation); };
            generationForms.Add(generation);
            generation.Show(dockPanel, DockState.Document);
        }

        /// <summary>
        /// Reads the waveform library and the sequence of each ARB channel, and the carrier of each
        /// DDS channel, that has project files ("Project" + channel id, .prj and .seq, in the
        /// device folder); the modulation law (.mod) of each DDS channel and each ARB channel
        /// modulated in amplitude, and the amplitude profile (.amp) of each DDS channel.
        /// </summary>
        internal static void LoadChannelSequences(Device device, string projectPath)
        {
            for (int i = 0; i < device.Channels.Count; i++)
            {
                Channel ch = device.Channels[i];
                if ((ch.ChannelConfiguration.WaveFunctionality == Functionality.DDS || ch.ChannelConfiguration.Modulation) && ch.ModulationDefinition == null)
                {
                    // A DDS channel always has its modulation law, as the status window reads it;
                    // Run downloads it, as it does an ARB channel's modulated in amplitude (ASK).
                    ch.ModulationDefinition = new WaveformModulation();
                    string law = projectPath + "\\Project" + ch.ChannelConfiguration.Id.ToString() + ".mod";
                    if (File.Exists(law))
                        ch.ModulationDefinition.Open(law, ch.ChannelConfiguration.WaveFunctionality);
                }
                string profile = projectPath + "\\Project" + ch.ChannelConfiguration.Id.ToString() + ".amp";
                if (ch.ChannelConfiguration.WaveFunctionality == Functionality.DDS && ch.AmplitudeProfileDefinition == null && File.Exists(profile))
                {
                    ch.AmplitudeProfileDefinition = new WaveformAmplitudeProfile();
                    ch.AmplitudeProfileDefinition.Open(profile);
                }
                if (ch.ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator || ch.WaveformList != null)
                    continue;
                string file = projectPath + "\\Project" + ch.ChannelConfiguration.Id.ToString();
                if (!File.Exists(file + ".prj") && !File.Exists(file + ".seq"))
                    continue;
                ch.WaveformList = new WaveformCollection();
                ch.WaveformList.ChannelId = ch.ChannelConfiguration.Id;
                ch.WaveformSequenceDefinition = new SequenceCollection();
                if (File.Exists(file + ".prj"))
                    ch.WaveformList.Open(file + ".prj");
                if (File.Exists(file + ".seq"))
                    ch.WaveformSequenceDefinition.Open(file + ".seq");
            }
        }

        private static void SaveChannelSequence(Channel ch, string projectPath)
        {
            string file = projectPath + "\\Project" + ch.ChannelConfiguration.Id.ToString();
            ch.WaveformList.Save(file + ".prj");
            if (ch.WaveformSequenceDefinition.Count > 0)
                ch.WaveformSequenceDefinition.Save(file + ".seq");
            else
                File.Delete(file + ".seq");
        }

        /// <summary>
        /// The pattern waveform window of the chosen pod, on the pod project's acquisition folder:
        /// the waveform editor and sequencer (Pattern_Editing), at the pod's sample period
        /// (FreqDivision / base rate); the view of the acquired samples (Pattern_Visualize) opens
        /// on the pod's last acquisition, linked with its state listing.
        /// </summary>
        private void deviceForm_OpenWaveformView(object sender, DeviceFormPatternArgs dve)
        {
            DeviceForm deviceForm = (DeviceForm)sender;
            if (dve.Function == OBVIMEX.Classes.FuncType.Pattern_Visualize)
            {
                OpenAcquisitionView(deviceForm.DeviceData, deviceForm.SelectedChannel.ChannelConfiguration.Id / 2);
                return;
            }
            OBVIMEX.Classes.Project project = workspace.PodProject(deviceForm.DeviceData, deviceForm.SelectedChannel.ChannelConfiguration.Id / 2);
            string folder = project.ProjectFolder + "\\" + dve.Acquisition + "\\";
            Directory.CreateDirectory(folder);
            OBVIMEX.WaveformView view = new OBVIMEX.WaveformView();
            view.Input.BasePath = folder;
            view.Input.DeviceNumber = 1;
            view.Input.FreqArray.Add(project.PatternSettingsDef[0].FreqDivision / deviceForm.SelectedChannelTwinConfig.BaseFrequency);
            view.Input.OffsetArray.Add(0);
            view.Input.PathArray.Add(folder + "ReadSamples0.dat");
            if (File.Exists(folder + "ReadSamples0.dat"))
                view.PBuffer = File.ReadAllBytes(folder + "ReadSamples0.dat");
            view.ProjectSettings = project.SettingsDef;
            view.MainSignalsTree = project.SignalsTree;
            view.NumberOfPod = 18;
            view.HiZGroupNumber = 18;     // one compatibility group per pod line
            view.GeneralWaveformClass.MaxWavLength = (long)project.LAList[0].HardwareProperties.MemLength;
            view.WaitMessageEvent += delegate(object s, string mes) { Cursor = (mes == "Ready") ? Cursors.Default : Cursors.WaitCursor; };
            view.ModifyEvent += delegate { editor_Changed(view, EventArgs.Empty); };
            // The marker synchronisation goes to an open State Listing; with none, nothing answers.
            view.MarkerSyncToDVEvent += delegate(object s, int cursorIndex, bool sync, ref bool result) { };
            view.DesyncAllOutEvent += delegate { };
            view.WVMovingCursorEventOUT += delegate { };
            view.Text = deviceForm.DeviceData.Description + " Pod " + PodName(deviceForm.SelectedChannel.ChannelConfiguration.Id / 2) + " Waveform Sequencer";
            view.TabText = view.Text;
            // Shown first: its Load reads the sample period and the memory size that Init uses.
            view.Show(dockPanel, DockState.Document);
            view.Init(true, dve.Function);
        }

        /// <summary>
        /// The state listing of the chosen pod's last acquisition (in demo mode, of the demo data).
        /// </summary>
        private void deviceForm_OpenDataView(object sender, DeviceFormPatternArgs dve)
        {
            DeviceForm deviceForm = (DeviceForm)sender;
            OpenDataView(deviceForm.DeviceData, deviceForm.SelectedChannel.ChannelConfiguration.Id / 2, dve.Function);
        }

        #endregion

        #region Generation

        /// <summary>
        /// Downloads and starts the workspace; in demo mode nothing is sent. The status window is
        /// rebuilt first, so its type and modulating lines follow the channels' laws as they run.
        /// </summary>
        private void menuRun_Click(object sender, EventArgs e)
        {
            if (workspace.DemoMode)
                return;
            controlAWG.CreateChannelsStatus();
            Ctl.ATError err = RunWorkspace(workspace);
            if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                MessageBox.Show("Error starting generation: " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Downloads every ARB channel that has a sequence and every DDS channel that has its
        /// carrier and law, with its device's rates and trigger settings, on every device before
        /// any is started, then starts those channels. When no channel has either the run is
        /// refused as the library refuses an empty sequence.
        /// </summary>
        internal static Ctl.ATError RunWorkspace(Workspace ws)
        {
            List<byte>[] channelIds = new List<byte>[ws.Devices.Count];
            Ctl.ATError err = new Ctl.ATError();
            int channels = 0;
            for (int i = 0; i < channelIds.Length && err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone; i++)
            {
                channelIds[i] = new List<byte>();
                err = DownloadDevice(ws.Devices[i], channelIds[i]);
                channels += channelIds[i].Count;
            }
            if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone && channels == 0)
                err.SetError((int)Ctl.ErrorSource.ErrorSourceApplication, Ctl.ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_NULL,
                             Ctl.ErrorCodes.ErrorDescription(Ctl.ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_NULL));
            for (int i = 0; i < channelIds.Length && err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone; i++)
            {
                if (channelIds[i].Count > 0)
                    err = ws.Devices[i].ControlDevice.RUN(channelIds[i].ToArray());
            }
            return err;
        }

        private void menuStop_Click(object sender, EventArgs e)
        {
            if (workspace.DemoMode)
                return;
            foreach (Device device in workspace.Devices.ListDevices)
            {
                Ctl.ATError err = device.ControlDevice.STOP();
                if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    MessageBox.Show("Error stopping generation on " + device.ControlDevice.SerialId + ": " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the library of each enabled ARB channel that has a sequence: the channel's own
        /// waveforms, then the library (predefined) waveforms the sequence names, read from their
        /// files; the names are kept in load order for the status window. Then the sequence by
        /// library index, the trigger settings, each pair's link and math (applied with the pair
        /// rates), digital port and trigger out on the pod, and the pair rates. The ids (1-based)
        /// of the loaded channels are added to channelIds. An ARB channel modulated in amplitude
        /// (its status shows ASK) gets its law too; each enabled DDS channel that has its carrier
        /// and law gets them (DownloadCarrierAndLaw).
        /// </summary>
        internal static Ctl.ATError DownloadDevice(Device device, List<byte> channelIds)
        {
            Ctl.ATError err = new Ctl.ATError();
            for (int c = 0; c < device.Channels.Count; c++)
            {
                Channel ch = device.Channels[c];
                ChannelSettings settings = ch.ChannelConfiguration;
                bool law = ch.ModulationDefinition != null && ch.ModulationDefinition.ComponentList.Count + ch.ModulationDefinition.EntryList.Count > 0;
                if (settings.Enabled && settings.WaveFunctionality == Functionality.DDS && law && ch.WaveformList != null && ch.WaveformList.Count > 0)
                {
                    err = DownloadCarrierAndLaw(device, ch);
                    if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                        return err;
                    channelIds.Add((byte)(settings.Id + 1));
                }
                if (!settings.Enabled || settings.WaveFunctionality != Functionality.Arbitrary
                    || ch.WaveformSequenceDefinition == null || ch.WaveformSequenceDefinition.Count == 0)
                    continue;
                Ctl.ARBChannel arb = (Ctl.ARBChannel)device.ControlDevice.GetChannel(settings.Id);
                arb.SampligRatePrescaler = settings.FrequencyDivisionFactor;
                arb.SetTriggerMode(settings.TriggerWaveformGeneration == TriggerMode.Continuous ? Ctl.TriggerMode.Continuous
                                   : settings.TriggerWaveformGeneration == TriggerMode.Burst ? Ctl.TriggerMode.TrigOnNReps : Ctl.TriggerMode.Auto);
                arb.SetTriggerDelay((int)settings.TriggerDelaySamples);

                List<Waveform> library = new List<Waveform>();
                for (int i = 0; i < ch.WaveformList.Count; i++)
                    library.Add(ch.WaveformList[i]);
                WaveformCollection predefined = new WaveformCollection();
                for (int i = 0; i < ch.WaveformSequenceDefinition.Count; i++)
                {
                    WaveformSequence step = ch.WaveformSequenceDefinition[i];
                    if (step.WaveformType == WaveformTypeEnum.WaveformPredefined && predefined.Find(step.Name) == null
                        && predefined.OpenSingleWaveform(Properties.Settings.Default.PredefinedWaveformsPath + "\\" + step.Name + ".wlf").ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                        library.Add(predefined[predefined.Count - 1]);
                }

                Ctl.WaveformStruct[] waveforms = new Ctl.WaveformStruct[library.Count];
                ch.WaveformNameSequenceList = new string[library.Count];
                for (int i = 0; i < waveforms.Length; i++)
                {
                    library[i].GeneratePointsData(device.GetChannelFrequency(settings.Id));
                    waveforms[i].Sample = library[i].WaveformValues;
                    ch.WaveformNameSequenceList[i] = library[i].Name;
                }
                err = arb.LoadWaveforms(waveforms);
                if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    return err;

                Ctl.GenerationSequenceStruct[] sequence = new Ctl.GenerationSequenceStruct[ch.WaveformSequenceDefinition.Count];
                for (int i = 0; i < sequence.Length; i++)
                {
                    WaveformSequence step = ch.WaveformSequenceDefinition[i];
                    Waveform wave = (step.WaveformType == WaveformTypeEnum.WaveformPredefined) ? predefined.Find(step.Name) : ch.WaveformList.Find(step.Name, step.WaveformType);
                    sequence[i].WaveformIndex = (uint)library.IndexOf(wave);
                    sequence[i].Repetitions = step.Repetitions;
                }
                err = arb.LoadGenerationSequence(sequence, Ctl.TransferMode.HardwareDownload, true);
                if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone && settings.Modulation && law)
                    err = LoadLaw(arb, ch.ModulationDefinition, device.GetChannelFrequency(settings.Id));
                if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    return err;
                channelIds.Add((byte)(settings.Id + 1));
            }

            foreach (TwinChannelConfig pair in device.AdiacentChannelConfig)
            {
                Ctl.PairChannels hwPair = (pair.ChannelId0 == 0) ? device.ControlDevice.PairLeft : device.ControlDevice.PairRight;
                err = hwPair.SetFrequencyInterpolation(pair.Frequency == FrequencyInterpolation.Frequency4X ? Ctl.FrequencyInterpolation.Frequency4X
                                                       : pair.Frequency == FrequencyInterpolation.Frequency2X ? Ctl.FrequencyInterpolation.Frequency2X : Ctl.FrequencyInterpolation.Frequency1X);
                if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    return err;
                hwPair.SetLinkDirection((Ctl.PairChannelDirection)pair.ChannelLink, (Ctl.PairChannelMathOperation)pair.MathOperationMultiply, pair.MathOperationMultiplyConstant,
                                        (Ctl.PairChannelMathOperation)pair.MathOperationAdd, pair.MathOperationAddConstant, (Ctl.PairChannelAddSubsOperation)pair.MathAddOrSubOperation);
                err = pair.DigitalPatternEnabled ? hwPair.EnableDigitalPort() : hwPair.DisableDigitalPort();
                if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone && pair.DigitalPatternEnabled)
                    err = hwPair.SetDigitalPortVoltage((float)pair.DigitalPatternVoltage);
                if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                    err = pair.TriggerOutOnPodEnabled ? hwPair.EnableTriggerOutOnDigitalPort() : hwPair.DisableTriggerOutOnDigitalPort();
                if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    return err;
            }
            decimal left = (decimal)device.GetChannelFrequency(0);
            decimal right = (decimal)device.GetChannelFrequency(2);
            return device.ControlDevice.SetSamplingFrequency(ref left, ref right, (Ctl.ClockSource)device.ClockSourceMode, (decimal)device.ExternalClockFrequency);
        }

        /// <summary>
        /// Downloads a DDS channel: its carrier (the waveforms of its list one after the other, the
        /// Carrier Editor's DDSWaveformSamples points) at its law's base frequency, the amplitude
        /// profile that a frequency law needs, then the law.
        /// </summary>
        private static Ctl.ATError DownloadCarrierAndLaw(Device device, Channel ch)
        {
            Ctl.FSKChannel fsk = (Ctl.FSKChannel)device.ControlDevice.GetChannel(ch.ChannelConfiguration.Id);
            double rate = device.GetChannelFrequency(ch.ChannelConfiguration.Id);
            WaveformModulation law = ch.ModulationDefinition;
            List<double> samples = new List<double>();
            for (int i = 0; i < ch.WaveformList.Count; i++)
            {
                ch.WaveformList[i].GeneratePointsData(rate);
                samples.AddRange(ch.WaveformList[i].WaveformValues);
            }
            Ctl.WaveformStruct carrier = new Ctl.WaveformStruct();
            carrier.Sample = samples.ToArray();
            Ctl.ATError err = fsk.LoadCarrier(carrier, law.BaseFrequency);
            if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone && law.Modulation == ModulationType.Frequency)
            {
                // the profile's points as its editor generates them, none without a component; its
                // band is the rate halved as often as the bandwidth index (kept in the Duration) says
                WaveformAmplitudeProfile profile = ch.AmplitudeProfileDefinition ?? new WaveformAmplitudeProfile();
                double[] points = null;
                if (profile.IntermediateSegment.ComponentList.Count > 0
                    && profile.GeneratePointsData((uint)Math.Pow(2, Properties.Settings.Default.AmplitudeProfilePointsBits)).ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                    points = profile.IntermediateSegment.WaveSegmentValues;
                err = fsk.LoadAmplitudeProfile(points, profile.FrequencyInf, rate / Math.Pow(2, profile.IntermediateSegment.Duration), profile.AmplitudeInf, profile.AmplitudeSup);
            }
            if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                err = LoadLaw(fsk, law, rate);
            return err;
        }

        /// <summary>
        /// Downloads a modulation law, played until the channel is stopped: its elements in index
        /// order as the Modulation Editor generates them at the channel's rate (2^12 - 1 points,
        /// each held 1...4095 samples); an entry's points are each held 4095 samples, the last one
        /// the rest of its duration, as the law's import makes them.
        /// </summary>
        private static Ctl.ATError LoadLaw(Ctl.Channel channel, WaveformModulation law, double rate)
        {
            const ulong POINTS = 4095, REPETITIONS = 4095;
            List<double> values = new List<double>();
            List<ulong> repetitions = new List<ulong>();
            for (ulong i = 1; i <= (ulong)(law.ComponentList.Count + law.EntryList.Count); i++)
            {
                WaveformModulation.ElementType found = law.FindElement(i);
                if (found == WaveformModulation.ElementType.ElementEntry)
                {
                    WaveformModulationEntry entry = law.EntryFound;
                    entry.GeneratePointsData(law.Modulation == ModulationType.Phase ? ModulationType.Frequency : law.Modulation, REPETITIONS, 1 / rate, POINTS - (ulong)values.Count);
                    values.AddRange(entry.YValues);
                    for (int j = 0; j < entry.YValues.Length; j++)
                        repetitions.Add(j + 1 < entry.YValues.Length ? REPETITIONS : (ulong)Math.Round(entry.Duration * rate) - REPETITIONS * (ulong)j);
                }
                else if (found == WaveformModulation.ElementType.ElementComponent)
                {
                    WaveformModulationComponent segment = law.ComponentFound;
                    if (segment.ComponentSignal != SignalType.FromFile || segment.WaveComponentValues.Length == 0)
                        segment.GeneratePointsData(rate, REPETITIONS, 1 / rate, POINTS - (ulong)values.Count);
                    values.AddRange(segment.WaveComponentValues);
                    repetitions.AddRange(segment.ModulationRepetitionValues);
                }
            }
            return channel.LoadModulation((Ctl.ModulationType)law.Modulation, values.ToArray(), repetitions.ToArray(), 0);
        }

        /// <summary>
        /// Reads the status of the channels of the device shown in the status window; in demo
        /// mode they show the demo status.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            controlAWG.UpdateChannelsStatus(ReadChannelsStatus(controlAWG.CurrentDevice, workspace.DemoMode));
        }

        internal static ChannelStatus[] ReadChannelsStatus(Device device, bool demoMode)
        {
            ChannelStatus[] status = new ChannelStatus[device.Channels.Count];
            for (int i = 0; i < status.Length; i++)
            {
                Ctl.ChannelStatus hwStatus = Ctl.ChannelStatus.Ready;
                if (!demoMode)
                    device.ControlDevice.GetChannel(i).ReadStatus(out hwStatus);
                status[i] = demoMode ? ChannelStatus.Demo : (hwStatus == Ctl.ChannelStatus.Busy) ? ChannelStatus.Running : ChannelStatus.Ready;
            }
            return status;
        }

        #endregion

        #region Pattern pods

        /// <summary>
        /// The pods of the device that are pattern generators: 0 is Pod A (channels 0/1), 1 is
        /// Pod B (channels 2/3).
        /// </summary>
        private static List<int> PatternPods(Device device)
        {
            List<int> pods = new List<int>();
            for (int c = 0; c < device.Channels.Count; c++)
            {
                ChannelSettings settings = device.Channels[c].ChannelConfiguration;
                if (settings.Enabled && settings.WaveFunctionality == Functionality.PatternGenerator && !pods.Contains(settings.Id / 2))
                    pods.Add(settings.Id / 2);
            }
            return pods;
        }

        /// <summary>
        /// The name of a pod: A (0) or B (1).
        /// </summary>
        private static string PodName(int pod)
        {
            return (pod == 0) ? "A" : "B";
        }

        /// <summary>
        /// The pattern generator number of a pod: two per instrument, in the instruments' order.
        /// </summary>
        private static byte PodDevice(Device device, int pod)
        {
            return (byte)(device.ControlDevice.DeviceUsbId * 2 + pod);
        }

        /// <summary>
        /// The folder where the pod's waveform sequencer keeps its waveforms (wav.dat) and its
        /// sequencer list (seq.dat).
        /// </summary>
        internal static string PodPatternFolder(OBVIMEX.Classes.Project project)
        {
            return project.ProjectFolder + "\\CURRENT\\";
        }

        /// <summary>
        /// The folder the logic analyzer writes the pod's acquisition to (Samples.dat); the
        /// acquisition windows keep their view state there too.
        /// </summary>
        internal static string PodAcquisitionFolder(OBVIMEX.Classes.Project project)
        {
            return project.ProjectFolder + "\\CURRENT\\LASTACQUISITION\\";
        }

        /// <summary>
        /// Downloads the pattern of every pod of the workspace that has one (the waveforms and the
        /// sequencer list its waveform sequencer saved) with the pod's pattern settings, then
        /// starts the pod's sequencer. In demo mode nothing is sent.
        /// </summary>
        private void menuRunPattern_Click(object sender, EventArgs e)
        {
            if (workspace.DemoMode)
                return;
            OBVIMEX.Classes.PatternHWInterface hw = new OBVIMEX.Classes.PatternHWInterface();
            foreach (Device device in workspace.Devices.ListDevices)
            {
                foreach (int pod in PatternPods(device))
                {
                    OBVIMEX.Classes.Project project = workspace.PodProject(device, pod);
                    string folder = PodPatternFolder(project);
                    if (!File.Exists(folder + "wav.dat") || !File.Exists(folder + "seq.dat"))
                        continue;
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new OBVIMEX.Classes.ProjectFileBinder();
                    List<OBVIMEX.Classes.SingleWaveform_Class> waveforms;
                    List<OBVIMEX.Classes.SEQInstructionCodeType> sequencer;
                    using (FileStream fs = new FileStream(folder + "wav.dat", FileMode.Open, FileAccess.Read))
                        waveforms = (List<OBVIMEX.Classes.SingleWaveform_Class>)formatter.Deserialize(fs);
                    using (FileStream fs = new FileStream(folder + "seq.dat", FileMode.Open, FileAccess.Read))
                        sequencer = (List<OBVIMEX.Classes.SEQInstructionCodeType>)formatter.Deserialize(fs);

                    Ctl.ATError err = DownloadPod(hw, PodDevice(device, pod), project.PatternSettingsDef[0], waveforms, sequencer);
                    if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                        err = hw.StartSeq(PodDevice(device, pod));
                    if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    {
                        MessageBox.Show("Error starting the pattern of " + device.ControlDevice.SerialId + " Pod " + PodName(pod) + ": " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        private void menuStopPattern_Click(object sender, EventArgs e)
        {
            if (workspace.DemoMode)
                return;
            OBVIMEX.Classes.PatternHWInterface hw = new OBVIMEX.Classes.PatternHWInterface();
            foreach (Device device in workspace.Devices.ListDevices)
            {
                foreach (int pod in PatternPods(device))
                {
                    Ctl.ATError err = hw.StopSeq(PodDevice(device, pod));
                    if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                    {
                        MessageBox.Show("Error stopping the pattern of " + device.ControlDevice.SerialId + " Pod " + PodName(pod) + ": " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sends a pod's pattern to its pattern generator: the pattern settings (vector rate
        /// division; start, vector clock, memory and update modes; clock generator; trigger
        /// condition), one vector segment per waveform (bit n of a vector is line n, set where the
        /// sample is 1) and the sequencer list as block 0.
        /// </summary>
        internal static Ctl.ATError DownloadPod(OBVIMEX.Classes.PatternHWInterface hw, byte podDevice, OBVIMEX.Classes.PatternSettings settings,
                                                List<OBVIMEX.Classes.SingleWaveform_Class> waveforms, List<OBVIMEX.Classes.SEQInstructionCodeType> sequencer)
        {
            hw.SetFreqDiv(settings.FreqDivision, podDevice);
            hw.SelectionRegisterUpdate(new OBVIMEX.Classes.Pattern_SelectionRegisterType[] { settings.StrobeHiZ, settings.VectorClock, settings.WriteMemoryMode, settings.OutputMode, settings.VectorUpdateMode }, podDevice);
            hw.ClockGenEnable(settings.ClockGen_Enable, podDevice);
            if (settings.ClockGen_Enable)
            {
                hw.ClockGenSetFreq(settings.ClockGen_Frequency, settings.ClockGen_DutyCycle, podDevice);
                hw.ClockGenSetStrobeOp(settings.ClockGen_StrobeOp, podDevice);
                hw.ClockGenSetSyncDelay(settings.ClockGen_Delay, podDevice);
            }
            hw.SetTriggerCond(settings.TriggerConditionArray, settings.TriggerCond, settings.LevelCond, 0, podDevice);

            uint[] segments = new uint[waveforms.Count];
            for (int i = 0; i < segments.Length; i++)
                segments[i] = (uint)waveforms[i].Length;
            hw.CreateVectCntrSegmentation(segments, (ushort)segments.Length, podDevice);
            for (int i = 0; i < waveforms.Count; i++)
            {
                long length = waveforms[i].Length;
                long lines = waveforms[i].SamplesArray.Length / length;
                uint[] vectors = new uint[length];
                for (int n = 0; n < lines; n++)
                    for (long k = 0; k < length; k++)
                        if (waveforms[i].SamplesArray[n * length + k] == 1)
                            vectors[k] |= 1u << n;
                hw.LoadVectorsControls(vectors, new byte[length], (uint)length, (ushort)i, podDevice);
            }
            OBVIMEX.Classes.SEQInstructionCodeType[] program = sequencer.ToArray();
            return hw.LoadBlock(program, program.Length, 0, podDevice);
        }

        /// <summary>
        /// Acquires the pod chosen in the active device tree (else the device's first pod) and
        /// opens its state listing and waveform view on the acquisition; in demo mode they open on
        /// the demo data.
        /// </summary>
        private void menuAcquire_Click(object sender, EventArgs e)
        {
            if (activeDeviceForm == null)
                return;
            Device device = activeDeviceForm.DeviceData;
            List<int> pods = PatternPods(device);
            if (pods.Count == 0)
            {
                MessageBox.Show("The device has no pattern pod.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Channel ch = activeDeviceForm.SelectedChannel;
            int pod = (ch != null && ch.ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator) ? ch.ChannelConfiguration.Id / 2 : pods[0];
            OBVIMEX.Classes.Project project = workspace.PodProject(device, pod);
            if (!workspace.DemoMode)
            {
                Ctl.ATError err = Acquire(project);
                if (err.ErrorSource != (int)Ctl.ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error acquiring " + device.ControlDevice.SerialId + " Pod " + PodName(pod) + ": " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                workspace.Saved = false;
            }
            OpenDataView(device, pod, OBVIMEX.Classes.FuncType.Pattern_Visualize);
            OpenAcquisitionView(device, pod);
        }

        /// <summary>
        /// One acquisition of the logic analyzers with the pod project's analyzer settings and
        /// trigger (the project's analyzer list is read from the instruments): started, polled
        /// until the data are ready, stopped, and read into the pod's acquisition folder.
        /// </summary>
        internal static Ctl.ATError Acquire(OBVIMEX.Classes.Project project)
        {
            OBVIMEX.Classes.DeviceHWInterface la = new OBVIMEX.Classes.DeviceHWInterface();
            byte analyzers = 0;
            la.StartUpSequence(ref analyzers);
            la.InitializeProject(ref project);
            Directory.CreateDirectory(PodAcquisitionFolder(project));
            Ctl.ATError err = la.StartAcquisition(project);
            string info = "";
            bool dataReady = false;
            while (!dataReady && err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                err = la.LV_POLL_ACQUISITION_STATUS(ref info, ref dataReady);
            bool skipDataRead = false;
            if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone)
                err = la.LV_STOP_ACQUISITION(ref skipDataRead);
            if (err.ErrorSource == (int)Ctl.ErrorSource.ErrorSourceNone && !skipDataRead)
                err = la.LV_READ_ACQUISITION_DATA(project.ProjectFolder);
            return err;
        }

        /// <summary>
        /// What the acquisition windows of a pod show: the analyzer's samples file in the pod's
        /// acquisition folder (in demo mode the demo data, DemoData\Samples.dat under the program
        /// folder), one sample per pattern vector (the pod's vector rate divided by the analyzer's
        /// division), and the protocol the analyzer settings decode. samples holds the pod's 18
        /// lines as bits 0..17 of 5-byte records (null when there is no samples file).
        /// </summary>
        private OBVIMEX.Classes.Input_Class AcquisitionInput(Device device, int pod, out byte[] samples)
        {
            OBVIMEX.Classes.Project project = workspace.PodProject(device, pod);
            OBVIMEX.Classes.Input_Class input = new OBVIMEX.Classes.Input_Class();
            input.BasePath = PodAcquisitionFolder(project);
            Directory.CreateDirectory(input.BasePath);
            input.PathArray.Add(workspace.DemoMode ? Application.StartupPath + "\\DemoData\\Samples.dat" : input.BasePath + "Samples.dat");
            input.FreqArray.Add(project.PatternSettingsDef[0].FreqDivision * Math.Max(1u, project.SettingsDef.NormalFDF) / device.GetChannelFrequency((byte)(pod * 2)));
            input.OffsetArray.Add(0);
            if (project.SettingsDef.Method > 1)
                input.ProtocolToAnalyze = (OBVIMEX.Classes.ProtocolAnalyze_Type)(project.SettingsDef.Method - 1);
            samples = null;
            if (File.Exists(input.PathArray[0]))
            {
                byte[] analyzerSamples = File.ReadAllBytes(input.PathArray[0]);
                samples = workspace.DemoMode ? PodSamples(analyzerSamples, 1, 0, pod)
                                             : PodSamples(analyzerSamples, project.LAList.Count, device.ControlDevice.DeviceUsbId, pod);
            }
            return input;
        }

        /// <summary>
        /// The records of one pod out of the analyzers' samples file: one block of 5-byte records
        /// per analyzer (instrument), whose 36 lines are probe A (Pod A) on bits 0..17 and probe B
        /// (Pod B) on bits 18..35.
        /// </summary>
        internal static byte[] PodSamples(byte[] samples, int analyzers, int analyzer, int pod)
        {
            int records = samples.Length / 5 / analyzers;
            byte[] podSamples = new byte[5 * records];
            for (int k = 0; k < records; k++)
            {
                int r = 5 * (analyzer * records + k);
                ulong value = 0;
                for (int b = 0; b < 5; b++)
                    value |= (ulong)samples[r + b] << (8 * b);
                value = (value >> (18 * pod)) & 0x3FFFF;
                for (int b = 0; b < 5; b++)
                    podSamples[5 * k + b] = (byte)(value >> (8 * b));
            }
            return podSamples;
        }

        /// <summary>
        /// Opens the state listing of a pod on its last acquisition (again, when it is open, so it
        /// shows the newest data with its saved view state), linked with the pod's waveform view.
        /// </summary>
        private void OpenDataView(Device device, int pod, OBVIMEX.Classes.FuncType function)
        {
            OBVIMEX.Classes.Project project = workspace.PodProject(device, pod);
            byte[] samples;
            OBVIMEX.Classes.Input_Class input = AcquisitionInput(device, pod, out samples);
            if (samples == null)
            {
                MessageBox.Show("Samples file not found. You have to acquire data to update it.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OBVIMEX.DataViewForm dataView;
            if (dataViews.TryGetValue(project, out dataView))
                dataView.Close();

            dataView = new OBVIMEX.DataViewForm();
            dataView.Input = input;
            dataView.PBuffer = samples;
            dataView.NumberOfPod = 18;
            dataView.MainSignalsTree = project.SignalsTree;
            dataView.ProjectSettings = project.SettingsDef;
            dataView.Text = device.Description + " Pod " + PodName(pod) + " State Listing";
            dataView.TabText = dataView.Text;
            dataView.WaitMessageEvent += new OBVIMEX.DataViewForm.WaitMessageHandler(acquisitionWindow_WaitMessage);
            dataView.ModifyEvent += new OBVIMEX.DataViewForm.ModifyEventHandler(acquisitionWindow_Modify);
            dataView.WVMovingCursorEventOUT += delegate(object s, int position, int cursorIndex, bool hs)
            {
                OBVIMEX.WaveformView view;
                if (acquisitionViews.TryGetValue(project, out view))
                    view.MovingCursorIn(position, cursorIndex, hs);
            };
            dataView.MarkerSyncToWVEvent += delegate(object s, int cursorIndex, bool sync, ref bool result)
            {
                OBVIMEX.WaveformView view;
                result = acquisitionViews.TryGetValue(project, out view) && (sync ? view.Sync(cursorIndex) : view.Desync(cursorIndex));
            };
            dataView.DesyncAllOutEvent += delegate(object s)
            {
                OBVIMEX.WaveformView view;
                if (acquisitionViews.TryGetValue(project, out view))
                    view.DesyncAll();
            };
            dataView.ToMain_WaveformEvent += delegate(object s, double time)
            {
                OBVIMEX.WaveformView view;
                if (acquisitionViews.TryGetValue(project, out view))
                    view.gotoTime(time);
            };
            dataView.FormClosed += delegate(object s, FormClosedEventArgs ev)
            {
                if (dataViews.ContainsKey(project) && dataViews[project] == s)
                    dataViews.Remove(project);
            };
            dataViews[project] = dataView;
            dataView.Show(dockPanel, DockState.Document);

            bool signalChanged = false;
            if (dataView.Init(!File.Exists(input.BasePath + OBVIMEX.DataViewForm.PROPERTY_FILE_NAME), ref signalChanged, function))
            {
                OBVIMEX.WaveformView view;
                if (acquisitionViews.TryGetValue(project, out view))
                    dataView.LoadSyncro(view.GetSyncIndex());
            }
        }

        /// <summary>
        /// Opens the waveform view of a pod (Pattern_Visualize) on its last acquisition, linked
        /// with the pod's state listing.
        /// </summary>
        private void OpenAcquisitionView(Device device, int pod)
        {
            OBVIMEX.Classes.Project project = workspace.PodProject(device, pod);
            byte[] samples;
            OBVIMEX.Classes.Input_Class input = AcquisitionInput(device, pod, out samples);
            if (samples == null)
                return;
            OBVIMEX.WaveformView view;
            if (acquisitionViews.TryGetValue(project, out view))
                view.Close();

            view = new OBVIMEX.WaveformView();
            view.Input = input;
            view.PBuffer = samples;
            view.NumberOfPod = 18;
            view.HiZGroupNumber = 18;
            view.GeneralWaveformClass.MaxWavLength = (long)project.LAList[0].HardwareProperties.MemLength;
            view.MainSignalsTree = project.SignalsTree;
            view.ProjectSettings = project.SettingsDef;
            view.Text = device.Description + " Pod " + PodName(pod) + " Waveform View";
            view.TabText = view.Text;
            view.WaitMessageEvent += new OBVIMEX.WaveformView.WaitMessageHandler(acquisitionWindow_WaitMessage);
            view.ModifyEvent += new OBVIMEX.WaveformView.ModifyEventHandler(acquisitionWindow_Modify);
            view.WVMovingCursorEventOUT += delegate(object s, int nCursor, int hCursor, int cursorIndex)
            {
                OBVIMEX.DataViewForm dataView;
                if (dataViews.TryGetValue(project, out dataView))
                    dataView.MovingCursorIn(nCursor, hCursor, cursorIndex);
            };
            view.MarkerSyncToDVEvent += delegate(object s, int cursorIndex, bool sync, ref bool result)
            {
                OBVIMEX.DataViewForm dataView;
                result = dataViews.TryGetValue(project, out dataView) && (sync ? dataView.Sync(cursorIndex) : dataView.Desync(cursorIndex));
            };
            view.DesyncAllOutEvent += delegate(object s)
            {
                OBVIMEX.DataViewForm dataView;
                if (dataViews.TryGetValue(project, out dataView))
                    dataView.DesyncAll();
            };
            view.FormClosed += delegate(object s, FormClosedEventArgs ev)
            {
                if (acquisitionViews.ContainsKey(project) && acquisitionViews[project] == s)
                    acquisitionViews.Remove(project);
            };
            acquisitionViews[project] = view;
            view.Show(dockPanel, DockState.Document);

            if (view.Init(true, OBVIMEX.Classes.FuncType.Pattern_Visualize))
            {
                OBVIMEX.DataViewForm dataView;
                if (dataViews.TryGetValue(project, out dataView))
                    view.LoadSyncro(dataView.GetSyncIndex());
            }
        }

        /// <summary>
        /// An acquisition window tells what it is doing on its caption.
        /// </summary>
        private void acquisitionWindow_WaitMessage(object sender, string mes)
        {
            DockContent window = (DockContent)sender;
            window.Text = window.TabText + " - " + mes;
        }

        private void acquisitionWindow_Modify(object sender, byte ModType)
        {
            workspace.Saved = false;
        }

        #endregion
    }
}
