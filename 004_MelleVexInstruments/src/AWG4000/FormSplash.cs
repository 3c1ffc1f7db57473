/*
 * A borderless, top-most splash window that shows the product name. SetStatusInfo updates the
 * status line and calls Refresh so the text is painted at once, even while start-up work keeps the
 * UI thread busy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// The start-up window: the product name and the step the start-up is at.
    /// </summary>
    public class FormSplash : Form, ISplashForm
    {
        private Label labelProduct;
        private Label labelStatus;

        public FormSplash()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
        }

        public void SetStatusInfo(string NewStatusInfo)
        {
            labelStatus.Text = NewStatusInfo;
            labelStatus.Refresh();
        }

        private void InitializeComponent()
        {
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProduct.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.labelProduct.ForeColor = System.Drawing.Color.Yellow;
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStatus
            // 
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelStatus.ForeColor = System.Drawing.Color.LemonChiffon;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(420, 24);
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormSplash
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
