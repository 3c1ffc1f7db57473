namespace MelleVex.Instruments.OBVIMEX {
    partial class GraphPropertyForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.MinorGridLabel = new System.Windows.Forms.Label();
            this.MajorGridLabel = new System.Windows.Forms.Label();
            this.MinorGridColorButton = new System.Windows.Forms.Button();
            this.BackgrounColor = new System.Windows.Forms.Label();
            this.CursorPositionLabel = new System.Windows.Forms.Label();
            this.MajorGridColorButton = new System.Windows.Forms.Button();
            this.Color = new System.Windows.Forms.Button();
            this.triggerLineLable = new System.Windows.Forms.Label();
            this.triggerLineOnOff = new NationalInstruments.UI.WindowsForms.Switch();
            this.triggerLineColor = new System.Windows.Forms.Button();
            this.triggerLineStyle = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CursorPosOnOff = new System.Windows.Forms.CheckBox();
            this.MinorGridCheck = new System.Windows.Forms.CheckBox();
            this.MajorGridCheck = new System.Windows.Forms.CheckBox();
            this.Apply = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.Close_Button = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.triggerLineOnOff)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // MinorGridLabel
            this.MinorGridLabel.AutoSize = true;
            this.MinorGridLabel.ForeColor = System.Drawing.Color.White;
            this.MinorGridLabel.Location = new System.Drawing.Point(18, 100);
            this.MinorGridLabel.Name = "MinorGridLabel";
            this.MinorGridLabel.Size = new System.Drawing.Size(75, 17);
            this.MinorGridLabel.TabIndex = 2;
            this.MinorGridLabel.Text = "Minor Grid Off";
            this.MinorGridLabel.UseCompatibleTextRendering = true;
            // MajorGridLabel
            this.MajorGridLabel.AutoSize = true;
            this.MajorGridLabel.ForeColor = System.Drawing.Color.White;
            this.MajorGridLabel.Location = new System.Drawing.Point(18, 68);
            this.MajorGridLabel.Name = "MajorGridLabel";
            this.MajorGridLabel.Size = new System.Drawing.Size(75, 17);
            this.MajorGridLabel.TabIndex = 2;
            this.MajorGridLabel.Text = "Major Grid Off";
            this.MajorGridLabel.UseCompatibleTextRendering = true;
            // MinorGridColorButton
            this.MinorGridColorButton.Location = new System.Drawing.Point(139, 95);
            this.MinorGridColorButton.Name = "MinorGridColorButton";
            this.MinorGridColorButton.Size = new System.Drawing.Size(24, 21);
            this.MinorGridColorButton.TabIndex = 1;
            this.MinorGridColorButton.UseVisualStyleBackColor = true;
            this.MinorGridColorButton.Click += new System.EventHandler(this.MinorGridColorButton_Click);
            // BackgrounColor
            this.BackgrounColor.AutoSize = true;
            this.BackgrounColor.ForeColor = System.Drawing.Color.White;
            this.BackgrounColor.Location = new System.Drawing.Point(18, 24);
            this.BackgrounColor.Name = "BackgrounColor";
            this.BackgrounColor.Size = new System.Drawing.Size(92, 13);
            this.BackgrounColor.TabIndex = 2;
            this.BackgrounColor.Text = "Background Color";
            // CursorPositionLabel
            this.CursorPositionLabel.AutoSize = true;
            this.CursorPositionLabel.ForeColor = System.Drawing.Color.White;
            this.CursorPositionLabel.Location = new System.Drawing.Point(18, 139);
            this.CursorPositionLabel.Name = "CursorPositionLabel";
            this.CursorPositionLabel.Size = new System.Drawing.Size(94, 13);
            this.CursorPositionLabel.TabIndex = 6;
            this.CursorPositionLabel.Text = "Cursor Position Off";
            // MajorGridColorButton
            this.MajorGridColorButton.Location = new System.Drawing.Point(139, 63);
            this.MajorGridColorButton.Name = "MajorGridColorButton";
            this.MajorGridColorButton.Size = new System.Drawing.Size(24, 21);
            this.MajorGridColorButton.TabIndex = 1;
            this.MajorGridColorButton.UseVisualStyleBackColor = true;
            this.MajorGridColorButton.Click += new System.EventHandler(this.MajorGridColorButton_Click);
            // Color
            this.Color.Location = new System.Drawing.Point(113, 20);
            this.Color.Name = "Color";
            this.Color.Size = new System.Drawing.Size(24, 21);
            this.Color.TabIndex = 1;
            this.Color.UseVisualStyleBackColor = true;
            this.Color.Click += new System.EventHandler(this.Color_Click);
            // triggerLineLable
            this.triggerLineLable.AutoSize = true;
            this.triggerLineLable.ForeColor = System.Drawing.Color.White;
            this.triggerLineLable.Location = new System.Drawing.Point(18, 186);
            this.triggerLineLable.Name = "triggerLineLable";
            this.triggerLineLable.Size = new System.Drawing.Size(96, 13);
            this.triggerLineLable.TabIndex = 9;
            this.triggerLineLable.Text = "Trigger Line Visible";
            this.triggerLineLable.Visible = false;
            // triggerLineOnOff
            this.triggerLineOnOff.Location = new System.Drawing.Point(116, 180);
            this.triggerLineOnOff.Name = "triggerLineOnOff";
            this.triggerLineOnOff.OnColor = System.Drawing.Color.Lime;
            this.triggerLineOnOff.Size = new System.Drawing.Size(25, 25);
            this.triggerLineOnOff.SwitchStyle = NationalInstruments.UI.SwitchStyle.VerticalRocker;
            this.triggerLineOnOff.TabIndex = 9;
            this.triggerLineOnOff.Visible = false;
            this.triggerLineOnOff.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.triggerLineOnOff_StateChanged);
            // triggerLineColor
            this.triggerLineColor.Location = new System.Drawing.Point(143, 182);
            this.triggerLineColor.Name = "triggerLineColor";
            this.triggerLineColor.Size = new System.Drawing.Size(24, 21);
            this.triggerLineColor.TabIndex = 9;
            this.triggerLineColor.UseVisualStyleBackColor = true;
            this.triggerLineColor.Visible = false;
            this.triggerLineColor.Click += new System.EventHandler(this.triggerLineColor_Click);
            // triggerLineStyle
            this.triggerLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.triggerLineStyle.FormattingEnabled = true;
            this.triggerLineStyle.Items.AddRange(new object[] {
            "Dash",
            "DashDot",
            "DashDotDot",
            "Solid"});
            this.triggerLineStyle.Location = new System.Drawing.Point(175, 183);
            this.triggerLineStyle.Name = "triggerLineStyle";
            this.triggerLineStyle.Size = new System.Drawing.Size(89, 21);
            this.triggerLineStyle.TabIndex = 13;
            this.triggerLineStyle.Visible = false;
            // groupBox1
            this.groupBox1.Controls.Add(this.CursorPosOnOff);
            this.groupBox1.Controls.Add(this.MinorGridCheck);
            this.groupBox1.Controls.Add(this.MajorGridCheck);
            this.groupBox1.Controls.Add(this.BackgrounColor);
            this.groupBox1.Controls.Add(this.Color);
            this.groupBox1.Controls.Add(this.triggerLineStyle);
            this.groupBox1.Controls.Add(this.triggerLineLable);
            this.groupBox1.Controls.Add(this.MajorGridLabel);
            this.groupBox1.Controls.Add(this.CursorPositionLabel);
            this.groupBox1.Controls.Add(this.MinorGridColorButton);
            this.groupBox1.Controls.Add(this.triggerLineColor);
            this.groupBox1.Controls.Add(this.triggerLineOnOff);
            this.groupBox1.Controls.Add(this.MajorGridColorButton);
            this.groupBox1.Controls.Add(this.MinorGridLabel);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(13, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 217);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Graph Property";
            this.groupBox1.UseCompatibleTextRendering = true;
            // CursorPosOnOff
            this.CursorPosOnOff.AutoSize = true;
            this.CursorPosOnOff.Location = new System.Drawing.Point(126, 140);
            this.CursorPosOnOff.Name = "CursorPosOnOff";
            this.CursorPosOnOff.Size = new System.Drawing.Size(15, 14);
            this.CursorPosOnOff.TabIndex = 15;
            this.CursorPosOnOff.UseVisualStyleBackColor = true;
            this.CursorPosOnOff.CheckedChanged += new System.EventHandler(this.CursorPosOnOff_CheckedChanged);
            // MinorGridCheck
            this.MinorGridCheck.AutoSize = true;
            this.MinorGridCheck.Location = new System.Drawing.Point(113, 100);
            this.MinorGridCheck.Name = "MinorGridCheck";
            this.MinorGridCheck.Size = new System.Drawing.Size(15, 14);
            this.MinorGridCheck.TabIndex = 15;
            this.MinorGridCheck.UseVisualStyleBackColor = true;
            this.MinorGridCheck.CheckedChanged += new System.EventHandler(this.MinorGridCheck_CheckedChanged);
            // MajorGridCheck
            this.MajorGridCheck.AutoSize = true;
            this.MajorGridCheck.Location = new System.Drawing.Point(113, 68);
            this.MajorGridCheck.Name = "MajorGridCheck";
            this.MajorGridCheck.Size = new System.Drawing.Size(15, 14);
            this.MajorGridCheck.TabIndex = 14;
            this.MajorGridCheck.UseVisualStyleBackColor = true;
            this.MajorGridCheck.CheckedChanged += new System.EventHandler(this.MajorGridCheck_CheckedChanged);
            // Apply
            this.Apply.Active = true;
            this.Apply.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Apply.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Apply.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Apply.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Apply.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Apply.HoverColorB = System.Drawing.Color.White;
            this.Apply.Location = new System.Drawing.Point(144, 243);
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
            // Close_Button
            this.Close_Button.Active = true;
            this.Close_Button.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.Close_Button.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.Close_Button.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.Close_Button.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.Close_Button.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.Close_Button.HoverColorB = System.Drawing.Color.White;
            this.Close_Button.Location = new System.Drawing.Point(221, 243);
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
            // GraphPropertyForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(305, 274);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.Close_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphPropertyForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graph Property ";
            ((System.ComponentModel.ISupportInitialize)(this.triggerLineOnOff)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MelleVex.Instruments.AWG4000.Classes.ColorButton Close_Button;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton Apply;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label MinorGridLabel;
        private System.Windows.Forms.Label MajorGridLabel;
        private System.Windows.Forms.Button MinorGridColorButton;
        private System.Windows.Forms.Label BackgrounColor;
        private System.Windows.Forms.Label CursorPositionLabel;
        private System.Windows.Forms.Button MajorGridColorButton;
        private System.Windows.Forms.Button Color;
        private System.Windows.Forms.Label triggerLineLable;
        private NationalInstruments.UI.WindowsForms.Switch triggerLineOnOff;
        private System.Windows.Forms.Button triggerLineColor;
        private System.Windows.Forms.ComboBox triggerLineStyle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CursorPosOnOff;
        private System.Windows.Forms.CheckBox MinorGridCheck;
        private System.Windows.Forms.CheckBox MajorGridCheck;
    }
}
