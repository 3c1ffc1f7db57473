/*
 * Shows the state of each channel of the current device as a tree in a docked tool window.
 * CreateChannelsStatus rebuilds the tree from the device's channel configurations, with one
 * top-level node per channel or per pattern-generator pod, keyed "ch" plus the channel id.
 * UpdateChannelsStatus then walks the same channels, finds each node by that key and rewrites its
 * second child with the running waveform or the modulating frequency, both read back through the
 * instrument's control channel. CurrentDevice must be set before either call; while it is null the
 * tree is left empty or unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Properties;
using ChannelStatus = MelleVex.Instruments.AWG4000.Classes.ChannelStatus;
using Functionality = MelleVex.Instruments.AWG4000.Classes.Functionality;
using ModulationType = MelleVex.Instruments.AWG4000.Classes.ModulationType;

namespace MelleVex.Instruments.AWG4000
{
    public partial class ControlAWG : ToolWindow
    {
        /// <summary>
        /// Both tree methods read this device's Channels list, and UpdateChannelsStatus also reads
        /// its ControlDevice.
        /// </summary>
        private Classes.Device currentDevice;
        private bool demoMode;
        /// <summary>
        /// Scratch fields reused by every UpdateTreeNode call: the control channel after the cast,
        /// and the value last read back from the instrument.
        /// </summary>
        private ARBChannel arbChannel;
        private FSKChannel fskChannel;
        private int waveformIndex;
        private double modFrequency;

        /// <summary>
        /// The settings font and header color are set after InitializeComponent so they replace the
        /// designer's values, and each top-level child control is then handed to
        /// Utils.ResetAllControlsBackColor.
        /// </summary>
        public ControlAWG()
        {
            InitializeComponent();
            // To apply Fonts After Component Initialization
            this.Font = Settings.Default.FontApp;
            
            this.BackColor =Settings.Default.ColorTableHeader;
            foreach (System.Windows.Forms.Control ctrl in Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }
            
        }

        /// <summary>
        /// Updates the status nodes of the channels.
        /// </summary>
        /// <param name="chanStatus"></param>
        internal void UpdateChannelsStatus(ChannelStatus[] chanStatus)
        {
            int nodeCount = 0;
            if (currentDevice != null)
            {
                // Each channel's node is found by its key, as channel index i and node index
                // differ: a channel whose node could not be built has none, and a pattern-generator
                // channel and the next one share a single pod node. chanStatus needs an entry for
                // every index reached.
                for (int i = 0; i < currentDevice.Channels.Count; i++)
                {
                    nodeCount = treeViewChannels.Nodes.IndexOfKey("ch" + currentDevice.Channels[i].ChannelConfiguration.Id);
                    // The control channel is taken at the same index i as the configured channel,
                    // so both channel lists must be in the same order.
                    if (nodeCount >= 0)
                        UpdateTreeNode(nodeCount, currentDevice.Channels[i], currentDevice.ControlDevice.GetChannel(i), chanStatus[i]);
                    // This skip must match the one in CreateChannelsStatus, so that the pod's
                    // second channel is not looked up as a channel of its own.
                    if (currentDevice.Channels[i].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                        i++;
                }
            }
        }

        internal MelleVex.Instruments.AWG4000.Classes.Device CurrentDevice
        {
            set { currentDevice = value; }
            get { return currentDevice; }
        }

        /// <summary>
        /// Updates the waveform or modulating node of a channel.
        /// </summary>
        /// <param name="nodeId"></param>
        /// <param name="ch"></param>
        /// <param name="status"></param>
        private void UpdateTreeNode(int nodeId, Classes.Channel ch, MelleVex.Instruments.AWG4000.Control.Channel ctrlCh, ChannelStatus status)
        {
            // Any exception is swallowed and leaves the node's text unchanged. Examples are
            // Nodes[1] on a disabled channel's node, which has no children, Nodes[1] on a DDS node
            // that has only its type child, or a failed cast of ctrlCh.
            try
            {
                TreeNode node = treeViewChannels.Nodes[nodeId];
                if (node != null)
                {
                    // Pod nodes get their voltage and rate once, in CreateTreeNode, and are never
                    // rewritten here.
                    if (ch.ChannelConfiguration.WaveFunctionality != Functionality.PatternGenerator)
                    {
                        if (ch.ChannelConfiguration.WaveFunctionality == Functionality.Arbitrary)
                        {
                            // The waveform index is only read while the channel is running and has
                            // a name list to look it up in; otherwise the text falls back to a
                            // dash.
                            if (status == ChannelStatus.Running && ch.WaveformNameSequenceList != null)
                            {
                                // The cast relies on the control object of an Arbitrary channel
                                // being an ARBChannel; any other type throws into the catch.
                                arbChannel = (ARBChannel)ctrlCh;
                                arbChannel.ReadRunningWaveformIndex(out waveformIndex);
                                // An index of -1, or one past the end of the list, shows
                                // "unknown". For example, with three names, index 2 shows the
                                // third name and index 3 shows "unknown".
                                if (waveformIndex != -1 &&
                                    waveformIndex<ch.WaveformNameSequenceList.Length)
                                {
                                    // For Arbitrary channels, child 1 is the waveform node that
                                    // CreateTreeNode adds right after the type node.
                                    node.Nodes[1].Text = "Waveform: " + ch.WaveformNameSequenceList[waveformIndex];
                                }
                                else
                                {
                                    node.Nodes[1].Text = "Waveform: unknown";
                                }

                            }
                            else
                            {
                                node.Nodes[1].Text = "Waveform: -";
                            }
                        }

                        else if (status == ChannelStatus.Running && ch.ModulationDefinition != null)
                        {
                            // Only frequency modulation is read back; a running channel with any
                            // other modulation type keeps its current text.
                            if (ch.ModulationDefinition.Modulation == ModulationType.Frequency)
                            {
                                fskChannel = (FSKChannel)ctrlCh;
                                fskChannel.ReadModulatingFrequency(out modFrequency);
                                // The frequency is appended in the default double format of the
                                // current culture, with no unit scaling.
                                node.Nodes[1].Text = "Modulating: " + modFrequency + " Hz";
                            }
                        }
                        else
                        {
                            // This branch is reached by a channel that is not Arbitrary and is
                            // either not running or has no modulation definition.
                            node.Nodes[1].Text = "Modulating: -";
                        }
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The tree is cleared first, so a repeat call rebuilds it from the current configuration
        /// instead of adding duplicate nodes.
        /// </summary>
        internal void CreateChannelsStatus()
        {
            treeViewChannels.Nodes.Clear();

            if (currentDevice != null)
            {
                TreeNode node;
                for (int i = 0; i < currentDevice.Channels.Count; i++)
                {
                    node = CreateTreeNode(currentDevice.Channels[i]);
                    // A null node comes from an exception in CreateTreeNode and is left out, so
                    // key lookups later find nothing for that channel.
                    if (node != null)
                    {
                        treeViewChannels.Nodes.Add(node);
                    }

                    // The pod node built for a pattern-generator channel also stands for the next
                    // channel, which therefore gets no node of its own.
                    if (currentDevice.Channels[i].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                        i++;
                }
            }
        }

        /// <summary>
        /// Returns null if anything throws, for example when ModulationDefinition is null on a
        /// channel that is not Arbitrary, or when no twin configuration is found for a pod.
        /// </summary>
        private TreeNode CreateTreeNode(Classes.Channel ch)
        {
            try
            {
                //create the main node
                TreeNode node = new TreeNode();
                // UpdateChannelsStatus looks nodes up by this key, and it also prefixes the name
                // of every child node.
                node.Name = "ch" + ch.ChannelConfiguration.Id;
                // The channel id doubles as the image index, so ids 0 to 3 pick the yellow,
                // magenta, cyan and green ball images.
                int imgIndex = (int)ch.ChannelConfiguration.Id;
                if (ch.ChannelConfiguration.Enabled)
                {
                    if (ch.ChannelConfiguration.WaveFunctionality != Functionality.PatternGenerator)
                    {
                        // Ids are zero-based, so id 0 is shown as "Channel 1".
                        node.Text = "Channel " + (ch.ChannelConfiguration.Id + 1);
                        node.ImageIndex = 12;
                        node.SelectedImageIndex = node.ImageIndex;
                        //expand the 1st level sentence
                        node.Expand();

                        //Create type node
                        TreeNode typeNode = new TreeNode();
                        typeNode.ImageIndex = imgIndex;
                        typeNode.SelectedImageIndex = imgIndex;
                        typeNode.Name = node.Name + "Type" + Utils.FunctionalityValue2String(ch.ChannelConfiguration.WaveFunctionality);
                        typeNode.Text = "Type: " + Utils.FunctionalityValue2String(ch.ChannelConfiguration.WaveFunctionality);

                        if (ch.ChannelConfiguration.Modulation)
                        {
                            typeNode.Text = typeNode.Text + " ASK";
                        }

                        // DDS channels get the short name of their modulation type appended, which
                        // needs a non-null ModulationDefinition.
                        if (ch.ChannelConfiguration.WaveFunctionality == Functionality.DDS)
                        {
                            typeNode.Text = typeNode.Text + " " + Utils.ModulationTypeValue2StringShort(ch.ModulationDefinition.Modulation);
                        }

                        node.Nodes.Add(typeNode);

                        //Create waveform node
                        if (ch.ChannelConfiguration.WaveFunctionality == Functionality.Arbitrary)
                        {
                            TreeNode waveformNode = new TreeNode();
                            waveformNode.ImageIndex = imgIndex;
                            waveformNode.SelectedImageIndex = imgIndex;
                            // This is always the second child, the one UpdateTreeNode rewrites as
                            // Nodes[1].
                            waveformNode.Name = node.Name + "Waveform";
                            waveformNode.Text = "Waveform: -";
                            node.Nodes.Add(waveformNode);

                            // With ASK the modulating node is added third, at index 2, and
                            // UpdateTreeNode never writes to it.
                            if (ch.ChannelConfiguration.Modulation)
                            {
                                TreeNode ModulatingNode = new TreeNode();
                                ModulatingNode.ImageIndex = imgIndex;
                                ModulatingNode.SelectedImageIndex = imgIndex;
                                ModulatingNode.Name = node.Name + "Modulating";
                                ModulatingNode.Text = "Modulating: ";
                                node.Nodes.Add(ModulatingNode);
                            }
                        }
                        else if (ch.ModulationDefinition.Modulation ==  ModulationType.Frequency)
                        {
                            // For a non-Arbitrary channel with frequency modulation, this is the
                            // second child, which UpdateTreeNode fills with the frequency it reads
                            // back.
                            TreeNode ModulatingNode = new TreeNode();
                            ModulatingNode.ImageIndex = imgIndex;
                            ModulatingNode.SelectedImageIndex = imgIndex;
                            ModulatingNode.Name = node.Name + "Modulating";
                            ModulatingNode.Text = "Modulating: ";
                            node.Nodes.Add(ModulatingNode);
                        }
                    }
                    else
                    {
                        TwinChannelConfig tempPod = currentDevice.FindAdiacentChannelConfig(ch.ChannelConfiguration.Id);
                        // Id 0 is named pod A and any other id is named pod B.
                        string podName = (ch.ChannelConfiguration.Id == 0) ? "A" : "B";
                        node.Text = "Pod " + podName;
                        // Both branches give 13, so both pods show Pattern.png, while their
                        // children use image 4 or 5, the PodAStatus or PodBStatus image.
                        imgIndex = (podName == "A") ? 13 : 13;
                        node.ImageIndex = imgIndex;
                        node.SelectedImageIndex = imgIndex;
                        node.Expand();
                        imgIndex = (podName == "A") ? 4 : 5;
                        TreeNode typeNode = new TreeNode();
                        typeNode.ImageIndex = imgIndex;
                        typeNode.SelectedImageIndex = imgIndex;
                        typeNode.Name = node.Name + "Type";
                        typeNode.Text = "Type: Pattern Generator";
                        node.Nodes.Add(typeNode);

                        TreeNode voltageNode = new TreeNode();
                        voltageNode.ImageIndex = imgIndex;
                        voltageNode.SelectedImageIndex = imgIndex;
                        voltageNode.Name = node.Name + "Voltage";
                        // "#.##" keeps at most two decimals, so for example 3.3 is shown as
                        // "3.3V".
                        voltageNode.Text = "Voltage Level: " + tempPod.DigitalPatternVoltage.ToString("#.##") + "V";                        
                        node.Nodes.Add(voltageNode);

                        TreeNode rateNode = new TreeNode();
                        rateNode.ImageIndex = imgIndex;
                        rateNode.SelectedImageIndex = imgIndex;
                        rateNode.Name = node.Name + "SampleRate";
                        // For example, a base frequency of 250000000 is shown as "Sample Rate:
                        // 250M".
                        rateNode.Text = "Sample Rate: " + FindBandwidth(tempPod.BaseFrequency);
                        node.Nodes.Add(rateNode);

                    }
                }
                else
                {
                    // A disabled channel gets a bare node with no children, whatever its
                    // functionality, but it is still keyed "ch" plus its id.
                    node.Text = "Channel " + (ch.ChannelConfiguration.Id + 1) + " (Disabled)";
                    return node;
                }


                return node;
            }
            catch
            { return null; }
        }

        /// <summary>
        /// Scales a frequency to text with an M or k suffix and up to four decimals. The thresholds
        /// are strict: 2500000 gives "2.5M", 1000000 itself gives "1000k", 1500 gives "1.5k" and
        /// 500 gives "500". Zero gives an empty string, because "#" digits print nothing for a zero
        /// value.
        /// </summary>
        private string FindBandwidth(double freq)
        {
            string temp;
            if (freq > 1000000.0)
                temp = (freq / 1000000.0).ToString("#.####") + "M";
            else if (freq > 1000.0)
                temp = (freq / 1000.0).ToString("#.####") + "k";
            else
                temp = freq.ToString("#.####");

            return temp;

        }

        public bool DemoMode
        {
            get { return demoMode; }
            set { demoMode = value; }
        }


    }
}
