namespace MelleVex.Instruments.OBVIMEX
{
    partial class NewWaveformForm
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
            this.WaveformName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.WaveformLength = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.LengthTime = new System.Windows.Forms.Label();
            this.SignalList = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "Name";
            // 
            // WaveformName
            // 
            this.WaveformName.Location = new System.Drawing.Point(150, 14);
            this.WaveformName.Name = "WaveformName";
            this.WaveformName.Size = new System.Drawing.Size(170, 20);
            this.WaveformName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Text = "Length (samples)";
            // 
            // WaveformLength
            // 
            this.WaveformLength.Location = new System.Drawing.Point(150, 44);
            this.WaveformLength.Name = "WaveformLength";
            this.WaveformLength.Size = new System.Drawing.Size(170, 20);
            this.WaveformLength.TabIndex = 1;
            this.WaveformLength.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Text = "Length (time)";
            // 
            // LengthTime
            // 
            this.LengthTime.Location = new System.Drawing.Point(150, 74);
            this.LengthTime.Name = "LengthTime";
            this.LengthTime.Size = new System.Drawing.Size(170, 20);
            this.LengthTime.TabIndex = 2;
            // 
            // SignalList
            // 
            this.SignalList.Location = new System.Drawing.Point(12, 104);
            this.SignalList.Name = "SignalList";
            this.SignalList.Size = new System.Drawing.Size(308, 180);
            this.SignalList.CheckOnClick = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 298);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NewWaveformForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 336);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WaveformName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.WaveformLength);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LengthTime);
            this.Controls.Add(this.SignalList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewWaveformForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waveform";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox WaveformName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown WaveformLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LengthTime;
        private System.Windows.Forms.CheckedListBox SignalList;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
    }
}
