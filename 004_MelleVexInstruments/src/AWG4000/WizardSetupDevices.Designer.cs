namespace MelleVex.Instruments.AWG4000
{
    partial class WizardSetupDevices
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardSetupDevices));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelFunctionality = new System.Windows.Forms.Panel();
            this.groupBoxFunctionalityPatternB = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelFunctionalityChannel3 = new System.Windows.Forms.Panel();
            this.rb3DDS = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.rb3Arbitrary = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.panelFunctionalityChannel2 = new System.Windows.Forms.Panel();
            this.rb2DDS = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.rb2Arbitrary = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.panelFunctionalityChannel1 = new System.Windows.Forms.Panel();
            this.rb1DDS = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.rb1Arbitrary = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.panelFunctionalityChannel0 = new System.Windows.Forms.Panel();
            this.rb0DDS = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.rb0Arbitrary = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.groupBoxFunctionalityBnc1 = new System.Windows.Forms.GroupBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.groupBoxFunctionalityBnc0 = new System.Windows.Forms.GroupBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnNext = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnBack = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.pnlButtonBright3d = new System.Windows.Forms.Panel();
            this.pnlButtonDark3d = new System.Windows.Forms.Panel();
            this.labelTitleForm = new System.Windows.Forms.Label();
            this.labelConfigDevice = new System.Windows.Forms.Label();
            this.panelFinish = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelFinish = new System.Windows.Forms.Label();
            this.panelMode = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelModeMixed = new System.Windows.Forms.Label();
            this.labelModePattern = new System.Windows.Forms.Label();
            this.labelModeAWG = new System.Windows.Forms.Label();
            this.rbPatternMode = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.rbWaveformMode = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.rbMixedMode = new MelleVex.Instruments.AWG4000.Classes.radioColorButton();
            this.label10 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelFunctionality.SuspendLayout();
            this.groupBoxFunctionalityPatternB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelFunctionalityChannel3.SuspendLayout();
            this.panelFunctionalityChannel2.SuspendLayout();
            this.panelFunctionalityChannel1.SuspendLayout();
            this.panelFunctionalityChannel0.SuspendLayout();
            this.groupBoxFunctionalityBnc1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.groupBoxFunctionalityBnc0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.panelFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelMode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Cross");
            this.imageList1.Images.SetKeyName(1, "Left");
            this.imageList1.Images.SetKeyName(2, "Right");
            // 
            // panelFunctionality
            // 
            this.panelFunctionality.BackColor = System.Drawing.Color.Black;
            this.panelFunctionality.Controls.Add(this.groupBoxFunctionalityPatternB);
            this.panelFunctionality.Controls.Add(this.panelFunctionalityChannel3);
            this.panelFunctionality.Controls.Add(this.panelFunctionalityChannel2);
            this.panelFunctionality.Controls.Add(this.panelFunctionalityChannel1);
            this.panelFunctionality.Controls.Add(this.panelFunctionalityChannel0);
            this.panelFunctionality.Controls.Add(this.groupBoxFunctionalityBnc1);
            this.panelFunctionality.Controls.Add(this.groupBoxFunctionalityBnc0);
            this.panelFunctionality.Controls.Add(this.label4);
            this.panelFunctionality.Location = new System.Drawing.Point(12, 59);
            this.panelFunctionality.Name = "panelFunctionality";
            this.panelFunctionality.Size = new System.Drawing.Size(488, 293);
            this.panelFunctionality.TabIndex = 1;
            this.panelFunctionality.Visible = false;
            // 
            // groupBoxFunctionalityPatternB
            // 
            this.groupBoxFunctionalityPatternB.Controls.Add(this.pictureBox1);
            this.groupBoxFunctionalityPatternB.Controls.Add(this.label6);
            this.groupBoxFunctionalityPatternB.ForeColor = System.Drawing.Color.Yellow;
            this.groupBoxFunctionalityPatternB.Location = new System.Drawing.Point(284, -31);
            this.groupBoxFunctionalityPatternB.Name = "groupBoxFunctionalityPatternB";
            this.groupBoxFunctionalityPatternB.Size = new System.Drawing.Size(220, 91);
            this.groupBoxFunctionalityPatternB.TabIndex = 23;
            this.groupBoxFunctionalityPatternB.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(34, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label6.Location = new System.Drawing.Point(90, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 16);
            this.label6.TabIndex = 66;
            this.label6.Text = "Pod B";
            // 
            // panelFunctionalityChannel3
            // 
            this.panelFunctionalityChannel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFunctionalityChannel3.Controls.Add(this.rb3DDS);
            this.panelFunctionalityChannel3.Controls.Add(this.rb3Arbitrary);
            this.panelFunctionalityChannel3.Location = new System.Drawing.Point(398, 154);
            this.panelFunctionalityChannel3.Name = "panelFunctionalityChannel3";
            this.panelFunctionalityChannel3.Size = new System.Drawing.Size(107, 109);
            this.panelFunctionalityChannel3.TabIndex = 19;
            // 
            // rb3DDS
            // 
            this.rb3DDS.Active = true;
            this.rb3DDS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb3DDS.BackColor = System.Drawing.SystemColors.Control;
            this.rb3DDS.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb3DDS.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb3DDS.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb3DDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb3DDS.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb3DDS.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb3DDS.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb3DDS.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb3DDS.HoverColorB = System.Drawing.Color.White;
            this.rb3DDS.Location = new System.Drawing.Point(5, 65);
            this.rb3DDS.Name = "rb3DDS";
            this.rb3DDS.NormalBorderColor = System.Drawing.Color.Green;
            this.rb3DDS.NormalColorA = System.Drawing.Color.Green;
            this.rb3DDS.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb3DDS.Size = new System.Drawing.Size(95, 25);
            this.rb3DDS.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb3DDS.TabIndex = 1;
            this.rb3DDS.Text = "DDS";
            this.rb3DDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb3DDS, "Set DDS channel functionality");
            this.rb3DDS.UseVisualStyleBackColor = true;
            this.rb3DDS.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // rb3Arbitrary
            // 
            this.rb3Arbitrary.Active = true;
            this.rb3Arbitrary.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb3Arbitrary.BackColor = System.Drawing.SystemColors.Control;
            this.rb3Arbitrary.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb3Arbitrary.Checked = true;
            this.rb3Arbitrary.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb3Arbitrary.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb3Arbitrary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb3Arbitrary.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb3Arbitrary.ForeColor = System.Drawing.Color.LightYellow;
            this.rb3Arbitrary.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb3Arbitrary.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb3Arbitrary.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb3Arbitrary.HoverColorB = System.Drawing.Color.White;
            this.rb3Arbitrary.Location = new System.Drawing.Point(5, 19);
            this.rb3Arbitrary.Name = "rb3Arbitrary";
            this.rb3Arbitrary.NormalBorderColor = System.Drawing.Color.Green;
            this.rb3Arbitrary.NormalColorA = System.Drawing.Color.Green;
            this.rb3Arbitrary.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb3Arbitrary.Size = new System.Drawing.Size(95, 25);
            this.rb3Arbitrary.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb3Arbitrary.TabIndex = 0;
            this.rb3Arbitrary.TabStop = true;
            this.rb3Arbitrary.Text = "Arbitrary";
            this.rb3Arbitrary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb3Arbitrary, "Set arbitrary channel functionality");
            this.rb3Arbitrary.UseVisualStyleBackColor = true;
            this.rb3Arbitrary.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // panelFunctionalityChannel2
            // 
            this.panelFunctionalityChannel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFunctionalityChannel2.Controls.Add(this.rb2DDS);
            this.panelFunctionalityChannel2.Controls.Add(this.rb2Arbitrary);
            this.panelFunctionalityChannel2.Location = new System.Drawing.Point(285, 154);
            this.panelFunctionalityChannel2.Name = "panelFunctionalityChannel2";
            this.panelFunctionalityChannel2.Size = new System.Drawing.Size(107, 109);
            this.panelFunctionalityChannel2.TabIndex = 18;
            // 
            // rb2DDS
            // 
            this.rb2DDS.Active = true;
            this.rb2DDS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb2DDS.BackColor = System.Drawing.SystemColors.Control;
            this.rb2DDS.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb2DDS.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb2DDS.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb2DDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb2DDS.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb2DDS.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb2DDS.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb2DDS.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb2DDS.HoverColorB = System.Drawing.Color.White;
            this.rb2DDS.Location = new System.Drawing.Point(5, 65);
            this.rb2DDS.Name = "rb2DDS";
            this.rb2DDS.NormalBorderColor = System.Drawing.Color.Green;
            this.rb2DDS.NormalColorA = System.Drawing.Color.Green;
            this.rb2DDS.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb2DDS.Size = new System.Drawing.Size(95, 25);
            this.rb2DDS.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb2DDS.TabIndex = 1;
            this.rb2DDS.Text = "DDS";
            this.rb2DDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb2DDS, "Set DDS channel functionality");
            this.rb2DDS.UseVisualStyleBackColor = true;
            this.rb2DDS.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // rb2Arbitrary
            // 
            this.rb2Arbitrary.Active = true;
            this.rb2Arbitrary.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb2Arbitrary.BackColor = System.Drawing.SystemColors.Control;
            this.rb2Arbitrary.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb2Arbitrary.Checked = true;
            this.rb2Arbitrary.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb2Arbitrary.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb2Arbitrary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb2Arbitrary.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb2Arbitrary.ForeColor = System.Drawing.Color.LightYellow;
            this.rb2Arbitrary.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb2Arbitrary.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb2Arbitrary.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb2Arbitrary.HoverColorB = System.Drawing.Color.White;
            this.rb2Arbitrary.Location = new System.Drawing.Point(5, 19);
            this.rb2Arbitrary.Name = "rb2Arbitrary";
            this.rb2Arbitrary.NormalBorderColor = System.Drawing.Color.Green;
            this.rb2Arbitrary.NormalColorA = System.Drawing.Color.Green;
            this.rb2Arbitrary.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb2Arbitrary.Size = new System.Drawing.Size(95, 25);
            this.rb2Arbitrary.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb2Arbitrary.TabIndex = 0;
            this.rb2Arbitrary.TabStop = true;
            this.rb2Arbitrary.Text = "Arbitrary";
            this.rb2Arbitrary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb2Arbitrary, "Set arbitrary channel functionality");
            this.rb2Arbitrary.UseVisualStyleBackColor = true;
            this.rb2Arbitrary.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // panelFunctionalityChannel1
            // 
            this.panelFunctionalityChannel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFunctionalityChannel1.Controls.Add(this.rb1DDS);
            this.panelFunctionalityChannel1.Controls.Add(this.rb1Arbitrary);
            this.panelFunctionalityChannel1.Location = new System.Drawing.Point(172, 154);
            this.panelFunctionalityChannel1.Name = "panelFunctionalityChannel1";
            this.panelFunctionalityChannel1.Size = new System.Drawing.Size(107, 109);
            this.panelFunctionalityChannel1.TabIndex = 17;
            // 
            // rb1DDS
            // 
            this.rb1DDS.Active = true;
            this.rb1DDS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb1DDS.BackColor = System.Drawing.SystemColors.Control;
            this.rb1DDS.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb1DDS.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb1DDS.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb1DDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb1DDS.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb1DDS.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb1DDS.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb1DDS.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb1DDS.HoverColorB = System.Drawing.Color.White;
            this.rb1DDS.Location = new System.Drawing.Point(5, 65);
            this.rb1DDS.Name = "rb1DDS";
            this.rb1DDS.NormalBorderColor = System.Drawing.Color.Green;
            this.rb1DDS.NormalColorA = System.Drawing.Color.Green;
            this.rb1DDS.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb1DDS.Size = new System.Drawing.Size(95, 25);
            this.rb1DDS.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb1DDS.TabIndex = 1;
            this.rb1DDS.Text = "DDS";
            this.rb1DDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb1DDS, "Set DDS channel functionality");
            this.rb1DDS.UseVisualStyleBackColor = true;
            this.rb1DDS.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // rb1Arbitrary
            // 
            this.rb1Arbitrary.Active = true;
            this.rb1Arbitrary.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb1Arbitrary.BackColor = System.Drawing.SystemColors.Control;
            this.rb1Arbitrary.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb1Arbitrary.Checked = true;
            this.rb1Arbitrary.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb1Arbitrary.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb1Arbitrary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb1Arbitrary.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb1Arbitrary.ForeColor = System.Drawing.Color.LightYellow;
            this.rb1Arbitrary.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb1Arbitrary.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb1Arbitrary.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb1Arbitrary.HoverColorB = System.Drawing.Color.White;
            this.rb1Arbitrary.Location = new System.Drawing.Point(5, 19);
            this.rb1Arbitrary.Name = "rb1Arbitrary";
            this.rb1Arbitrary.NormalBorderColor = System.Drawing.Color.Green;
            this.rb1Arbitrary.NormalColorA = System.Drawing.Color.Green;
            this.rb1Arbitrary.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb1Arbitrary.Size = new System.Drawing.Size(95, 25);
            this.rb1Arbitrary.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb1Arbitrary.TabIndex = 0;
            this.rb1Arbitrary.TabStop = true;
            this.rb1Arbitrary.Text = "Arbitrary";
            this.rb1Arbitrary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb1Arbitrary, "Set arbitrary channel functionality");
            this.rb1Arbitrary.UseVisualStyleBackColor = true;
            this.rb1Arbitrary.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // panelFunctionalityChannel0
            // 
            this.panelFunctionalityChannel0.BackColor = System.Drawing.Color.Black;
            this.panelFunctionalityChannel0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFunctionalityChannel0.Controls.Add(this.rb0DDS);
            this.panelFunctionalityChannel0.Controls.Add(this.rb0Arbitrary);
            this.panelFunctionalityChannel0.Location = new System.Drawing.Point(59, 154);
            this.panelFunctionalityChannel0.Name = "panelFunctionalityChannel0";
            this.panelFunctionalityChannel0.Size = new System.Drawing.Size(107, 109);
            this.panelFunctionalityChannel0.TabIndex = 16;
            // 
            // rb0DDS
            // 
            this.rb0DDS.Active = true;
            this.rb0DDS.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb0DDS.BackColor = System.Drawing.SystemColors.Control;
            this.rb0DDS.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb0DDS.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb0DDS.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb0DDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb0DDS.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb0DDS.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb0DDS.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb0DDS.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb0DDS.HoverColorB = System.Drawing.Color.White;
            this.rb0DDS.Location = new System.Drawing.Point(5, 65);
            this.rb0DDS.Name = "rb0DDS";
            this.rb0DDS.NormalBorderColor = System.Drawing.Color.Green;
            this.rb0DDS.NormalColorA = System.Drawing.Color.Green;
            this.rb0DDS.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb0DDS.Size = new System.Drawing.Size(95, 25);
            this.rb0DDS.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb0DDS.TabIndex = 1;
            this.rb0DDS.Text = "DDS";
            this.rb0DDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb0DDS, "Set DDS channel functionality");
            this.rb0DDS.UseVisualStyleBackColor = true;
            this.rb0DDS.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // rb0Arbitrary
            // 
            this.rb0Arbitrary.Active = true;
            this.rb0Arbitrary.Appearance = System.Windows.Forms.Appearance.Button;
            this.rb0Arbitrary.BackColor = System.Drawing.SystemColors.Control;
            this.rb0Arbitrary.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rb0Arbitrary.Checked = true;
            this.rb0Arbitrary.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rb0Arbitrary.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rb0Arbitrary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rb0Arbitrary.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rb0Arbitrary.ForeColor = System.Drawing.Color.LightYellow;
            this.rb0Arbitrary.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rb0Arbitrary.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rb0Arbitrary.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rb0Arbitrary.HoverColorB = System.Drawing.Color.White;
            this.rb0Arbitrary.Location = new System.Drawing.Point(5, 19);
            this.rb0Arbitrary.Name = "rb0Arbitrary";
            this.rb0Arbitrary.NormalBorderColor = System.Drawing.Color.Green;
            this.rb0Arbitrary.NormalColorA = System.Drawing.Color.Green;
            this.rb0Arbitrary.NormalColorB = System.Drawing.Color.Honeydew;
            this.rb0Arbitrary.Size = new System.Drawing.Size(95, 25);
            this.rb0Arbitrary.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rb0Arbitrary.TabIndex = 0;
            this.rb0Arbitrary.TabStop = true;
            this.rb0Arbitrary.Text = "Arbitrary";
            this.rb0Arbitrary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.rb0Arbitrary, "Set arbitrary channel functionality");
            this.rb0Arbitrary.UseVisualStyleBackColor = true;
            this.rb0Arbitrary.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // groupBoxFunctionalityBnc1
            // 
            this.groupBoxFunctionalityBnc1.Controls.Add(this.pictureBox8);
            this.groupBoxFunctionalityBnc1.Controls.Add(this.label16);
            this.groupBoxFunctionalityBnc1.Controls.Add(this.label17);
            this.groupBoxFunctionalityBnc1.Controls.Add(this.pictureBox9);
            this.groupBoxFunctionalityBnc1.Location = new System.Drawing.Point(285, 57);
            this.groupBoxFunctionalityBnc1.Name = "groupBoxFunctionalityBnc1";
            this.groupBoxFunctionalityBnc1.Size = new System.Drawing.Size(220, 91);
            this.groupBoxFunctionalityBnc1.TabIndex = 22;
            this.groupBoxFunctionalityBnc1.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(140, 19);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(47, 46);
            this.pictureBox8.TabIndex = 68;
            this.pictureBox8.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label16.Location = new System.Drawing.Point(148, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 16);
            this.label16.TabIndex = 67;
            this.label16.Text = "Ch.4";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label17.Location = new System.Drawing.Point(40, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 16);
            this.label17.TabIndex = 66;
            this.label17.Text = "Ch.3";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(32, 19);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(47, 46);
            this.pictureBox9.TabIndex = 65;
            this.pictureBox9.TabStop = false;
            // 
            // groupBoxFunctionalityBnc0
            // 
            this.groupBoxFunctionalityBnc0.Controls.Add(this.pictureBox6);
            this.groupBoxFunctionalityBnc0.Controls.Add(this.label14);
            this.groupBoxFunctionalityBnc0.Controls.Add(this.label15);
            this.groupBoxFunctionalityBnc0.Controls.Add(this.pictureBox7);
            this.groupBoxFunctionalityBnc0.Location = new System.Drawing.Point(59, 58);
            this.groupBoxFunctionalityBnc0.Name = "groupBoxFunctionalityBnc0";
            this.groupBoxFunctionalityBnc0.Size = new System.Drawing.Size(220, 91);
            this.groupBoxFunctionalityBnc0.TabIndex = 21;
            this.groupBoxFunctionalityBnc0.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(143, 18);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(47, 46);
            this.pictureBox6.TabIndex = 68;
            this.pictureBox6.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label14.Location = new System.Drawing.Point(151, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 16);
            this.label14.TabIndex = 67;
            this.label14.Text = "Ch.2";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Impact", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label15.Location = new System.Drawing.Point(38, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 16);
            this.label15.TabIndex = 66;
            this.label15.Text = "Ch.1";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(30, 18);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(47, 46);
            this.pictureBox7.TabIndex = 65;
            this.pictureBox7.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label4.Location = new System.Drawing.Point(63, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 17);
            this.label4.TabIndex = 20;
            this.label4.Text = "Select channel functionality";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnBack);
            this.pnlButtons.Controls.Add(this.pnlButtonBright3d);
            this.pnlButtons.Controls.Add(this.pnlButtonDark3d);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 365);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(585, 48);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(245, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Skip";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Active = true;
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnNext.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnNext.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnNext.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnNext.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnNext.HoverColorB = System.Drawing.Color.White;
            this.btnNext.Location = new System.Drawing.Point(488, 12);
            this.btnNext.Name = "btnNext";
            this.btnNext.NormalBorderColor = System.Drawing.Color.Green;
            this.btnNext.NormalColorA = System.Drawing.Color.Green;
            this.btnNext.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Active = true;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnBack.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnBack.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnBack.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnBack.HoverColorB = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(402, 12);
            this.btnBack.Name = "btnBack";
            this.btnBack.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBack.NormalColorA = System.Drawing.Color.Green;
            this.btnBack.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "< Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlButtonBright3d
            // 
            this.pnlButtonBright3d.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlButtonBright3d.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtonBright3d.Location = new System.Drawing.Point(0, 1);
            this.pnlButtonBright3d.Name = "pnlButtonBright3d";
            this.pnlButtonBright3d.Size = new System.Drawing.Size(585, 1);
            this.pnlButtonBright3d.TabIndex = 1;
            // 
            // pnlButtonDark3d
            // 
            this.pnlButtonDark3d.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlButtonDark3d.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtonDark3d.Location = new System.Drawing.Point(0, 0);
            this.pnlButtonDark3d.Name = "pnlButtonDark3d";
            this.pnlButtonDark3d.Size = new System.Drawing.Size(585, 1);
            this.pnlButtonDark3d.TabIndex = 2;
            // 
            // labelTitleForm
            // 
            this.labelTitleForm.AutoSize = true;
            this.labelTitleForm.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleForm.ForeColor = System.Drawing.Color.White;
            this.labelTitleForm.Location = new System.Drawing.Point(31, 9);
            this.labelTitleForm.Name = "labelTitleForm";
            this.labelTitleForm.Size = new System.Drawing.Size(357, 23);
            this.labelTitleForm.TabIndex = 3;
            this.labelTitleForm.Text = "The wizard will help you to configure devices";
            // 
            // labelConfigDevice
            // 
            this.labelConfigDevice.AutoSize = true;
            this.labelConfigDevice.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfigDevice.ForeColor = System.Drawing.Color.White;
            this.labelConfigDevice.Location = new System.Drawing.Point(31, 33);
            this.labelConfigDevice.Name = "labelConfigDevice";
            this.labelConfigDevice.Size = new System.Drawing.Size(174, 23);
            this.labelConfigDevice.TabIndex = 4;
            this.labelConfigDevice.Text = "Configure device 0/0";
            // 
            // panelFinish
            // 
            this.panelFinish.BackColor = System.Drawing.Color.Black;
            this.panelFinish.Controls.Add(this.pictureBox2);
            this.panelFinish.Controls.Add(this.labelFinish);
            this.panelFinish.Location = new System.Drawing.Point(536, 295);
            this.panelFinish.Name = "panelFinish";
            this.panelFinish.Size = new System.Drawing.Size(36, 28);
            this.panelFinish.TabIndex = 5;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.LemonChiffon;
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(41, 58);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(129, 137);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // labelFinish
            // 
            this.labelFinish.BackColor = System.Drawing.Color.Transparent;
            this.labelFinish.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFinish.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelFinish.Location = new System.Drawing.Point(169, 58);
            this.labelFinish.Name = "labelFinish";
            this.labelFinish.Size = new System.Drawing.Size(344, 137);
            this.labelFinish.TabIndex = 0;
            this.labelFinish.Text = "The initial device configuration has completed successfully.";
            this.labelFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMode
            // 
            this.panelMode.BackColor = System.Drawing.Color.Black;
            this.panelMode.Controls.Add(this.panel1);
            this.panelMode.Controls.Add(this.label10);
            this.panelMode.Location = new System.Drawing.Point(476, 62);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(24, 38);
            this.panelMode.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelModeMixed);
            this.panel1.Controls.Add(this.labelModePattern);
            this.panel1.Controls.Add(this.labelModeAWG);
            this.panel1.Controls.Add(this.rbPatternMode);
            this.panel1.Controls.Add(this.rbWaveformMode);
            this.panel1.Controls.Add(this.rbMixedMode);
            this.panel1.Location = new System.Drawing.Point(57, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 214);
            this.panel1.TabIndex = 21;
            // 
            // labelModeMixed
            // 
            this.labelModeMixed.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModeMixed.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelModeMixed.Location = new System.Drawing.Point(239, 137);
            this.labelModeMixed.Name = "labelModeMixed";
            this.labelModeMixed.Size = new System.Drawing.Size(211, 48);
            this.labelModeMixed.TabIndex = 6;
            this.labelModeMixed.Text = "Enable the analog channels Ch1 and Ch2 in DDS or arbitrary mode and the Pod B digital pattern";
            // 
            // labelModePattern
            // 
            this.labelModePattern.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModePattern.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelModePattern.Location = new System.Drawing.Point(239, 74);
            this.labelModePattern.Name = "labelModePattern";
            this.labelModePattern.Size = new System.Drawing.Size(211, 48);
            this.labelModePattern.TabIndex = 5;
            this.labelModePattern.Text = "Enable the Pod A and Pod B digital patterns";
            // 
            // labelModeAWG
            // 
            this.labelModeAWG.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModeAWG.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelModeAWG.Location = new System.Drawing.Point(239, 9);
            this.labelModeAWG.Name = "labelModeAWG";
            this.labelModeAWG.Size = new System.Drawing.Size(210, 48);
            this.labelModeAWG.TabIndex = 4;
            this.labelModeAWG.Text = "Enable all the analog channels in DDS or arbitrary mode";
            // 
            // rbPatternMode
            // 
            this.rbPatternMode.Active = true;
            this.rbPatternMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPatternMode.BackColor = System.Drawing.SystemColors.Control;
            this.rbPatternMode.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rbPatternMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rbPatternMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rbPatternMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPatternMode.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rbPatternMode.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rbPatternMode.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rbPatternMode.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rbPatternMode.HoverColorB = System.Drawing.Color.White;
            this.rbPatternMode.Location = new System.Drawing.Point(3, 72);
            this.rbPatternMode.Name = "rbPatternMode";
            this.rbPatternMode.NormalBorderColor = System.Drawing.Color.Green;
            this.rbPatternMode.NormalColorA = System.Drawing.Color.Green;
            this.rbPatternMode.NormalColorB = System.Drawing.Color.Honeydew;
            this.rbPatternMode.Size = new System.Drawing.Size(222, 48);
            this.rbPatternMode.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rbPatternMode.TabIndex = 3;
            this.rbPatternMode.Text = "Pattern Generator";
            this.rbPatternMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbPatternMode.UseVisualStyleBackColor = true;
            this.rbPatternMode.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // rbWaveformMode
            // 
            this.rbWaveformMode.Active = true;
            this.rbWaveformMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWaveformMode.BackColor = System.Drawing.SystemColors.Control;
            this.rbWaveformMode.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rbWaveformMode.Checked = true;
            this.rbWaveformMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rbWaveformMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rbWaveformMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbWaveformMode.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbWaveformMode.ForeColor = System.Drawing.Color.LightYellow;
            this.rbWaveformMode.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rbWaveformMode.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rbWaveformMode.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rbWaveformMode.HoverColorB = System.Drawing.Color.White;
            this.rbWaveformMode.Location = new System.Drawing.Point(3, 7);
            this.rbWaveformMode.Name = "rbWaveformMode";
            this.rbWaveformMode.NormalBorderColor = System.Drawing.Color.Green;
            this.rbWaveformMode.NormalColorA = System.Drawing.Color.Green;
            this.rbWaveformMode.NormalColorB = System.Drawing.Color.Honeydew;
            this.rbWaveformMode.Size = new System.Drawing.Size(222, 48);
            this.rbWaveformMode.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rbWaveformMode.TabIndex = 2;
            this.rbWaveformMode.TabStop = true;
            this.rbWaveformMode.Text = "Arbitrary Waveform Generator";
            this.rbWaveformMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWaveformMode.UseVisualStyleBackColor = true;
            this.rbWaveformMode.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // rbMixedMode
            // 
            this.rbMixedMode.Active = true;
            this.rbMixedMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbMixedMode.BackColor = System.Drawing.SystemColors.Control;
            this.rbMixedMode.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.ButtonStyles.Rectangle;
            this.rbMixedMode.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.rbMixedMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.DimGray;
            this.rbMixedMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbMixedMode.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.rbMixedMode.GradientStyle = MelleVex.Instruments.AWG4000.Classes.radioColorButton.GradientStyles.Vertical;
            this.rbMixedMode.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.rbMixedMode.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.rbMixedMode.HoverColorB = System.Drawing.Color.White;
            this.rbMixedMode.Location = new System.Drawing.Point(3, 137);
            this.rbMixedMode.Name = "rbMixedMode";
            this.rbMixedMode.NormalBorderColor = System.Drawing.Color.Green;
            this.rbMixedMode.NormalColorA = System.Drawing.Color.Green;
            this.rbMixedMode.NormalColorB = System.Drawing.Color.Honeydew;
            this.rbMixedMode.Size = new System.Drawing.Size(222, 48);
            this.rbMixedMode.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.radioColorButton.SmoothingQualities.AntiAlias;
            this.rbMixedMode.TabIndex = 0;
            this.rbMixedMode.Text = "Mixed Mode";
            this.rbMixedMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMixedMode.UseVisualStyleBackColor = true;
            this.rbMixedMode.CheckedChanged += new System.EventHandler(this.rbPatternMode_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label10.Location = new System.Drawing.Point(124, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 17);
            this.label10.TabIndex = 20;
            this.label10.Text = "Operating Mode";
            // 
            // WizardSetupDevices
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(585, 413);
            this.ControlBox = false;
            this.Controls.Add(this.panelMode);
            this.Controls.Add(this.labelConfigDevice);
            this.Controls.Add(this.labelTitleForm);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.panelFinish);
            this.Controls.Add(this.panelFunctionality);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardSetupDevices";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Devices";
            this.Shown += new System.EventHandler(this.WizardSetupDevices_Shown);
            this.panelFunctionality.ResumeLayout(false);
            this.panelFunctionality.PerformLayout();
            this.groupBoxFunctionalityPatternB.ResumeLayout(false);
            this.groupBoxFunctionalityPatternB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelFunctionalityChannel3.ResumeLayout(false);
            this.panelFunctionalityChannel2.ResumeLayout(false);
            this.panelFunctionalityChannel1.ResumeLayout(false);
            this.panelFunctionalityChannel0.ResumeLayout(false);
            this.groupBoxFunctionalityBnc1.ResumeLayout(false);
            this.groupBoxFunctionalityBnc1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.groupBoxFunctionalityBnc0.ResumeLayout(false);
            this.groupBoxFunctionalityBnc0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.panelFinish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelMode.ResumeLayout(false);
            this.panelMode.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelFunctionality;
        private System.Windows.Forms.Panel pnlButtons;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
        private System.Windows.Forms.Panel pnlButtonBright3d;
        private System.Windows.Forms.Panel pnlButtonDark3d;
        private System.Windows.Forms.Label labelTitleForm;
        private System.Windows.Forms.Label labelConfigDevice;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panelFunctionalityChannel0;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb0DDS;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb0Arbitrary;
        private System.Windows.Forms.Panel panelFunctionalityChannel1;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb1DDS;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb1Arbitrary;
        private System.Windows.Forms.Panel panelFunctionalityChannel3;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb3DDS;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb3Arbitrary;
        private System.Windows.Forms.Panel panelFunctionalityChannel2;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb2DDS;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rb2Arbitrary;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelFinish;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelFinish;
        private System.Windows.Forms.GroupBox groupBoxFunctionalityBnc1;
        private System.Windows.Forms.GroupBox groupBoxFunctionalityBnc0;
        private System.Windows.Forms.Panel panelMode;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rbPatternMode;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rbWaveformMode;
        private MelleVex.Instruments.AWG4000.Classes.radioColorButton rbMixedMode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelModeMixed;
        private System.Windows.Forms.Label labelModePattern;
        private System.Windows.Forms.Label labelModeAWG;
        private System.Windows.Forms.GroupBox groupBoxFunctionalityPatternB;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnNext;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnBack;
    }
}
