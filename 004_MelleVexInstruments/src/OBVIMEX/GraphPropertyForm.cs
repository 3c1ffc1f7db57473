/*
 * Edits a GraphProperty_class object that the caller assigns to LocalProperty. Init copies its
 * values into the controls. Checkbox and switch handlers keep the labels and the enabled state of
 * the colour controls in step. The colour buttons hold each pending colour in their own BackColor.
 * Apply copies the control state back into the same object and raises UpdateGraph, while Close
 * discards any edits not yet applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;

namespace MelleVex.Instruments.OBVIMEX {
    public partial class GraphPropertyForm : Form {

        #region Event
        /// <summary>
        /// Raised only by Apply, after every field has been written back, so a subscriber can read
        /// LocalProperty and redraw from complete values.
        /// </summary>
        public event EventHandler UpdateGraph;
        #endregion

        #region Properties
        private GraphProperty_class localProperty;
        /// <summary>
        /// The caller's object is held by reference, so Apply changes it in place. It must be set
        /// before Init or Apply runs, since both dereference it without a null check.
        /// </summary>
        public GraphProperty_class LocalProperty {
            get {return localProperty; }
            set { localProperty = value; }
        }
        #endregion

        #region Constructor
        public GraphPropertyForm() {
            InitializeComponent();
            // Assigned after InitializeComponent so the application font and back colour from
            // settings replace the designer's black back colour.
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            // Only the form's direct children are passed here: groupBox1, Apply and Close_Button.
            foreach (Control c in this.Controls) {
                Utils.ResetAllControlsBackColor(c);
            }
        }
        #endregion

        #region Public method
        /// <summary>
        /// Assigning Checked raises CheckedChanged only when the value changes, which is what
        /// updates the labels. Enabled is therefore also set directly, so a false value left at its
        /// false default still disables the colour button.
        /// </summary>
        public void Init() {
            Color.BackColor = LocalProperty.BackgroundColor;
            // majorGrid
            MajorGridCheck.Checked = LocalProperty.MajorGridVisible;
            MajorGridColorButton.Enabled = MajorGridCheck.Checked;
            MajorGridColorButton.BackColor = LocalProperty.MajorGridColor;
            // minor grid
            MinorGridCheck.Checked = LocalProperty.MinorGridVisible;
            MinorGridColorButton.Enabled = MinorGridCheck.Checked;
            MinorGridColorButton.BackColor = LocalProperty.MinorGridColor;
            // Cursor
            CursorPosOnOff.Checked = localProperty.XCursorLabelVisible;
            // trigger line
            triggerLineOnOff.Value = localProperty.TriggerLineVisible;
            triggerLineColor.Enabled = triggerLineOnOff.Value;
            triggerLineStyle.Enabled = triggerLineOnOff.Value;
            // The stored style must be 0 to 3, matching the four items Dash, DashDot, DashDotDot
            // and Solid in that order; any other value makes the SelectedIndex setter throw.
            triggerLineStyle.SelectedIndex = localProperty.TriggerLineStyle;
            triggerLineColor.BackColor = LocalProperty.TriggerLineColor;
        }
        #endregion

        #region Privatemethod

        #region button event
        /// <summary>
        /// Nothing is copied back here, so edits made since the last Apply are lost.
        /// </summary>
        private void Close_Button_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The dialog opens on the current pending colour, and Cancel leaves the button unchanged;
        /// the colour reaches LocalProperty only on Apply.
        /// </summary>
        private void Color_Click(object sender, EventArgs e) {
            colorDialog1.Color = Color.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                Color.BackColor = colorDialog1.Color;
            }				
        }

        /// <summary>
        /// Reads pending values straight from the controls: colours from button BackColor,
        /// visibility from the check states and the switch.
        /// </summary>
        private void Apply_Click(object sender, EventArgs e) {
            LocalProperty.BackgroundColor = Color.BackColor;
            // major grid
            LocalProperty.MajorGridVisible = MajorGridCheck.Checked;
            LocalProperty.MajorGridColor = MajorGridColorButton.BackColor;
            // minor grid
            LocalProperty.MinorGridVisible = MinorGridCheck.Checked;
            LocalProperty.MinorGridColor = MinorGridColorButton.BackColor;
            // trigger line
            localProperty.TriggerLineVisible = triggerLineOnOff.Value;
            triggerLineOnOff.Value = triggerLineColor.Enabled;
            triggerLineOnOff.Value = triggerLineStyle.Enabled;
            // The index is stored as a byte; indices 0 to 3 fit without loss.
            localProperty.TriggerLineStyle = (byte)triggerLineStyle.SelectedIndex;
            LocalProperty.TriggerLineColor = triggerLineColor.BackColor;
            localProperty.XCursorLabelVisible = CursorPosOnOff.Checked;
            // The null test skips raising the event when no handler is attached.
            if (UpdateGraph != null) {
                UpdateGraph(this, EventArgs.Empty);
            }
        }

        private void MajorGridColorButton_Click(object sender, EventArgs e) {
            colorDialog1.Color = MajorGridColorButton.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                MajorGridColorButton.BackColor = colorDialog1.Color;
            }
        }

        private void MinorGridColorButton_Click(object sender, EventArgs e) {
            colorDialog1.Color = MinorGridColorButton.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                MinorGridColorButton.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Fires on every switch change, including the one made by Init, so the colour and style
        /// controls follow the switch state.
        /// </summary>
        private void triggerLineOnOff_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e) {
            triggerLineColor.Enabled = triggerLineOnOff.Value;
            triggerLineStyle.Enabled = triggerLineOnOff.Value;
            if (triggerLineOnOff.Value) {
                triggerLineLable.Text = "Trigger Line On";
            } else {
                triggerLineLable.Text = "Trigger Line Off";
            }
        }

        private void triggerLineColor_Click(object sender, EventArgs e) {
            colorDialog1.Color = triggerLineColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                triggerLineColor.BackColor = colorDialog1.Color;
            }
        }
        #endregion

        /// <summary>
        /// The colour button is usable only while its grid is shown, mirroring the gating that Init
        /// applies on load.
        /// </summary>
        private void MajorGridCheck_CheckedChanged(object sender, EventArgs e) {
            MajorGridColorButton.Enabled = MajorGridCheck.Checked;
            if (MajorGridCheck.Checked) {
                MajorGridLabel.Text = "Major Grid On";
            } else{
                MajorGridLabel.Text = "Major Grid Off";
            }
        }

        private void MinorGridCheck_CheckedChanged(object sender, EventArgs e) {
            MinorGridColorButton.Enabled = MinorGridCheck.Checked;
            if (MinorGridCheck.Checked) {
                MinorGridLabel.Text = "Minor Grid On";
                MinorGridColorButton.Enabled = true;
            } else {
                MinorGridLabel.Text = "Minor Grid Off";
                MinorGridColorButton.Enabled = false;
            }
        }

        private void CursorPosOnOff_CheckedChanged(object sender, EventArgs e) {
            if (CursorPosOnOff.Checked) {
                CursorPositionLabel.Text = "Cursor Position On";
            } else {
                CursorPositionLabel.Text = "Cursor Position Off";
            }

        }
        #endregion
    }
}
