namespace MelleVex.Instruments.OBVIMEX
{
    partial class ExportDataViewForm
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
            this.StartRow = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.StopRow = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.StartColumn = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.StopColumn = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.FilePathBox = new System.Windows.Forms.TextBox();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "First row";
            // 
            // StartRow
            // 
            this.StartRow.Location = new System.Drawing.Point(150, 14);
            this.StartRow.Name = "StartRow";
            this.StartRow.Size = new System.Drawing.Size(170, 20);
            this.StartRow.TabIndex = 0;
            this.StartRow.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Text = "Last row";
            // 
            // StopRow
            // 
            this.StopRow.Location = new System.Drawing.Point(150, 44);
            this.StopRow.Name = "StopRow";
            this.StopRow.Size = new System.Drawing.Size(170, 20);
            this.StopRow.TabIndex = 1;
            this.StopRow.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Text = "First column";
            // 
            // StartColumn
            // 
            this.StartColumn.Location = new System.Drawing.Point(150, 74);
            this.StartColumn.Name = "StartColumn";
            this.StartColumn.Size = new System.Drawing.Size(170, 20);
            this.StartColumn.TabIndex = 2;
            this.StartColumn.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 107);
            this.label4.Name = "label4";
            this.label4.Text = "Last column";
            // 
            // StopColumn
            // 
            this.StopColumn.Location = new System.Drawing.Point(150, 104);
            this.StopColumn.Name = "StopColumn";
            this.StopColumn.Size = new System.Drawing.Size(170, 20);
            this.StopColumn.TabIndex = 3;
            this.StopColumn.Maximum = new decimal(new int[] { -1, -1, 0, 0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 137);
            this.label5.Name = "label5";
            this.label5.Text = "File";
            // 
            // FilePathBox
            // 
            this.FilePathBox.Location = new System.Drawing.Point(150, 134);
            this.FilePathBox.Name = "FilePathBox";
            this.FilePathBox.Size = new System.Drawing.Size(170, 20);
            this.FilePathBox.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ExportDataViewForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 208);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StartRow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.StopRow);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.StartColumn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.StopColumn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FilePathBox);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportDataViewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export data";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown StartRow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown StopRow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown StartColumn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown StopColumn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox FilePathBox;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
    }
}
