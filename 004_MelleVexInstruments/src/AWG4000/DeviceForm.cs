/*
 * Shows one device's channels as a tree in a dockable tool window and, on double-click, raises
 * events that let the host open the matching editor. A caller sets DeviceData first. When the form
 * is first shown, UpdateFormFromData rebuilds the tree through CreateTreeNode, and
 * pattern-generator channels get their subtree from CreatePatternTreeNodeView. A double-click
 * dispatches on the node's visible text. FindChannel then reads the channel digit from the parent
 * node's name, stores SelectedChannel and SelectedChannelTwinConfig, and the matching event is
 * raised with the device serial id. Mouse handlers keep SelectedNode on the clicked node, so the
 * double-click acts on the node the user clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// The tree is the only child control. All editor opening is delegated to subscribers of the
    /// public events; the form itself only builds nodes and resolves the selected channel.
    /// </summary>
    public class DeviceForm : ToolWindow
    {
        #region Delegates
        /// <summary>
        /// Signal-generator editors get DeviceFormArgs, which carries only the serial id. Pattern
        /// editors get DeviceFormPatternArgs, which also carries a target string and a FuncType
        /// mode (editing or visualize).
        /// </summary>
        public delegate void OpenSettingsChannelHandler(object sender, DeviceFormArgs dve);
        public delegate void OpenWaveformEditorHandler(object sender, DeviceFormArgs dve);
        public delegate void OpenGenerationSettingsHandler(object sender, DeviceFormArgs dve);
        public delegate void OpenModulationEditorHandler(object sender, DeviceFormArgs dve);
        public delegate void OpenAmplitudeProfileEditorHandler(object sender, DeviceFormArgs dve);
        public delegate void ActivateDeviceFormHandler(object sender, DeviceFormArgs dve);
        public delegate void OpenSettingsHandler(object sender, DeviceFormPatternArgs dca);
        public delegate void OpenSignalsDefinitionHandler(object sender, DeviceFormPatternArgs dca);
        public delegate void OpenWaveformViewHandler(object sender, DeviceFormPatternArgs dca);
        public delegate void OpenDataViewHandler(object sender, DeviceFormPatternArgs dca);
        public delegate void OpenStrobeHandler(object sender, DeviceFormPatternArgs dca);
        public delegate void OpenSequencerHandler(object sender, DeviceFormPatternArgs see);
        #endregion

        /// <summary>
        /// Owns imageList1, which is created with this container, so disposing it releases the
        /// image list.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.TreeView treeViewChannels;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Disposes the component container before base disposal of the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceForm));
            this.treeViewChannels = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // treeViewChannels
            // 
            this.treeViewChannels.BackColor = System.Drawing.Color.Black;
            this.treeViewChannels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewChannels.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewChannels.ForeColor = System.Drawing.Color.LemonChiffon;
            this.treeViewChannels.ImageIndex = 0;
            this.treeViewChannels.ImageList = this.imageList1;
            this.treeViewChannels.LineColor = System.Drawing.Color.LightGray;
            this.treeViewChannels.Location = new System.Drawing.Point(0, 3);
            this.treeViewChannels.Name = "treeViewChannels";
            this.treeViewChannels.SelectedImageIndex = 0;
            this.treeViewChannels.Size = new System.Drawing.Size(208, 321);
            this.treeViewChannels.TabIndex = 0;
            this.treeViewChannels.DoubleClick += new System.EventHandler(this.treeViewChannels_DoubleClick);
            this.treeViewChannels.MouseDown += new MouseEventHandler(this.treeViewChannels_MouseDown);
            this.treeViewChannels.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeViewChannels_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ModAmp.png");
            this.imageList1.Images.SetKeyName(1, "channel1.ico");
            this.imageList1.Images.SetKeyName(2, "king.ico");
            this.imageList1.Images.SetKeyName(3, "generation.png");
            this.imageList1.Images.SetKeyName(4, "MODULATION.png");
            this.imageList1.Images.SetKeyName(5, "Settings.png");
            this.imageList1.Images.SetKeyName(6, "AdvWave.ico");
            this.imageList1.Images.SetKeyName(7, "documents-folder-16x16.png");
            this.imageList1.Images.SetKeyName(8, "system-monitor-16x16.png");
            this.imageList1.Images.SetKeyName(9, "settings2.ico");
            this.imageList1.Images.SetKeyName(10, "source-moc-16x16.png");
            this.imageList1.Images.SetKeyName(11, "Key-16x16.png");
            this.imageList1.Images.SetKeyName(12, "clipboard.ico");
            this.imageList1.Images.SetKeyName(13, "sequencer.png");
            this.imageList1.Images.SetKeyName(14, "ChannelMaster.ico");
            this.imageList1.Images.SetKeyName(15, "Device.ico");
            this.imageList1.Images.SetKeyName(16, "pattern.ico");
            this.imageList1.Images.SetKeyName(17, "downloads_32.png");
            this.imageList1.Images.SetKeyName(18, "AMPL.png");
            this.imageList1.Images.SetKeyName(19, "channelYellow.png");
            this.imageList1.Images.SetKeyName(20, "channelMagenta.png");
            this.imageList1.Images.SetKeyName(21, "channelCyan.png");
            this.imageList1.Images.SetKeyName(22, "channelGreen.png");
            this.imageList1.Images.SetKeyName(23, "PatternA.png");
            this.imageList1.Images.SetKeyName(24, "PatternB.png");
            this.imageList1.Images.SetKeyName(25, "channel1.ico");
            this.imageList1.Images.SetKeyName(26, "Pattern.png");
            // 
            // DeviceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(208, 327);
            this.Controls.Add(this.treeViewChannels);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.LemonChiffon;
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeviceForm";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.TabText = "Channel";
            this.Text = "Project 1";
            this.Shown += new System.EventHandler(this.DeviceForm_Shown);
            this.Activated += new System.EventHandler(this.DeviceForm_Activated);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceForm()
        {
            // Must run first so the designer-created controls exist before the saved settings
            // overwrite the designer Font and BackColor.
            this.InitializeComponent();
            //Apply setting fromsettings
            this.Font = Properties.Settings.Default.FontApp;
            // The designer's red back colour is replaced here by the configured table colour.
            this.BackColor = Properties.Settings.Default.ColorTableBack;

            //Transfer settings to channel controls
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                // Runs after the form colours are set, once for each direct child control, which
                // is just the tree view.
                Utils.ResetAllControlsBackColor(ctrl);
            }
        }

        /// <summary>
        /// Update device data from associated data
        /// </summary>
        /// <returns></returns>
        public bool UpdateFormFromData()
        {
            //Compute data
            if (this.deviceData != null)
            {
                //Update config
                this.treeViewChannels.Nodes.Clear();

                //add channel nodes
                for (int i = 0; i < deviceData.Channels.Count; i++)
                {
                    //Create node
                    TreeNode channelNode = this.CreateTreeNode(deviceData.Channels[i]);
                    // A null node means CreateTreeNode caught an exception. The rebuild stops
                    // here, and nodes already added for earlier channels stay in the tree.
                    if (channelNode == null)
                    {
                        MessageBox.Show("An error occured during channel configuration",
                            Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    //Add
                    this.treeViewChannels.Nodes.Add(channelNode);
                    // Enabled channels are expanded. The node just added is always the last one in
                    // the collection.
                    if (deviceData.Channels[(UInt16)i].ChannelConfiguration.Enabled == true)
                    {
                        this.treeViewChannels.Nodes[this.treeViewChannels.Nodes.Count - 1].Expand();
                    }
                    // A pattern-generator channel also consumes the next channel index, so one
                    // "Pod" node stands for a pair. With four channels where channel 0 is a
                    // pattern generator, the loop visits 0, 2 and 3, and channel 1 gets no node.
                    if (deviceData.Channels[(UInt16)i].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                    {
                        i++;
                    }
                }
            }
            else
            {
                // Without device data nothing is rebuilt. The tree keeps whatever it showed before
                // and the caller gets false.
                mytracer.traceError("DeviceForm", "UpdateFormFromData(): Object deviceData is null");
                MessageBox.Show("An error occured during update data. Object deviceData is null",
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Create tree node from channel
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private TreeNode CreateTreeNode(Channel ch)
        {
            // Any exception while building is traced and turned into a null return, which
            // UpdateFormFromData reports as a configuration error.
            try
            {

                TreeNode mainNode = new TreeNode();
                TreeNode node = new TreeNode();
                // FindChannel later reads the single character at index 2 of this name, so the
                // channel is found only while Id is one digit. For example, Id 3 gives "ch3" and
                // index 2 gives "3".
                mainNode.Name = "ch" + ch.ChannelConfiguration.Id;

                // Image index 26 is used for pattern-generator channels and 25 for the others. A
                // master channel overrides both with index 2 below.
                int patType = 0;
                if (ch.ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                {
                    patType = 26;
                }
                else
                {
                    patType = 25;
                }

                // This string tag separates root channel nodes from child nodes, whose Tag is an
                // int or unset.
                mainNode.Tag = "MAIN";

                //Set image
                if (ch.ChannelConfiguration.Master)
                {
                    mainNode.ImageIndex = 2;
                    mainNode.SelectedImageIndex = 2;
                }
                else
                {
                    mainNode.ImageIndex = patType;
                    mainNode.SelectedImageIndex = patType;
                }
                //Set core
                if (ch.ChannelConfiguration.Enabled)
                {
                    if (ch.ChannelConfiguration.WaveFunctionality != Functionality.PatternGenerator)
                    {
                        mainNode.Text = "Channel " + (ch.ChannelConfiguration.Id + 1) + " (" + Utils.FunctionalityValue2String(ch.ChannelConfiguration.WaveFunctionality) + ")";
                    }
                    else
                    {
                        // Pod letter comes from the channel id: id 0 gives "Pod A", and any other
                        // id gives "Pod B".
                        string c=((ch.ChannelConfiguration.Id==0)?"A":"B");
                        mainNode.Text = "Pod "+c+" (Pattern)";
                    }
                }
                else
                {
                    // Labels are one-based: Id 1 is shown as "Channel 2 (Disabled)". A disabled
                    // channel returns with no children, so it offers nothing to double-click.
                    mainNode.Text = "Channel " + (ch.ChannelConfiguration.Id + 1) + " (Disabled)";
                    return mainNode;
                }
                if (ch.ChannelConfiguration.WaveFunctionality != Functionality.PatternGenerator)
                {

                    //Config settings node
                    node = new TreeNode();
                    node.Name = mainNode.Name + "Control";
                    node.Text = "Settings";
                    // Tag 0 marks a channel Settings node. The double-click handler casts Tag to
                    // int and sends Tag 0 to OpenSettingsChannel, while the pattern Settings node
                    // (Tag 1) goes to OpenSettings.
                    node.Tag = 0;
                    mainNode.Nodes.Add(node);
                    node.ImageIndex = 9;
                    node.SelectedImageIndex = 9;
                    //Config settings node
                    if (ch.ChannelConfiguration.WaveFunctionality == Functionality.Arbitrary)
                    {
                        // Arbitrary channels get a Waveform Sequencer with Tag 0, which the
                        // double-click handler routes to OpenGenerationSettings rather than the
                        // pattern path.
                        node = new TreeNode();
                        node.Name = mainNode.Name + "ARBWaveformSequencer";
                        node.Text = "Waveform Sequencer";
                        node.Tag = 0;
                        node.ImageIndex = 3;
                        node.SelectedImageIndex = 3;
                        mainNode.Nodes.Add(node);
                    }
                    else
                    {
                        // Non-arbitrary channels get a Carrier Editor and a Modulation Editor
                        // here, and an Amplitude Profile Editor below, so they end with four
                        // children. Arbitrary channels end with three.
                        node = new TreeNode();
                        node.Name = mainNode.Name + "Waveform";
                        node.Text = "Carrier Editor";
                        node.ImageIndex = 6;
                        node.SelectedImageIndex = 6;
                        mainNode.Nodes.Add(node);
                        node = new TreeNode();
                        node.Name = mainNode.Name + "DDSModulationEditor";
                        node.Text = "Modulation Editor";
                        node.ImageIndex = 4;
                        node.SelectedImageIndex = 4;
                        mainNode.Nodes.Add(node);
                    }
                    // The arbitrary branch reuses the text "Modulation Editor" with a different
                    // name and icon. The double-click handler dispatches on text, so both variants
                    // raise OpenModulationEditor.
                    node = new TreeNode();
                    if (ch.ChannelConfiguration.WaveFunctionality == Functionality.Arbitrary)
                    {
                        node.Name = mainNode.Name + "ARBModulationEditor";
                        node.Text = "Modulation Editor";
                        node.ImageIndex = 18;
                        node.SelectedImageIndex = 18;
                    }
                    else
                    {
                        node.Name = mainNode.Name + "DDSAmplitudeEditor";
                        node.Text = "Amplitude Profile Editor";
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                    }
                    mainNode.Nodes.Add(node);
                }
                else
                {
                    TreeNode nodecsm = new TreeNode();
                    // The pattern subtree is built under a temporary root whose own name and text
                    // are not used. Only its four children are taken, so their Parent becomes the
                    // "chN" main node.
                    nodecsm = CreatePatternTreeNodeView("ch" + ch.ChannelConfiguration.Id, "Acquisition");
                    // Adding a node to mainNode does not take it out of nodecsm.Nodes, so the count
                    // stays fixed and all four children are moved in their original order.
                    for (int j = 0; j < nodecsm.Nodes.Count; j++)
                    {
                        mainNode.Nodes.Add(nodecsm.Nodes[j]);
                    }
                }
                return mainNode;
            }
            catch (Exception ex)
            {
                mytracer.traceException("DeviceForm", "CreateTreeNode()", ex);
                return null;
            }
        }

        /// <summary>
        /// Create pattern treenode and exand
        /// </summary>
        /// <param name="chId"></param>
        /// <param name="MainName"></param>
        /// <returns></returns>
        private TreeNode CreatePatternTreeNodeView(string chId, string MainName)
        {
            // Builds a detached root holding Settings, Waveform Sequencer, Signals Definition and
            // a nested "Acquisition" node. The caller takes its children, not the root itself.
            TreeNode MainPatRoot = new TreeNode();
            MainPatRoot.Name = chId + MainName;
            MainPatRoot.Text = MainName;
            MainPatRoot.ImageIndex = 7;
            MainPatRoot.SelectedImageIndex = 7;

            TreeNode submainPatRoot = new TreeNode();
            // Child names here carry no channel prefix. FindChannel therefore relies on each
            // child's parent name, not on the child's own name.
            submainPatRoot.Name = "Settings";
            submainPatRoot.Text = "Settings";
            // Tag 1 marks these Settings and Waveform Sequencer nodes as pattern-generator items,
            // so the same texts open the pattern events instead of the channel ones.
            submainPatRoot.Tag = 1;
            MainPatRoot.Nodes.Add(submainPatRoot);
            submainPatRoot.ImageIndex = 9;
            submainPatRoot.SelectedImageIndex = 9;

            submainPatRoot = new TreeNode();
            submainPatRoot.Name = "Waveform Sequencer";
            submainPatRoot.Text = "Waveform Sequencer";
            submainPatRoot.Tag = 1;
            MainPatRoot.Nodes.Add(submainPatRoot);
            submainPatRoot.ImageIndex = 3;
            submainPatRoot.SelectedImageIndex = 3;

            submainPatRoot = new TreeNode();
            submainPatRoot.Name = "Signals Definition";
            submainPatRoot.Text = "Signals Definition";
            // This node has no Tag, and its case in the double-click handler does not read one.
            MainPatRoot.Nodes.Add(submainPatRoot);
            submainPatRoot.ImageIndex = 10;
            submainPatRoot.SelectedImageIndex = 10;

            TreeNode submainPatRoot2 = new TreeNode();
            // Named like the root ("ch0Acquisition" for chId "ch0"), so its Waveform View and
            // State Listing children resolve to channel 0 when FindChannel takes character 2 of
            // that name.
            submainPatRoot2.Name = chId + MainName;
            submainPatRoot2.Text = "Acquisition";
            submainPatRoot2.ImageIndex = 17;
            submainPatRoot2.SelectedImageIndex = 17;

            submainPatRoot = new TreeNode();
            submainPatRoot.Name = "Waveform View";
            submainPatRoot.Text = "Waveform View";
            submainPatRoot2.Nodes.Add(submainPatRoot);
            submainPatRoot.ImageIndex = 8;
            submainPatRoot.SelectedImageIndex = 8;

            submainPatRoot = new TreeNode();
            submainPatRoot.Name = "State Listing";
            submainPatRoot.Text = "State Listing";
            submainPatRoot2.Nodes.Add(submainPatRoot);
            submainPatRoot.ImageIndex = 12;
            submainPatRoot.SelectedImageIndex = 12;

            MainPatRoot.Nodes.Add(submainPatRoot2);
            // The check is true whenever MainName contains "Acquisition", as it does for the one
            // call in CreateTreeNode, so the acquisition node is expanded.
            if (submainPatRoot2.Name.IndexOf("Acquisition") != -1)
            {
                submainPatRoot2.Expand();
            }

            return MainPatRoot;
        }

        private void DeviceForm_Shown(object sender, EventArgs e)
        {
            // Fills the tree the first time the form is shown. The success flag is not checked,
            // because failures were already reported by a message box.
            this.UpdateFormFromData();
        }

        /// <summary>
        /// Tree view doubleclick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewChannels_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selected node does nothing.
            if (this.treeViewChannels.SelectedNode == null)
            {
                return;
            }
            // Dispatch uses the visible node text set in CreateTreeNode and
            // CreatePatternTreeNodeView, so any change to those texts must be matched in these
            // cases.
            switch (this.treeViewChannels.SelectedNode.Text)
            {
                case "Settings":
                    if ((int)this.treeViewChannels.SelectedNode.Tag != 1)
                    {
                        // FindChannel runs before the event so that SelectedChannel and
                        // SelectedChannelTwinConfig already describe the clicked channel when
                        // subscribers run.
                        if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                        {
                            DeviceFormArgs dvea = new DeviceFormArgs(deviceData.ControlDevice.SerialId);
                            // Raised only when there is a subscriber. The args carry just the
                            // serial id, and the channel choice is left in the selection
                            // properties.
                            if (OpenSettingsChannel != null) this.OpenSettingsChannel(this, dvea);
                        }
                    }
                    else
                    {
                        if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                        {
                            // "CURRENT" and Pattern_Editing are passed for every pattern editor
                            // opened in edit mode. Waveform View and State Listing below use
                            // Pattern_Visualize instead.
                            DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Editing);
                            if (OpenSettings != null) this.OpenSettings(this, dvea);
                        }
                    }
                    break;
                case "Carrier Editor":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormArgs dvea = new DeviceFormArgs(deviceData.ControlDevice.SerialId);
                        if (OpenWaveformEditor != null) this.OpenWaveformEditor(this, dvea);
                    }
                    break;
                case "Waveform Sequencer":
                    // The pattern Waveform Sequencer (Tag 1) opens OpenWaveformView in editing
                    // mode, while the channel one (Tag 0) opens OpenGenerationSettings.
                    if ((int)this.treeViewChannels.SelectedNode.Tag != 1)
                    {
                        if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                        {
                            DeviceFormArgs dvea = new DeviceFormArgs(deviceData.ControlDevice.SerialId);
                            if (OpenGenerationSettings != null) this.OpenGenerationSettings(this, dvea);
                        }
                    }
                    else
                    {
                        if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                        {
                            DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Editing);
                            if (OpenWaveformView != null) this.OpenWaveformView(this, dvea);
                        }
                    }
                    break;
                // Reached by both the arbitrary and the non-arbitrary "Modulation Editor" nodes.
                case "Modulation Editor":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormArgs dvea = new DeviceFormArgs(deviceData.ControlDevice.SerialId);
                        if (OpenModulationEditor != null) this.OpenModulationEditor(this, dvea);
                    }
                    break;
                case "Amplitude Profile Editor":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormArgs dvea = new DeviceFormArgs(deviceData.ControlDevice.SerialId);
                        if (OpenAmplitudeProfileEditor != null) this.OpenAmplitudeProfileEditor(this, dvea);
                    }
                    break;
                case "Signals Definition":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Editing);
                        if (OpenSignalsDefinition != null) this.OpenSignalsDefinition(this, dvea);
                    }
                    break;
                case "Waveform View":
                    // The parent here is the nested acquisition node, whose name still holds the
                    // channel digit at index 2.
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Visualize);
                        if (OpenWaveformView != null) this.OpenWaveformView(this, dvea);
                    }
                    break;
                case "State Listing":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Visualize);
                        if (OpenDataView != null) this.OpenDataView(this, dvea);
                    }
                    break;
                case "Strobe":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Editing);
                        if (OpenStrobe != null) this.OpenStrobe(this, dvea);
                    }
                    break;
                case "Digital Sequencer":
                    if (FindChannel(this.treeViewChannels.SelectedNode.Parent.Name))
                    {
                        DeviceFormPatternArgs dvea = new DeviceFormPatternArgs(deviceData.ControlDevice.SerialId, "CURRENT", FuncType.Pattern_Editing);
                        if (OpenSequencer != null) this.OpenSequencer(this, dvea);
                    }
                    break;
            }
        }

        /// <summary>
        /// Takes exactly one character at index 2 of the parent name: "ch2" and "ch2Acquisition"
        /// both give channel 2. A name shorter than three characters, or a non-digit at that
        /// position, throws.
        /// </summary>
        private bool FindChannel(string id)
        {
            string temp = id.Substring(2, 1);
            if (String.IsNullOrEmpty(temp))
            {
                return false;
            }
            // The parsed digit is used directly as the index into Channels.
            selectedChannel = deviceData.Channels[byte.Parse(temp)];
            // The twin configuration is looked up by the channel's own Id, not by the parsed
            // digit, though the two match when channels are stored by Id.
            selectedChannelTwinConfig = deviceData.FindAdiacentChannelConfig(selectedChannel.ChannelConfiguration.Id);
            return true;
        }

        /// <summary>
        /// Reads deviceData.ControlDevice on every activation, so DeviceData must be assigned
        /// before the form can be activated.
        /// </summary>
        private void DeviceForm_Activated(object sender, EventArgs e)
        {
            // Subscribers learn which device's window became active only through the serial id.
            DeviceFormArgs dvea = new DeviceFormArgs(deviceData.ControlDevice.SerialId);
            if (ActivateDeviceForm != null) this.ActivateDeviceForm(this, dvea);
        }

        //Public properties
        internal Device DeviceData
        {
            get
            {
                return this.deviceData;
            }
            // Setting this does not rebuild the tree. Call UpdateFormFromData after replacing the
            // device on a form that is already shown.
            set
            {
                deviceData = value;
            }
        }

        /// <summary>
        /// Normally written by FindChannel during a double-click, before any editor event is
        /// raised.
        /// </summary>
        internal Channel SelectedChannel
        {
            get
            {
                return this.selectedChannel;
            }
            set
            {
                selectedChannel = value;
            }
        }

        /// <summary>
        /// Holds the configuration of the channel paired with SelectedChannel, as returned by the
        /// device for that channel's Id.
        /// </summary>
        internal TwinChannelConfig SelectedChannelTwinConfig
        {
            get
            {
                return this.selectedChannelTwinConfig;
            }
            set
            {
                selectedChannelTwinConfig = value;
            }
        }

        //Private field
        private Channel selectedChannel = null;
        private TwinChannelConfig selectedChannelTwinConfig = null;
        private Device deviceData = null;
        /// <summary>
        /// Each event is raised only for a matching node text, and only when it has subscribers.
        /// </summary>
        public event OpenSettingsChannelHandler OpenSettingsChannel;
        public event OpenWaveformEditorHandler OpenWaveformEditor;
        public event OpenGenerationSettingsHandler OpenGenerationSettings;
        public event OpenModulationEditorHandler OpenModulationEditor;
        public event OpenAmplitudeProfileEditorHandler OpenAmplitudeProfileEditor;
        public event ActivateDeviceFormHandler ActivateDeviceForm;
        /// <summary>
        /// Holds the node under the cursor at the last right-button press, or null if the press was
        /// over empty space.
        /// </summary>
        private TreeNode rightClickNode = null;

        public event OpenSettingsHandler OpenSettings;
        public event OpenSignalsDefinitionHandler OpenSignalsDefinition;
        public event OpenWaveformViewHandler OpenWaveformView;
        public event OpenDataViewHandler OpenDataView;
        public event OpenStrobeHandler OpenStrobe;
        public event OpenSequencerHandler OpenSequencer;
        /// <summary>
        /// Receives the error trace from UpdateFormFromData and the exception trace from
        /// CreateTreeNode.
        /// </summary>
        private Control.ATTracer mytracer = new Control.ATTracer();

        private void treeViewChannels_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right presses are recorded. The screen cursor position is converted to tree
            // client coordinates before the hit test.
            if (e.Button == MouseButtons.Right)
            {
                // Select the node at the mouse position  
                rightClickNode = treeViewChannels.GetNodeAt(treeViewChannels.PointToClient(Cursor.Position));
            }
        }

        /// <summary>
        /// Every node click, with either button, selects the node under the click point, so a later
        /// double-click acts on that node.
        /// </summary>
        private void treeViewChannels_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode n = treeViewChannels.GetNodeAt(e.X, e.Y);
            treeViewChannels.SelectedNode = n;
        }
    }
}
