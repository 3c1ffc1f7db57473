/*
 * Shows a small modal dialog that edits one whole-number width between 0 and 100. The caller sets
 * SlotWidth and FormCaption before showing the form. On load, the stored width goes into the
 * numeric control. OK copies the control's value back into SlotWidth and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves SlotWidth as it was passed
 * in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    public class InputWidth : System.Windows.Forms.Form
    {
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
        private System.ComponentModel.Container components = null;
        private double timeunit;
        private System.Windows.Forms.Label lb_rep;
        /// <summary>
        /// Holds the width between the caller and the numeric control; only btnOK_Click overwrites
        /// it after construction.
        /// </summary>
        private int slotWidth;
        private MelleVex.Instruments.AWG4000.Classes.MyNumericControl SlotAmplitude;
        private ulong wavelength;
        //----------------------------------------
        // PUBLIC PROPERTIES
        //----------------------------------------

        public double Timeunit
        {
            get { return timeunit; }
            set { timeunit = value; }
        }

        public int SlotWidth
        {
            get { return slotWidth; }
            set { slotWidth = value; }
        }

        public ulong Wavelength
        {
            get { return wavelength; }
            set { wavelength = value; }
        }

        //----------------------------------------
        // PRIVATE VARIABLES
        //----------------------------------------
        private string formCaption = string.Empty;
        private string formPrompt = string.Empty;
        private string inputResponse = string.Empty;
        private string defaultValue = String.Empty;

        public InputWidth()
        {
            //-------------------------
            // Required for Windows Form Designer support   
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_rep = new System.Windows.Forms.Label();
            this.SlotAmplitude = new MelleVex.Instruments.AWG4000.Classes.MyNumericControl();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            ((System.ComponentModel.ISupportInitialize)(this.SlotAmplitude)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_rep
            // 
            this.lb_rep.AutoSize = true;
            this.lb_rep.ForeColor = System.Drawing.Color.LemonChiffon;
            this.lb_rep.Location = new System.Drawing.Point(18, 37);
            this.lb_rep.Name = "lb_rep";
            this.lb_rep.Size = new System.Drawing.Size(92, 13);
            this.lb_rep.TabIndex = 4;
            this.lb_rep.Text = "Waveforms Width";
            // 
            // SlotAmplitude
            // 
            this.SlotAmplitude.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            this.SlotAmplitude.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.SlotAmplitude.Location = new System.Drawing.Point(116, 36);
            this.SlotAmplitude.Name = "SlotAmplitude";
            this.SlotAmplitude.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
            this.SlotAmplitude.Range = new NationalInstruments.UI.Range(0, 100D);
            this.SlotAmplitude.Size = new System.Drawing.Size(86, 20);
            this.SlotAmplitude.TabIndex = 0;
            this.SlotAmplitude.ValidationMode = NationalInstruments.UI.NumericEditValidationMode.AcceptOnKeystroke;
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(151, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(64, 24);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(67, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(64, 24);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // InputWidth
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(225, 128);
            this.Controls.Add(this.SlotAmplitude);
            this.Controls.Add(this.lb_rep);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputWidth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert Value";
            this.Load += new System.EventHandler(this.InputBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SlotAmplitude)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //-------------------------------
        // Public properties
        //-------------------------------
        public string FormCaption
        {
            get { return formCaption; }
            set { formCaption = value; }
        }

        public string FormPrompt
        {
            get { return formPrompt; }
            set { formPrompt = value; }
        }

        public string InputResponse
        {
            get { return inputResponse; }
            set { inputResponse = value; }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        private void InputBox_Load(object sender, System.EventArgs e)
        {
            // The designer's black background and fonts are replaced here by the application
            // settings, and each top-level control's back colour is reset through Utils.
            this.Font = AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = AWG4000.Properties.Settings.Default.ColorBackAppl;
            foreach (System.Windows.Forms.Control itm in this.Controls)
            {
                Utils.ResetAllControlsBackColor(itm);
            }

            // The title comes from FormCaption, so it must be set before the dialog is shown or
            // the title stays empty.
            this.Text = formCaption;
            // The control's range is 0 to 100 with out-of-range values coerced, so a SlotWidth of
            // 150 would display as 100.
            this.SlotAmplitude.Value = slotWidth;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The (int) cast drops any fraction, so 42.7 would become 42.
            slotWidth = (int)SlotAmplitude.Value;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // slotWidth is not touched here, so a cancelled dialog returns the width the caller
            // passed in.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
