using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    partial class SystemSetup
    {
        private IContainer components;
        private MyTextBoxControl tb_MasterChannelName;
        private Label label1;
        private ColumnHeader DeviceCol;
        private ColumnHeader EventsCol;
        private ColorButton UpdateButton;
        private TreeListView ATXSSTree;
        private ToolTip toolTip1;
        private ColorButton btnCancel;
        private ColorButton btnOK;
        private DataGridView Table_ATXSSEvent;
        private ToolStrip toolStrip1;
        private ToolStripButton tsb_SetChannelAsMaster;
        private GroupBox gb_MasterEvents;
        private ToolStripButton tsb_ReinitializeToDefault;
        private ToolStripButton tsb_SlaveStartOnMasterStart;
        private ToolStripButton tsb_SlaveStopOnMasterStop;
        private GroupBox gb_Devices;
        private DataGridViewTextBoxColumn LANum;
        private ImageList imageList1;
        private Label labColHeader2;
        private Label labColHeader1;
        private Label labMastChanEv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            TreeListViewItemCollection.TreeListViewItemCollectionComparer treeComparer = new TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemSetup));
            tb_MasterChannelName = new MyTextBoxControl();
            label1 = new Label();
            ATXSSTree = new TreeListView();
            DeviceCol = new ColumnHeader();
            EventsCol = new ColumnHeader();
            imageList1 = new ImageList(components);
            UpdateButton = new ColorButton();
            toolTip1 = new ToolTip(components);
            btnCancel = new ColorButton();
            btnOK = new ColorButton();
            Table_ATXSSEvent = new DataGridView();
            LANum = new DataGridViewTextBoxColumn();
            toolStrip1 = new ToolStrip();
            tsb_SetChannelAsMaster = new ToolStripButton();
            tsb_ReinitializeToDefault = new ToolStripButton();
            tsb_SlaveStartOnMasterStart = new ToolStripButton();
            tsb_SlaveStopOnMasterStop = new ToolStripButton();
            gb_MasterEvents = new GroupBox();
            labMastChanEv = new Label();
            gb_Devices = new GroupBox();
            labColHeader2 = new Label();
            labColHeader1 = new Label();
            ((ISupportInitialize)Table_ATXSSEvent).BeginInit();
            toolStrip1.SuspendLayout();
            gb_MasterEvents.SuspendLayout();
            gb_Devices.SuspendLayout();
            SuspendLayout();
            // 
            // tb_MasterChannelName
            // 
            tb_MasterChannelName.AutoCompleteCustomSource.AddRange(new string[] { "Address", "Data", "WR", "EN", "DIS", "CTRL", "RD", "CLK", "CE", "WRProtect", "SDA", "SCL", "Strobe" });
            tb_MasterChannelName.AutoCompleteMode = AutoCompleteMode.Suggest;
            tb_MasterChannelName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            tb_MasterChannelName.BackColor = Color.White;
            tb_MasterChannelName.Location = new Point(14, 38);
            tb_MasterChannelName.MaxLength = 20;
            tb_MasterChannelName.Name = "tb_MasterChannelName";
            tb_MasterChannelName.ReadOnly = true;
            tb_MasterChannelName.Size = new Size(180, 20);
            tb_MasterChannelName.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.LemonChiffon;
            label1.Location = new Point(11, 22);
            label1.Name = "label1";
            label1.Size = new Size(112, 13);
            label1.TabIndex = 4;
            label1.Text = "Master Channel Name";
            // 
            // ATXSSTree
            // 
            ATXSSTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            ATXSSTree.BackColor = Color.Black;
            ATXSSTree.Columns.AddRange(new ColumnHeader[] { DeviceCol, EventsCol });
            treeComparer.Column = 0;
            treeComparer.SortOrder = SortOrder.None;
            ATXSSTree.Comparer = treeComparer;
            ATXSSTree.Font = new Font("Impact", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ATXSSTree.ForeColor = Color.LemonChiffon;
            ATXSSTree.GridLines = true;
            ATXSSTree.HeaderStyle = ColumnHeaderStyle.None;
            ATXSSTree.HideSelection = false;
            ATXSSTree.Location = new Point(14, 87);
            ATXSSTree.MultiSelect = false;
            ATXSSTree.Name = "ATXSSTree";
            ATXSSTree.PlusMinusLineColor = Color.Black;
            ATXSSTree.Size = new Size(228, 282);
            ATXSSTree.SmallImageList = imageList1;
            ATXSSTree.Sorting = SortOrder.None;
            ATXSSTree.TabIndex = 11;
            ATXSSTree.UseCompatibleStateImageBehavior = false;
            ATXSSTree.UseXPHighlightStyle = false;
            ATXSSTree.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(ATXSSTree_ItemSelectionChanged);
            // 
            // DeviceCol
            // 
            DeviceCol.Text = "Devices";
            DeviceCol.Width = 139;
            // 
            // EventsCol
            // 
            EventsCol.Text = "Master Events";
            EventsCol.Width = 85;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.White;
            imageList1.Images.SetKeyName(0, "channel1.ico");
            imageList1.Images.SetKeyName(1, "Pattern.png");
            imageList1.Images.SetKeyName(2, "king.png");
            imageList1.Images.SetKeyName(3, "StartMaster.png");
            imageList1.Images.SetKeyName(4, "StopMaster.png");
            // 
            // UpdateButton
            // 
            UpdateButton.Active = true;
            UpdateButton.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
            UpdateButton.Font = new Font("Impact", 10f, FontStyle.Bold);
            UpdateButton.GradientStyle = ColorButton.GradientStyles.Vertical;
            UpdateButton.HoverBorderColor = Color.MediumVioletRed;
            UpdateButton.HoverColorA = Color.MediumVioletRed;
            UpdateButton.HoverColorB = Color.White;
            UpdateButton.Image = (Image)resources.GetObject("UpdateButton.Image");
            UpdateButton.Location = new Point(271, 109);
            UpdateButton.Name = "UpdateButton";
            UpdateButton.NormalBorderColor = Color.Green;
            UpdateButton.NormalColorA = Color.Green;
            UpdateButton.NormalColorB = Color.Honeydew;
            UpdateButton.Size = new Size(36, 30);
            UpdateButton.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
            UpdateButton.TabIndex = 1;
            UpdateButton.TextImageRelation = TextImageRelation.TextAboveImage;
            toolTip1.SetToolTip(UpdateButton, "Assign Event");
            UpdateButton.UseVisualStyleBackColor = true;
            UpdateButton.Click += new System.EventHandler(UpdateButton_Click);
            // 
            // btnCancel
            // 
            btnCancel.Active = true;
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCancel.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Impact", 10f, FontStyle.Bold);
            btnCancel.GradientStyle = ColorButton.GradientStyles.Vertical;
            btnCancel.HoverBorderColor = Color.MediumVioletRed;
            btnCancel.HoverColorA = Color.MediumVioletRed;
            btnCancel.HoverColorB = Color.White;
            btnCancel.Location = new Point(445, 421);
            btnCancel.Name = "btnCancel";
            btnCancel.NormalBorderColor = Color.Green;
            btnCancel.NormalColorA = Color.Green;
            btnCancel.NormalColorB = Color.Honeydew;
            btnCancel.Size = new Size(72, 23);
            btnCancel.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
            btnCancel.TabIndex = 14;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.Active = true;
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOK.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
            btnOK.Font = new Font("Impact", 10f, FontStyle.Bold);
            btnOK.GradientStyle = ColorButton.GradientStyles.Vertical;
            btnOK.HoverBorderColor = Color.MediumVioletRed;
            btnOK.HoverColorA = Color.MediumVioletRed;
            btnOK.HoverColorB = Color.White;
            btnOK.Location = new Point(367, 421);
            btnOK.Name = "btnOK";
            btnOK.NormalBorderColor = Color.Green;
            btnOK.NormalColorA = Color.Green;
            btnOK.NormalColorB = Color.Honeydew;
            btnOK.Size = new Size(72, 23);
            btnOK.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
            btnOK.TabIndex = 13;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // Table_ATXSSEvent
            // 
            Table_ATXSSEvent.AllowUserToAddRows = false;
            Table_ATXSSEvent.AllowUserToDeleteRows = false;
            Table_ATXSSEvent.AllowUserToResizeColumns = false;
            Table_ATXSSEvent.AllowUserToResizeRows = false;
            Table_ATXSSEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            Table_ATXSSEvent.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Table_ATXSSEvent.BackgroundColor = Color.White;
            Table_ATXSSEvent.BorderStyle = BorderStyle.None;
            Table_ATXSSEvent.CausesValidation = false;
            Table_ATXSSEvent.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            Table_ATXSSEvent.ColumnHeadersHeight = 22;
            Table_ATXSSEvent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Table_ATXSSEvent.ColumnHeadersVisible = false;
            Table_ATXSSEvent.Columns.AddRange(new DataGridViewColumn[] { LANum });
            Table_ATXSSEvent.GridColor = Color.Silver;
            Table_ATXSSEvent.Location = new Point(14, 87);
            Table_ATXSSEvent.MultiSelect = false;
            Table_ATXSSEvent.Name = "Table_ATXSSEvent";
            Table_ATXSSEvent.ReadOnly = true;
            Table_ATXSSEvent.RowHeadersVisible = false;
            Table_ATXSSEvent.RowHeadersWidth = 20;
            Table_ATXSSEvent.RowTemplate.Height = 15;
            Table_ATXSSEvent.RowTemplate.ReadOnly = true;
            Table_ATXSSEvent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Table_ATXSSEvent.Size = new Size(180, 282);
            Table_ATXSSEvent.TabIndex = 15;
            Table_ATXSSEvent.CellDoubleClick += new DataGridViewCellEventHandler(Table_ATXSSEvent_CellDoubleClick);
            // 
            // LANum
            // 
            LANum.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            LANum.FillWeight = 190.1613f;
            LANum.HeaderText = "Master Channel Events";
            LANum.Name = "LANum";
            LANum.ReadOnly = true;
            LANum.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsb_SetChannelAsMaster, tsb_ReinitializeToDefault, tsb_SlaveStartOnMasterStart, tsb_SlaveStopOnMasterStop });
            toolStrip1.Location = new Point(14, 28);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(104, 25);
            toolStrip1.TabIndex = 0;
            // 
            // tsb_SetChannelAsMaster
            // 
            tsb_SetChannelAsMaster.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsb_SetChannelAsMaster.ForeColor = Color.Black;
            tsb_SetChannelAsMaster.Image = (Image)resources.GetObject("tsb_SetChannelAsMaster.Image");
            tsb_SetChannelAsMaster.ImageTransparentColor = Color.Magenta;
            tsb_SetChannelAsMaster.Name = "tsb_SetChannelAsMaster";
            tsb_SetChannelAsMaster.Size = new Size(23, 22);
            tsb_SetChannelAsMaster.Tag = "Set Channel as Master";
            tsb_SetChannelAsMaster.ToolTipText = "Set Channel as Master";
            tsb_SetChannelAsMaster.Click += new System.EventHandler(tsb_SetChannelAsMaster_Click);
            // 
            // tsb_ReinitializeToDefault
            // 
            tsb_ReinitializeToDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsb_ReinitializeToDefault.ForeColor = Color.Black;
            tsb_ReinitializeToDefault.Image = (Image)resources.GetObject("tsb_ReinitializeToDefault.Image");
            tsb_ReinitializeToDefault.ImageTransparentColor = Color.Magenta;
            tsb_ReinitializeToDefault.Name = "tsb_ReinitializeToDefault";
            tsb_ReinitializeToDefault.Size = new Size(23, 22);
            tsb_ReinitializeToDefault.Tag = "Reinitialize to Default";
            tsb_ReinitializeToDefault.Text = "DF";
            tsb_ReinitializeToDefault.ToolTipText = "Reinitialize to Default";
            tsb_ReinitializeToDefault.Click += new System.EventHandler(tsb_ReinitializeToDefault_Click);
            // 
            // tsb_SlaveStartOnMasterStart
            // 
            tsb_SlaveStartOnMasterStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsb_SlaveStartOnMasterStart.ForeColor = Color.Black;
            tsb_SlaveStartOnMasterStart.Image = (Image)resources.GetObject("tsb_SlaveStartOnMasterStart.Image");
            tsb_SlaveStartOnMasterStart.ImageTransparentColor = Color.Magenta;
            tsb_SlaveStartOnMasterStart.Name = "tsb_SlaveStartOnMasterStart";
            tsb_SlaveStartOnMasterStart.Size = new Size(23, 22);
            tsb_SlaveStartOnMasterStart.Tag = "Set Slave Start on Master Start";
            tsb_SlaveStartOnMasterStart.Text = "ST";
            tsb_SlaveStartOnMasterStart.ToolTipText = "Set Slave Start on Master Start";
            tsb_SlaveStartOnMasterStart.Click += new System.EventHandler(tsb_SlaveStartOnMasterStart_Click);
            // 
            // tsb_SlaveStopOnMasterStop
            // 
            tsb_SlaveStopOnMasterStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsb_SlaveStopOnMasterStop.ForeColor = Color.Black;
            tsb_SlaveStopOnMasterStop.Image = (Image)resources.GetObject("tsb_SlaveStopOnMasterStop.Image");
            tsb_SlaveStopOnMasterStop.ImageTransparentColor = Color.Magenta;
            tsb_SlaveStopOnMasterStop.Name = "tsb_SlaveStopOnMasterStop";
            tsb_SlaveStopOnMasterStop.Size = new Size(23, 22);
            tsb_SlaveStopOnMasterStop.Tag = "Set Slave Stop on Master Stop";
            tsb_SlaveStopOnMasterStop.Text = "SP";
            tsb_SlaveStopOnMasterStop.ToolTipText = "Set Slave Stop on Master Stop";
            tsb_SlaveStopOnMasterStop.Click += new System.EventHandler(tsb_SlaveStopOnMasterStop_Click);
            // 
            // gb_MasterEvents
            // 
            gb_MasterEvents.BackColor = Color.Transparent;
            gb_MasterEvents.Controls.Add(labMastChanEv);
            gb_MasterEvents.Controls.Add(Table_ATXSSEvent);
            gb_MasterEvents.Controls.Add(tb_MasterChannelName);
            gb_MasterEvents.Controls.Add(label1);
            gb_MasterEvents.ForeColor = Color.Yellow;
            gb_MasterEvents.Location = new Point(308, 12);
            gb_MasterEvents.Name = "gb_MasterEvents";
            gb_MasterEvents.Size = new Size(209, 386);
            gb_MasterEvents.TabIndex = 16;
            gb_MasterEvents.TabStop = false;
            gb_MasterEvents.Text = "Master Channel";
            // 
            // labMastChanEv
            // 
            labMastChanEv.BackColor = Color.White;
            labMastChanEv.ForeColor = Color.Black;
            labMastChanEv.Location = new Point(15, 67);
            labMastChanEv.Name = "labMastChanEv";
            labMastChanEv.Size = new Size(179, 19);
            labMastChanEv.TabIndex = 16;
            labMastChanEv.Text = "Master Channel Event";
            labMastChanEv.TextAlign = ContentAlignment.MiddleLeft;
            labMastChanEv.Paint += new PaintEventHandler(labMastChanEv_Paint);
            // 
            // gb_Devices
            // 
            gb_Devices.BackColor = Color.Transparent;
            gb_Devices.Controls.Add(labColHeader2);
            gb_Devices.Controls.Add(labColHeader1);
            gb_Devices.Controls.Add(toolStrip1);
            gb_Devices.Controls.Add(ATXSSTree);
            gb_Devices.ForeColor = Color.Yellow;
            gb_Devices.Location = new Point(12, 12);
            gb_Devices.Name = "gb_Devices";
            gb_Devices.Size = new Size(257, 386);
            gb_Devices.TabIndex = 17;
            gb_Devices.TabStop = false;
            gb_Devices.Text = "Devices";
            // 
            // labColHeader2
            // 
            labColHeader2.BackColor = Color.White;
            labColHeader2.ForeColor = Color.Black;
            labColHeader2.Location = new Point(155, 68);
            labColHeader2.Name = "labColHeader2";
            labColHeader2.Size = new Size(87, 19);
            labColHeader2.TabIndex = 13;
            labColHeader2.Text = "Master Event";
            labColHeader2.TextAlign = ContentAlignment.MiddleLeft;
            labColHeader2.Paint += new PaintEventHandler(labColHeader2_Paint);
            // 
            // labColHeader1
            // 
            labColHeader1.BackColor = Color.White;
            labColHeader1.ForeColor = Color.Black;
            labColHeader1.Location = new Point(14, 68);
            labColHeader1.Name = "labColHeader1";
            labColHeader1.Size = new Size(141, 19);
            labColHeader1.TabIndex = 12;
            labColHeader1.Text = "Devices";
            labColHeader1.TextAlign = ContentAlignment.MiddleLeft;
            labColHeader1.Paint += new PaintEventHandler(labColHeader1_Paint);
            // 
            // SystemSetup
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Black;
            CancelButton = btnCancel;
            CausesValidation = false;
            ClientSize = new Size(530, 456);
            Controls.Add(gb_Devices);
            Controls.Add(gb_MasterEvents);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(UpdateButton);
            Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(536, 488);
            MinimizeBox = false;
            MinimumSize = new Size(536, 488);
            Name = "SystemSetup";
            StartPosition = FormStartPosition.CenterParent;
            Load += new System.EventHandler(DefineSignals_Load);
            ((ISupportInitialize)Table_ATXSSEvent).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            gb_MasterEvents.ResumeLayout(false);
            gb_MasterEvents.PerformLayout();
            gb_Devices.ResumeLayout(false);
            gb_Devices.PerformLayout();
            ResumeLayout(false);
        }
    }
}
