/*
 * A settings dialog for per-channel output impedance and display colors. The constructor loads
 * both from the application's stored settings into combo boxes and channel labels, and the color
 * buttons edit those labels in place. Reset Defaults changes only the controls, and OK copies the
 * control values back and saves them. Cancel closes the dialog without writing anything. ModelType
 * has to be set before the form is shown, because the Shown handler uses it to hide the channel 3
 * and 4 rows.
 */
namespace ArbStudioPWMGen
{
    #region Usings
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Common = MelleVex.Instruments.AWG4000.Classes;
    using Utils = MelleVex.Instruments.AWG4000.Classes.Utils;
    #endregion

    public class Settings : System.Windows.Forms.Form
    {
        #region Forms Items
        private System.ComponentModel.IContainer components = null;
        private Common.ColorButton btnCancel; 
        private Common.ColorButton btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCH1;
        private Common.ColorButton btnBackColor1;
        private System.Windows.Forms.Label labelCH4;
        private System.Windows.Forms.Label labelCH3;
        private System.Windows.Forms.Label labelCH2;
        private Common.ColorButton btnBackColor4;
        private Common.ColorButton btnBackColor3;
        private Common.ColorButton btnBackColor2;
        private Common.ColorButton btnResetDefaults;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelCH4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelCH3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ImpCh1;
        private System.Windows.Forms.Label labelImpCh4;
        private System.Windows.Forms.Label labelImpCh3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ImpCh4;
        private System.Windows.Forms.ComboBox ImpCh3;
        private System.Windows.Forms.ComboBox ImpCh2;
        #endregion

        #region Private Variables
        /// <summary>
        /// Read only by Settings_Shown, so it must be assigned through ModelType before the dialog
        /// appears.
        /// </summary>
        private MelleVex.Instruments.AWG4000.Control.InstrumentType modelType;
        #endregion

