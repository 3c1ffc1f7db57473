namespace MelleVex.Instruments.OBVIMEX
{
    partial class DefineSignals
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineSignals));
            System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new System.Windows.Forms.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            this.Add = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.Remove = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.imagePods = new System.Windows.Forms.ImageList(this.components);
            this.SignalName = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.ChannelTable = new System.Windows.Forms.DataGridView();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.Pod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddToBusButton = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SignalTree = new System.Windows.Forms.TreeListView();
            this.SignalCol = new System.Windows.Forms.ColumnHeader();
            this.PodCol = new System.Windows.Forms.ColumnHeader();
            this.LAcol = new System.Windows.Forms.ColumnHeader();
            this.Apply = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.UpdateButton = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.imagePodsNew = new System.Windows.Forms.ImageList(this.components);
            this.labColHeader2 = new System.Windows.Forms.Label();
            this.labColHeader1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ChannelTable)).BeginInit();
            this.SuspendLayout();
            // 
            // Add
            // 
            this.Add.Active = true;
            this.Add.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Add.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Add.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Add.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Add.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Add.HoverColorB = System.Drawing.Color.White;
            this.Add.Image = ((System.Drawing.Image)(resources.GetObject("Add.Image")));
            this.Add.Location = new System.Drawing.Point(239, 24);
            this.Add.Name = "Add";
            this.Add.NormalBorderColor = System.Drawing.Color.Green;
            this.Add.NormalColorA = System.Drawing.Color.Green;
            this.Add.NormalColorB = System.Drawing.Color.Honeydew;
            this.Add.Size = new System.Drawing.Size(29, 29);
            this.Add.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Add.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Add, "Add bus or signal");
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // Remove
            // 
            this.Remove.Active = true;
            this.Remove.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Remove.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Remove.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Remove.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Remove.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Remove.HoverColorB = System.Drawing.Color.White;
            this.Remove.Image = ((System.Drawing.Image)(resources.GetObject("Remove.Image")));
            this.Remove.Location = new System.Drawing.Point(283, 24);
            this.Remove.Name = "Remove";
            this.Remove.NormalBorderColor = System.Drawing.Color.Green;
            this.Remove.NormalColorA = System.Drawing.Color.Green;
            this.Remove.NormalColorB = System.Drawing.Color.Honeydew;
            this.Remove.Size = new System.Drawing.Size(29, 29);
            this.Remove.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Remove.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Remove, "Remove bus or signal");
            this.Remove.UseVisualStyleBackColor = true;
            this.Remove.Click += new System.EventHandler(this.Remove_Click);
            // 
            // imagePods
            // 
            this.imagePods.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagePods.ImageStream")));
            this.imagePods.TransparentColor = System.Drawing.Color.White;
            this.imagePods.Images.SetKeyName(0, "bus.PNG");
            this.imagePods.Images.SetKeyName(1, "pod0.PNG");
            this.imagePods.Images.SetKeyName(2, "pod1.PNG");
            this.imagePods.Images.SetKeyName(3, "pod2.PNG");
            this.imagePods.Images.SetKeyName(4, "pod3.PNG");
            this.imagePods.Images.SetKeyName(5, "pod4.PNG");
            this.imagePods.Images.SetKeyName(6, "pod5.PNG");
            this.imagePods.Images.SetKeyName(7, "pod6.PNG");
            this.imagePods.Images.SetKeyName(8, "pod7.PNG");
            this.imagePods.Images.SetKeyName(9, "pod8.PNG");
            this.imagePods.Images.SetKeyName(10, "Device.PNG");
            this.imagePods.Images.SetKeyName(11, "unknown.png");
            // 
            // SignalName
            // 
            this.SignalName.AutoCompleteCustomSource.AddRange(new string[] {
            "Address",
            "Data",
            "WR",
            "EN",
            "DIS",
            "CTRL",
            "RD",
            "CLK",
            "CE",
            "WRProtect",
            "SDA",
            "SCL",
            "Strobe"});
            this.SignalName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.SignalName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.SignalName.Location = new System.Drawing.Point(13, 29);
            this.SignalName.MaxLength = 20;
            this.SignalName.Name = "SignalName";
            this.SignalName.Size = new System.Drawing.Size(215, 20);
            this.SignalName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Bus or Signal Name";
            // 
            // ChannelTable
            // 
            this.ChannelTable.AllowUserToAddRows = false;
            this.ChannelTable.AllowUserToDeleteRows = false;
            this.ChannelTable.AllowUserToResizeColumns = false;
            this.ChannelTable.AllowUserToResizeRows = false;
            this.ChannelTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ChannelTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ChannelTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ChannelTable.CausesValidation = false;
            this.ChannelTable.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.ChannelTable.ColumnHeadersHeight = 22;
            this.ChannelTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ChannelTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.Pod,
            this.LANum});
            this.ChannelTable.EnableHeadersVisualStyles = false;
            this.ChannelTable.GridColor = System.Drawing.SystemColors.Control;
            this.ChannelTable.Location = new System.Drawing.Point(436, 69);
            this.ChannelTable.Name = "ChannelTable";
            this.ChannelTable.ReadOnly = true;
            this.ChannelTable.RowHeadersVisible = false;
            this.ChannelTable.RowHeadersWidth = 20;
            this.ChannelTable.RowTemplate.Height = 15;
            this.ChannelTable.RowTemplate.ReadOnly = true;
            this.ChannelTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ChannelTable.Size = new System.Drawing.Size(106, 337);
            this.ChannelTable.TabIndex = 9;
            this.ChannelTable.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TableDoubleClick);
            this.ChannelTable.SelectionChanged += new System.EventHandler(this.ChannelTable_SelectionChanged);
            // 
            // Image
            // 
            this.Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Image.FillWeight = 44.92F;
            this.Image.HeaderText = "";
            this.Image.Name = "Image";
            this.Image.ReadOnly = true;
            this.Image.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Image.Width = 40;
            // 
            // Pod
            // 
            this.Pod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pod.FillWeight = 59.89333F;
            this.Pod.HeaderText = "Ch";
            this.Pod.Name = "Pod";
            this.Pod.ReadOnly = true;
            this.Pod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LANum
            // 
            this.LANum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LANum.FillWeight = 190.1613F;
            this.LANum.HeaderText = "LA Number";
            this.LANum.Name = "LANum";
            this.LANum.ReadOnly = true;
            this.LANum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LANum.Visible = false;
            this.LANum.Width = 40;
            // 
            // AddToBusButton
            // 
            this.AddToBusButton.Active = true;
            this.AddToBusButton.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.AddToBusButton.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.AddToBusButton.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.AddToBusButton.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.AddToBusButton.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.AddToBusButton.HoverColorB = System.Drawing.Color.White;
            this.AddToBusButton.Image = ((System.Drawing.Image)(resources.GetObject("AddToBusButton.Image")));
            this.AddToBusButton.Location = new System.Drawing.Point(375, 69);
            this.AddToBusButton.Name = "AddToBusButton";
            this.AddToBusButton.NormalBorderColor = System.Drawing.Color.Green;
            this.AddToBusButton.NormalColorA = System.Drawing.Color.Green;
            this.AddToBusButton.NormalColorB = System.Drawing.Color.Honeydew;
            this.AddToBusButton.Size = new System.Drawing.Size(42, 29);
            this.AddToBusButton.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.AddToBusButton.TabIndex = 1;
            this.AddToBusButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.AddToBusButton, "Add signals to bus");
            this.AddToBusButton.UseVisualStyleBackColor = true;
            this.AddToBusButton.Click += new System.EventHandler(this.AddToBusButton_Click);
            // 
            // SignalTree
            // 
            this.SignalTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.SignalTree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SignalCol,
            this.PodCol,
            this.LAcol});
            treeListViewItemCollectionComparer1.Column = 0;
            treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.SignalTree.Comparer = treeListViewItemCollectionComparer1;
            this.SignalTree.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SignalTree.GridLines = true;
            this.SignalTree.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.SignalTree.Location = new System.Drawing.Point(13, 89);
            this.SignalTree.MultiSelect = false;
            this.SignalTree.Name = "SignalTree";
            this.SignalTree.Size = new System.Drawing.Size(344, 317);
            this.SignalTree.SmallImageList = this.imagePods;
            this.SignalTree.Sorting = System.Windows.Forms.SortOrder.None;
            this.SignalTree.TabIndex = 11;
            this.SignalTree.UseCompatibleStateImageBehavior = false;
            this.SignalTree.UseXPHighlightStyle = false;
            this.SignalTree.Enter += new System.EventHandler(this.SignalTree_Enter);
            this.SignalTree.Leave += new System.EventHandler(this.SignalTree_Leave);
            this.SignalTree.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.SignalTree_ItemSelectionChanged);
            // 
            // SignalCol
            // 
            this.SignalCol.Text = "Signals";
            this.SignalCol.Width = 282;
            // 
            // PodCol
            // 
            this.PodCol.Text = "Ch";
            this.PodCol.Width = 56;
            // 
            // LAcol
            // 
            this.LAcol.Text = "LA Number";
            this.LAcol.Width = 0;
            // 
            // Apply
            // 
            this.Apply.Active = true;
            this.Apply.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Apply.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Apply.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Apply.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Apply.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Apply.HoverColorB = System.Drawing.Color.White;
            this.Apply.Image = ((System.Drawing.Image)(resources.GetObject("Apply.Image")));
            this.Apply.Location = new System.Drawing.Point(327, 24);
            this.Apply.Name = "Apply";
            this.Apply.NormalBorderColor = System.Drawing.Color.Green;
            this.Apply.NormalColorA = System.Drawing.Color.Green;
            this.Apply.NormalColorB = System.Drawing.Color.Honeydew;
            this.Apply.Size = new System.Drawing.Size(29, 29);
            this.Apply.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Apply.TabIndex = 12;
            this.toolTip1.SetToolTip(this.Apply, "Edit current bus or signal");
            this.Apply.UseVisualStyleBackColor = true;
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // UpdateButton
            // 
            this.UpdateButton.Active = true;
            this.UpdateButton.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.UpdateButton.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.UpdateButton.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.UpdateButton.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.UpdateButton.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.UpdateButton.HoverColorB = System.Drawing.Color.White;
            this.UpdateButton.Image = ((System.Drawing.Image)(resources.GetObject("UpdateButton.Image")));
            this.UpdateButton.Location = new System.Drawing.Point(375, 116);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.NormalBorderColor = System.Drawing.Color.Green;
            this.UpdateButton.NormalColorA = System.Drawing.Color.Green;
            this.UpdateButton.NormalColorB = System.Drawing.Color.Honeydew;
            this.UpdateButton.Size = new System.Drawing.Size(42, 29);
            this.UpdateButton.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.UpdateButton.TabIndex = 1;
            this.UpdateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.UpdateButton, "Change selected pod");
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(470, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(383, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imagePodsNew
            // 
            this.imagePodsNew.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagePodsNew.ImageStream")));
            this.imagePodsNew.TransparentColor = System.Drawing.Color.Transparent;
            this.imagePodsNew.Images.SetKeyName(0, "bus.PNG");
            this.imagePodsNew.Images.SetKeyName(1, "pod-black.png");
            this.imagePodsNew.Images.SetKeyName(2, "pod0.PNG");
            this.imagePodsNew.Images.SetKeyName(3, "pod1.PNG");
            this.imagePodsNew.Images.SetKeyName(4, "pod2.PNG");
            this.imagePodsNew.Images.SetKeyName(5, "pod3.PNG");
            this.imagePodsNew.Images.SetKeyName(6, "pod4.PNG");
            this.imagePodsNew.Images.SetKeyName(7, "pod5.PNG");
            this.imagePodsNew.Images.SetKeyName(8, "pod6.PNG");
            this.imagePodsNew.Images.SetKeyName(9, "pod7.PNG");
            this.imagePodsNew.Images.SetKeyName(10, "Device.PNG");
            this.imagePodsNew.Images.SetKeyName(11, "unknown.png");
            // 
            // labColHeader2
            // 
            this.labColHeader2.BackColor = System.Drawing.Color.White;
            this.labColHeader2.ForeColor = System.Drawing.Color.Black;
            this.labColHeader2.Location = new System.Drawing.Point(298, 69);
            this.labColHeader2.Name = "labColHeader2";
            this.labColHeader2.Size = new System.Drawing.Size(59, 19);
            this.labColHeader2.TabIndex = 16;
            this.labColHeader2.Text = "Ch";
            this.labColHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labColHeader2.Paint += new System.Windows.Forms.PaintEventHandler(this.labColHeader2_Paint);
            // 
            // labColHeader1
            // 
            this.labColHeader1.BackColor = System.Drawing.Color.White;
            this.labColHeader1.ForeColor = System.Drawing.Color.Black;
            this.labColHeader1.Location = new System.Drawing.Point(14, 69);
            this.labColHeader1.Name = "labColHeader1";
            this.labColHeader1.Size = new System.Drawing.Size(281, 19);
            this.labColHeader1.TabIndex = 15;
            this.labColHeader1.Text = "Signals";
            this.labColHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labColHeader1.Paint += new System.Windows.Forms.PaintEventHandler(this.labColHeader1_Paint);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(-1, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 1);
            this.panel1.TabIndex = 17;
            // 
            // DefineSignals
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btnCancel;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(559, 474);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labColHeader2);
            this.Controls.Add(this.labColHeader1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.SignalTree);
            this.Controls.Add(this.ChannelTable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SignalName);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.AddToBusButton);
            this.Controls.Add(this.Remove);
            this.Controls.Add(this.Add);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1280, 1024);
            this.MinimizeBox = false;
            this.Name = "DefineSignals";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.DefineSignals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChannelTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MelleVex.Instruments.AWG4000.Classes.ColorButton Add;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton Remove;
        private System.Windows.Forms.ImageList imagePods;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl SignalName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView ChannelTable;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton AddToBusButton;
        private System.Windows.Forms.ColumnHeader SignalCol;
        private System.Windows.Forms.ColumnHeader PodCol;
        private System.Windows.Forms.ColumnHeader LAcol;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton Apply;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton UpdateButton;
        private System.Windows.Forms.TreeListView SignalTree;
        private System.Windows.Forms.ToolTip toolTip1;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private System.Windows.Forms.ImageList imagePodsNew;
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pod;
        private System.Windows.Forms.DataGridViewTextBoxColumn LANum;
        private System.Windows.Forms.Label labColHeader2;
        private System.Windows.Forms.Label labColHeader1;
        private System.Windows.Forms.Panel panel1;
    }
}
