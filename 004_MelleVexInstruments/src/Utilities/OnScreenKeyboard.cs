using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;

namespace MelleVex.Instruments.Utilities
{

    /// <summary>
    ///     This class provides an on screen keyboard of digits for touch screen.
    /// </summary>
    public class OnScreenKeyboard : System.Windows.Forms.Form
    {
        /// <summary>
        /// 10^-12
        /// </summary>
        private const double pico = 1e-12;

        /// <summary>
        /// 10^-9
        /// </summary>
        private const double nano = 1e-9;

        /// <summary>
        /// 10^-6
        /// </summary>
        private const double micro = 1e-6;

        /// <summary>
        /// 10^-3
        /// </summary>
        private const double milli = 1e-3;

        /// <summary>
        /// 10^3
        /// </summary>
        private const double kilo = 1e3;

        /// <summary>
        /// 10^6
        /// </summary>
        private const double mega = 1e6;

        /// <summary>
        /// 10^9
        /// </summary>
        private const double giga = 1e9;

        /// <summary>
        /// Required by the forms designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Cleans up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EditText = new System.Windows.Forms.TextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button9 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonGiga = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonMega = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button8 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonNone = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonKilo = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button6 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonMilli = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonMicro = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button7 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonPico = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonNano = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button3 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonEnter = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button1 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button5 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button2 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonSign = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonClear = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button0 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonDot = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.buttonDel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.button4 = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Impact", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(220, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Unit Prefix";
            // 
            // EditText
            // 
            this.EditText.BackColor = System.Drawing.SystemColors.Desktop;
            this.EditText.ForeColor = System.Drawing.Color.White;
            this.EditText.Location = new System.Drawing.Point(8, 12);
            this.EditText.Name = "EditText";
            this.EditText.Size = new System.Drawing.Size(179, 20);
            this.EditText.TabIndex = 1;
            this.EditText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.EditText.TextChanged += new System.EventHandler(this.EditText_TextChanged);
            this.EditText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditText_KeyPress);
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.ForeColor = System.Drawing.Color.White;
            this.unitLabel.Location = new System.Drawing.Point(188, 15);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(35, 13);
            this.unitLabel.TabIndex = 7;
            this.unitLabel.Text = "label2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(186, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 220);
            this.panel1.TabIndex = 8;
            // 
            // button9
            // 
            this.button9.Active = true;
            this.button9.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button9.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button9.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button9.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button9.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button9.HoverColorB = System.Drawing.Color.White;
            this.button9.Location = new System.Drawing.Point(122, 84);
            this.button9.Name = "button9";
            this.button9.NormalBorderColor = System.Drawing.Color.Green;
            this.button9.NormalColorA = System.Drawing.Color.Green;
            this.button9.NormalColorB = System.Drawing.Color.Honeydew;
            this.button9.Size = new System.Drawing.Size(45, 39);
            this.button9.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button9.TabIndex = 2;
            this.button9.Text = "9";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonGiga
            // 
            this.buttonGiga.Active = true;
            this.buttonGiga.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonGiga.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonGiga.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonGiga.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonGiga.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonGiga.HoverColorB = System.Drawing.Color.White;
            this.buttonGiga.Location = new System.Drawing.Point(253, 222);
            this.buttonGiga.Name = "buttonGiga";
            this.buttonGiga.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonGiga.NormalColorA = System.Drawing.Color.Green;
            this.buttonGiga.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonGiga.Size = new System.Drawing.Size(45, 39);
            this.buttonGiga.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonGiga.TabIndex = 2;
            this.buttonGiga.Text = "G";
            this.buttonGiga.UseVisualStyleBackColor = true;
            this.buttonGiga.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // buttonMega
            // 
            this.buttonMega.Active = true;
            this.buttonMega.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonMega.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonMega.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonMega.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonMega.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonMega.HoverColorB = System.Drawing.Color.White;
            this.buttonMega.Location = new System.Drawing.Point(253, 177);
            this.buttonMega.Name = "buttonMega";
            this.buttonMega.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonMega.NormalColorA = System.Drawing.Color.Green;
            this.buttonMega.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonMega.Size = new System.Drawing.Size(45, 39);
            this.buttonMega.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonMega.TabIndex = 2;
            this.buttonMega.Text = "M";
            this.buttonMega.UseVisualStyleBackColor = true;
            this.buttonMega.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button8
            // 
            this.button8.Active = true;
            this.button8.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button8.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button8.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button8.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button8.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button8.HoverColorB = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(71, 84);
            this.button8.Name = "button8";
            this.button8.NormalBorderColor = System.Drawing.Color.Green;
            this.button8.NormalColorA = System.Drawing.Color.Green;
            this.button8.NormalColorB = System.Drawing.Color.Honeydew;
            this.button8.Size = new System.Drawing.Size(45, 39);
            this.button8.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button8.TabIndex = 2;
            this.button8.Text = "8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonNone
            // 
            this.buttonNone.Active = true;
            this.buttonNone.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonNone.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonNone.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonNone.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonNone.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonNone.HoverColorB = System.Drawing.Color.White;
            this.buttonNone.Location = new System.Drawing.Point(253, 87);
            this.buttonNone.Name = "buttonNone";
            this.buttonNone.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonNone.NormalColorA = System.Drawing.Color.Green;
            this.buttonNone.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonNone.Size = new System.Drawing.Size(45, 39);
            this.buttonNone.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonNone.TabIndex = 2;
            this.buttonNone.Text = "None";
            this.buttonNone.UseVisualStyleBackColor = true;
            this.buttonNone.Click += new System.EventHandler(this.buttonNone_Click);
            // 
            // buttonKilo
            // 
            this.buttonKilo.Active = true;
            this.buttonKilo.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonKilo.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonKilo.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonKilo.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonKilo.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonKilo.HoverColorB = System.Drawing.Color.White;
            this.buttonKilo.Location = new System.Drawing.Point(253, 132);
            this.buttonKilo.Name = "buttonKilo";
            this.buttonKilo.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonKilo.NormalColorA = System.Drawing.Color.Green;
            this.buttonKilo.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonKilo.Size = new System.Drawing.Size(45, 39);
            this.buttonKilo.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonKilo.TabIndex = 2;
            this.buttonKilo.Text = "k";
            this.buttonKilo.UseVisualStyleBackColor = true;
            this.buttonKilo.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button6
            // 
            this.button6.Active = true;
            this.button6.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button6.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button6.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button6.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button6.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button6.HoverColorB = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(122, 130);
            this.button6.Name = "button6";
            this.button6.NormalBorderColor = System.Drawing.Color.Green;
            this.button6.NormalColorA = System.Drawing.Color.Green;
            this.button6.NormalColorB = System.Drawing.Color.Honeydew;
            this.button6.Size = new System.Drawing.Size(45, 39);
            this.button6.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button6.TabIndex = 2;
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonMilli
            // 
            this.buttonMilli.Active = true;
            this.buttonMilli.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonMilli.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonMilli.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonMilli.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonMilli.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonMilli.HoverColorB = System.Drawing.Color.White;
            this.buttonMilli.Location = new System.Drawing.Point(202, 222);
            this.buttonMilli.Name = "buttonMilli";
            this.buttonMilli.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonMilli.NormalColorA = System.Drawing.Color.Green;
            this.buttonMilli.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonMilli.Size = new System.Drawing.Size(45, 39);
            this.buttonMilli.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonMilli.TabIndex = 2;
            this.buttonMilli.Text = "m";
            this.buttonMilli.UseVisualStyleBackColor = true;
            this.buttonMilli.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // buttonMicro
            // 
            this.buttonMicro.Active = true;
            this.buttonMicro.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonMicro.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonMicro.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonMicro.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonMicro.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonMicro.HoverColorB = System.Drawing.Color.White;
            this.buttonMicro.Location = new System.Drawing.Point(202, 177);
            this.buttonMicro.Name = "buttonMicro";
            this.buttonMicro.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonMicro.NormalColorA = System.Drawing.Color.Green;
            this.buttonMicro.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonMicro.Size = new System.Drawing.Size(45, 39);
            this.buttonMicro.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonMicro.TabIndex = 2;
            this.buttonMicro.Text = "u";
            this.buttonMicro.UseVisualStyleBackColor = true;
            this.buttonMicro.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button7
            // 
            this.button7.Active = true;
            this.button7.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button7.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button7.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button7.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button7.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button7.HoverColorB = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(20, 84);
            this.button7.Name = "button7";
            this.button7.NormalBorderColor = System.Drawing.Color.Green;
            this.button7.NormalColorA = System.Drawing.Color.Green;
            this.button7.NormalColorB = System.Drawing.Color.Honeydew;
            this.button7.Size = new System.Drawing.Size(45, 39);
            this.button7.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button7.TabIndex = 2;
            this.button7.Text = "7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonPico
            // 
            this.buttonPico.Active = true;
            this.buttonPico.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonPico.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonPico.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonPico.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonPico.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonPico.HoverColorB = System.Drawing.Color.White;
            this.buttonPico.Location = new System.Drawing.Point(202, 87);
            this.buttonPico.Name = "buttonPico";
            this.buttonPico.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonPico.NormalColorA = System.Drawing.Color.Green;
            this.buttonPico.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonPico.Size = new System.Drawing.Size(45, 39);
            this.buttonPico.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonPico.TabIndex = 2;
            this.buttonPico.Text = "p";
            this.buttonPico.UseVisualStyleBackColor = true;
            this.buttonPico.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // buttonNano
            // 
            this.buttonNano.Active = true;
            this.buttonNano.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonNano.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonNano.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonNano.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonNano.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonNano.HoverColorB = System.Drawing.Color.White;
            this.buttonNano.Location = new System.Drawing.Point(202, 132);
            this.buttonNano.Name = "buttonNano";
            this.buttonNano.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonNano.NormalColorA = System.Drawing.Color.Green;
            this.buttonNano.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonNano.Size = new System.Drawing.Size(45, 39);
            this.buttonNano.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonNano.TabIndex = 2;
            this.buttonNano.Text = "n";
            this.buttonNano.UseVisualStyleBackColor = true;
            this.buttonNano.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button3
            // 
            this.button3.Active = true;
            this.button3.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button3.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button3.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button3.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button3.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button3.HoverColorB = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(122, 176);
            this.button3.Name = "button3";
            this.button3.NormalBorderColor = System.Drawing.Color.Green;
            this.button3.NormalColorA = System.Drawing.Color.Green;
            this.button3.NormalColorB = System.Drawing.Color.Honeydew;
            this.button3.Size = new System.Drawing.Size(45, 39);
            this.button3.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button3.TabIndex = 2;
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonEnter
            // 
            this.buttonEnter.Active = true;
            this.buttonEnter.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonEnter.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonEnter.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonEnter.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonEnter.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonEnter.HoverColorB = System.Drawing.Color.White;
            this.buttonEnter.Location = new System.Drawing.Point(122, 38);
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonEnter.NormalColorA = System.Drawing.Color.Green;
            this.buttonEnter.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonEnter.Size = new System.Drawing.Size(45, 39);
            this.buttonEnter.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonEnter.TabIndex = 2;
            this.buttonEnter.Text = "OK";
            this.buttonEnter.UseVisualStyleBackColor = true;
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // button1
            // 
            this.button1.Active = true;
            this.button1.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button1.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button1.HoverColorB = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(20, 176);
            this.button1.Name = "button1";
            this.button1.NormalBorderColor = System.Drawing.Color.Green;
            this.button1.NormalColorA = System.Drawing.Color.Green;
            this.button1.NormalColorB = System.Drawing.Color.Honeydew;
            this.button1.Size = new System.Drawing.Size(45, 39);
            this.button1.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button1.TabIndex = 2;
            this.button1.Text = "1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_Click);
            // 
            // button5
            // 
            this.button5.Active = true;
            this.button5.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button5.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button5.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button5.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button5.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button5.HoverColorB = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(71, 130);
            this.button5.Name = "button5";
            this.button5.NormalBorderColor = System.Drawing.Color.Green;
            this.button5.NormalColorA = System.Drawing.Color.Green;
            this.button5.NormalColorB = System.Drawing.Color.Honeydew;
            this.button5.Size = new System.Drawing.Size(45, 39);
            this.button5.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button5.TabIndex = 2;
            this.button5.Text = "5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button_Click);
            // 
            // button2
            // 
            this.button2.Active = true;
            this.button2.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button2.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button2.HoverColorB = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(71, 176);
            this.button2.Name = "button2";
            this.button2.NormalBorderColor = System.Drawing.Color.Green;
            this.button2.NormalColorA = System.Drawing.Color.Green;
            this.button2.NormalColorB = System.Drawing.Color.Honeydew;
            this.button2.Size = new System.Drawing.Size(45, 39);
            this.button2.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button2.TabIndex = 2;
            this.button2.Text = "2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonSign
            // 
            this.buttonSign.Active = true;
            this.buttonSign.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonSign.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonSign.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonSign.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonSign.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonSign.HoverColorB = System.Drawing.Color.White;
            this.buttonSign.Location = new System.Drawing.Point(122, 222);
            this.buttonSign.Name = "buttonSign";
            this.buttonSign.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonSign.NormalColorA = System.Drawing.Color.Green;
            this.buttonSign.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonSign.Size = new System.Drawing.Size(45, 39);
            this.buttonSign.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonSign.TabIndex = 2;
            this.buttonSign.Text = "+/-";
            this.buttonSign.UseVisualStyleBackColor = true;
            this.buttonSign.Click += new System.EventHandler(this.buttonSign_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Active = true;
            this.buttonClear.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonClear.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonClear.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonClear.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonClear.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonClear.HoverColorB = System.Drawing.Color.White;
            this.buttonClear.Location = new System.Drawing.Point(20, 38);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonClear.NormalColorA = System.Drawing.Color.Green;
            this.buttonClear.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonClear.Size = new System.Drawing.Size(45, 39);
            this.buttonClear.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = "CLR";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // button0
            // 
            this.button0.Active = true;
            this.button0.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button0.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button0.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button0.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button0.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button0.HoverColorB = System.Drawing.Color.White;
            this.button0.Location = new System.Drawing.Point(20, 222);
            this.button0.Name = "button0";
            this.button0.NormalBorderColor = System.Drawing.Color.Green;
            this.button0.NormalColorA = System.Drawing.Color.Green;
            this.button0.NormalColorB = System.Drawing.Color.Honeydew;
            this.button0.Size = new System.Drawing.Size(45, 39);
            this.button0.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button0.TabIndex = 2;
            this.button0.Text = "0";
            this.button0.UseVisualStyleBackColor = true;
            this.button0.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonDot
            // 
            this.buttonDot.Active = true;
            this.buttonDot.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonDot.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDot.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonDot.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonDot.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonDot.HoverColorB = System.Drawing.Color.White;
            this.buttonDot.Location = new System.Drawing.Point(71, 222);
            this.buttonDot.Name = "buttonDot";
            this.buttonDot.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonDot.NormalColorA = System.Drawing.Color.Green;
            this.buttonDot.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonDot.Size = new System.Drawing.Size(45, 39);
            this.buttonDot.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonDot.TabIndex = 2;
            this.buttonDot.Text = ".";
            this.buttonDot.UseVisualStyleBackColor = true;
            this.buttonDot.Click += new System.EventHandler(this.buttonDot_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Active = true;
            this.buttonDel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.buttonDel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.buttonDel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonDel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonDel.HoverColorB = System.Drawing.Color.White;
            this.buttonDel.Location = new System.Drawing.Point(71, 38);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonDel.NormalColorA = System.Drawing.Color.Green;
            this.buttonDel.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonDel.Size = new System.Drawing.Size(45, 39);
            this.buttonDel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonDel.TabIndex = 2;
            this.buttonDel.Text = "Back";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // button4
            // 
            this.button4.Active = true;
            this.button4.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.button4.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button4.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.button4.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button4.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button4.HoverColorB = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(20, 130);
            this.button4.Name = "button4";
            this.button4.NormalBorderColor = System.Drawing.Color.Green;
            this.button4.NormalColorA = System.Drawing.Color.Green;
            this.button4.NormalColorB = System.Drawing.Color.Honeydew;
            this.button4.Size = new System.Drawing.Size(45, 39);
            this.button4.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.button4.TabIndex = 2;
            this.button4.Text = "4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button_Click);
            // 
            // OnScreenKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(319, 272);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.buttonGiga);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.buttonMega);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.buttonNone);
            this.Controls.Add(this.EditText);
            this.Controls.Add(this.buttonKilo);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.buttonMilli);
            this.Controls.Add(this.buttonMicro);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.buttonPico);
            this.Controls.Add(this.buttonNano);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.buttonEnter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.buttonSign);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.button0);
            this.Controls.Add(this.buttonDot);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.button4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OnScreenKeyboard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OnScreenKeyboard";
            this.Load += new System.EventHandler(this.OnScreenKeyboard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox EditText;
        private System.Windows.Forms.Label unitLabel;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonNano;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonMicro;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonMilli;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonKilo;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonPico;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonMega;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonNone;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonGiga;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button1;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button2;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonClear;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonDot;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button4;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonDel;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button0;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonSign;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button5;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton buttonEnter;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button3;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button7;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button6;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button8;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton button9;
        private System.Windows.Forms.Panel panel1;
        #endregion

        #region Public Members
        private double max;
        
        /// <summary>
        /// Represent max value to enter
        /// </summary>
        public double Max
        {
            get { return max; }
            set { this.max = value; }
        }
        

        private double min;

        /// <summary>
        /// Represent minumn value to enter
        /// </summary>
        public double Min
        {
            get { return min; }
            set { this.min = value; }
        }

        private double value;

        /// <summary>
        /// Represent value enetered
        /// </summary>
        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private string measureUnit;

        /// <summary>
        /// Represent the main unit.
        /// Eg: Volt , Ampere, Ohm,.....
        /// </summary>
        public string MeasureUnit
        {
            get { return measureUnit; }
            set { this.measureUnit = value; }
        }

        private string formTitle;

        /// <summary>
        /// Represent enter field description name
        /// Eg: enter DAC Resolution.
        /// </summary>
        public string FormTitle
        {
            get { return formTitle; }
            set { this.formTitle = value; }
        }

        #endregion Public Members

        public OnScreenKeyboard()
        {
            //
            // Required for Windows Form Designer support
            //            
            InitializeComponent();
        }

        private bool intValue;

        /// <summary>
        /// Represent Value interger
        /// </summary>
        public bool IntValue
        {
            get { return intValue; }
            set { this.intValue = value; }
        }

        private string textValue;

        /// <summary>
        /// returns or sets the value for the text edit filed      
        /// </summary>
        public string TextValue
        {
            get { return textValue; }
            set { this.textValue = value; }
        }

        #region Private members

        /// <summary>
        /// Represent a symbol prefix like Giga,Mega,.......
        /// </summary>
        private char symbolStored;

        private bool dotPresent;       //flag for running # which has a dot "."

        #endregion Private members

        /// <summary>
        /// the onload event handler of the form
        /// </summary>
        private void OnScreenKeyboard_Load(object sender, System.EventArgs e)
        {
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;            
           
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                Utils.ResetAllControlsBackColor(ctrl);
            }
            buttonMicro.Text = ((char) 181).ToString();
            if (value < 0)
            {
                value = -value;
            }
            symbolStored = textValue[TextValue.Length - 1];
            switch (symbolStored)
            {
                case 'G':
                case 'M':
                case 'k':
                case 'm':
                case 'n':
                case 'p':
                case 'µ':
                    {
                        EditText.Text = textValue.Remove(textValue.Length - 1); // we remove the symbol
                        break;
                    }
                default:
                    {
                        EditText.Text = textValue;
                        break;
                    }
            }

            unitLabel.Text = " ";
            if (value == 0)
            {
                unitLabel.Text = " ";
                symbolStored = ' ';
            }
            else if (symbolStored == 'p')
            {
                unitLabel.Text = "p";
                value = value / pico;
            }
            else if (symbolStored == 'n')
            {
                unitLabel.Text = "n";
                value = value / nano;
            }
            else if (symbolStored == (char)(181)) // µ
            {
                unitLabel.Text = ((char)(181)).ToString();
                value = value / micro;
            }
            else if (symbolStored == 'm')
            {
                unitLabel.Text = "m";
                value = value / milli;
            }
            else if (symbolStored == 'k')
            {
                unitLabel.Text = "k";
                value = value / kilo;
            }
            else if (symbolStored == 'M')
            {
                unitLabel.Text = "M";
                value = value / mega;
            }
            else if (symbolStored == 'G')
            {
                unitLabel.Text = "G";
                value = value / giga;
            }
            unitLabel.Text = unitLabel.Text + measureUnit;
            if (EditText.Text.IndexOf('.') != -1)
            {
                dotPresent = true;
            }
            else
            {
                dotPresent = false;
            }

            EditText.Focus();
            this.Text = formTitle;
            if (intValue)
            {
                buttonPico.Enabled = false;
                buttonNano.Enabled = false;
                buttonMicro.Enabled = false;
                buttonMilli.Enabled = false;
            }

            EditText.SelectAll();

        }
     
        private void buttonEnter_Click(object sender, System.EventArgs e)
        {
            try
            {
                value = double.Parse(EditText.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                switch (symbolStored)
                {
                    case 'p':
                        {
                            value *= pico;
                            break;
                        }
                    case 'n':
                        {
                            value *= nano;
                            break;
                        }
                    case 'µ':
                        {
                            value *= micro;
                            break;
                        }
                    case 'm':
                        {
                            value *= milli;
                            break;
                        }
                    case 'k':
                        {
                            value *= kilo;
                            break;
                        }
                    case 'M':
                        {
                            value *= mega;
                            break;
                        }
                    case 'G':
                        {
                            value *= giga;
                            break;
                        }
                    case ' ':
                        {
                            break;
                        }
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close(); this.Refresh();
            }
            catch (System.Exception)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close(); this.Refresh();
            }
        }

        private void buttonUnitPrefix_Click(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender; // get value
            UpdateUnit(btn.Text);
            EditText.Focus(); // when we press the keyboard the textbox must always be in focus
        }

        private void UpdateUnit(string unitPrefix)
        {
            unitLabel.Text = unitPrefix;//update the label with the number
            symbolStored = unitLabel.Text[0];
            unitLabel.Text = unitLabel.Text + measureUnit;

        }

        private void buttonNone_Click(object sender, System.EventArgs e)
        {
            unitLabel.Text = " ";
            symbolStored = unitLabel.Text[0];
            unitLabel.Text = unitLabel.Text + measureUnit;
        }

        #region Buttons Click
        private void UpdateEditValueWithNumber(string btn)
        {
            if (EditText.SelectionLength != 0)
            {
                EditText.Text = "0";
                dotPresent = false;
            }
            int cursorPosition = EditText.SelectionStart; // SelectionStart  is the cursor position         
            if ((cursorPosition == 0) && (EditText.Text[0] == '-')) return;



            #region Diferent Behavior for special cases

            if (EditText.Text == "0")
            {
                EditText.Text = btn;
                EditText.SelectionStart = 1;  
                EditText.Focus();
                return;
            }
            if ((cursorPosition == 0) && (btn == "0"))
            {
                EditText.Focus();
                return;
            }

            #endregion

            if (cursorPosition <= EditText.Text.Length)
            {
                EditText.Text = EditText.Text.Substring(0, cursorPosition) + btn + EditText.Text.Substring(cursorPosition);
                EditText.SelectionStart = cursorPosition + btn.Length;
            }
            else if (EditText.Text == "0")
            {
                EditText.Text = btn; ;//update the label with the number
            }
            else
            {
                EditText.Text = EditText.Text + btn; //update the text box of value with the number
            }
            EditText.Focus();
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            UpdateEditValueWithNumber(btn.Text);
        }

        private void buttonDot_Click(object sender, System.EventArgs e)
        {
            if (dotPresent) return;
            Button btn = (Button)sender;
            UpdateEditValueWithNumber(btn.Text);
            dotPresent = true; //we add a dot
        }

        private void buttonSign_Click(object sender, System.EventArgs e)
        {
            if (EditText.SelectionLength != 0)
            {
                EditText.Text = "0";
                dotPresent = false;
                return;
            }

            // we change the value of the sign
            if (EditText.Text[0] == '-')
            {
                EditText.Text = EditText.Text.Remove(0, 1);//we remove the minus value
            }
            else
            {
                EditText.Text = EditText.Text.Insert(0, "-"); //we add a negative value
            }
            EditText.SelectionStart = EditText.Text.Length;
            EditText.Focus();

        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            EditText.Text = "0";//it clears all values
            dotPresent = false;
            EditText.Focus();
        }

        private void buttonDel_Click(object sender, System.EventArgs e)
        {
            if (EditText.SelectionLength != 0)
            {
                EditText.Text = "0";
                dotPresent = false;
            }
            int cursorPosition = EditText.SelectionStart;
            if (cursorPosition > 0)
            {
                //we check if the char that is going to remove it is a dot
                if (EditText.Text[cursorPosition - 1] == '.')
                {
                    dotPresent = false;
                }

                EditText.Text = EditText.Text.Remove(cursorPosition - 1, 1);//remove the las chard          
                EditText.SelectionStart = cursorPosition - 1;
            }
            EditText.Focus();
        }

        #endregion Buttons Click

        private void EditText_TextChanged(object sender, System.EventArgs e)
        {
            if (EditText.Text.Length == 0)
            {
                EditText.Text = "0"; //when EditText if empty the default is 0
            }
            dotPresent = EditText.Text.Contains(".");
        }

        private void EditText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar))) //we allow numbers only
            {
                if ((e.KeyChar != 8) && (e.KeyChar != '.')) //we allow back space, dot and enter only
                {
                    if (e.KeyChar != '\r') // if the key pressed is not enter
                    {
                        e.Handled = true;
                        return;
                    }
                    System.EventArgs eventArg = new System.EventArgs();
                    buttonEnter_Click(this, eventArg); // if it is enter, the operation is performed
                    e.Handled = false;
                    return;
                }
            }
            //we check the negative values
            int cursorPosition = EditText.SelectionStart;
            if ((cursorPosition == 0) && (EditText.Text[0] == '-') && (EditText.SelectionLength == 0))
            {
                e.Handled = true;
                return;
            }

            if ((e.KeyChar == '.') && dotPresent)  //dot is presented
            {
                e.Handled = true; // do not edit
                return;
            }
            dotPresent = EditText.Text.Contains(".");  //dot is not present yet,we check
            e.Handled = false;

        }

    }
}
