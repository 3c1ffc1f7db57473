/*
 * Lets the user pick one master channel among all devices and choose which master event starts and
 * stops every other channel. On load, ATXSSTree gets one row per channel, or one row per
 * pattern-generator pod, each with "Start On" and "Stop On" child rows. Table_ATXSSEvent lists the
 * events the current master can send. Toolbar handlers and the Update button write straight into
 * each channel's ChannelConfiguration in the shared devices collection, then rebuild both views by
 * calling FillDevicesTree and then FillMasterTable. Row names encode the device and channel, and
 * GetDeviceAndChannelIndexFromChannelString turns them back into indices. WhoIsSelected, set when
 * the tree selection changes, narrows which event the table offers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using DevComponents.AdvTree;
using Renderers;
using WeifenLuo.WinFormsUI.Docking;

namespace MelleVex.Instruments.AWG4000
{
    public partial class SystemSetup : DockContent
    {
        #region CONSTANTS

        /// <summary>
        /// Each tree row stores one of these four strings in its Tag, and handlers compare against
        /// them to tell a plain channel row, the master channel row, a slave's Start/Stop row and
        /// the master's Start/Stop row apart.
        /// </summary>
        private const string DEFAULT_NAME_CHANNEL = "TreeRadix";
        private const string DEFAULT_NAME_CHANNEL_MASTER = "TreeRadixMaster";
        private const string DEFAULT_NAME_CHANNEL_ACTION = "TreeActionLabel";
        private const string DEFAULT_NAME_MASTER_ACTION = "TreeMasterAction";

        #endregion

        #region PRIVATES

        /// <summary>
        /// Kind of channel the tree selection last pointed at; FillMasterTable offers the pattern
        /// event only for IsPattern or IsNone, and the AWG marker event only for IsAWG or IsNone.
        /// </summary>
        private enum TreeSelectedItemType
        {
            IsNone = 0,
            IsAWG,
            IsPattern
        }

        /// <summary>
        /// Shared collection that the form edits in place: every handler writes to the
        /// ChannelConfiguration objects reached through it, so edits take effect when made, not
        /// when OK is pressed.
        /// </summary>
        private DeviceCollection devices;
        private TreeSelectedItemType WhoIsSelected;
        /// <summary>
        /// Light gray pen used by DrawColumn to outline the header labels that stand in for the
        /// hidden column headers.
        /// </summary>
        private Pen headerPen;

        #endregion

        #region PROPERTIES

        // READ / WRITE
        internal DeviceCollection Devices
        {
            // Must be assigned before the form loads; when it is null or empty, both fill methods
            // leave their views empty.
            get { return devices; }
            set { devices = value; }
        }

        #endregion

        // CREATORS ----------------------------------- CREATORS ------------------------------------ CREATORS -----
        #region CREATORS

        public SystemSetup()
        {
            // Created before InitializeComponent so the pen already exists when any header label's
            // Paint handler first runs.
            headerPen = new Pen(Color.LightGray);

            // Must run before the lines below, which overwrite the designer's font, colors and
            // positions with application settings.
            InitializeComponent();

            // to use the same Style Application
            Font = Settings.Default.FontApp;
            BackColor = Settings.Default.ColorBackAppl;
            // Each top-level control is passed to Utils.ResetAllControlsBackColor after the form's
            // own BackColor has been set.
            foreach (System.Windows.Forms.Control c in Controls)
            {
                Utils.ResetAllControlsBackColor(c);
            }

            // ==========================
            labColHeader1.BackColor = Settings.Default.ColorTableHeader;
            labColHeader1.ForeColor = Settings.Default.ColorTableHeaderFore;
            labColHeader2.BackColor = Settings.Default.ColorTableHeader;
            labColHeader2.ForeColor = Settings.Default.ColorTableHeaderFore;
            // The tree's HeaderStyle is None, so these labels act as its column headers, placed 1
            // pixel above the tree and sized from the column widths. With designer values (tree at
            // 14,87, columns 139 and 85, label height 19): header 1 is at left 14, top 87-19-1 =
            // 67, width 141; header 2 is at left 14+139+1 = 154, width 88.
            labColHeader1.Left = ATXSSTree.Left;
            labColHeader1.Top = ATXSSTree.Top - labColHeader1.Height - 1;
            labColHeader1.Width = ATXSSTree.Columns[0].Width + 2;
            labColHeader2.Left = ATXSSTree.Left + ATXSSTree.Columns[0].Width + 1;
            labColHeader2.Top = ATXSSTree.Top - labColHeader2.Height - 1;
            labColHeader2.Width = ATXSSTree.Columns[1].Width + 3;

            labMastChanEv.BackColor = Settings.Default.ColorTableHeader;
            labMastChanEv.ForeColor = Settings.Default.ColorTableHeaderFore;
            // The grid's ColumnHeadersVisible is false, so this label serves as its header: top
            // 87-19-1 = 67 and width 180, matching the grid.
            labMastChanEv.Left = Table_ATXSSEvent.Left;
            labMastChanEv.Top = Table_ATXSSEvent.Top - labMastChanEv.Height - 1;
            labMastChanEv.Width = Table_ATXSSEvent.Width;
            // ==========================
            //
            ToolStripRenderer strip_render = new WindowsVistaRenderer();
            // Draws the tool strip with the Vista-style renderer; AutoSize then lets the strip
            // grow to fit its four buttons.
            toolStrip1.Renderer = strip_render;
            //
            toolStrip1.AutoSize = true;
        }

        #endregion
        
        // PRIVATES ------------------------------------ PRIVATES ------------------------------------ PRIVATES -----
        #region PRIVATES

        private void DefineSignals_Load(object sender, EventArgs e)
        {
            // Starting from IsNone makes FillMasterTable offer the event that matches the master's
            // own kind. The tree is filled first and the table second, as the other handlers also
            // do.
            WhoIsSelected = TreeSelectedItemType.IsNone;
            FillDevicesTree();
            FillMasterTable();
        }

        /// <summary>
        /// Rebuilds ATXSSTree from devices and tries to keep the row that was selected before. A
        /// pattern-generator channel becomes one pod row named "A" for channel index 0 or 1 and "B"
        /// otherwise, and the loop then skips the following channel. For example, device index 0
        /// with pattern channels 0 and 2 gives "AWG1 PodA" and "AWG1 PodB", while an AWG channel at
        /// index 2 gives "AWG1 Channel3". Any exception is written to the console, which can leave
        /// the tree partly filled.
        /// </summary>
        private void FillDevicesTree()
        {
            string channelName = "";
            string likeitsname = "";
            try
            {
                // Save item selected before clear
                if (ATXSSTree.SelectedItems.Count > 0)
                {
                    TreeListViewItem FirstItemSelected = ATXSSTree.SelectedItems[0];
                    // Only the name is kept, because Items.Clear discards the item objects; the
                    // match by name happens after the rebuild.
                    likeitsname = FirstItemSelected.Name;
                }

                //
                ATXSSTree.Items.Clear();
                if (devices == null || devices.ListDevices.Count == 0)
                {
                    return;
                }


                for (byte devicesIndex = 0; devicesIndex < devices.ListDevices.Count; devicesIndex++)
                {
                    for (byte channelsIndex = 0; channelsIndex < devices.ListDevices[devicesIndex].Channels.Count; channelsIndex++)
                    {
                        if (devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                        {
                            string ChannelIdx;
                            // Pods pair channels 0-1 as A and 2-3 as B;
                            // GetDeviceAndChannelIndexFromChannelString maps A and B back to
                            // channels 0 and 2.
                            if (channelsIndex < 2)
                                ChannelIdx = "A";
                            else
                                ChannelIdx = "B";

                            channelName = ("AWG" + (devicesIndex + 1).ToString() + " Pod" + ChannelIdx);
                        }
                        else
                        {
                            channelName = "AWG" + (devicesIndex + 1).ToString() + " Channel" + (channelsIndex + 1).ToString();
                        }

                        // Main list of channels
                        TreeListViewItem treeListViewItem = new TreeListViewItem(channelName, 0) {Name = channelName, Text = channelName, Tag = DEFAULT_NAME_CHANNEL};
                        TreeListViewItem SubItemStart = new TreeListViewItem("Start On", 3) {Name = "Start On", Text = "Start On"};
                        TreeListViewItem SubItemStop = new TreeListViewItem("Stop On", 4) {Name = "Stop On", Text = "Stop On"};

                        //                      
                        Node mytreeNodeChannel = new Node();
                        mytreeNodeChannel.Text = channelName;
                        mytreeNodeChannel.ImageIndex = 0;
                        mytreeNodeChannel.Name = channelName;
                        mytreeNodeChannel.Tag = DEFAULT_NAME_CHANNEL;
                        mytreeNodeChannel.ImageIndex = 0;

                        Node mytreeNodeStart = new Node();
                        mytreeNodeStart.Name = "Start On";
                        mytreeNodeStart.Text = "Start On";
                        mytreeNodeStart.ImageIndex = 3;
                        Node mytreeNodeStop = new Node();
                        mytreeNodeStop.Text = "Stop On";
                        mytreeNodeStop.Name = "Stop On";
                        mytreeNodeStop.ImageIndex = 4;

                        if (devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                        {
                            treeListViewItem.ImageIndex = 1;
                        }

                        // Main list of channels
                        treeListViewItem.Expand();
                        // Clearing the selection and then selecting each new row means the last
                        // row added stays selected unless the saved name is found further down.
                        ATXSSTree.SelectedItems.Clear();
                        ATXSSTree.Items.Add(treeListViewItem);

                        //
                        mytreeNodeChannel.Expand();

                        // Select first time      
                        treeListViewItem.Selected = true;
                        treeListViewItem.ForeColor = Settings.Default.ColorTableFore;
                        // The master row is drawn in yellow with image 2, and its Tag changes to
                        // the master string, so tsb_SetChannelAsMaster and UpdateButton_Click both
                        // ignore it.
                        if (devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master)
                        {
                            treeListViewItem.Tag = DEFAULT_NAME_CHANNEL_MASTER;
                            treeListViewItem.ForeColor = Color.Yellow;
                            treeListViewItem.ImageIndex = 2;
                            mytreeNodeChannel.Tag = DEFAULT_NAME_CHANNEL_MASTER;
                            mytreeNodeChannel.ImageIndex = 2;
                        }

                        // A slave's Start On row shows its assigned event as text in the second
                        // column and is tagged as a slave action, which UpdateButton_Click
                        // requires before it will edit the row.
                        if (!devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master)
                        {
                            SubItemStart.Tag = DEFAULT_NAME_CHANNEL_ACTION;
                            treeListViewItem.Items.Add(SubItemStart);
                            SubItemStart.SubItems.Add(Utils.ATXSSEventValue2String(devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StartEventATXSS));
                            //
                            mytreeNodeStart.Tag = DEFAULT_NAME_CHANNEL_ACTION;
                            mytreeNodeStart.Cells.Add(new Cell(Utils.ATXSSEventValue2String(devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StartEventATXSS)));
                            mytreeNodeChannel.Nodes.Add(mytreeNodeStart);
                        }
                        else
                        {
                            // The master's own Start/Stop rows show "-" and get the master-action
                            // tag, so no event can be assigned to them.
                            SubItemStart.Tag = DEFAULT_NAME_MASTER_ACTION;
                            treeListViewItem.Items.Add(SubItemStart);
                            SubItemStart.SubItems.Add("-");
                            //
                            mytreeNodeStart.Tag = DEFAULT_NAME_MASTER_ACTION;
                            mytreeNodeStart.Cells.Add(new Cell("-"));
                        }
                        if (!devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master)
                        {
                            SubItemStop.Tag = DEFAULT_NAME_CHANNEL_ACTION;
                            treeListViewItem.Items.Add(SubItemStop);
                            SubItemStop.SubItems.Add(Utils.ATXSSEventValue2String(devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StopEventATXSS));
                            //
                            mytreeNodeStop.Tag = DEFAULT_NAME_CHANNEL_ACTION;
                            mytreeNodeStop.Cells.Add(new Cell(Utils.ATXSSEventValue2String(devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StopEventATXSS)));
                            mytreeNodeChannel.Nodes.Add(mytreeNodeStop);
                        }
                        else
                        {
                            SubItemStop.Tag = DEFAULT_NAME_MASTER_ACTION;
                            treeListViewItem.Items.Add(SubItemStop);
                            SubItemStop.SubItems.Add("-");
                            //
                            mytreeNodeStop.Tag = DEFAULT_NAME_MASTER_ACTION;
                            mytreeNodeStart.Cells.Add(new Cell("-"));
                            mytreeNodeChannel.Nodes.Add(mytreeNodeStop);
                        }
                        //
                        if (devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                        {
                            // Skips the second channel of a pod so the pair is shown only once;
                            // the for-loop's own increment then moves to the next pod.
                            channelsIndex++;
                        }
                    }
                    // Select item before update
                    foreach (TreeListViewItem listitem in ATXSSTree.Items)
                    {
                        // Reselects the row that has the saved name. This check runs after each
                        // device's channels are added, so a match is found once that row exists.
                        if (listitem.Name == likeitsname)
                        {
                            ATXSSTree.SelectedItems.Clear();
                            listitem.Selected = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        /// <summary>
        /// Lists the events the master channel can send. For each channel of the master device
        /// flagged Master, it adds None, Start and Stop, sets the name box, and adds one event that
        /// depends on the kind. For example, a master AWG at device position 2, channel index 1,
        /// gives "AWG2 Channel2" and adds AWGMarker when WhoIsSelected is IsAWG or IsNone.
        /// </summary>
        private void FillMasterTable()
        {
            Table_ATXSSEvent.Rows.Clear();
            if (devices == null || devices.ListDevices.Count == 0)
            {
                return;
            }
            Device master = devices.GetDeviceMasterChannel();
            if (master != null)
            {
                int DevIndex = 0;
                // Finds the master device's position in the list by DeviceUsbId only to number it
                // in the displayed name; if there is no match, DevIndex ends equal to the device
                // count.
                for (DevIndex = 0; DevIndex < devices.ListDevices.Count; DevIndex++)
                {
                    if (devices.ListDevices[DevIndex].ControlDevice.DeviceUsbId == master.ControlDevice.DeviceUsbId)
                    {
                        break;
                    }
                }
                for (int i = 0; i < master.Channels.Count; i++)
                {
                    if (master.Channels[i].ChannelConfiguration.Master)
                    {
                        Table_ATXSSEvent.Rows.Add(new object[] { Utils.ATXSSEventValue2String(ATXSSEvent.None) });
                        Table_ATXSSEvent.Rows.Add(new object[] { Utils.ATXSSEventValue2String(ATXSSEvent.Start) });
                        Table_ATXSSEvent.Rows.Add(new object[] { Utils.ATXSSEventValue2String(ATXSSEvent.Stop) });
                        if (master.Channels[i].ChannelConfiguration.WaveFunctionality == Functionality.PatternGenerator)
                        {
                            string ChannelIdx;
                            if (i < 2)
                                ChannelIdx = "A";
                            else
                                ChannelIdx = "B";
                            tb_MasterChannelName.Text = ("AWG" + (DevIndex + 1).ToString() + " Pod" + ChannelIdx);
                            if (WhoIsSelected == TreeSelectedItemType.IsPattern || WhoIsSelected == TreeSelectedItemType.IsNone)
                            {
                                Table_ATXSSEvent.Rows.Add(new object[] { Utils.ATXSSEventValue2String(ATXSSEvent.PatEvent) });
                            }
                        }
                        else
                        {
                            tb_MasterChannelName.Text = ("AWG" + (DevIndex + 1).ToString() + " Channel" + (i + 1).ToString());
                            if (WhoIsSelected == TreeSelectedItemType.IsAWG || WhoIsSelected == TreeSelectedItemType.IsNone)
                            {
                                Table_ATXSSEvent.Rows.Add(new object[] { Utils.ATXSSEventValue2String(ATXSSEvent.AWGMarker) });
                            }
                        }
                    }
                }
            }
            else
            {
                // With no master, the name box says so and the table stays empty, so
                // UpdateButton_Click has no row to assign.
                tb_MasterChannelName.Text = "Unselected Master";
                Table_ATXSSEvent.Rows.Clear();
            }
        }

        /// <summary>
        /// Assigns the event selected in the table to the selected slave Start On or Stop On row.
        /// It does nothing without a tree selection, a table row, or the slave-action tag. The
        /// table text is turned back into an ATXSSEvent, and the parent row's name is parsed into
        /// device and channel indices.
        /// </summary>
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            SelectedTreeListViewItemCollection items = this.ATXSSTree.SelectedItems;
            if (items == null || items.Count == 0)
            {
                return;
            }
            if (Table_ATXSSEvent.SelectedRows.Count == 0)
            {
                return;
            }
            TreeListViewItem item = items[0];
            if (item.Tag.ToString() == DEFAULT_NAME_CHANNEL_ACTION)
            {
                ATXSSEvent newevent = Utils.ATXSSEventString2Value(Table_ATXSSEvent.SelectedRows[0].Cells[0].Value.ToString());

                TreeListViewItem parentitem = item.Parent;
                int IndexDevice = 0; int IndexChannel = 0;
                // For a pod row, this parses to channel 0 or 2, so the event is stored on the
                // pod's first channel.
                GetDeviceAndChannelIndexFromChannelString(parentitem.Name.ToString(), ref IndexDevice, ref IndexChannel);
                bool contained = true;
                // The Start On row is always added first under its channel row, so being Items[0]
                // identifies it.
                if (parentitem.Items[0] == item)
                { //Start On
                    // Start and Stop may not share an event unless it is None. For example, if
                    // Stop is already Stop, picking Stop for Start leaves contained false and
                    // shows the warning without changing anything.
                    contained = (devices.ListDevices[IndexDevice].Channels[IndexChannel].ChannelConfiguration.StopEventATXSS != newevent || newevent == ATXSSEvent.None);
                    if (contained)
                        devices.ListDevices[IndexDevice].Channels[IndexChannel].ChannelConfiguration.StartEventATXSS = newevent;
                }
                else
                {
                    contained = (devices.ListDevices[IndexDevice].Channels[IndexChannel].ChannelConfiguration.StartEventATXSS != newevent || newevent == ATXSSEvent.None);
                    if (contained)
                        devices.ListDevices[IndexDevice].Channels[IndexChannel].ChannelConfiguration.StopEventATXSS = newevent;
                }
                // Only the visible cell is updated here; the tree is not rebuilt, so the selection
                // stays where it is.
                if (contained)
                    item.SubItems[1].Text = Utils.ATXSSEventValue2String(newevent);
                else
                    MessageBox.Show("Unable to continue this operation.\nCan't assign the same Master event for Start and Stop actions.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
                
        private void Table_ATXSSEvent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a table row does the same as the Update button; UpdateButton_Click
            // does not read sender or e.
            UpdateButton_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form that is shown modally. All edits were already
            // written into devices when they were made.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close is called explicitly so the form also closes when it is not modal. Nothing
            // here reverts edits already written to devices.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        
        /// <summary>
        /// Makes the selected channel row the only master. Only rows tagged as a plain channel
        /// qualify, so clicking the current master row does nothing. Every channel of every device
        /// first loses its master flag and both events, then the chosen channel is flagged, and
        /// both views are rebuilt.
        /// </summary>
        private void tsb_SetChannelAsMaster_Click(object sender, EventArgs e)
        {
            SelectedTreeListViewItemCollection items = this.ATXSSTree.SelectedItems;
            if (items == null || items.Count == 0)
            {
                return;
            }
            TreeListViewItem item = items[0];
            if (item.Tag.ToString() == DEFAULT_NAME_CHANNEL)
            {
                int IndexDevice = 0; int IndexChannel = 0;
                GetDeviceAndChannelIndexFromChannelString(item.Name.ToString(), ref IndexDevice, ref IndexChannel);
                for (byte devicesIndex = 0; devicesIndex < devices.ListDevices.Count; devicesIndex++)
                {
                    for (byte channelsIndex = 0; channelsIndex < devices.ListDevices[devicesIndex].Channels.Count; channelsIndex++)
                    {
                        devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master = false;
                        devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StartEventATXSS = ATXSSEvent.None;
                        devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StopEventATXSS = ATXSSEvent.None;
                    }
                }
                devices.ListDevices[IndexDevice].Channels[IndexChannel].ChannelConfiguration.Master = true;

                FillDevicesTree();
                FillMasterTable();
            }
        }
        //
        private void GetDeviceAndChannelIndexFromChannelString(string channelstring, ref int IndexDevice, ref int IndexChannel)
        {
            string ChannelString;
            string DeviceString;

            DeviceString = channelstring.Substring(3, 1);
            ChannelString = channelstring.Substring(channelstring.Length - 1, 1);

            IndexDevice = int.Parse(DeviceString) - 1;
            IndexChannel = 0;
            switch (ChannelString)
            {
                case "A": IndexChannel = 0; break;
                case "B": IndexChannel = 2; break;
                default: IndexChannel = int.Parse(ChannelString) - 1; break;
            }
        }

        /// <summary>
        /// Clears the master flag and both events on every channel. Device 0, channel 0, becomes
        /// master only when more than one device exists; with one device no master is left, and the
        /// table shows "Unselected Master".
        /// </summary>
        private void tsb_ReinitializeToDefault_Click(object sender, EventArgs e)
        {
            for (byte devicesIndex = 0; devicesIndex < devices.ListDevices.Count; devicesIndex++)
            {
                for (byte channelsIndex = 0; channelsIndex < devices.ListDevices[devicesIndex].Channels.Count; channelsIndex++)
                {
                    devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master = false;
                    devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StartEventATXSS = ATXSSEvent.None;
                    devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StopEventATXSS = ATXSSEvent.None;
                }
            }
            if (devices.ListDevices.Count > 1)
            {
                devices.ListDevices[0].Channels[0].ChannelConfiguration.Master = true;
            }

            FillDevicesTree();
            FillMasterTable();
        }

        /// <summary>
        /// Sets the start event of every channel not flagged Master to Start, then rebuilds both
        /// views. Without a master it only shows a warning.
        /// </summary>
        private void tsb_SlaveStartOnMasterStart_Click(object sender, EventArgs e)
        {
            Device master = devices.GetDeviceMasterChannel();
            if (master != null)
            {
                for (byte devicesIndex = 0; devicesIndex < devices.ListDevices.Count; devicesIndex++)
                {
                    for (byte channelsIndex = 0; channelsIndex < devices.ListDevices[devicesIndex].Channels.Count; channelsIndex++)
                    {
                        if (!devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master)
                        {
                            devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StartEventATXSS = ATXSSEvent.Start;
                        }
                    }
                }
                //
                FillDevicesTree();
                FillMasterTable();
            }
            else
            {
                MessageBox.Show("Unable to continue this operation.\nMaster channel unselected.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same as the start handler but for stop: every channel not flagged Master gets the Stop
        /// event, provided a master exists.
        /// </summary>
        private void tsb_SlaveStopOnMasterStop_Click(object sender, EventArgs e)
        {
            Device master = devices.GetDeviceMasterChannel();
            if (master != null)
            {
                for (byte devicesIndex = 0; devicesIndex < devices.ListDevices.Count; devicesIndex++)
                {
                    for (byte channelsIndex = 0; channelsIndex < devices.ListDevices[devicesIndex].Channels.Count; channelsIndex++)
                    {
                        if (!devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.Master)
                        {
                            devices.ListDevices[devicesIndex].Channels[channelsIndex].ChannelConfiguration.StopEventATXSS = ATXSSEvent.Stop;
                        }
                    }
                }
                //
                FillDevicesTree();
                FillMasterTable();
            }
            else
            {
                MessageBox.Show("Unable to continue this operation.\nMaster channel unselected.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //====================================================
        private void labColHeader1_Paint(object sender, PaintEventArgs e)
        {
            DrawColumn(e, this.labColHeader1.Text);
        }

        //====================================================
        private void DrawColumn(PaintEventArgs e, string caption)
        {
            e.Graphics.DrawRectangle(headerPen, e.ClipRectangle);
        }

        //====================================================
        private void labColHeader2_Paint(object sender, PaintEventArgs e)
        {
            DrawColumn(e, this.labColHeader2.Text);
        }

        private void labMastChanEv_Paint(object sender, PaintEventArgs e)
        {
            DrawColumn(e, this.labMastChanEv.Text);
        }

        /// <summary>
        /// Records whether the selection belongs to a pod, judged by "Pod" appearing in the item's
        /// FullPath, as pod row names contain it. The master table is refilled only when a slave
        /// Start/Stop row is selected, so the event offered matches that channel's kind.
        /// </summary>
        private void ATXSSTree_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (ATXSSTree.SelectedItems != null && ATXSSTree.SelectedItems.Count > 0)
            {
                TreeListViewItem item = ATXSSTree.SelectedItems[0];
                if (item.FullPath.Contains("Pod"))
                {
                    this.WhoIsSelected = TreeSelectedItemType.IsPattern;
                }
                else
                {
                    this.WhoIsSelected = TreeSelectedItemType.IsAWG;
                }
                // For other rows WhoIsSelected still changes, but the table keeps its rows until
                // the next refill.
                if (item.Tag.ToString() == DEFAULT_NAME_CHANNEL_ACTION)
                {
                    FillMasterTable();
                }
            }
        }

        #endregion
    }
}
