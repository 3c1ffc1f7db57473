using System;
using System.IO;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Range of rows and columns of a grid to export to a text file. Rows and columns are shown
    /// from 1; ExportDataArguments holds the first index and the index past the last one.
    /// </summary>
    internal partial class ExportDataViewForm : Form
    {
        private int rowMax;
        public int RowMax
        {
            get { return rowMax; }
            set { rowMax = value; }
        }

        private int colMax;
        public int ColMax
        {
            get { return colMax; }
            set { colMax = value; }
        }

        private ExportDataArgumentsType exportDataArguments;
        public ExportDataArgumentsType ExportDataArguments
        {
            get { return exportDataArguments; }
            set { exportDataArguments = value; }
        }

        public ExportDataViewForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
        }

        public void Init()
        {
            StartRow.Minimum = 1; StartRow.Maximum = Math.Max(1, rowMax); StartRow.Value = 1;
            StopRow.Minimum = 1; StopRow.Maximum = Math.Max(1, rowMax); StopRow.Value = Math.Max(1, rowMax);
            StartColumn.Minimum = 1; StartColumn.Maximum = Math.Max(1, colMax); StartColumn.Value = 1;
            StopColumn.Minimum = 1; StopColumn.Maximum = Math.Max(1, colMax); StopColumn.Value = Math.Max(1, colMax);
            if (FilePathBox.Text.Length == 0)
                FilePathBox.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Export.txt");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (StopRow.Value < StartRow.Value || StopColumn.Value < StartColumn.Value || FilePathBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("Invalid range or file", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            exportDataArguments.startRow = (int)StartRow.Value - 1;
            exportDataArguments.stopRow = (int)StopRow.Value;
            exportDataArguments.startColumn = (int)StartColumn.Value - 1;
            exportDataArguments.stopColumn = (int)StopColumn.Value;
            exportDataArguments.filePath = FilePathBox.Text.Trim();
            exportDataArguments.HS = false;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
