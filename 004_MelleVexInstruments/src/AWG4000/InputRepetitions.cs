/*
 * A modal dialog for entering how many times a wave repeats, or the total time those repetitions
 * take, with each field kept in step with the other. The caller sets Timeunit and Wavelength
 * before showing the form; their product is the duration of one repetition. On load the form
 * applies the application font and colours, sets both ranges from a repetition bit count in
 * settings, and fills the fields from Repetitions. After OK, the caller reads the chosen count
 * back from Repetitions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Evaluant.Calculator;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using NationalInstruments.UI;

namespace MelleVex.Instruments.AWG4000
{
	public class InputRepetitions : System.Windows.Forms.Form
	{
		private ColorButton btnOK;
		private ColorButton btnCancel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Multiplied by wavelength, this gives the seconds of one repetition, which is the step
		/// and minimum of the Duration(s) field.
		/// </summary>
		private double timeunit;
		private Label lb_rep;
		private Label lb_Duration;
		private ulong repetitions;
		private MyNumericControl num_Duration;
		private MyNumericControl num_rep;
		private ulong wavelength;

		public double Timeunit
		{
			get { return timeunit; }
			set { timeunit = value; }
		}

		public ulong Repetitions
		{
			get { return repetitions; }
			set { repetitions = value; }
		}
		public ulong Wavelength
		{
			get { return wavelength; }
			set { wavelength = value; }
		}


		public InputRepetitions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lb_rep = new System.Windows.Forms.Label();
			this.lb_Duration = new System.Windows.Forms.Label();
			this.num_Duration = new MyNumericControl();
			this.num_rep = new MyNumericControl();
			this.btnCancel = new ColorButton();
			this.btnOK = new ColorButton();
			((System.ComponentModel.ISupportInitialize)(this.num_Duration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_rep)).BeginInit();
			this.SuspendLayout();
			// 
			// lb_rep
			// 
			this.lb_rep.AutoSize = true;
			this.lb_rep.ForeColor = System.Drawing.Color.LemonChiffon;
			this.lb_rep.Location = new System.Drawing.Point(12, 14);
			this.lb_rep.Name = "lb_rep";
			this.lb_rep.Size = new System.Drawing.Size(92, 13);
			this.lb_rep.TabIndex = 4;
			this.lb_rep.Text = "Wave Repetitions";
			// 
			// lb_Duration
			// 
			this.lb_Duration.AutoSize = true;
			this.lb_Duration.ForeColor = System.Drawing.Color.LemonChiffon;
			this.lb_Duration.Location = new System.Drawing.Point(46, 50);
			this.lb_Duration.Name = "lb_Duration";
			this.lb_Duration.Size = new System.Drawing.Size(58, 13);
			this.lb_Duration.TabIndex = 4;
			this.lb_Duration.Text = "Duration(s)";
			// 
			// num_Duration
			// 
			this.num_Duration.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
			this.num_Duration.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateEngineeringMode("s0",true);
			this.num_Duration.Location = new System.Drawing.Point(110, 50);
			this.num_Duration.Name = "num_Duration";
			this.num_Duration.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
			this.num_Duration.Size = new System.Drawing.Size(120, 20);
			this.num_Duration.TabIndex = 1;
			this.num_Duration.ValidationMode = NationalInstruments.UI.NumericEditValidationMode.AllInputsValid;
			this.num_Duration.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.num_Duration_AfterChangeValue);
			// 
			// num_rep
			// 
			this.num_rep.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
			this.num_rep.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
			this.num_rep.Location = new System.Drawing.Point(110, 13);
			this.num_rep.Name = "num_rep";
			this.num_rep.OutOfRangeMode = NationalInstruments.UI.NumericOutOfRangeMode.CoerceToRange;
			this.num_rep.Size = new System.Drawing.Size(120, 20);
			this.num_rep.TabIndex = 0;
			this.num_rep.ValidationMode = NationalInstruments.UI.NumericEditValidationMode.AllInputsValid;
			this.num_rep.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.num_rep_AfterChangeValue);
			// 
			// btnCancel
			// 
			this.btnCancel.Active = true;
			this.btnCancel.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
			this.btnCancel.GradientStyle = ColorButton.GradientStyles.Vertical;
			this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
			this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
			this.btnCancel.HoverColorB = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(216, 94);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
			this.btnCancel.NormalColorA = System.Drawing.Color.Green;
			this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
			this.btnCancel.Size = new System.Drawing.Size(64, 24);
			this.btnCancel.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnOK
			// 
			this.btnOK.Active = true;
			this.btnOK.ButtonStyle = ColorButton.ButtonStyles.Rectangle;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
			this.btnOK.GradientStyle = ColorButton.GradientStyles.Vertical;
			this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
			this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
			this.btnOK.HoverColorB = System.Drawing.Color.White;
			this.btnOK.Location = new System.Drawing.Point(132, 94);
			this.btnOK.Name = "btnOK";
			this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
			this.btnOK.NormalColorA = System.Drawing.Color.Green;
			this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
			this.btnOK.Size = new System.Drawing.Size(64, 24);
			this.btnOK.SmoothingQuality = ColorButton.SmoothingQualities.AntiAlias;
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// InputRepetitions
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(292, 128);
			this.Controls.Add(this.num_rep);
			this.Controls.Add(this.num_Duration);
			this.Controls.Add(this.lb_Duration);
			this.Controls.Add(this.lb_rep);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputRepetitions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Insert Value";
			this.Load += new System.EventHandler(this.InputBox_Load);
			((System.ComponentModel.ISupportInitialize)(this.num_Duration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_rep)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
  
		#endregion

		#region INPUT BOX CODE
		/// <summary>
		/// FormCaption becomes the window title when the form loads.
		/// </summary>
		private string formCaption = string.Empty;
		private string formPrompt = string.Empty;
		private string inputResponse = string.Empty;
		private string defaultValue = string.Empty;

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
			
			// From Application Prop
			this.Font = Settings.Default.FontApp;
			this.BackColor = Settings.Default.ColorBackAppl;
			foreach (System.Windows.Forms.Control control in this.Controls)
			{
				Utils.ResetAllControlsBackColor(control);
			}

			this.Text = formCaption;

			ulong reps=repetitions;
			// The upper limit is 2 raised to the bit count, so 16 bits allow up to 65536
			// repetitions.
			double Maxrep = Math.Pow(2.0, (double)Settings.Default.GenerationSequenceRepetitionsBits);
			// Duration runs from one period to Maxrep periods in whole-period steps. For example,
			// timeunit 1e-6 and wavelength 1000 give 1 ms steps from 0.001 s to 65.536 s.
			num_Duration.Range = new Range(timeunit * wavelength, timeunit * wavelength * Maxrep);
			num_Duration.CoercionInterval = timeunit * wavelength;
			num_Duration.CoercionMode = NumericCoercionMode.ToInterval;


			num_rep.Range = new Range(1, Maxrep);
			num_rep.CoercionInterval = 1;
			num_rep.CoercionMode = NumericCoercionMode.ToInterval;

			num_rep.Value = reps;
			num_Duration.Value = reps * timeunit * wavelength;
		}
	
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The focused field's value wins. Otherwise the count is derived from the duration
			// field.
			if (num_rep.Focused)
			{
				Repetitions = (ulong)num_rep.Value;
				num_Duration.Value = Repetitions * timeunit * wavelength;
			}
			else
			{
				// Duration divided by one period gives the count, for example 0.005 / 0.001 = 5.
				// The cast to ulong drops any fraction.
				num_rep.Value = (double)num_Duration.Value / (timeunit * wavelength);
				repetitions = (ulong)num_rep.Value;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}


		/// <summary>
		/// Changing the count recomputes the duration, so both fields always describe the same
		/// total.
		/// </summary>
		private void num_rep_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			Repetitions = (ulong)num_rep.Value;
			num_Duration.Value = Repetitions*timeunit*Wavelength;
		}

		private void num_Duration_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// This is the inverse of the repetitions handler: it converts the duration back to a
			// whole count.
			num_rep.Value = (double)num_Duration.Value / (timeunit * Wavelength);
			repetitions = (ulong)num_rep.Value;

		}

		private void btnOK_Enter(object sender, System.EventArgs e)
		{

		}


		#endregion



  }
}
