/*
 * Shows a modal dialog that edits the parameters of one sequencer instruction held in an
 * SEQInstructionCodeType. The caller sets SequencerOperation, LoopEnabled and MaxAddress, then
 * calls Init with the waveform names. Init fills the lists and calls UpdateControl, which copies
 * the instruction's fields into the controls, disables the inputs through DisableAllControl and
 * re-enables only what the opcode uses. The event checklist and a hidden hex numeric mirror one
 * 16-bit value, one bit per item. Pressing OK writes the control values back into the instruction
 * and sets the dialog result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using Settings = MelleVex.Instruments.AWG4000.Properties.Settings;
using MelleVex.Instruments.AWG4000.Classes;


namespace MelleVex.Instruments.OBVIMEX
{
    /// <summary>
    /// Sequencer command parameters settings window: set different parameter according to the operation and waveforn selection
    /// </summary>
    public class SequencerOpParameterForm : Form
    {
        #region Variables
        /// <summary>
        /// Instruction being edited, set through SequencerOperation before Init; btnOK_Click writes
        /// the edited values into this field, which the caller reads back through the same
        /// property.
        /// </summary>
        private SEQInstructionCodeType sequencerOperation = new SEQInstructionCodeType();
        /// <summary>
        /// Loop capability of this slot, set before Init: LOOP_BEGIN or LOOP_END makes Init add the
        /// two loop entries to LoopMode, and only LOOP_BEGIN lets the change handler enable
        /// LoopRep.
        /// </summary>
        private SequencerLoopType loopEnabled=SequencerLoopType.NO_LOOP;
        /// <summary>
        /// Init copies this into Address.Maximum, so it must be set before Init; left at 0, the
        /// only address the picker allows is 0.
        /// </summary>
        private int maxAddress = 0;
        #endregion

        #region Property
        /// <summary>
        /// Only read by Init, so a change after Init does not reach the Address control.
        /// </summary>
        public int MaxAddress
        {
            set { maxAddress = value; }
            get { return maxAddress; }
        }

        public SequencerLoopType LoopEnabled
        {
            set { loopEnabled = value; }
            get { return loopEnabled; }
        }

        public SEQInstructionCodeType SequencerOperation
        {
            set { sequencerOperation = value; }
            get { return sequencerOperation; }
        }
        #endregion

        /// <summary>
        /// Builds the designer controls, then replaces the designer's black background and font
        /// with the application settings before passing each top-level control to
        /// Utils.ResetAllControlsBackColor.
        /// </summary>
        public SequencerOpParameterForm()
        {
            InitializeComponent();
            this.Font = Settings.Default.FontApp;
            this.BackColor = Settings.Default.ColorBackAppl;
            foreach (Control ctl in this.Controls)
                MelleVex.Instruments.AWG4000.Classes.Utils.ResetAllControlsBackColor(ctl);
        }

        /// <summary>
        /// Baseline state: loop, repetition, waveform and event inputs disabled, waveform picker
        /// shown, address picker hidden. UpdateControl calls this after loading values, so each
        /// opcode case only turns on what it needs.
        /// </summary>
        private void DisableAllControl()
        {
            LoopRep.Enabled = false;
            Repetitions.Enabled = false;
            HexValueIndicator.Enabled = false;
            Waveform.Enabled = false;
            LoopMode.Enabled = false;
            SyncRepeat.Enabled = false;

            Waveform.Visible = true;
            Waveform.Visible = true;
            Address.Visible = false;
            AddressLabel.Visible = false;
            
            EventParGroupBox.Enabled = false;
            checkedListEvent.Enabled = false;
            HexValueIndicator.Enabled = false;
            InputEventLabel.Visible = false;
            EventMaskLabel.Visible = false;
        }

        /// <summary>
        /// Maps sequencerOperation.LoopMode to a LoopMode index: 0 for NO_LOOP, 1 for loop begin, 2
        /// for loop end, matching the order Init adds the entries. Setting SelectedIndex can raise
        /// LoopMode_SelectedIndexChanged, so the enable flags set right after it here override the
        /// handler's choice.
        /// </summary>
        private void UpdateControlPart()
        {
           switch(sequencerOperation.LoopMode)
           {
               case SequencerLoopType.NO_LOOP:
                   LoopMode.SelectedIndex = 0;
                   LoopRep.Enabled = false;
                   Repetitions.Enabled = true;
                   break;
               case SequencerLoopType.LOOP_END:
                   LoopMode.SelectedIndex = 2;
                   LoopRep.Enabled = false;
                   Repetitions.Enabled = false;
                   break;
               case SequencerLoopType.LOOP_BEGIN:
                   LoopMode.SelectedIndex = 1;
                   LoopRep.Enabled = true;
                   Repetitions.Enabled = false;
                   break;
               default:
                   break;
           }
         
        }
        /// <summary>
        /// Loads every stored field into its control first, then resets the enables and applies the
        /// opcode's layout. Where a case calls UpdateControlPart before disabling Repetitions, that
        /// later line wins over the loop-mode result.
        /// </summary>
        private void UpdateControl(SequencerOpcodeType Operation)
        {
            Repetitions.Value = sequencerOperation.Repetitions;
            // LoopRep accepts 1 to 8191, and NumericUpDown throws when Value is set below Minimum,
            // so a stored 0 is raised to 1 here before it is assigned.
            if (sequencerOperation.LoopRepetitions < 1)
            {
                sequencerOperation.LoopRepetitions = 1;
            }
            LoopRep.Value = sequencerOperation.LoopRepetitions;
            // With no waveform names the combo has no items, so no index is selected.
            if (Waveform.Items.Count != 0)
            {
                Waveform.SelectedIndex = (int)sequencerOperation.VectorNumber;
                
            }
            Address.Value = sequencerOperation.BlockAddress;
            DisableAllControl();
            int i;
            switch (Operation)
            {
                case SequencerOpcodeType.SEQ_NOP:
                    Repetitions.Enabled = true;
                    Repetitions.Minimum = 0;
                    LoopMode.Enabled = true; 
                    UpdateControlPart();
                    Text = "Nop parameters window";
                    break;
                // Sync and plain repeat share one layout; SyncRepeat starts checked here and
                // unchecked for SEQ_REPEAT_VECTORS.
                case SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS:
                    Repetitions.Enabled = true;
                    Repetitions.Minimum = 0;   
                    LoopMode.Enabled = true;
                    Waveform.Enabled = true;
                    SyncRepeat.Enabled = true;
                    SyncRepeat.Checked = true;
                    UpdateControlPart();
                    Text = "Sync repeat waveform parameters window";
                    break;
                case SequencerOpcodeType.SEQ_WAIT_EVENT:
                    UpdateControlPart(); 
                    LoopMode.Enabled = true;
                    Repetitions.Enabled = false;

                    // label14 titles the shared event group, which shows either the input event or
                    // the event mask depending on the opcode.
                    label14.Text = "Input Event";
                    EventHexNumeric.Value = sequencerOperation.InputEvent;
                    HexValueIndicator.Text = ((UInt16)EventHexNumeric.Value).ToString("X");

                    InputEventLabel.Visible = true;
                    EventMaskLabel.Visible = false;
                    HexValueIndicator.Enabled = true;

                    // Unpacks the 16-bit input event in reverse order: bit i drives checklist item
                    // 15 - i, so bit 15 is TRG EVENT and bit 0 is DPIO[0]. For example 0x8001
                    // checks items 0 and 15 and clears the rest.
                    for (i = 0; i < 16; i++)
                    {
                        if ((sequencerOperation.InputEvent & (1 << i)) == (1 << i))
                        {
                            checkedListEvent.SetItemChecked(15 - i, true);
                        }
                        else
                        {
                            checkedListEvent.SetItemChecked(15 - i, false);
                        }
                    }

                    checkedListEvent.Enabled = true;
                    EventParGroupBox.Enabled = true;
                    Text = "Wait event parameters window";
                    break;
                case SequencerOpcodeType.SEQ_JUMP_IF_EVENT:
                    Waveform.Visible = false;
                    WaveformLabel.Visible = false;

                    Address.Visible = true;
                    AddressLabel.Visible = true;

                    Repetitions.Enabled = false;

                    label14.Text = "Input Event";
                    EventHexNumeric.Value = sequencerOperation.InputEvent;
                    HexValueIndicator.Text = ((UInt16)EventHexNumeric.Value).ToString("X");

                    InputEventLabel.Visible = true;
                    EventMaskLabel.Visible = false;
                    HexValueIndicator.Enabled = true;

                    // Same bit-to-item mapping as the wait event case.
                    for (i = 0; i < 16; i++)
                    {
                        if ((sequencerOperation.InputEvent & (1 << i)) == (1 << i))
                        {
                            checkedListEvent.SetItemChecked(15 - i, true);
                        }
                        else
                        {
                            checkedListEvent.SetItemChecked(15 - i, false);
                        }
                    }

                    checkedListEvent.Enabled = true;
                    EventParGroupBox.Enabled = true;
                    Text = "Jump if event parameters window";
                    break;
                // Jumps use the Address picker instead of a waveform; LoopMode stays disabled, so
                // btnOK_Click stores NO_LOOP.
                case SequencerOpcodeType.SEQ_JUMP_TO:
                    Waveform.Visible = false;
                    WaveformLabel.Visible = false;

                    Address.Visible = true;
                    AddressLabel.Visible = true;

                    Repetitions.Enabled = false;
                    Text = "Jump to parameters window";

                    break;
                case SequencerOpcodeType.SEQ_LOAD_MASK:
                    UpdateControlPart();
                    LoopMode.Enabled = true;
                    EventHexNumeric.Enabled = true;
                    Repetitions.Enabled = false;

                    checkedListEvent.Enabled = true;
                    EventParGroupBox.Enabled = true;


                    // The checklist shows the event mask here instead of the input event, with the
                    // same bit order.
                    for (i = 0; i < 16; i++)
                    {
                        if ((sequencerOperation.EventMask & (1 << i)) == (1 << i))
                        {
                            checkedListEvent.SetItemChecked(15 - i, true);
                        }
                        else
                        {
                            checkedListEvent.SetItemChecked(15 - i, false);
                        }
                    }
                    label14.Text = "Event Mask";
                    EventHexNumeric.Value = sequencerOperation.EventMask;
                    HexValueIndicator.Text = ((UInt16)EventHexNumeric.Value).ToString("X");
                    InputEventLabel.Visible = false;
                    EventMaskLabel.Visible = true;
                    HexValueIndicator.Enabled = true;
                    Text = "Load event mask parameters window";
                    break;
                case SequencerOpcodeType.SEQ_RETURN:
                    UpdateControlPart();
                    LoopMode.Enabled = true;
                    Repetitions.Enabled = false;
                    Text = "Return parameters window";
                    break;
                case SequencerOpcodeType.SEQ_REPEAT_VECTORS:
                    Repetitions.Enabled = true;
                    Repetitions.Minimum = 0;
                    LoopMode.Enabled = true; 
                    Waveform.Enabled = true;
                    SyncRepeat.Enabled = true;
                    SyncRepeat.Checked = false;
                    UpdateControlPart();
                    Text = "Repeat waveform parameters window";
                    break;
                // Value is set to 3 before Minimum is raised to 3, so the control ends at exactly
                // 3, and the field is then disabled so the count cannot be edited.
                case SequencerOpcodeType.SEQ_NOP_RESET:
                    LoopMode.Enabled = true;
                    Repetitions.Value = 3;
                    Repetitions.Minimum = 3;
                    UpdateControlPart();
                    Repetitions.Enabled = false;
                    Text = "Reset trigger event parameters window";
                    break;
                default:
                    break;
            }
        }

        // Initilize window if user choose waveform operation
        public void Init( ref string[] WaveformNameList)
        {
            // Must run once after the properties are set; names are appended in order, so each
            // Waveform index equals the VectorNumber that btnOK_Click stores.
            foreach (string WaveformName in WaveformNameList)
            {
                Waveform.Items.Add(WaveformName);
            }
            Address.Maximum = MaxAddress;

            // The designer already holds NO LOOP at index 0; both loop states add the other two
            // entries so indices 1 and 2 exist for UpdateControlPart, while NO_LOOP leaves only
            // index 0.
            switch (loopEnabled)
            {
                case SequencerLoopType.LOOP_BEGIN:
                    LoopMode.Items.Add("Loop Begin");
                    LoopMode.Items.Add("Loop End");
                    break;
                case SequencerLoopType.LOOP_END:
                    LoopMode.Items.Add("Loop Begin");
                    LoopMode.Items.Add("Loop End");
                    break;
                case SequencerLoopType.NO_LOOP:
                    break;

                default:
                    break;
            }
            // Runs last so the combo lists are filled before UpdateControl selects indices in
            // them.
            UpdateControl(sequencerOperation.Opcode);
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // A disabled LoopMode means the opcode takes no loop, so NO_LOOP is stored whatever
            // the combo shows.
            if (!LoopMode.Enabled)
            {
                sequencerOperation.LoopMode = SequencerLoopType.NO_LOOP;
            }
            else
            {
                sequencerOperation.LoopMode = (SequencerLoopType)LoopMode.SelectedIndex;
                // Maps the index to a loop type explicitly; an index outside 0 to 2 keeps the
                // value from the cast above.
                switch (LoopMode.SelectedIndex)
                {
                    case 0:
                        sequencerOperation.LoopMode = SequencerLoopType.NO_LOOP;
                        break;
                    case 1:
                        sequencerOperation.LoopMode = SequencerLoopType.LOOP_BEGIN;
                        break;
                    case 2:
                        sequencerOperation.LoopMode = SequencerLoopType.LOOP_END;
                        break;

                    default:
                        break;
                }
            }
          
            // Every field is written back whatever the opcode, including those behind disabled
            // controls, which still hold the values loaded in UpdateControl.
            sequencerOperation.Repetitions = (UInt16)Repetitions.Value;
            sequencerOperation.LoopRepetitions = (UInt16)LoopRep.Value;
            
            // EventHexNumeric holds whichever 16-bit value the checklist showed, so the same
            // number goes to both InputEvent and EventMask.
            sequencerOperation.InputEvent = (UInt16)EventHexNumeric.Value;
            sequencerOperation.EventMask = (UInt16)EventHexNumeric.Value;
            if (Waveform.Items.Count == 0)
            {
                sequencerOperation.VectorNumber = 0;
            }
            else
            {
                sequencerOperation.VectorNumber = (UInt32)Waveform.SelectedIndex;
            }
            sequencerOperation.BlockAddress = (UInt16)Address.Value;
            // SelectedItem is null when no waveform is selected, which gives a null FileName.
            sequencerOperation.FileName = (string)Waveform.SelectedItem;
            // SyncRepeat is enabled only for the two repeat opcodes, so the checkbox switches
            // between SEQ_SYNC_REPEAT_VECTORS and SEQ_REPEAT_VECTORS; other opcodes keep theirs.
            if (SyncRepeat.Enabled)
            {
                if (SyncRepeat.Checked)
                {
                    sequencerOperation.Opcode = SequencerOpcodeType.SEQ_SYNC_REPEAT_VECTORS;
                }
                else
                {
                    sequencerOperation.Opcode = SequencerOpcodeType.SEQ_REPEAT_VECTORS;
                }
            }

            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes with Cancel; the control values are not copied back, since only btnOK_Click does
        /// that.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            
        }



        /// <summary>
        /// Keeps the enables in step with the chosen entry. LoopRep is enabled only for index 1
        /// when the slot allows LOOP_BEGIN. Index 0 re-enables Repetitions except for load mask,
        /// wait event and nop reset; any other index disables it.
        /// </summary>
        private void LoopMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((loopEnabled == SequencerLoopType.LOOP_BEGIN) && (LoopMode.SelectedIndex ==1))
            {
                LoopRep.Enabled = true;
            }
            else
            {
                LoopRep.Enabled = false;
            }

            if (LoopMode.SelectedIndex == 0)
            {
                if ((sequencerOperation.Opcode != SequencerOpcodeType.SEQ_LOAD_MASK)
                && (sequencerOperation.Opcode != SequencerOpcodeType.SEQ_WAIT_EVENT)
                && (sequencerOperation.Opcode != SequencerOpcodeType.SEQ_NOP_RESET))
                {
                    Repetitions.Enabled = true;
                }
            }
            else
            {
                Repetitions.Enabled = false;
            }
        }

        /// <summary>
        /// Load does nothing; all setup happens in Init, which the caller must call before showing
        /// the dialog.
        /// </summary>
        private void SequencerOpParameterForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the value from zero on each change, applying Utils.SetHighBit with position 15
        /// - i for every checked index i, the mirror of the mapping UpdateControl uses, and
        /// refreshes the hex text inside the loop.
        /// </summary>
        private void checkedListEvent_SelectedValueChanged(object sender, EventArgs e)
        {
            EventHexNumeric.Value = 0;
            foreach (int i in checkedListEvent.CheckedIndices)
            {
                
                EventHexNumeric.Value = (UInt16)MelleVex.Instruments.AWG4000.Classes.Utils.SetHighBit((UInt64)EventHexNumeric.Value, 15 - i);
                HexValueIndicator.Text = ((UInt16)EventHexNumeric.Value).ToString("X");
            }
        }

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
            // Disposes the designer component container only when called from Dispose rather than
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: EventHexNumeric is hidden, read-only, hexadecimal and limited to 0 to
        /// 65535 as the 16-bit store behind the checklist; the checklist item order fixes the bit
        /// mapping, and LoopMode starts with only NO LOOP.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HexValueIndicator = new MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl();
            this.SyncRepeat = new System.Windows.Forms.CheckBox();
            this.EventMaskLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListEvent = new System.Windows.Forms.CheckedListBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.WaveformLabel = new System.Windows.Forms.Label();
            this.LoopMode = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Waveform = new System.Windows.Forms.ComboBox();
            this.InputEventLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.EventHexNumeric = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.LoopModeLabel = new System.Windows.Forms.Label();
            this.LoopRep = new System.Windows.Forms.NumericUpDown();
            this.Address = new System.Windows.Forms.NumericUpDown();
            this.Repetitions = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.btnOK = new MelleVex.Instruments.AWG4000.Classes.ColorButton();
            this.EventParGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EventHexNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoopRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repetitions)).BeginInit();
            this.EventParGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EventParGroupBox);
            this.groupBox1.Controls.Add(this.SyncRepeat);
            this.groupBox1.Controls.Add(this.AddressLabel);
            this.groupBox1.Controls.Add(this.WaveformLabel);
            this.groupBox1.Controls.Add(this.LoopMode);
            this.groupBox1.Controls.Add(this.Waveform);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.LoopModeLabel);
            this.groupBox1.Controls.Add(this.LoopRep);
            this.groupBox1.Controls.Add(this.Address);
            this.groupBox1.Controls.Add(this.Repetitions);
            this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
            this.groupBox1.Location = new System.Drawing.Point(22, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(361, 343);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Op Parameter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(37, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Sync Repeat";
            // 
            // HexValueIndicator
            // 
            this.HexValueIndicator.BackColor = System.Drawing.SystemColors.Desktop;
            this.HexValueIndicator.ForeColor = System.Drawing.Color.LemonChiffon;
            this.HexValueIndicator.Location = new System.Drawing.Point(7, 86);
            this.HexValueIndicator.Name = "HexValueIndicator";
            this.HexValueIndicator.ReadOnly = true;
            this.HexValueIndicator.Size = new System.Drawing.Size(134, 20);
            this.HexValueIndicator.TabIndex = 50;
            // 
            // SyncRepeat
            // 
            this.SyncRepeat.AutoSize = true;
            this.SyncRepeat.ForeColor = System.Drawing.Color.White;
            this.SyncRepeat.Location = new System.Drawing.Point(17, 115);
            this.SyncRepeat.Name = "SyncRepeat";
            this.SyncRepeat.Size = new System.Drawing.Size(15, 14);
            this.SyncRepeat.TabIndex = 49;
            this.SyncRepeat.UseVisualStyleBackColor = true;
            // 
            // EventMaskLabel
            // 
            this.EventMaskLabel.AutoSize = true;
            this.EventMaskLabel.ForeColor = System.Drawing.Color.White;
            this.EventMaskLabel.Location = new System.Drawing.Point(12, 68);
            this.EventMaskLabel.Name = "EventMaskLabel";
            this.EventMaskLabel.Size = new System.Drawing.Size(95, 13);
            this.EventMaskLabel.TabIndex = 48;
            this.EventMaskLabel.Text = "Event Mask (HEX)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 180);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(329, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Event occurs if:  Input Event  AND Event Mask = Input Group Value";
            // 
            // checkedListEvent
            // 
            this.checkedListEvent.BackColor = System.Drawing.SystemColors.Desktop;
            this.checkedListEvent.CheckOnClick = true;
            this.checkedListEvent.ForeColor = System.Drawing.Color.LemonChiffon;
            this.checkedListEvent.FormattingEnabled = true;
            this.checkedListEvent.Items.AddRange(new object[] {
            "TRG EVENT",
            "DPIO[14]",
            "DPIO[13]",
            "DPIO[12]",
            "DPIO[11]",
            "DPIO[10]",
            "DPIO[9]",
            "DPIO[8]",
            "DPIO[7]",
            "DPIO[6]",
            "DPIO[5]",
            "DPIO[4]",
            "DPIO[3]",
            "DPIO[2]",
            "DPIO[1]",
            "DPIO[0]"});
            this.checkedListEvent.Location = new System.Drawing.Point(151, 32);
            this.checkedListEvent.Name = "checkedListEvent";
            this.checkedListEvent.Size = new System.Drawing.Size(121, 139);
            this.checkedListEvent.TabIndex = 46;
            this.checkedListEvent.SelectedValueChanged += new System.EventHandler(this.checkedListEvent_SelectedValueChanged);
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.ForeColor = System.Drawing.Color.White;
            this.AddressLabel.Location = new System.Drawing.Point(22, 22);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(45, 13);
            this.AddressLabel.TabIndex = 45;
            this.AddressLabel.Text = "Address";
            this.AddressLabel.Visible = false;
            // 
            // WaveformLabel
            // 
            this.WaveformLabel.AutoSize = true;
            this.WaveformLabel.ForeColor = System.Drawing.Color.White;
            this.WaveformLabel.Location = new System.Drawing.Point(18, 22);
            this.WaveformLabel.Name = "WaveformLabel";
            this.WaveformLabel.Size = new System.Drawing.Size(56, 13);
            this.WaveformLabel.TabIndex = 45;
            this.WaveformLabel.Text = "Waveform";
            // 
            // LoopMode
            // 
            this.LoopMode.BackColor = System.Drawing.SystemColors.Desktop;
            this.LoopMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LoopMode.Enabled = false;
            this.LoopMode.ForeColor = System.Drawing.Color.LemonChiffon;
            this.LoopMode.FormattingEnabled = true;
            this.LoopMode.Items.AddRange(new object[] {
            "NO LOOP"});
            this.LoopMode.Location = new System.Drawing.Point(157, 38);
            this.LoopMode.Name = "LoopMode";
            this.LoopMode.Size = new System.Drawing.Size(121, 21);
            this.LoopMode.TabIndex = 39;
            this.LoopMode.SelectedIndexChanged += new System.EventHandler(this.LoopMode_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(156, 14);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Event Mask ";
            // 
            // Waveform
            // 
            this.Waveform.BackColor = System.Drawing.SystemColors.Desktop;
            this.Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Waveform.ForeColor = System.Drawing.Color.LemonChiffon;
            this.Waveform.FormattingEnabled = true;
            this.Waveform.Location = new System.Drawing.Point(15, 38);
            this.Waveform.Name = "Waveform";
            this.Waveform.Size = new System.Drawing.Size(121, 21);
            this.Waveform.TabIndex = 38;
            // 
            // InputEventLabel
            // 
            this.InputEventLabel.AutoSize = true;
            this.InputEventLabel.ForeColor = System.Drawing.Color.LemonChiffon;
            this.InputEventLabel.Location = new System.Drawing.Point(12, 67);
            this.InputEventLabel.Name = "InputEventLabel";
            this.InputEventLabel.Size = new System.Drawing.Size(93, 13);
            this.InputEventLabel.TabIndex = 42;
            this.InputEventLabel.Text = "Input Event (HEX)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(163, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 41;
            this.label16.Text = "Loop Repetitions";
            // 
            // EventHexNumeric
            // 
            this.EventHexNumeric.BackColor = System.Drawing.SystemColors.Desktop;
            this.EventHexNumeric.ForeColor = System.Drawing.Color.LemonChiffon;
            this.EventHexNumeric.Hexadecimal = true;
            this.EventHexNumeric.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EventHexNumeric.InterceptArrowKeys = false;
            this.EventHexNumeric.Location = new System.Drawing.Point(10, 151);
            this.EventHexNumeric.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.EventHexNumeric.Name = "EventHexNumeric";
            this.EventHexNumeric.ReadOnly = true;
            this.EventHexNumeric.Size = new System.Drawing.Size(120, 20);
            this.EventHexNumeric.TabIndex = 44;
            this.EventHexNumeric.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(18, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Repetitions";
            // 
            // LoopModeLabel
            // 
            this.LoopModeLabel.AutoSize = true;
            this.LoopModeLabel.ForeColor = System.Drawing.Color.White;
            this.LoopModeLabel.Location = new System.Drawing.Point(163, 22);
            this.LoopModeLabel.Name = "LoopModeLabel";
            this.LoopModeLabel.Size = new System.Drawing.Size(61, 13);
            this.LoopModeLabel.TabIndex = 39;
            this.LoopModeLabel.Text = "Loop Mode";
            // 
            // LoopRep
            // 
            this.LoopRep.BackColor = System.Drawing.SystemColors.Desktop;
            this.LoopRep.Enabled = false;
            this.LoopRep.ForeColor = System.Drawing.Color.LemonChiffon;
            this.LoopRep.Location = new System.Drawing.Point(157, 82);
            this.LoopRep.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.LoopRep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LoopRep.Name = "LoopRep";
            this.LoopRep.Size = new System.Drawing.Size(120, 20);
            this.LoopRep.TabIndex = 42;
            this.LoopRep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Address
            // 
            this.Address.BackColor = System.Drawing.SystemColors.Desktop;
            this.Address.ForeColor = System.Drawing.Color.LemonChiffon;
            this.Address.Location = new System.Drawing.Point(16, 39);
            this.Address.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(120, 20);
            this.Address.TabIndex = 41;
            this.Address.Visible = false;
            // 
            // Repetitions
            // 
            this.Repetitions.BackColor = System.Drawing.SystemColors.Desktop;
            this.Repetitions.ForeColor = System.Drawing.Color.LemonChiffon;
            this.Repetitions.Location = new System.Drawing.Point(16, 82);
            this.Repetitions.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.Repetitions.Name = "Repetitions";
            this.Repetitions.Size = new System.Drawing.Size(120, 20);
            this.Repetitions.TabIndex = 41;
            // 
            // btnCancel
            // 
            this.btnCancel.Active = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnCancel.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnCancel.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnCancel.HoverColorB = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(210, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalBorderColor = System.Drawing.Color.Green;
            this.btnCancel.NormalColorA = System.Drawing.Color.Green;
            this.btnCancel.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Active = true;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.ButtonStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.ButtonStyles.Rectangle;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Impact", 10F, System.Drawing.FontStyle.Bold);
            this.btnOK.GradientStyle = MelleVex.Instruments.AWG4000.Classes.ColorButton.GradientStyles.Vertical;
            this.btnOK.HoverBorderColor = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorA = System.Drawing.Color.MediumVioletRed;
            this.btnOK.HoverColorB = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(112, 364);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalBorderColor = System.Drawing.Color.Green;
            this.btnOK.NormalColorA = System.Drawing.Color.Green;
            this.btnOK.NormalColorB = System.Drawing.Color.Honeydew;
            this.btnOK.Size = new System.Drawing.Size(72, 24);
            this.btnOK.SmoothingQuality = MelleVex.Instruments.AWG4000.Classes.ColorButton.SmoothingQualities.AntiAlias;
            this.btnOK.TabIndex = 39;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // EventParGroupBox
            // 
            this.EventParGroupBox.Controls.Add(this.HexValueIndicator);
            this.EventParGroupBox.Controls.Add(this.EventMaskLabel);
            this.EventParGroupBox.Controls.Add(this.label1);
            this.EventParGroupBox.Controls.Add(this.checkedListEvent);
            this.EventParGroupBox.Controls.Add(this.label14);
            this.EventParGroupBox.Controls.Add(this.InputEventLabel);
            this.EventParGroupBox.Controls.Add(this.EventHexNumeric);
            this.EventParGroupBox.Location = new System.Drawing.Point(6, 140);
            this.EventParGroupBox.Name = "EventParGroupBox";
            this.EventParGroupBox.Size = new System.Drawing.Size(349, 197);
            this.EventParGroupBox.TabIndex = 52;
            this.EventParGroupBox.TabStop = false;
            this.EventParGroupBox.Text = "Event Parameter";
            // 
            // SequencerOpParameterForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(404, 393);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SequencerOpParameterForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SequencerOpParameter";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EventHexNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoopRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Repetitions)).EndInit();
            this.EventParGroupBox.ResumeLayout(false);
            this.EventParGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label WaveformLabel;
        private System.Windows.Forms.ComboBox LoopMode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox Waveform;
        private System.Windows.Forms.Label InputEventLabel;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Hidden store for the 16-bit event value; HexValueIndicator shows it as hex text.
        /// </summary>
        private System.Windows.Forms.NumericUpDown EventHexNumeric;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LoopModeLabel;
        private System.Windows.Forms.NumericUpDown LoopRep;
        private System.Windows.Forms.NumericUpDown Repetitions;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnCancel;
        private MelleVex.Instruments.AWG4000.Classes.ColorButton btnOK;
        private System.Windows.Forms.NumericUpDown Address;
        private System.Windows.Forms.Label AddressLabel;
        /// <summary>
        /// Sixteen items, where index i stands for bit 15 - i.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListEvent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label EventMaskLabel;
        /// <summary>
        /// Enabled only for the repeat opcodes; its checked state picks the opcode when OK is
        /// pressed.
        /// </summary>
        private System.Windows.Forms.CheckBox SyncRepeat;
        private MelleVex.Instruments.AWG4000.Classes.MyTextBoxControl HexValueIndicator;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox EventParGroupBox;
    }

}
