/*
 * Dialog for the name, length and signal set of a pattern waveform. The caller fills
 * LocalWaveformClass, Add_Edit, WavLength, DeltaT and TreeListOut, then calls Init with the tree
 * of all signals before showing the form. On OK the name goes into LocalWaveformClass, and
 * WavLength and TreeListOut are replaced by the new length and selection. Cancel changes none of
 * them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Name, length and signals of a pattern waveform, for a new one (Add_Edit true) or one being
    /// changed. The length stays within the pattern memory left (MaxWavLength, plus the
    /// waveform's own length when it is changed).
    /// </summary>
    internal partial class NewWaveformForm : Form
    {
        /// <summary>
        /// Tree of all available signals, set by Init. Its item texts fill the checklist, and on OK
        /// it is passed on to build the selection.
        /// </summary>
        private TreeListView mainTree;

        private GeneralWaveform_Class localWaveformClass;
        public GeneralWaveform_Class LocalWaveformClass
        {
            get { return localWaveformClass; }
            set { localWaveformClass = value; }
        }

        private bool add_Edit;
        public bool Add_Edit
        {
            get { return add_Edit; }
            set { add_Edit = value; }
        }

        private double deltaT;
        public double DeltaT
        {
            get { return deltaT; }
            set { deltaT = value; }
        }

        private string filePath;
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        private long wavLength;
        public long WavLength
        {
            get { return wavLength; }
            set { wavLength = value; }
        }

        /// <summary>
        /// Signals already chosen on input, matched to the checklist by item text, and replaced on
        /// OK. When it is null, every signal starts unchecked.
        /// </summary>
        private TreeListView treeListOut = new TreeListView();
        public TreeListView TreeListOut
        {
            get { return treeListOut; }
            set { treeListOut = value; }
        }

        public NewWaveformForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control c in this.Controls)
                Utils.ResetAllControlsBackColor(c);
            WaveformLength.ValueChanged += new EventHandler(WaveformLength_ValueChanged);
        }

        public void Init(TreeListView MainTree)
        {
            mainTree = MainTree;
            Text = add_Edit ? "New waveform" : "Modify waveform";
            WaveformName.Text = localWaveformClass.Name;
            WaveformLength.Minimum = localWaveformClass.MinWavLength;
            // Editing adds the waveform's own length back to the memory left, and Math.Max keeps
            // Maximum at least Minimum. For example, MinWavLength 16, MaxWavLength 1000 and a
            // 500-sample waveform being changed give Maximum 1500 and Value 500. A new waveform
            // with WavLength 0 starts at 16.
            WaveformLength.Maximum = Math.Max(localWaveformClass.MinWavLength, localWaveformClass.MaxWavLength + (add_Edit ? 0 : wavLength));
            WaveformLength.Value = Math.Min(Math.Max(wavLength, localWaveformClass.MinWavLength), (long)WaveformLength.Maximum);
            SignalList.Items.Clear();
            foreach (TreeListViewItem item in mainTree.Items)
            {
                bool selected = false;
                if (treeListOut != null)
                    foreach (TreeListViewItem sel in treeListOut.Items)
                        if (sel.Text == item.Text) selected = true;
                SignalList.Items.Add(item.Text, selected);
            }
            // The handler is called directly because setting Value raises no ValueChanged when the
            // value is unchanged, which would leave the label empty.
            WaveformLength_ValueChanged(this, EventArgs.Empty);
        }

        private void WaveformLength_ValueChanged(object sender, EventArgs e)
        {
            // The time shown is samples times DeltaT, in seconds. For example, 1000 samples at
            // 1e-6 show 0.001 s.
            LengthTime.Text = ((double)WaveformLength.Value * deltaT).ToString("G6") + " s";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = WaveformName.Text.Trim();
            // A name that is blank after trimming, or that contains characters not allowed in file
            // names, is refused. Returning without setting DialogResult keeps the dialog open.
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
            {
                MessageBox.Show("Invalid waveform name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (SignalList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Select at least one signal", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            localWaveformClass.Name = name;
            wavLength = (long)WaveformLength.Value;
            treeListOut = SignalSelectionForm.MakeSelectedTree(mainTree, SignalList);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
