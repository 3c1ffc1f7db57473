namespace MelleVex.Instruments.OBVIMEX
{
    partial class PropertyForm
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
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.Close_Button = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.Apply = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SignalSpacing = new System.Windows.Forms.Label();
            this.RowHeigth = new System.Windows.Forms.Label();
            this.SignalColor = new System.Windows.Forms.Button();
            this.BusDisplayFormat = new System.Windows.Forms.ComboBox();
            this.Transition = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.RowHeight = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.PlotSpacing = new System.Windows.Forms.NumericUpDown();
            this.EnableAllRowHeigthLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TransitionMode = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SignalTree = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AllRowsCheck = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.RowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlotSpacing)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Close_Button
            // 
            this.Close_Button.Active = true;
            this.Close_Button.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Close_Button.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Close_Button.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Close_Button.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Close_Button.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Close_Button.HoverColorB = System.Drawing.Color.White;
            this.Close_Button.Location = new System.Drawing.Point(220, 277);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.NormalBorderColor = System.Drawing.Color.Green;
            this.Close_Button.NormalColorA = System.Drawing.Color.Green;
            this.Close_Button.NormalColorB = System.Drawing.Color.Honeydew;
            this.Close_Button.Size = new System.Drawing.Size(72, 24);
            this.Close_Button.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Close_Button.TabIndex = 1;
            this.Close_Button.Text = "Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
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
            this.Apply.Location = new System.Drawing.Point(143, 277);
            this.Apply.Name = "Apply";
            this.Apply.NormalBorderColor = System.Drawing.Color.Green;
            this.Apply.NormalColorA = System.Drawing.Color.Green;
            this.Apply.NormalColorB = System.Drawing.Color.Honeydew;
            this.Apply.Size = new System.Drawing.Size(72, 24);
            this.Apply.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.Apply.TabIndex = 1;
            this.Apply.Text = "Apply";
            this.Apply.UseVisualStyleBackColor = true;
            this.Apply.Click += new System.EventHandler(this.Apply_Click);
            // 
            // SignalSpacing
            // 
            this.SignalSpacing.AutoSize = true;
            this.SignalSpacing.ForeColor = System.Drawing.Color.White;
            this.SignalSpacing.Location = new System.Drawing.Point(14, 198);
            this.SignalSpacing.Name = "SignalSpacing";
            this.SignalSpacing.Size = new System.Drawing.Size(80, 17);
            this.SignalSpacing.TabIndex = 2;
            this.SignalSpacing.Text = "Signal Spacing";
            this.SignalSpacing.UseCompatibleTextRendering = true;
            // 
            // RowHeigth
            // 
            this.RowHeigth.AutoSize = true;
            this.RowHeigth.ForeColor = System.Drawing.Color.White;
            this.RowHeigth.Location = new System.Drawing.Point(14, 223);
            this.RowHeigth.Name = "RowHeigth";
            this.RowHeigth.Size = new System.Drawing.Size(93, 17);
            this.RowHeigth.TabIndex = 2;
            this.RowHeigth.Text = "All Signals Heigth";
            this.RowHeigth.UseCompatibleTextRendering = true;
            // 
            // SignalColor
            // 
            this.SignalColor.Location = new System.Drawing.Point(148, 58);
            this.SignalColor.Name = "SignalColor";
            this.SignalColor.Size = new System.Drawing.Size(22, 21);
            this.SignalColor.TabIndex = 11;
            this.SignalColor.UseVisualStyleBackColor = true;
            this.SignalColor.Click += new System.EventHandler(this.SignalColor_Click);
            // 
            // BusDisplayFormat
            // 
            this.BusDisplayFormat.BackColor = System.Drawing.SystemColors.Desktop;
            this.BusDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BusDisplayFormat.ForeColor = System.Drawing.Color.White;
            this.BusDisplayFormat.FormattingEnabled = true;
            this.BusDisplayFormat.Items.AddRange(new object[] {
            "Decimal",
            "Binary",
            "Hexadecimal"});
            this.BusDisplayFormat.Location = new System.Drawing.Point(148, 115);
            this.BusDisplayFormat.Name = "BusDisplayFormat";
            this.BusDisplayFormat.Size = new System.Drawing.Size(89, 21);
            this.BusDisplayFormat.TabIndex = 12;
            this.BusDisplayFormat.SelectedIndexChanged += new System.EventHandler(this.BusDisplayFormat_SelectedIndexChanged);
            // 
            // Transition
            // 
            this.Transition.Appearance = System.Windows.Forms.Appearance.Button;
            this.Transition.AutoCheck = false;
            this.Transition.AutoSize = true;
            this.Transition.ForeColor = System.Drawing.Color.Black;
            this.Transition.Location = new System.Drawing.Point(109, 169);
            this.Transition.Name = "Transition";
            this.Transition.Size = new System.Drawing.Size(24, 23);
            this.Transition.TabIndex = 3;
            this.Transition.Text = "|-|";
            this.Transition.UseVisualStyleBackColor = true;
            this.Transition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Transition_MouseClick);
            // 
            // RowHeight
            // 
            this.RowHeight.BackColor = System.Drawing.SystemColors.Desktop;
            this.RowHeight.ForeColor = System.Drawing.Color.White;
            this.RowHeight.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.RowHeight.Location = new System.Drawing.Point(108, 220);
            this.RowHeight.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.RowHeight.Name = "RowHeight";
            this.RowHeight.Size = new System.Drawing.Size(70, 20);
            this.RowHeight.TabIndex = 4;
            this.RowHeight.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(146, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Bus Value Display Format";
            // 
            // PlotSpacing
            // 
            this.PlotSpacing.BackColor = System.Drawing.SystemColors.Desktop;
            this.PlotSpacing.ForeColor = System.Drawing.Color.White;
            this.PlotSpacing.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.PlotSpacing.Location = new System.Drawing.Point(108, 196);
            this.PlotSpacing.Name = "PlotSpacing";
            this.PlotSpacing.Size = new System.Drawing.Size(70, 20);
            this.PlotSpacing.TabIndex = 4;
            // 
            // EnableAllRowHeigthLabel
            // 
            this.EnableAllRowHeigthLabel.AutoSize = true;
            this.EnableAllRowHeigthLabel.ForeColor = System.Drawing.Color.White;
            this.EnableAllRowHeigthLabel.Location = new System.Drawing.Point(220, 222);
            this.EnableAllRowHeigthLabel.Name = "EnableAllRowHeigthLabel";
            this.EnableAllRowHeigthLabel.Size = new System.Drawing.Size(40, 17);
            this.EnableAllRowHeigthLabel.TabIndex = 2;
            this.EnableAllRowHeigthLabel.Text = "Enable";
            this.EnableAllRowHeigthLabel.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(173, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Click to change";
            // 
            // TransitionMode
            // 
            this.TransitionMode.AutoSize = true;
            this.TransitionMode.ForeColor = System.Drawing.Color.White;
            this.TransitionMode.Location = new System.Drawing.Point(14, 174);
            this.TransitionMode.Name = "TransitionMode";
            this.TransitionMode.Size = new System.Drawing.Size(85, 17);
            this.TransitionMode.TabIndex = 2;
            this.TransitionMode.Text = "Transition Mode";
            this.TransitionMode.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(146, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Color";
            // 
            // SignalTree
            // 
            this.SignalTree.BackColor = System.Drawing.SystemColors.Desktop;
            this.SignalTree.ForeColor = System.Drawing.Color.LemonChiffon;
            this.SignalTree.HideSelection = false;
            this.SignalTree.Location = new System.Drawing.Point(14, 19);
            this.SignalTree.Name = "SignalTree";
            this.SignalTree.Size = new System.Drawing.Size(121, 145);
            this.SignalTree.TabIndex = 9;
            this.SignalTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SignalTree_NodeMouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AllRowsCheck);
            this.groupBox1.Controls.Add(this.SignalTree);
            this.groupBox1.Controls.Add(this.BusDisplayFormat);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Transition);
            this.groupBox1.Controls.Add(this.TransitionMode);
            this.groupBox1.Controls.Add(this.RowHeight);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.SignalColor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EnableAllRowHeigthLabel);
            this.groupBox1.Controls.Add(this.RowHeigth);
            this.groupBox1.Controls.Add(this.SignalSpacing);
            this.groupBox1.Controls.Add(this.PlotSpacing);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 259);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Signals Property";
            // 
            // AllRowsCheck
            // 
            this.AllRowsCheck.AutoSize = true;
            this.AllRowsCheck.Location = new System.Drawing.Point(202, 223);
            this.AllRowsCheck.Name = "AllRowsCheck";
            this.AllRowsCheck.Size = new System.Drawing.Size(15, 14);
            this.AllRowsCheck.TabIndex = 15;
            this.AllRowsCheck.UseVisualStyleBackColor = true;
            this.AllRowsCheck.CheckedChanged += new System.EventHandler(this.AllRowsCheck_CheckedChanged);
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(304, 313);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.Close_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Signals Property";
            this.Load += new System.EventHandler(this.PropertyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlotSpacing)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private MelleVex.Instruments.AWG4000.Classes.ColorButton Close_Button;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton Apply;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label SignalSpacing;
        private System.Windows.Forms.Label RowHeigth;
        private System.Windows.Forms.Button SignalColor;
        private System.Windows.Forms.ComboBox BusDisplayFormat;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton Transition;
        private System.Windows.Forms.NumericUpDown RowHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown PlotSpacing;
        private System.Windows.Forms.Label EnableAllRowHeigthLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label TransitionMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TreeView SignalTree;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox AllRowsCheck;

        #endregion
    }
}