        #region Middleware
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose and not from a finalizer,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. Each impedance combo box is a drop-down list with the items 50
        /// Ohm, Low and High in that order, so index 0 is 50 Ohm, which btnResetDefaults_Click
        /// relies on. OK and Cancel carry DialogResult values, so either one closes a modally shown
        /// form, with OK's Click handler running first.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelCH4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panelCH3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBackColor4 = new Common.ColorButton();
            this.btnBackColor3 = new Common.ColorButton();
            this.btnBackColor2 = new Common.ColorButton();
            this.labelCH4 = new System.Windows.Forms.Label();
            this.labelCH3 = new System.Windows.Forms.Label();
            this.labelCH2 = new System.Windows.Forms.Label();
            this.btnBackColor1 = new Common.ColorButton();
            this.labelCH1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelImpCh4 = new System.Windows.Forms.Label();
            this.labelImpCh3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ImpCh4 = new System.Windows.Forms.ComboBox();
            this.ImpCh3 = new System.Windows.Forms.ComboBox();
            this.ImpCh2 = new System.Windows.Forms.ComboBox();
            this.ImpCh1 = new System.Windows.Forms.ComboBox();
            this.btnResetDefaults = new Common.ColorButton();
            this.btnCancel = new Common.ColorButton();
            this.btnOK = new Common.ColorButton();
            this.groupBox1.SuspendLayout();
            this.panelCH4.SuspendLayout();
            this.panelCH3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.panelCH4);
            this.groupBox1.Controls.Add(this.panelCH3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.btnBackColor4);
            this.groupBox1.Controls.Add(this.btnBackColor3);
            this.groupBox1.Controls.Add(this.btnBackColor2);
            this.groupBox1.Controls.Add(this.labelCH4);
            this.groupBox1.Controls.Add(this.labelCH3);
            this.groupBox1.Controls.Add(this.labelCH2);
            this.groupBox1.Controls.Add(this.btnBackColor1);
            this.groupBox1.Controls.Add(this.labelCH1);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(20, 192);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(204, 165);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Channels Colors";
            // 
            // panelCH4
            // 
            this.panelCH4.Controls.Add(this.label5);
            this.panelCH4.Location = new System.Drawing.Point(27, 130);
            this.panelCH4.Name = "panelCH4";
            this.panelCH4.Size = new System.Drawing.Size(94, 18);
            this.panelCH4.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label5.Location = new System.Drawing.Point(11, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "CHANNEL 4";
            // 
            // panelCH3
            // 
            this.panelCH3.Controls.Add(this.label4);
            this.panelCH3.Location = new System.Drawing.Point(27, 96);
            this.panelCH3.Name = "panelCH3";
            this.panelCH3.Size = new System.Drawing.Size(94, 18);
            this.panelCH3.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label4.Location = new System.Drawing.Point(11, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "CHANNEL 3";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(27, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(94, 18);
            this.panel2.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label3.Location = new System.Drawing.Point(11, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "CHANNEL 2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(27, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(94, 18);
            this.panel1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label2.Location = new System.Drawing.Point(11, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "CHANNEL 1";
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
            this.btnBackColor4.Location = new System.Drawing.Point(148, 127);
            this.btnBackColor4.Name = "btnBackColor4";
            this.btnBackColor4.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor4.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor4.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor4.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor4.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor4.TabIndex = 14;
            this.btnBackColor4.UseVisualStyleBackColor = true;
            this.btnBackColor4.Click += new System.EventHandler(this.btnBackColor4_Click);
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
            this.btnBackColor3.Location = new System.Drawing.Point(148, 93);
            this.btnBackColor3.Name = "btnBackColor3";
            this.btnBackColor3.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor3.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor3.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor3.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor3.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor3.TabIndex = 13;
            this.btnBackColor3.UseVisualStyleBackColor = true;
            this.btnBackColor3.Click += new System.EventHandler(this.btnBackColor3_Click);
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
            this.btnBackColor2.Location = new System.Drawing.Point(148, 59);
            this.btnBackColor2.Name = "btnBackColor2";
            this.btnBackColor2.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor2.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor2.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor2.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor2.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor2.TabIndex = 12;
            this.btnBackColor2.UseVisualStyleBackColor = true;
            this.btnBackColor2.Click += new System.EventHandler(this.btnBackColor2_Click);
            // 
            // labelCH4
            // 
            this.labelCH4.BackColor = System.Drawing.Color.Red;
            this.labelCH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCH4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelCH4.Location = new System.Drawing.Point(24, 127);
            this.labelCH4.Name = "labelCH4";
            this.labelCH4.Size = new System.Drawing.Size(100, 24);
            this.labelCH4.TabIndex = 11;
            this.labelCH4.Text = "CHANNEL 4";
            this.labelCH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCH3
            // 
            this.labelCH3.BackColor = System.Drawing.Color.Red;
            this.labelCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCH3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelCH3.Location = new System.Drawing.Point(24, 93);
            this.labelCH3.Name = "labelCH3";
            this.labelCH3.Size = new System.Drawing.Size(100, 24);
            this.labelCH3.TabIndex = 10;
            this.labelCH3.Text = "CHANNEL 3";
            this.labelCH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCH2
            // 
            this.labelCH2.BackColor = System.Drawing.Color.Red;
            this.labelCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCH2.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelCH2.Location = new System.Drawing.Point(24, 59);
            this.labelCH2.Name = "labelCH2";
            this.labelCH2.Size = new System.Drawing.Size(100, 24);
            this.labelCH2.TabIndex = 9;
            this.labelCH2.Text = "CHANNEL 2";
            this.labelCH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnBackColor1.Location = new System.Drawing.Point(148, 25);
            this.btnBackColor1.Name = "btnBackColor1";
            this.btnBackColor1.NormalBorderColor = System.Drawing.Color.Green;
            this.btnBackColor1.NormalColorA = System.Drawing.Color.Green;
            this.btnBackColor1.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnBackColor1.Size = new System.Drawing.Size(24, 23);
            this.btnBackColor1.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnBackColor1.TabIndex = 8;
            this.btnBackColor1.UseVisualStyleBackColor = true;
            this.btnBackColor1.Click += new System.EventHandler(this.btnBackColor1_Click);
            // 
            // labelCH1
            // 
            this.labelCH1.BackColor = System.Drawing.Color.Red;
            this.labelCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCH1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCH1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelCH1.Location = new System.Drawing.Point(24, 25);
            this.labelCH1.Name = "labelCH1";
            this.labelCH1.Size = new System.Drawing.Size(100, 24);
            this.labelCH1.TabIndex = 0;
            this.labelCH1.Text = "CHANNEL 1";
            this.labelCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Location = new System.Drawing.Point(0, 433);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(250, 1);
            this.panel5.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelImpCh4);
            this.groupBox3.Controls.Add(this.labelImpCh3);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.ImpCh4);
            this.groupBox3.Controls.Add(this.ImpCh3);
            this.groupBox3.Controls.Add(this.ImpCh2);
            this.groupBox3.Controls.Add(this.ImpCh1);
            this.groupBox3.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox3.Location = new System.Drawing.Point(20, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 154);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output Impedance";
            // 
            // labelImpCh4
            // 
            this.labelImpCh4.AutoSize = true;
            this.labelImpCh4.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelImpCh4.Location = new System.Drawing.Point(19, 119);
            this.labelImpCh4.Name = "labelImpCh4";
            this.labelImpCh4.Size = new System.Drawing.Size(82, 13);
            this.labelImpCh4.TabIndex = 1;
            this.labelImpCh4.Text = "Impedance Ch4";
            // 
            // labelImpCh3
            // 
            this.labelImpCh3.AutoSize = true;
            this.labelImpCh3.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelImpCh3.Location = new System.Drawing.Point(19, 92);
            this.labelImpCh3.Name = "labelImpCh3";
            this.labelImpCh3.Size = new System.Drawing.Size(82, 13);
            this.labelImpCh3.TabIndex = 1;
            this.labelImpCh3.Text = "Impedance Ch3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(19, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Impedance Ch2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label6.Location = new System.Drawing.Point(19, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Impedance Ch1";
            // 
            // ImpCh4
            // 
            this.ImpCh4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImpCh4.FormattingEnabled = true;
            this.ImpCh4.Items.AddRange(new object[] {
            "50 Ohm",
            "Low",
            "High"});
            this.ImpCh4.Location = new System.Drawing.Point(114, 116);
            this.ImpCh4.Name = "ImpCh4";
            this.ImpCh4.Size = new System.Drawing.Size(65, 21);
            this.ImpCh4.TabIndex = 0;
            // 
            // ImpCh3
            // 
            this.ImpCh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImpCh3.FormattingEnabled = true;
            this.ImpCh3.Items.AddRange(new object[] {
            "50 Ohm",
            "Low",
            "High"});
            this.ImpCh3.Location = new System.Drawing.Point(114, 89);
            this.ImpCh3.Name = "ImpCh3";
            this.ImpCh3.Size = new System.Drawing.Size(65, 21);
            this.ImpCh3.TabIndex = 0;
            // 
            // ImpCh2
            // 
            this.ImpCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImpCh2.FormattingEnabled = true;
            this.ImpCh2.Items.AddRange(new object[] {
            "50 Ohm",
            "Low",
            "High"});
            this.ImpCh2.Location = new System.Drawing.Point(114, 62);
            this.ImpCh2.Name = "ImpCh2";
            this.ImpCh2.Size = new System.Drawing.Size(65, 21);
            this.ImpCh2.TabIndex = 0;
            // 
            // ImpCh1
            // 
            this.ImpCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ImpCh1.FormattingEnabled = true;
            this.ImpCh1.Items.AddRange(new object[] {
            "50 Ohm",
            "Low",
            "High"});
            this.ImpCh1.Location = new System.Drawing.Point(114, 35);
            this.ImpCh1.Name = "ImpCh1";
            this.ImpCh1.Size = new System.Drawing.Size(65, 21);
            this.ImpCh1.TabIndex = 0;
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
            this.btnResetDefaults.Location = new System.Drawing.Point(20, 385);
            this.btnResetDefaults.Name = "btnResetDefaults";
            this.btnResetDefaults.NormalBorderColor = System.Drawing.Color.Green;
            this.btnResetDefaults.NormalColorA = System.Drawing.Color.Green;
            this.btnResetDefaults.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnResetDefaults.Size = new System.Drawing.Size(204, 23);
            this.btnResetDefaults.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnResetDefaults.TabIndex = 8;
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
            this.btnCancel.Location = new System.Drawing.Point(129, 441);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 6;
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
            this.btnOK.Location = new System.Drawing.Point(41, 441);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(72, 23);
            this.btnOK.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(244, 470);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.btnResetDefaults);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ArbStudio PWM Generator Settings";
            this.Shown += new System.EventHandler(this.Settings_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.panelCH4.ResumeLayout(false);
            this.panelCH4.PerformLayout();
            this.panelCH3.ResumeLayout(false);
            this.panelCH3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Public Properties
        public MelleVex.Instruments.AWG4000.Control.InstrumentType ModelType
        {
            get
            {
                return modelType;
            }
            set
            {
                modelType = value;
            }
        }
        #endregion

        #region Class Constructors
		public Settings()
        {
            // Must come first, since every following line writes into controls created here.
            InitializeComponent();
            /// set the application to default app setting or custom user setting
            this.Font = ArbStudioPWMGen.Properties.Settings.Default.FontApp;
            this.BackColor = ArbStudioPWMGen.Properties.Settings.Default.ColorBackAppl;
            // retreve all the application controls
            foreach (Control control in this.Controls)
            {
                // Runs before the channel label colors are set below, so the stored channel colors
                // are the last ones applied to those labels.
                Utils.ResetAllControlsBackColor(control);
            }
            labelCH1.BackColor = ArbStudioPWMGen.Properties.Settings.Default.Channel1BackColor;
            labelCH2.BackColor = ArbStudioPWMGen.Properties.Settings.Default.Channel2BackColor;
            labelCH3.BackColor = ArbStudioPWMGen.Properties.Settings.Default.Channel3BackColor;
            labelCH4.BackColor = ArbStudioPWMGen.Properties.Settings.Default.Channel4BackColor;
            // Stored strings are matched against the combo box items, and btnOK_Click stores each
            // box's displayed item text, so a saved choice round-trips back to the same item.
            ImpCh1.SelectedItem = ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh1;
            ImpCh2.SelectedItem = ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh2;
            ImpCh3.SelectedItem = ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh3;
            ImpCh4.SelectedItem = ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh4;
        }
        #endregion

        #region Forms Events
        void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region General Functions
        /// <summary>
        /// Returns the chosen color when the dialog ends with OK and the passed-in color otherwise,
        /// so cancelling leaves the caller's label unchanged.
        /// </summary>
        private System.Drawing.Color ShowColorDialog(System.Drawing.Color defColor)
        {
            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.ShowHelp = true;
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
        /// <summary>
        /// Each channel button edits only its own label, which serves as the working copy of that
        /// channel's color. Nothing is stored until OK.
        /// </summary>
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
        /// <summary>
        /// Runs on the OK click before the dialog closes with DialogResult.OK. Whatever the labels
        /// and combo boxes show at that moment is exactly what is written back.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            /// set  the output impedence into the setting file
            ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh1 = ImpCh1.Text;
            ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh2 = ImpCh2.Text;
            ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh3 = ImpCh3.Text;
            ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh4 = ImpCh4.Text;
            ArbStudioPWMGen.Properties.Settings.Default.Channel1BackColor = labelCH1.BackColor;
            ArbStudioPWMGen.Properties.Settings.Default.Channel2BackColor = labelCH2.BackColor;
            ArbStudioPWMGen.Properties.Settings.Default.Channel3BackColor = labelCH3.BackColor;
            ArbStudioPWMGen.Properties.Settings.Default.Channel4BackColor = labelCH4.BackColor;
            // Persists all eight values together. Without this call the assignments above would
            // only last for the current run.
            ArbStudioPWMGen.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Touches only the controls, so the defaults reach stored settings only if OK follows, and
        /// Cancel discards them. Index 0 selects 50 Ohm on every channel.
        /// </summary>
        private void btnResetDefaults_Click(object sender, EventArgs e)
        {
            labelCH1.BackColor = System.Drawing.Color.Gold;
            labelCH2.BackColor = System.Drawing.Color.Red;
            labelCH3.BackColor = System.Drawing.Color.MediumTurquoise;
            labelCH4.BackColor = System.Drawing.Color.LimeGreen;

            ImpCh1.SelectedIndex = 0;
            ImpCh2.SelectedIndex = 0;
            ImpCh3.SelectedIndex = 0;
            ImpCh4.SelectedIndex = 0;
        }
        #endregion

        #region Form Shown Event
        /// <summary>
        /// For the two-channel model, hides every channel 3 and 4 control and shortens both group
        /// boxes to 105 pixels. That height cuts off the rows that start at y=89 and y=93. The
        /// hidden combo boxes keep their values and are still saved on OK.
        /// </summary>
        private void Settings_Shown(object sender, EventArgs e)
        {
            if (modelType == MelleVex.Instruments.AWG4000.Control.InstrumentType.TwoChannels)
            {
                labelImpCh3.Visible = false;
                ImpCh3.Visible = false;
                labelImpCh4.Visible = false;
                ImpCh4.Visible = false;

                panelCH3.Visible = false;
                btnBackColor3.Visible = false;
                panelCH4.Visible = false;
                btnBackColor4.Visible = false;
                labelCH3.Visible = false;
                labelCH4.Visible = false;

                groupBox3.Height = 105;
                groupBox1.Height = 105; 
            }
        }
        #endregion

    }
}
