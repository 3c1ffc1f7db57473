namespace ArbStudioFunctGen
{
    #region Usings
    using System;
    using System.Windows.Forms;
    using Common = MelleVex.Instruments.AWG4000.Classes;
    #endregion

    /// <summary>
    /// Edits the waveform memory size used by the frequency plan (MaxSamples) and the display
    /// colour of each channel, and writes them to the user settings only when OK is pressed.
    /// </summary>
    public class Settings : System.Windows.Forms.Form
    {
        #region Forms Items
        private System.ComponentModel.IContainer components = null;
        private Common.ColorButton btnCancel;
        private Common.ColorButton btnOK;
        private Common.ColorButton btnResetDefaults;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCH1;
        private System.Windows.Forms.Label labelCH2;
        private System.Windows.Forms.Label labelCH3;
        private System.Windows.Forms.Label labelCH4;
        private Common.ColorButton btnBackColor1;
        private Common.ColorButton btnBackColor2;
        private Common.ColorButton btnBackColor3;
        private Common.ColorButton btnBackColor4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelMaxSamples;
        private System.Windows.Forms.NumericUpDown MaxSamples;
        #endregion

        #region Private Variables
        private MelleVex.Instruments.AWG4000.Control.InstrumentType modelType;
        #endregion

        #region Middleware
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelCH1 = new System.Windows.Forms.Label();
            this.labelCH2 = new System.Windows.Forms.Label();
            this.labelCH3 = new System.Windows.Forms.Label();
            this.labelCH4 = new System.Windows.Forms.Label();
            this.btnBackColor1 = new Common.ColorButton();
            this.btnBackColor2 = new Common.ColorButton();
            this.btnBackColor3 = new Common.ColorButton();
            this.btnBackColor4 = new Common.ColorButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelMaxSamples = new System.Windows.Forms.Label();
            this.MaxSamples = new System.Windows.Forms.NumericUpDown();
            this.btnResetDefaults = new Common.ColorButton();
            this.btnCancel = new Common.ColorButton();
            this.btnOK = new Common.ColorButton();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxSamples)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelCH1);
            this.groupBox1.Controls.Add(this.btnBackColor1);
            this.groupBox1.Controls.Add(this.labelCH2);
            this.groupBox1.Controls.Add(this.btnBackColor2);
            this.groupBox1.Controls.Add(this.labelCH3);
            this.groupBox1.Controls.Add(this.btnBackColor3);
            this.groupBox1.Controls.Add(this.labelCH4);
            this.groupBox1.Controls.Add(this.btnBackColor4);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(20, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(204, 165);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Channels Colors";
            // 
            // labelCH1
            // 
            this.labelCH1.BackColor = System.Drawing.Color.Red;
            this.labelCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH1.ForeColor = System.Drawing.Color.Black;
            this.labelCH1.Location = new System.Drawing.Point(27, 31);
            this.labelCH1.Name = "labelCH1";
            this.labelCH1.Size = new System.Drawing.Size(94, 18);
            this.labelCH1.TabIndex = 0;
            this.labelCH1.Text = "CHANNEL 1";
            this.labelCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackColor1
            // 
            this.btnBackColor1.Active = true;
            this.btnBackColor1.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnBackColor1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackColor1.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnBackColor1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor1.HoverColorB = System.Drawing.Color.White;
            this.btnBackColor1.Location = new System.Drawing.Point(148, 28);
            this.btnBackColor1.Name = "btnBackColor1";
            this.btnBackColor1.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor1.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor1.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor1.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor1.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor1.TabIndex = 1;
            this.btnBackColor1.UseVisualStyleBackColor = true;
            this.btnBackColor1.Click += new System.EventHandler(this.btnBackColor1_Click);
            // 
            // labelCH2
            // 
            this.labelCH2.BackColor = System.Drawing.Color.Red;
            this.labelCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH2.ForeColor = System.Drawing.Color.Black;
            this.labelCH2.Location = new System.Drawing.Point(27, 65);
            this.labelCH2.Name = "labelCH2";
            this.labelCH2.Size = new System.Drawing.Size(94, 18);
            this.labelCH2.TabIndex = 2;
            this.labelCH2.Text = "CHANNEL 2";
            this.labelCH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackColor2
            // 
            this.btnBackColor2.Active = true;
            this.btnBackColor2.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnBackColor2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackColor2.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnBackColor2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor2.HoverColorB = System.Drawing.Color.White;
            this.btnBackColor2.Location = new System.Drawing.Point(148, 62);
            this.btnBackColor2.Name = "btnBackColor2";
            this.btnBackColor2.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor2.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor2.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor2.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor2.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor2.TabIndex = 3;
            this.btnBackColor2.UseVisualStyleBackColor = true;
            this.btnBackColor2.Click += new System.EventHandler(this.btnBackColor2_Click);
            // 
            // labelCH3
            // 
            this.labelCH3.BackColor = System.Drawing.Color.Red;
            this.labelCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH3.ForeColor = System.Drawing.Color.Black;
            this.labelCH3.Location = new System.Drawing.Point(27, 99);
            this.labelCH3.Name = "labelCH3";
            this.labelCH3.Size = new System.Drawing.Size(94, 18);
            this.labelCH3.TabIndex = 4;
            this.labelCH3.Text = "CHANNEL 3";
            this.labelCH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackColor3
            // 
            this.btnBackColor3.Active = true;
            this.btnBackColor3.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnBackColor3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackColor3.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnBackColor3.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor3.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor3.HoverColorB = System.Drawing.Color.White;
            this.btnBackColor3.Location = new System.Drawing.Point(148, 96);
            this.btnBackColor3.Name = "btnBackColor3";
            this.btnBackColor3.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor3.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor3.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor3.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor3.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor3.TabIndex = 5;
            this.btnBackColor3.UseVisualStyleBackColor = true;
            this.btnBackColor3.Click += new System.EventHandler(this.btnBackColor3_Click);
            // 
            // labelCH4
            // 
            this.labelCH4.BackColor = System.Drawing.Color.Red;
            this.labelCH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH4.ForeColor = System.Drawing.Color.Black;
            this.labelCH4.Location = new System.Drawing.Point(27, 133);
            this.labelCH4.Name = "labelCH4";
            this.labelCH4.Size = new System.Drawing.Size(94, 18);
            this.labelCH4.TabIndex = 6;
            this.labelCH4.Text = "CHANNEL 4";
            this.labelCH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackColor4
            // 
            this.btnBackColor4.Active = true;
            this.btnBackColor4.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnBackColor4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackColor4.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnBackColor4.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor4.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnBackColor4.HoverColorB = System.Drawing.Color.White;
            this.btnBackColor4.Location = new System.Drawing.Point(148, 130);
            this.btnBackColor4.Name = "btnBackColor4";
            this.btnBackColor4.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor4.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor4.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor4.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor4.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor4.TabIndex = 7;
            this.btnBackColor4.UseVisualStyleBackColor = true;
            this.btnBackColor4.Click += new System.EventHandler(this.btnBackColor4_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelMaxSamples);
            this.groupBox3.Controls.Add(this.MaxSamples);
            this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox3.Location = new System.Drawing.Point(20, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 64);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Waveform Memory";
            // 
            // labelMaxSamples
            // 
            this.labelMaxSamples.AutoSize = true;
            this.labelMaxSamples.Location = new System.Drawing.Point(12, 29);
            this.labelMaxSamples.Name = "labelMaxSamples";
            this.labelMaxSamples.Size = new System.Drawing.Size(70, 13);
            this.labelMaxSamples.TabIndex = 0;
            this.labelMaxSamples.Text = "Max Samples";
            // 
            // MaxSamples
            // 
            this.MaxSamples.Location = new System.Drawing.Point(96, 26);
            this.MaxSamples.Maximum = new decimal(new int[] {
            1048576,
            0,
            0,
            0});
            this.MaxSamples.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.MaxSamples.Name = "MaxSamples";
            this.MaxSamples.Size = new System.Drawing.Size(90, 20);
            this.MaxSamples.TabIndex = 1;
            this.MaxSamples.ThousandsSeparator = true;
            this.MaxSamples.Value = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            // 
            // btnResetDefaults
            // 
            this.btnResetDefaults.Active = true;
            this.btnResetDefaults.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnResetDefaults.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetDefaults.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnResetDefaults.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnResetDefaults.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnResetDefaults.HoverColorB = System.Drawing.Color.White;
            this.btnResetDefaults.Location = new System.Drawing.Point(20, 285);
            this.btnResetDefaults.Name = "btnResetDefaults";
            this.btnResetDefaults.NormalBorderColor = System.Drawing.Color.Green;
            this.btnResetDefaults.NormalColorA = System.Drawing.Color.Green;
            this.btnResetDefaults.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnResetDefaults.Size = new System.Drawing.Size(204, 24);
            this.btnResetDefaults.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnResetDefaults.TabIndex = 2;
            this.btnResetDefaults.Text = "Reset Defaults";
            this.btnResetDefaults.UseVisualStyleBackColor = true;
            this.btnResetDefaults.Click += new System.EventHandler(this.btnResetDefaults_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(20, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(96, 24);
            this.btnCancel.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(128, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(96, 24);
            this.btnOK.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 374);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnResetDefaults);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ArbStudio Function Generator Settings";
            this.Shown += new System.EventHandler(this.Settings_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxSamples)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Class Constructors
        public Settings(MelleVex.Instruments.AWG4000.Control.InstrumentType instrumentType)
        {
            InitializeComponent();
            modelType = instrumentType;
            // set the application to default app setting or custom user setting
            this.Font = ArbStudioFunctGen.Properties.Settings.Default.FontApp;
            this.BackColor = ArbStudioFunctGen.Properties.Settings.Default.ColorBackAppl;
            foreach (Control control in this.Controls)
            {
                Common.Utils.ResetAllControlsBackColor(control);
            }
            labelCH1.BackColor = ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor;
            labelCH2.BackColor = ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor;
            labelCH3.BackColor = ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor;
            labelCH4.BackColor = ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor;
            MaxSamples.Value = ArbStudioFunctGen.Properties.Settings.Default.MaxSamples;
        }
        #endregion

        #region General Functions
        /// <summary>
        /// Returns the given colour when the colour dialog is cancelled.
        /// </summary>
        private System.Drawing.Color ShowColorDialog(System.Drawing.Color defColor)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.Color = defColor;
            if (cd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return cd.Color;
            }
            else
            {
                return defColor;
            }
        }
        #endregion

        #region Color Buttons
        private void btnBackColor1_Click(object sender, EventArgs e)
        {
            labelCH1.BackColor = ShowColorDialog(labelCH1.BackColor);
        }

        private void btnBackColor2_Click(object sender, EventArgs e)
        {
            labelCH2.BackColor = ShowColorDialog(labelCH2.BackColor);
        }

        private void btnBackColor3_Click(object sender, EventArgs e)
        {
            labelCH3.BackColor = ShowColorDialog(labelCH3.BackColor);
        }

        private void btnBackColor4_Click(object sender, EventArgs e)
        {
            labelCH4.BackColor = ShowColorDialog(labelCH4.BackColor);
        }
        #endregion

        #region Save Settings & Reset Default
        private void btnOK_Click(object sender, EventArgs e)
        {
            ArbStudioFunctGen.Properties.Settings.Default.MaxSamples = (ulong)MaxSamples.Value;
            ArbStudioFunctGen.Properties.Settings.Default.Channel1BackColor = labelCH1.BackColor;
            ArbStudioFunctGen.Properties.Settings.Default.Channel2BackColor = labelCH2.BackColor;
            ArbStudioFunctGen.Properties.Settings.Default.Channel3BackColor = labelCH3.BackColor;
            ArbStudioFunctGen.Properties.Settings.Default.Channel4BackColor = labelCH4.BackColor;
            ArbStudioFunctGen.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// This only changes the dialog's controls. Nothing reaches the settings file unless OK is
        /// pressed afterwards.
        /// </summary>
        private void btnResetDefaults_Click(object sender, EventArgs e)
        {
            labelCH1.BackColor = System.Drawing.Color.Gold;
            labelCH2.BackColor = System.Drawing.Color.Red;
            labelCH3.BackColor = System.Drawing.Color.MediumTurquoise;
            labelCH4.BackColor = System.Drawing.Color.LimeGreen;
            MaxSamples.Value = 32768;
        }
        #endregion

        #region Form Shown Event
        private void Settings_Shown(object sender, EventArgs e)
        {
            // The two-channel model has no CH3/CH4.
            if (modelType == MelleVex.Instruments.AWG4000.Control.InstrumentType.TwoChannels)
            {
                labelCH3.Visible = false;
                btnBackColor3.Visible = false;
                labelCH4.Visible = false;
                btnBackColor4.Visible = false;
                groupBox1.Height = 105;
            }
        }
        #endregion
    }
}
