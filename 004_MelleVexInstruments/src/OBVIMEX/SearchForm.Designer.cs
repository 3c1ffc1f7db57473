namespace MelleVex.Instruments.OBVIMEX
{
    partial class SearchForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            ImageComboBox.ImageComboBoxItem imageComboBoxItem1 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem2 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem3 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem4 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem5 = new ImageComboBox.ImageComboBoxItem();
            ImageComboBox.ImageComboBoxItem imageComboBoxItem6 = new ImageComboBox.ImageComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
            this.SignalCompareList = new System.Windows.Forms.ComboBox();
            this.BusValue = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.SignalValue = new ImageComboBox.ImageComboBox();
            this.SearchImageList = new System.Windows.Forms.ImageList(this.components);
            this.SignalTree = new System.Windows.Forms.TreeView();
            this.TreeSearchImageList = new System.Windows.Forms.ImageList(this.components);
            this.BusValueFormat = new System.Windows.Forms.ComboBox();
            this.AnalogCompareList = new System.Windows.Forms.ComboBox();
            this.AnalogValue = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.FromToolbar = new System.Windows.Forms.ToolStrip();
            this.FromMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.fromStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fromGigaviewStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromGigaviewEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromAnalogStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromAnalogEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BusCompareList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ValueFormat = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SearchFormCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SearchFormOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.BusValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogValue)).BeginInit();
            this.FromToolbar.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SignalCompareList
            // 
            this.SignalCompareList.BackColor = System.Drawing.SystemColors.Desktop;
            this.SignalCompareList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SignalCompareList.ForeColor = System.Drawing.Color.LemonChiffon;
            this.SignalCompareList.FormattingEnabled = true;
            this.SignalCompareList.Items.AddRange(new object[] {
            "Is",
            "Is Not"});
            this.SignalCompareList.Location = new System.Drawing.Point(146, 69);
            this.SignalCompareList.Name = "SignalCompareList";
            this.SignalCompareList.Size = new System.Drawing.Size(88, 21);
            this.SignalCompareList.TabIndex = 2;
            this.SignalCompareList.Visible = false;
            // 
            // BusValue
            // 
            this.BusValue.BackColor = System.Drawing.SystemColors.Desktop;
            this.BusValue.ForeColor = System.Drawing.Color.LemonChiffon;
            this.BusValue.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.BusValue.Location = new System.Drawing.Point(255, 69);
            this.BusValue.Name = "BusValue";
            this.BusValue.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.BusValue.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.BusValue.Size = new System.Drawing.Size(89, 20);
            this.BusValue.TabIndex = 5;
            this.BusValue.Visible = false;
            // 
            // SignalValue
            // 
            this.SignalValue.BackColor = System.Drawing.SystemColors.Desktop;
            this.SignalValue.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SignalValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SignalValue.ForeColor = System.Drawing.Color.LemonChiffon;
            this.SignalValue.ImageList = this.SearchImageList;
            this.SignalValue.Indent = 0;
            this.SignalValue.ItemHeight = 16;
            imageComboBoxItem1.Font = null;
            imageComboBoxItem1.Image = "(none)";
            imageComboBoxItem1.ImageIndex = -1;
            imageComboBoxItem1.IndentLevel = 0;
            imageComboBoxItem1.Item = null;
            imageComboBoxItem1.Text = "0";
            imageComboBoxItem2.Font = null;
            imageComboBoxItem2.Image = "(none)";
            imageComboBoxItem2.ImageIndex = -1;
            imageComboBoxItem2.IndentLevel = 0;
            imageComboBoxItem2.Item = null;
            imageComboBoxItem2.Text = "1";
            imageComboBoxItem3.Font = null;
            imageComboBoxItem3.Image = "3";
            imageComboBoxItem3.ImageIndex = 3;
            imageComboBoxItem3.IndentLevel = 0;
            imageComboBoxItem3.Item = null;
            imageComboBoxItem3.Text = "HiZ";
            imageComboBoxItem4.Font = null;
            imageComboBoxItem4.Image = "0";
            imageComboBoxItem4.ImageIndex = 0;
            imageComboBoxItem4.IndentLevel = 0;
            imageComboBoxItem4.Item = null;
            imageComboBoxItem4.Text = "Rise";
            imageComboBoxItem5.Font = null;
            imageComboBoxItem5.Image = "1";
            imageComboBoxItem5.ImageIndex = 1;
            imageComboBoxItem5.IndentLevel = 0;
            imageComboBoxItem5.Item = null;
            imageComboBoxItem5.Text = "Fall";
            imageComboBoxItem6.Font = null;
            imageComboBoxItem6.Image = "2";
            imageComboBoxItem6.ImageIndex = 2;
            imageComboBoxItem6.IndentLevel = 0;
            imageComboBoxItem6.Item = null;
            imageComboBoxItem6.Text = "Change";
            this.SignalValue.Items.AddRange(new ImageComboBox.ImageComboBoxItem[] {
            imageComboBoxItem1,
            imageComboBoxItem2,
            imageComboBoxItem3,
            imageComboBoxItem4,
            imageComboBoxItem5,
            imageComboBoxItem6});
            this.SignalValue.Location = new System.Drawing.Point(255, 69);
            this.SignalValue.Name = "SignalValue";
            this.SignalValue.Size = new System.Drawing.Size(89, 22);
            this.SignalValue.TabIndex = 7;
            this.SignalValue.Visible = false;
            this.SignalValue.SelectedIndexChanged += new System.EventHandler(this.SignalValue_SelectedIndexChanged);
            // 
            // SearchImageList
            // 
            this.SearchImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SearchImageList.ImageStream")));
            this.SearchImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.SearchImageList.Images.SetKeyName(0, "rising.gif");
            this.SearchImageList.Images.SetKeyName(1, "falling.gif");
            this.SearchImageList.Images.SetKeyName(2, "BUS_X.gif");
            this.SearchImageList.Images.SetKeyName(3, "X.gif");
            // 
            // SignalTree
            // 
            this.SignalTree.BackColor = System.Drawing.SystemColors.Desktop;
            this.SignalTree.ForeColor = System.Drawing.Color.LemonChiffon;
            this.SignalTree.HideSelection = false;
            this.SignalTree.Location = new System.Drawing.Point(6, 19);
            this.SignalTree.Name = "SignalTree";
            this.SignalTree.Size = new System.Drawing.Size(121, 145);
            this.SignalTree.TabIndex = 8;
            this.SignalTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SignalTree_NodeMouseClick);
            // 
            // TreeSearchImageList
            // 
            this.TreeSearchImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeSearchImageList.ImageStream")));
            this.TreeSearchImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeSearchImageList.Images.SetKeyName(0, "kayak.ico");
            this.TreeSearchImageList.Images.SetKeyName(1, "Cabriolet.ico");
            this.TreeSearchImageList.Images.SetKeyName(2, "Waveform-n.ico");
            // 
            // BusValueFormat
            // 
            this.BusValueFormat.BackColor = System.Drawing.SystemColors.Desktop;
            this.BusValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BusValueFormat.ForeColor = System.Drawing.Color.LemonChiffon;
            this.BusValueFormat.FormattingEnabled = true;
            this.BusValueFormat.Items.AddRange(new object[] {
            "Binary",
            "Hexadecimal",
            "Decimal"});
            this.BusValueFormat.Location = new System.Drawing.Point(360, 68);
            this.BusValueFormat.Name = "BusValueFormat";
            this.BusValueFormat.Size = new System.Drawing.Size(104, 21);
            this.BusValueFormat.TabIndex = 9;
            this.BusValueFormat.Visible = false;
            this.BusValueFormat.SelectedIndexChanged += new System.EventHandler(this.BusBaseValue_SelectedIndexChanged);
            // 
            // AnalogCompareList
            // 
            this.AnalogCompareList.BackColor = System.Drawing.SystemColors.Desktop;
            this.AnalogCompareList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnalogCompareList.ForeColor = System.Drawing.Color.LemonChiffon;
            this.AnalogCompareList.FormattingEnabled = true;
            this.AnalogCompareList.Items.AddRange(new object[] {
            "=",
            "!=",
            ">",
            "<"});
            this.AnalogCompareList.Location = new System.Drawing.Point(146, 69);
            this.AnalogCompareList.Name = "AnalogCompareList";
            this.AnalogCompareList.Size = new System.Drawing.Size(88, 21);
            this.AnalogCompareList.TabIndex = 10;
            this.AnalogCompareList.Visible = false;
            // 
            // AnalogValue
            // 
            this.AnalogValue.BackColor = System.Drawing.SystemColors.Desktop;
            this.AnalogValue.ForeColor = System.Drawing.Color.LemonChiffon;
            this.AnalogValue.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("S0", true);
            this.AnalogValue.Location = new System.Drawing.Point(256, 70);
            this.AnalogValue.Name = "AnalogValue";
            this.AnalogValue.Size = new System.Drawing.Size(88, 20);
            this.AnalogValue.TabIndex = 11;
            this.AnalogValue.Visible = false;
            // 
            // FromToolbar
            // 
            this.FromToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.FromToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FromMenu});
            this.FromToolbar.Location = new System.Drawing.Point(146, 107);
            this.FromToolbar.Name = "FromToolbar";
            this.FromToolbar.Size = new System.Drawing.Size(82, 25);
            this.FromToolbar.TabIndex = 12;
            this.FromToolbar.Text = "toolStrip1";
            // 
            // FromMenu
            // 
            this.FromMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FromMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromStartToolStripMenuItem,
            this.fromEndToolStripMenuItem,
            this.toolStripMenuItem1,
            this.fromGigaviewStartToolStripMenuItem,
            this.fromGigaviewEndToolStripMenuItem,
            this.fromAnalogStartToolStripMenuItem,
            this.fromAnalogEndToolStripMenuItem});
            this.FromMenu.ForeColor = System.Drawing.Color.Black;
            this.FromMenu.Image = ((System.Drawing.Image)(resources.GetObject("FromMenu.Image")));
            this.FromMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FromMenu.Name = "FromMenu";
            this.FromMenu.Size = new System.Drawing.Size(70, 22);
            this.FromMenu.Text = "FromMenu";
            this.FromMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.FromMenu_DropDownItemClicked);
            // 
            // fromStartToolStripMenuItem
            // 
            this.fromStartToolStripMenuItem.Name = "fromStartToolStripMenuItem";
            this.fromStartToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fromStartToolStripMenuItem.Text = "From Start";
            // 
            // fromEndToolStripMenuItem
            // 
            this.fromEndToolStripMenuItem.Name = "fromEndToolStripMenuItem";
            this.fromEndToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fromEndToolStripMenuItem.Text = "From End";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItem1.Text = "From Trigger";
            // 
            // fromGigaviewStartToolStripMenuItem
            // 
            this.fromGigaviewStartToolStripMenuItem.Name = "fromGigaviewStartToolStripMenuItem";
            this.fromGigaviewStartToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fromGigaviewStartToolStripMenuItem.Text = "From Gigaview Start";
            // 
            // fromGigaviewEndToolStripMenuItem
            // 
            this.fromGigaviewEndToolStripMenuItem.Name = "fromGigaviewEndToolStripMenuItem";
            this.fromGigaviewEndToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fromGigaviewEndToolStripMenuItem.Text = "From Gigaview End";
            // 
            // fromAnalogStartToolStripMenuItem
            // 
            this.fromAnalogStartToolStripMenuItem.Name = "fromAnalogStartToolStripMenuItem";
            this.fromAnalogStartToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fromAnalogStartToolStripMenuItem.Text = "From Analog Start";
            // 
            // fromAnalogEndToolStripMenuItem
            // 
            this.fromAnalogEndToolStripMenuItem.Name = "fromAnalogEndToolStripMenuItem";
            this.fromAnalogEndToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.fromAnalogEndToolStripMenuItem.Text = "From Analog End";
            // 
            // BusCompareList
            // 
            this.BusCompareList.BackColor = System.Drawing.SystemColors.Desktop;
            this.BusCompareList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BusCompareList.ForeColor = System.Drawing.Color.LemonChiffon;
            this.BusCompareList.FormattingEnabled = true;
            this.BusCompareList.Items.AddRange(new object[] {
            "=",
            "!=",
            ">",
            "<",
            "HiZ"});
            this.BusCompareList.Location = new System.Drawing.Point(146, 69);
            this.BusCompareList.Name = "BusCompareList";
            this.BusCompareList.Size = new System.Drawing.Size(88, 21);
            this.BusCompareList.TabIndex = 2;
            this.BusCompareList.Visible = false;
            this.BusCompareList.SelectedIndexChanged += new System.EventHandler(this.BusCompareList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(149, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Compare";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(259, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Value";
            // 
            // ValueFormat
            // 
            this.ValueFormat.AutoSize = true;
            this.ValueFormat.ForeColor = System.Drawing.Color.White;
            this.ValueFormat.Location = new System.Drawing.Point(366, 51);
            this.ValueFormat.Name = "ValueFormat";
            this.ValueFormat.Size = new System.Drawing.Size(69, 13);
            this.ValueFormat.TabIndex = 13;
            this.ValueFormat.Text = "Value Format";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SignalTree);
            this.groupBox1.Controls.Add(this.ValueFormat);
            this.groupBox1.Controls.Add(this.SignalCompareList);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.BusCompareList);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.FromToolbar);
            this.groupBox1.Controls.Add(this.BusValue);
            this.groupBox1.Controls.Add(this.AnalogValue);
            this.groupBox1.Controls.Add(this.SignalValue);
            this.groupBox1.Controls.Add(this.AnalogCompareList);
            this.groupBox1.Controls.Add(this.BusValueFormat);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 179);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Settings";
            // 
            // SearchFormCancel
            // 
            this.SearchFormCancel.Active = true;
            this.SearchFormCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchFormCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SearchFormCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SearchFormCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SearchFormCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SearchFormCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SearchFormCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SearchFormCancel.HoverColorB = System.Drawing.Color.White;
            this.SearchFormCancel.Location = new System.Drawing.Point(420, 197);
            this.SearchFormCancel.Name = "SearchFormCancel";
            this.SearchFormCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.SearchFormCancel.NormalColorA = System.Drawing.Color.Green;
            this.SearchFormCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.SearchFormCancel.Size = new System.Drawing.Size(65, 21);
            this.SearchFormCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SearchFormCancel.TabIndex = 3;
            this.SearchFormCancel.Text = "Cancel";
            this.SearchFormCancel.UseVisualStyleBackColor = true;
            this.SearchFormCancel.Click += new System.EventHandler(this.SearchFormCancel_Click);
            // 
            // SearchFormOK
            // 
            this.SearchFormOK.Active = true;
            this.SearchFormOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchFormOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.SearchFormOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.SearchFormOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.SearchFormOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.SearchFormOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.SearchFormOK.HoverColorB = System.Drawing.Color.White;
            this.SearchFormOK.Location = new System.Drawing.Point(349, 197);
            this.SearchFormOK.Name = "SearchFormOK";
            this.SearchFormOK.NormalBorderColor = System.Drawing.Color.Green;
            this.SearchFormOK.NormalColorA = System.Drawing.Color.Green;
            this.SearchFormOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.SearchFormOK.Size = new System.Drawing.Size(65, 21);
            this.SearchFormOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.SearchFormOK.TabIndex = 3;
            this.SearchFormOK.Text = "Ok";
            this.SearchFormOK.UseVisualStyleBackColor = true;
            this.SearchFormOK.Click += new System.EventHandler(this.SearchFormOK_Click);
            // 
            // SearchForm
            // 
            this.AcceptButton = this.SearchFormOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.SearchFormCancel;
            this.ClientSize = new System.Drawing.Size(493, 226);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SearchFormCancel);
            this.Controls.Add(this.SearchFormOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Settings";
            ((System.ComponentModel.ISupportInitialize)(this.BusValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogValue)).EndInit();
            this.FromToolbar.ResumeLayout(false);
            this.FromToolbar.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MelleVex.Instruments.AWG4000.Classes.ColorButton SearchFormOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton SearchFormCancel;
        private System.Windows.Forms.ComboBox SignalCompareList;
        private NationalInstruments.UI.WindowsForms.NumericEdit BusValue;
        private ImageComboBox.ImageComboBox SignalValue;
        private System.Windows.Forms.ImageList SearchImageList;
        private System.Windows.Forms.TreeView SignalTree;
        private System.Windows.Forms.ImageList TreeSearchImageList;
        private System.Windows.Forms.ComboBox BusValueFormat;
        private System.Windows.Forms.ComboBox AnalogCompareList;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl AnalogValue;
        private System.Windows.Forms.ToolStrip FromToolbar;
        private System.Windows.Forms.ToolStripDropDownButton FromMenu;
        private System.Windows.Forms.ToolStripMenuItem fromStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromGigaviewStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromGigaviewEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromAnalogStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromAnalogEndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ComboBox BusCompareList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ValueFormat;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
