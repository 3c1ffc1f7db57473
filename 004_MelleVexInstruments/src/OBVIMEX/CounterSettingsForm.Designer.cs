namespace MelleVex.Instruments.OBVIMEX
{
    partial class CounterSettingsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.StartValue = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.Increment = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.CountEverySamples = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.SamplesLabel = new System.Windows.Forms.Label();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "Start value";
            // 
            // StartValue
            // 
            this.StartValue.Location = new System.Drawing.Point(150, 14);
            this.StartValue.Name = "StartValue";
            this.StartValue.Size = new System.Drawing.Size(170, 20);
            this.StartValue.TabIndex = 0;
            this.StartValue.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Text = "Increment";
            // 
            // Increment
            // 
            this.Increment.Location = new System.Drawing.Point(150, 44);
            this.Increment.Name = "Increment";
            this.Increment.Size = new System.Drawing.Size(170, 20);
            this.Increment.TabIndex = 1;
            this.Increment.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Text = "Count every (samples)";
            // 
            // CountEverySamples
            // 
            this.CountEverySamples.Location = new System.Drawing.Point(150, 74);
            this.CountEverySamples.Name = "CountEverySamples";
            this.CountEverySamples.Size = new System.Drawing.Size(170, 20);
            this.CountEverySamples.TabIndex = 2;
            this.CountEverySamples.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 107);
            this.label4.Name = "label4";
            this.label4.Text = "Samples";
            // 
            // SamplesLabel
            // 
            this.SamplesLabel.Location = new System.Drawing.Point(150, 104);
            this.SamplesLabel.Name = "SamplesLabel";
            this.SamplesLabel.Size = new System.Drawing.Size(170, 20);
            this.SamplesLabel.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CounterSettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 178);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StartValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Increment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CountEverySamples);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SamplesLabel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CounterSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Counter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown StartValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Increment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown CountEverySamples;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label SamplesLabel;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
    }
}
