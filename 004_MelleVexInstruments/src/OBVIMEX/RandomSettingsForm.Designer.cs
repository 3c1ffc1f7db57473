namespace MelleVex.Instruments.OBVIMEX
{
    partial class RandomSettingsForm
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
            this.GenRateValue = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.GenRateTime = new System.Windows.Forms.Label();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "New value every (samples)";
            // 
            // GenRateValue
            // 
            this.GenRateValue.Location = new System.Drawing.Point(150, 14);
            this.GenRateValue.Name = "GenRateValue";
            this.GenRateValue.Size = new System.Drawing.Size(170, 20);
            this.GenRateValue.TabIndex = 0;
            this.GenRateValue.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Text = "Period (time)";
            // 
            // GenRateTime
            // 
            this.GenRateTime.Location = new System.Drawing.Point(150, 44);
            this.GenRateTime.Name = "GenRateTime";
            this.GenRateTime.Size = new System.Drawing.Size(170, 20);
            this.GenRateTime.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RandomSettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 118);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GenRateValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.GenRateTime);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RandomSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Random";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown GenRateValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label GenRateTime;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
    }
}
