/*
 * A modal keypad form for entering one number with an optional SI prefix letter and a unit label.
 * Before showing it, the caller sets TextValue, Value, MeasureUnit, FormTitle and IntValue. On
 * load, a trailing prefix letter is split off TextValue: the number goes into EditText and the
 * letter into symbolStored. The digit, dot, sign, back and clear buttons edit EditText at the
 * caret, and dotPresent records whether a decimal point is already there. OK, or the Enter key,
 * parses EditText, scales it by symbolStored's factor into Value, and closes with DialogResult.OK;
 * a parse failure closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ArbStudioFunctGen
{
    public class OnScreenKeyboard : System.Windows.Forms.Form
    {        
        /// <summary>
        /// Multipliers for the prefix letters p, n, µ, m, k, M and G. Load divides Value by the
        /// matching factor and OK multiplies the parsed text by it.
        /// </summary>
        private const double pico = 1e-12;
        private const double nano = 1e-9;
        private const double micro = 1e-6;
        private const double milli = 1e-3;
        private const double kilo = 1e3;
        private const double mega = 1e6;
        private const double giga = 1e9;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox EditText;
        private System.Windows.Forms.Label unitLabel;
        private Common.ColorButton buttonNano;
        private Common.ColorButton buttonMicro;
        private Common.ColorButton buttonMilli;
        private Common.ColorButton buttonKilo;
        private Common.ColorButton buttonPico;
        private Common.ColorButton buttonMega;
        private Common.ColorButton buttonNone;
        private Common.ColorButton buttonGiga;
        private Common.ColorButton button1;
        private Common.ColorButton button2;
        private Common.ColorButton buttonClear;
        private Common.ColorButton buttonDot;
        private Common.ColorButton button4;
        private Common.ColorButton buttonDel;
        private Common.ColorButton button0;
        private Common.ColorButton buttonSign;
        private Common.ColorButton button5;
        private Common.ColorButton buttonEnter;
        private Common.ColorButton button3;
        private Common.ColorButton button7;
        private Common.ColorButton button6;
        private Common.ColorButton button8;
        private Common.ColorButton button9;
        private Panel panel1;

        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EditText = new System.Windows.Forms.TextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button9 = new Common.ColorButton();
            this.buttonGiga = new Common.ColorButton();
            this.buttonMega = new Common.ColorButton();
            this.button8 = new Common.ColorButton();
            this.buttonNone = new Common.ColorButton();
            this.buttonKilo = new Common.ColorButton();
            this.button6 = new Common.ColorButton();
            this.buttonMilli = new Common.ColorButton();
            this.buttonMicro = new Common.ColorButton();
            this.button7 = new Common.ColorButton();
            this.buttonPico = new Common.ColorButton();
            this.buttonNano = new Common.ColorButton();
            this.button3 = new Common.ColorButton();
            this.buttonEnter = new Common.ColorButton();
            this.button1 = new Common.ColorButton();
            this.button5 = new Common.ColorButton();
            this.button2 = new Common.ColorButton();
            this.buttonSign = new Common.ColorButton();
            this.buttonClear = new Common.ColorButton();
            this.button0 = new Common.ColorButton();
            this.buttonDot = new Common.ColorButton();
            this.buttonDel = new Common.ColorButton();
            this.button4 = new Common.ColorButton();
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
            this.button9.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button9.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button9.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button9.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button9.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button9.HoverColorB = System.Drawing.Color.White;
            this.button9.Location = new System.Drawing.Point(122, 84);
            this.button9.Name = "button9";
            this.button9.NormalBorderColor = System.Drawing.Color.Green;
            this.button9.NormalColorA = System.Drawing.Color.Green;
            this.button9.NormalColorB = System.Drawing.Color.Honeydew;
            this.button9.Size = new System.Drawing.Size(45, 39);
            this.button9.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button9.TabIndex = 2;
            this.button9.Text = "9";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonGiga
            // 
            this.buttonGiga.Active = true;
            this.buttonGiga.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonGiga.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonGiga.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonGiga.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonGiga.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonGiga.HoverColorB = System.Drawing.Color.White;
            this.buttonGiga.Location = new System.Drawing.Point(253, 222);
            this.buttonGiga.Name = "buttonGiga";
            this.buttonGiga.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonGiga.NormalColorA = System.Drawing.Color.Green;
            this.buttonGiga.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonGiga.Size = new System.Drawing.Size(45, 39);
            this.buttonGiga.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonGiga.TabIndex = 2;
            this.buttonGiga.Text = "G";
            this.buttonGiga.UseVisualStyleBackColor = true;
            this.buttonGiga.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // buttonMega
            // 
            this.buttonMega.Active = true;
            this.buttonMega.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonMega.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonMega.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonMega.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonMega.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonMega.HoverColorB = System.Drawing.Color.White;
            this.buttonMega.Location = new System.Drawing.Point(253, 177);
            this.buttonMega.Name = "buttonMega";
            this.buttonMega.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonMega.NormalColorA = System.Drawing.Color.Green;
            this.buttonMega.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonMega.Size = new System.Drawing.Size(45, 39);
            this.buttonMega.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonMega.TabIndex = 2;
            this.buttonMega.Text = "M";
            this.buttonMega.UseVisualStyleBackColor = true;
            this.buttonMega.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button8
            // 
            this.button8.Active = true;
            this.button8.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button8.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button8.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button8.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button8.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button8.HoverColorB = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(71, 84);
            this.button8.Name = "button8";
            this.button8.NormalBorderColor = System.Drawing.Color.Green;
            this.button8.NormalColorA = System.Drawing.Color.Green;
            this.button8.NormalColorB = System.Drawing.Color.Honeydew;
            this.button8.Size = new System.Drawing.Size(45, 39);
            this.button8.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button8.TabIndex = 2;
            this.button8.Text = "8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonNone
            // 
            this.buttonNone.Active = true;
            this.buttonNone.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonNone.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonNone.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonNone.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonNone.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonNone.HoverColorB = System.Drawing.Color.White;
            this.buttonNone.Location = new System.Drawing.Point(253, 87);
            this.buttonNone.Name = "buttonNone";
            this.buttonNone.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonNone.NormalColorA = System.Drawing.Color.Green;
            this.buttonNone.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonNone.Size = new System.Drawing.Size(45, 39);
            this.buttonNone.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonNone.TabIndex = 2;
            this.buttonNone.Text = "None";
            this.buttonNone.UseVisualStyleBackColor = true;
            this.buttonNone.Click += new System.EventHandler(this.buttonNone_Click);
            // 
            // buttonKilo
            // 
            this.buttonKilo.Active = true;
            this.buttonKilo.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonKilo.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonKilo.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonKilo.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonKilo.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonKilo.HoverColorB = System.Drawing.Color.White;
            this.buttonKilo.Location = new System.Drawing.Point(253, 132);
            this.buttonKilo.Name = "buttonKilo";
            this.buttonKilo.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonKilo.NormalColorA = System.Drawing.Color.Green;
            this.buttonKilo.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonKilo.Size = new System.Drawing.Size(45, 39);
            this.buttonKilo.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonKilo.TabIndex = 2;
            this.buttonKilo.Text = "k";
            this.buttonKilo.UseVisualStyleBackColor = true;
            this.buttonKilo.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button6
            // 
            this.button6.Active = true;
            this.button6.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button6.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button6.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button6.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button6.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button6.HoverColorB = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(122, 130);
            this.button6.Name = "button6";
            this.button6.NormalBorderColor = System.Drawing.Color.Green;
            this.button6.NormalColorA = System.Drawing.Color.Green;
            this.button6.NormalColorB = System.Drawing.Color.Honeydew;
            this.button6.Size = new System.Drawing.Size(45, 39);
            this.button6.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button6.TabIndex = 2;
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonMilli
            // 
            this.buttonMilli.Active = true;
            this.buttonMilli.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonMilli.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonMilli.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonMilli.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonMilli.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonMilli.HoverColorB = System.Drawing.Color.White;
            this.buttonMilli.Location = new System.Drawing.Point(202, 222);
            this.buttonMilli.Name = "buttonMilli";
            this.buttonMilli.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonMilli.NormalColorA = System.Drawing.Color.Green;
            this.buttonMilli.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonMilli.Size = new System.Drawing.Size(45, 39);
            this.buttonMilli.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonMilli.TabIndex = 2;
            this.buttonMilli.Text = "m";
            this.buttonMilli.UseVisualStyleBackColor = true;
            this.buttonMilli.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // buttonMicro
            // 
            this.buttonMicro.Active = true;
            this.buttonMicro.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonMicro.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonMicro.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonMicro.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonMicro.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonMicro.HoverColorB = System.Drawing.Color.White;
            this.buttonMicro.Location = new System.Drawing.Point(202, 177);
            this.buttonMicro.Name = "buttonMicro";
            this.buttonMicro.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonMicro.NormalColorA = System.Drawing.Color.Green;
            this.buttonMicro.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonMicro.Size = new System.Drawing.Size(45, 39);
            this.buttonMicro.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonMicro.TabIndex = 2;
            this.buttonMicro.Text = "u";
            this.buttonMicro.UseVisualStyleBackColor = true;
            this.buttonMicro.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button7
            // 
            this.button7.Active = true;
            this.button7.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button7.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button7.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button7.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button7.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button7.HoverColorB = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(20, 84);
            this.button7.Name = "button7";
            this.button7.NormalBorderColor = System.Drawing.Color.Green;
            this.button7.NormalColorA = System.Drawing.Color.Green;
            this.button7.NormalColorB = System.Drawing.Color.Honeydew;
            this.button7.Size = new System.Drawing.Size(45, 39);
            this.button7.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button7.TabIndex = 2;
            this.button7.Text = "7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonPico
            // 
            this.buttonPico.Active = true;
            this.buttonPico.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonPico.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonPico.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonPico.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonPico.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonPico.HoverColorB = System.Drawing.Color.White;
            this.buttonPico.Location = new System.Drawing.Point(202, 87);
            this.buttonPico.Name = "buttonPico";
            this.buttonPico.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonPico.NormalColorA = System.Drawing.Color.Green;
            this.buttonPico.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonPico.Size = new System.Drawing.Size(45, 39);
            this.buttonPico.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonPico.TabIndex = 2;
            this.buttonPico.Text = "p";
            this.buttonPico.UseVisualStyleBackColor = true;
            this.buttonPico.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // buttonNano
            // 
            this.buttonNano.Active = true;
            this.buttonNano.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonNano.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonNano.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonNano.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonNano.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonNano.HoverColorB = System.Drawing.Color.White;
            this.buttonNano.Location = new System.Drawing.Point(202, 132);
            this.buttonNano.Name = "buttonNano";
            this.buttonNano.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonNano.NormalColorA = System.Drawing.Color.Green;
            this.buttonNano.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonNano.Size = new System.Drawing.Size(45, 39);
            this.buttonNano.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonNano.TabIndex = 2;
            this.buttonNano.Text = "n";
            this.buttonNano.UseVisualStyleBackColor = true;
            this.buttonNano.Click += new System.EventHandler(this.buttonUnitPrefix_Click);
            // 
            // button3
            // 
            this.button3.Active = true;
            this.button3.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button3.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button3.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button3.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button3.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button3.HoverColorB = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(122, 176);
            this.button3.Name = "button3";
            this.button3.NormalBorderColor = System.Drawing.Color.Green;
            this.button3.NormalColorA = System.Drawing.Color.Green;
            this.button3.NormalColorB = System.Drawing.Color.Honeydew;
            this.button3.Size = new System.Drawing.Size(45, 39);
            this.button3.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button3.TabIndex = 2;
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonEnter
            // 
            this.buttonEnter.Active = true;
            this.buttonEnter.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonEnter.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonEnter.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonEnter.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonEnter.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonEnter.HoverColorB = System.Drawing.Color.White;
            this.buttonEnter.Location = new System.Drawing.Point(122, 38);
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonEnter.NormalColorA = System.Drawing.Color.Green;
            this.buttonEnter.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonEnter.Size = new System.Drawing.Size(45, 39);
            this.buttonEnter.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonEnter.TabIndex = 2;
            this.buttonEnter.Text = "OK";
            this.buttonEnter.UseVisualStyleBackColor = true;
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            // 
            // button1
            // 
            this.button1.Active = true;
            this.button1.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button1.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button1.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button1.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button1.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button1.HoverColorB = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(20, 176);
            this.button1.Name = "button1";
            this.button1.NormalBorderColor = System.Drawing.Color.Green;
            this.button1.NormalColorA = System.Drawing.Color.Green;
            this.button1.NormalColorB = System.Drawing.Color.Honeydew;
            this.button1.Size = new System.Drawing.Size(45, 39);
            this.button1.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button1.TabIndex = 2;
            this.button1.Text = "1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_Click);
            // 
            // button5
            // 
            this.button5.Active = true;
            this.button5.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button5.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button5.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button5.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button5.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button5.HoverColorB = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(71, 130);
            this.button5.Name = "button5";
            this.button5.NormalBorderColor = System.Drawing.Color.Green;
            this.button5.NormalColorA = System.Drawing.Color.Green;
            this.button5.NormalColorB = System.Drawing.Color.Honeydew;
            this.button5.Size = new System.Drawing.Size(45, 39);
            this.button5.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button5.TabIndex = 2;
            this.button5.Text = "5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button_Click);
            // 
            // button2
            // 
            this.button2.Active = true;
            this.button2.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button2.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button2.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button2.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button2.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button2.HoverColorB = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(71, 176);
            this.button2.Name = "button2";
            this.button2.NormalBorderColor = System.Drawing.Color.Green;
            this.button2.NormalColorA = System.Drawing.Color.Green;
            this.button2.NormalColorB = System.Drawing.Color.Honeydew;
            this.button2.Size = new System.Drawing.Size(45, 39);
            this.button2.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button2.TabIndex = 2;
            this.button2.Text = "2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonSign
            // 
            this.buttonSign.Active = true;
            this.buttonSign.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonSign.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonSign.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonSign.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonSign.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonSign.HoverColorB = System.Drawing.Color.White;
            this.buttonSign.Location = new System.Drawing.Point(122, 222);
            this.buttonSign.Name = "buttonSign";
            this.buttonSign.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonSign.NormalColorA = System.Drawing.Color.Green;
            this.buttonSign.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonSign.Size = new System.Drawing.Size(45, 39);
            this.buttonSign.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonSign.TabIndex = 2;
            this.buttonSign.Text = "+/-";
            this.buttonSign.UseVisualStyleBackColor = true;
            this.buttonSign.Click += new System.EventHandler(this.buttonSign_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Active = true;
            this.buttonClear.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonClear.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonClear.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonClear.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonClear.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonClear.HoverColorB = System.Drawing.Color.White;
            this.buttonClear.Location = new System.Drawing.Point(20, 38);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonClear.NormalColorA = System.Drawing.Color.Green;
            this.buttonClear.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonClear.Size = new System.Drawing.Size(45, 39);
            this.buttonClear.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = "CLR";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // button0
            // 
            this.button0.Active = true;
            this.button0.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button0.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button0.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button0.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button0.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button0.HoverColorB = System.Drawing.Color.White;
            this.button0.Location = new System.Drawing.Point(20, 222);
            this.button0.Name = "button0";
            this.button0.NormalBorderColor = System.Drawing.Color.Green;
            this.button0.NormalColorA = System.Drawing.Color.Green;
            this.button0.NormalColorB = System.Drawing.Color.Honeydew;
            this.button0.Size = new System.Drawing.Size(45, 39);
            this.button0.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.button0.TabIndex = 2;
            this.button0.Text = "0";
            this.button0.UseVisualStyleBackColor = true;
            this.button0.Click += new System.EventHandler(this.button_Click);
            // 
            // buttonDot
            // 
            this.buttonDot.Active = true;
            this.buttonDot.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonDot.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDot.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonDot.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonDot.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonDot.HoverColorB = System.Drawing.Color.White;
            this.buttonDot.Location = new System.Drawing.Point(71, 222);
            this.buttonDot.Name = "buttonDot";
            this.buttonDot.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonDot.NormalColorA = System.Drawing.Color.Green;
            this.buttonDot.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonDot.Size = new System.Drawing.Size(45, 39);
            this.buttonDot.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonDot.TabIndex = 2;
            this.buttonDot.Text = ".";
            this.buttonDot.UseVisualStyleBackColor = true;
            this.buttonDot.Click += new System.EventHandler(this.buttonDot_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Active = true;
            this.buttonDel.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.buttonDel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDel.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.buttonDel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.buttonDel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.buttonDel.HoverColorB = System.Drawing.Color.White;
            this.buttonDel.Location = new System.Drawing.Point(71, 38);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.NormalBorderColor = System.Drawing.Color.Green;
            this.buttonDel.NormalColorA = System.Drawing.Color.Green;
            this.buttonDel.NormalColorB = System.Drawing.Color.Honeydew;
            this.buttonDel.Size = new System.Drawing.Size(45, 39);
            this.buttonDel.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
            this.buttonDel.TabIndex = 2;
            this.buttonDel.Text = "Back";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // button4
            // 
            this.button4.Active = true;
            this.button4.ButtonStyle = Common.ColorButton.ButtonStyles.Rectangle;
            this.button4.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.button4.GradientStyle = Common.ColorButton.GradientStyles.Vertical;
            this.button4.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.button4.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.button4.HoverColorB = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(20, 130);
            this.button4.Name = "button4";
            this.button4.NormalBorderColor = System.Drawing.Color.Green;
            this.button4.NormalColorA = System.Drawing.Color.Green;
            this.button4.NormalColorB = System.Drawing.Color.Honeydew;
            this.button4.Size = new System.Drawing.Size(45, 39);
            this.button4.SmoothingQuality = Common.ColorButton.SmoothingQualities.AntiAlias;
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
        #endregion

        #region Non-Designer generated Code
        #region Properties
        public double Max
        {
            get
            {
                return this.max;
            }
            set
            {
                this.max = value;
            }
        }

        public double Min
        {
            get
            {
                return this.min;
            }
            set
            {
                this.min = value;
            }
        }

        /// <summary>
        /// After OK this holds the parsed number in base units, e.g. "12.5" with prefix k gives
        /// 12500. If parsing fails it keeps the positive, prefix-scaled number that Load left in
        /// the field.
        /// </summary>
        public double Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public string MeasureUnit
        {
            get
            {
                return measureUnit;
            }
            set
            {
                measureUnit = value;
            }
        }

        public string FormTitle
        {
            get
            {
                return formTitle;
            }
            set
            {
                formTitle = value;
            }
        }
        #endregion
        public OnScreenKeyboard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #region Variables
        private double max;
        private double min;
        private double value;
        private string measureUnit;
        private string formTitle;
        /// <summary>
        /// When true, Load disables the p, n, µ and m buttons so no fractional prefix can be
        /// chosen.
        /// </summary>
        private bool intValue;
        /// <summary>
        /// Must be non-empty before the form loads, because Load reads its last character without
        /// checking the length.
        /// </summary>
        private string textValue;
        /// <summary>
        /// The current prefix letter, or ' ' for none. It is set by Load, the prefix buttons and
        /// None, and read by OK to choose the scale factor.
        /// </summary>
        private char symbolStored;
        /// <summary>
        /// True while EditText contains a '.', so a second decimal point can be refused.
        /// TextChanged and the editing handlers keep it in step with the text.
        /// </summary>
        private bool dotPresent;
        #endregion

        public bool IntValue
        {
            get
            {
                return intValue;
            }
            set
            {
                intValue = value;
            }
        }

        public string TextValue
        {
            get
            {
                return textValue;
            }
            set
            {
                textValue = value;
            }
        }

        private void OnScreenKeyboard_Load(object sender, System.EventArgs e)
        {
            // The font and colours from application settings replace the designer's values each
            // time the form loads.
            this.Font = Properties.Settings.Default.FontApp;
            this.BackColor = Properties.Settings.Default.ColorBackAppl;
            foreach (Control ctr in this.Controls)
            {
                Common.ResetAllControlsBackColor(ctr);
            }
            // The designer label is "u"; it is replaced with 'µ' so that the button's first
            // character matches the 'µ' cases used by the prefix handler and OK.
            buttonMicro.Text = 'µ'.ToString();
            // Only the value field is made positive here; the sign the user edits lives in the
            // text, e.g. "-3k" shows as "-3".
            if (value < 0)
            {
                value = -value;
            }
            // For "12.5k" this gives 'k', and the switch below puts "12.5" into EditText.
            symbolStored = textValue[TextValue.Length-1];

            switch (symbolStored)
            {
                case 'p':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                case 'n':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                case 'µ':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                case 'm':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                case 'k':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                case 'M':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                case 'G':
                    EditText.Text = textValue.Remove(textValue.Length - 1); break;
                // Without a known prefix the whole text is shown and symbolStored keeps that last
                // character, e.g. '0' for "250". OK's switch matches none of its cases for it, so
                // the number is used unscaled.
                default:
                    EditText.Text = textValue; break;
            }
            unitLabel.Text = " ";
            // A zero value shows no prefix in the label, and symbolStored is set to base units to
            // match it.
            if (value == 0)
            {
                unitLabel.Text = " ";
                symbolStored = ' ';
            }
            else
            {
                // The value is divided by the factor of the prefix found, e.g. 12500 with 'k'
                // becomes 12.5. The label also gets the prefix letter.
                if (symbolStored == 'p')
                {
                    unitLabel.Text = "p";
                    value /= pico;
                }
                else
                {
                    if (symbolStored == 'n')
                    {
                        unitLabel.Text = "n";
                        value /= nano;
                    }
                    else
                    {
                        if (symbolStored == 'µ')
                        {
                            unitLabel.Text = 'µ'.ToString();
                            value /= micro;
                        }
                        else
                        {
                            if (symbolStored == 'm')
                            {
                                unitLabel.Text = "m";
                                value /= milli;
                            }
                            else
                            {
                                if (symbolStored == 'k')
                                {
                                    unitLabel.Text = "k";
                                    value /= kilo;
                                }
                                else
                                {
                                    if (symbolStored == 'M')
                                    {
                                        unitLabel.Text = "M";
                                        value /= mega;
                                    }
                                    else
                                    {
                                        if (symbolStored == 'G')
                                        {
                                            unitLabel.Text = "G";
                                            value /= giga;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The label ends up as prefix plus unit; if MeasureUnit is "V" and the prefix is k, it
            // reads "kV".
            unitLabel.Text += measureUnit;
            
            if (EditText.Text.IndexOf('.') != -1)
                dotPresent = true;
            else
                dotPresent = false;

            EditText.Focus();
            Text = formTitle;

            // Only the sub-unit prefixes are disabled; the dot button and the keyboard '.' still
            // work.
            if (intValue == true)
            {
                buttonPico.Enabled = false; buttonNano.Enabled = false;
                buttonMicro.Enabled = false; buttonMilli.Enabled = false;
            }
            // With all the text selected, the first digit pressed replaces it, because
            // UpdateEditValueWithNumber resets a selection to "0" first.
            EditText.SelectAll();
        }

        private void buttonEnter_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Double.Parse uses the current culture, so '.' is swapped for that culture's
                // decimal separator. This lets "12.5" parse where the separator is a comma.
                value = System.Double.Parse(EditText.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

                // After parsing, the number is scaled by the chosen prefix: "2.2" with 'M' gives
                // 2200000. ' ' and any unmatched character leave it unscaled.
                switch (symbolStored)
                {
                    case 'p':
                        value *= (pico);
                        break;
                    case 'n':
                        value *= nano;
                        break;
                    case 'µ':
                        value *= micro;
                        break;
                    case 'm':
                        value *= milli;
                        break;
                    case 'k':
                        value *= kilo;
                        break;
                    case 'M':
                        value *= mega;
                        break;
                    case 'G':
                        value *= giga;
                        break;
                    case ' ':
                        break;
                }

                DialogResult = DialogResult.OK;
                Close();
                Refresh();
            }
            catch (System.Exception)
            {
                // Any parse failure, such as text of "." or "-", closes the form as Cancel, and
                // Value is not reassigned.
                DialogResult = DialogResult.Cancel;
                Close();
                Refresh();
            }
        }
        #endregion

        #region Button Actions:

        #region Unit Prefix Buttons
        private void buttonUnitPrefix_Click(object sender, System.EventArgs e)
        {
            // The cast needs the sender to be a Button. Its Text must begin with the prefix
            // letter, since UpdateUnit keeps only the first character.
            Button btn = (Button)sender;
            UpdateUnit(btn.Text);
            EditText.Focus();
        }

        private void UpdateUnit(string unitPrefix)
        {
            unitLabel.Text = unitPrefix;
            // The label's first character becomes the prefix, after which the unit is appended to
            // the label.
            symbolStored = unitLabel.Text[0];
            unitLabel.Text += measureUnit;
        }

        private void buttonNone_Click(object sender, System.EventArgs e)
        {
            // ' ' means no prefix, so OK skips scaling.
            unitLabel.Text = " ";
            symbolStored = unitLabel.Text[0];
            unitLabel.Text += measureUnit;
        }

        #endregion

        /// <summary>
        /// Puts a digit or "." at the caret in EditText, with special handling for a selection, a
        /// leading sign, and a lone "0".
        /// </summary>
        private void UpdateEditValueWithNumber(string btn)
        {
            // A selection means the input is being overwritten, so the text goes back to "0"; the
            // "0" branch below then replaces it with the button text.
            if (EditText.SelectionLength != 0)
            {
                EditText.Text = "0";
                dotPresent = false;
            }
            int i = EditText.SelectionStart;
            
            // Nothing may be typed in front of a leading minus sign, so the press is dropped.
            if ((i == 0) && (EditText.Text[0] == '-'))
            {
                return;
            }
            // A lone "0" is replaced rather than extended, so pressing 7 gives "7", not "07". The
            // dot button also takes this path and gives ".".
            if (EditText.Text == "0")    
            {
                EditText.Text = btn;
                EditText.SelectionStart = 1;        
                EditText.Focus();
                return;
            }
            // A zero pressed at the very start is refused so that the number gets no leading zero.
            if ((i == 0) && (btn == "0"))
            {
                EditText.Focus();
                return;
            }
            if (i <= EditText.Text.Length)  
            {
                // Inserts at the caret and moves the caret past it: "125" with the caret at 1,
                // then 9, gives "1925" with the caret at 2.
                EditText.Text = EditText.Text.Substring(0, i) + btn +
                        EditText.Text.Substring(i);     
                EditText.SelectionStart = (i + btn.Length);
            }
            else
            {
                if (EditText.Text == "0")  
                {
                    EditText.Text = btn;   
                }
                else
                {
                    EditText.Text += btn; 
                }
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
            // Pressing the dot button when a decimal point is already present does nothing.
            if (dotPresent == true)
            {
                return;
            }
            Button btn = (Button)sender;
            UpdateEditValueWithNumber(btn.Text);
            dotPresent = true;
        }

        private void buttonSign_Click(object sender, System.EventArgs e)
        {
            // With a selection, this button only resets the text to "0"; no sign is toggled on
            // that press.
            if (EditText.SelectionLength != 0) 
            {
                EditText.Text = "0";
                dotPresent = false;
                return;
            }
            // TextChanged never leaves the text empty, so index 0 exists here. The leading minus
            // sign is toggled, e.g. "5" becomes "-5" and back.
            if (EditText.Text[0] == '-')
            {
                EditText.Text = EditText.Text.Remove(0, 1);
            }
            else
            {
                EditText.Text = EditText.Text.Insert(0, "-");
            }
            EditText.SelectionStart = EditText.Text.Length;
            EditText.Focus();
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            EditText.Text = "0";
            dotPresent = false;
            EditText.Focus();
        }

        private void buttonDel_Click(object sender, System.EventArgs e)
        {
            // As with digits, a selection is first replaced by "0", and the deletion below then
            // acts on that text.
            if (EditText.SelectionLength != 0)
            {
                EditText.Text = "0";
                dotPresent = false;
            }
            int cursorPosition = EditText.SelectionStart;
            // Removes the character before the caret and clears dotPresent if it was '.': "1.5"
            // with the caret at 2 becomes "15" with the caret at 1.
            if (cursorPosition > 0)
            {
                if (EditText.Text[cursorPosition-1] == '.')
                    dotPresent = false;
                EditText.Text = EditText.Text.Remove(cursorPosition - 1, 1);
                EditText.SelectionStart = cursorPosition - 1;
            }
            EditText.Focus();
        }

        private void EditText_TextChanged(object sender, EventArgs e)
        {
            // Empty text is turned into "0", which keeps Text[0] valid for the sign and digit
            // handlers. That assignment raises TextChanged once more, but the text is no longer
            // empty.
            if (EditText.Text.Length == 0)
                EditText.Text = "0";
            dotPresent = EditText.Text.Contains(".");
        }

        private void EditText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys other than digits, Backspace, '.' and Enter are swallowed, so '-' can only be
            // entered with the sign button. Char.IsNumber also accepts numerals outside 0 to 9.
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '.') && (e.KeyChar != (char)13)) 
            {
                e.Handled = true;
                return;
            }
            // Enter runs the same path as OK, which parses the text and closes the form.
            if (e.KeyChar == (char)Keys.Enter)
            {
                EventArgs args = new EventArgs();
                buttonEnter_Click(this, args);
                e.Handled = false;
                return;
            }
            int i = EditText.SelectionStart;            
            // With the caret before a leading '-' and no selection, any key, Backspace included,
            // is ignored so the sign stays first.
            if ((i== 0) && (EditText.Text[0] == '-') && (EditText.SelectionLength == 0))
            {
                e.Handled = true; //ignore
                return;
            }
            if (e.KeyChar == '.' && dotPresent)
            {
                e.Handled = true;
                return;
            }
            // The flag is refreshed from the text before this key is applied; TextChanged updates
            // it again afterward.
            dotPresent = EditText.Text.Contains(".");
            e.Handled = false;
        }
        #endregion
    }
}
