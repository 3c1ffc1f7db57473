/*
 * Edits one entry of the project's pattern settings, `project.PatternSettingsDef[logicNumber]`, in
 * a docked form. On load it applies the user's font and colours and loads the trigger-condition
 * icons. It then copies the stored clock generator, prescaler, selection register, trigger in/out
 * and master-trigger values into the controls. The trigger grid has 18 channel rows plus an Ext
 * Trig row, and each row keeps its condition index in the cell Tag. The condition buttons rewrite
 * those Tags and images, `SaveTrigger` writes them back to `TriggerConditionArray`, and `BusValue`
 * mirrors the High/Low states of the selected rows. Project, LogicNumber and podID must be set
 * before the form loads, because every update method reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using MelleVex.Instruments.OBVIMEX.Classes;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.OBVIMEX
{
    public partial class PatternSettingsForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Signal tree searched by GetChannelLinkedSignals to label each channel row with the
        /// signal names mapped to it; when null, the linked-signal column stays empty.
        /// </summary>
        private TreeListView mainsignalTree;

        public TreeListView MainsignalTree
        {
            get { return mainsignalTree; }
            set { mainsignalTree = value; }
        }

        /// <summary>
        /// Index into project.PatternSettingsDef for the settings this form reads and writes; every
        /// Update method and SaveTrigger uses it, so it must be valid before the form loads.
        /// </summary>
        private byte logicNumber;

        public byte LogicNumber
        {
            get { return logicNumber; }
            set { logicNumber = value; }
        }

        private Project project;

        public Project Project
        {
            get { return project; }
            set { project = value; }
        }

        private PatternHWInterface phwinterface;

        internal PatternHWInterface HWinterface
        {
            get { return phwinterface; }
            set { phwinterface = value; }
        }

        private double baseFrequency;

        public double BaseFrequency
        {
            get { return baseFrequency; }
            set { baseFrequency = value; }
        }

        /// <summary>
        /// Passed to TriggerLevelEnable on load: true disables the master trigger group, and false
        /// enables it and syncs it from the stored MasterTriggerEvent.
        /// </summary>
        private bool master;

        public bool Master
        {
            get { return master; }
            set { master = value; }
        }

        private int maxWavLength;

        public int MaxWavLength
        {
            get { return maxWavLength; }
            set { maxWavLength = value; }
        }

        /// <summary>
        /// Pod identifier inserted into the Trigger IN source label and the Trigger OUT events
        /// group title; it can only be set from outside, through podID.
        /// </summary>
        private string PodID;

        public string podID
        {
            set { PodID = value; }
        }
        /// <summary>
        /// Cleared on every load and exposed read-only, so callers can check it after the form
        /// closes.
        /// </summary>
        private bool FDFChanged;

        public bool FDFchanged
        {
            get { return FDFChanged; }
        }

        private Pen headerPen;

        /// <summary>
        /// When the colour configuration setting is on, the alternate pod image list replaces the
        /// default one, so FillChannelTable's pod icons come from imagePodsNew.
        /// </summary>
        public PatternSettingsForm()
        {
            InitializeComponent();

            if (AWG4000.Properties.Settings.Default.ColorConfiguration)
            {
                this.imagePods = this.imagePodsNew;
            }
            headerPen = new Pen(Color.LightGray);
        }

        bool modeFrequency;

        /// <summary>
        /// With Enable true the master trigger group is only disabled. With false it is enabled and
        /// its radios are set from MasterTriggerEvent, where 0 means disabled. Row 17's name cell
        /// then shows either Ch17 or Master Trigger Event, so the channel table must already hold
        /// at least 18 rows.
        /// </summary>
        private void TriggerLevelEnable(bool Enable)
        {
            MasterTriggerGroupBox.Enabled = !Enable;
            if (!Enable)
            {
                if (project.PatternSettingsDef[logicNumber].MasterTriggerEvent == 0)
                {
                    MasterTriggerEventEnable.Checked = false;
                    MasterTriggerEventDisable.Checked = true;
                    ChannelTable.Rows[17].Cells[1].Value = "Ch17";
                }
                else
                {
                    MasterTriggerEventEnable.Checked = true;
                    MasterTriggerEventDisable.Checked = false;
                    ChannelTable.Rows[17].Cells[1].Value = "Master Trigger Event";
                }
            }
        }

        /// <summary>
        /// The trigger condition group is editable only while Enable is true.
        /// </summary>
        private void TriggerConditionEnable(bool Enable)
        {
            groupBoxCondition.Enabled = Enable;
        }

        // Triggering
        List<TriggerLevel> LevelList;
        int NumLevels;

        private IContainer components;
        private TabPage General;
        private TabPage Triggering;
        private TabPage ClockGenerator;
        private ColorButton btnCancel;
        private ColorButton btnOK;
        private ImageList imagePods;
        private ImageList imageCondition;
        private Label label7;
        private Label label8;
        private ComboBox ClockGen_StrobeOp;
        private Label label11;
        private Label labelFreqPeriod;
        private GroupBox GBSamplingSettings;
        private GroupBox groupBox1;
        private Panel panel5;
        private RadioButton radioCyclic;
        private RadioButton radioOneShot;
        private GroupBox GroupVectorClock;
        private Panel panel2;
        private RadioButton radioClkGen;
        private RadioButton radioVect;
        private ComboBox ProbeATLAnumber;
        private Label label13;
        private GroupBox PodB;
        private MyNumericControl Bank3;
        private MyNumericControl Bank2;
        private MyTextBoxControl ProbeBType;
        private Label label14;
        private Label label15;
        private Label label19;
        private GroupBox PodA;
        private MyNumericControl Bank1;
        private MyNumericControl Bank0;
        private MyTextBoxControl ProbeAType;
        private Label label16;
        private Label label17;
        private Label label20;
        private Panel PanelSetTH;
        private ComboBox ComboSetAllThresholds;
        private MyNumericControl BankCommonThreshold;
        private ColorButton SetAllTo;
        private Label LabelSetAllTHR;
        private Label label18;
        private GroupBox groupBox2;
        private GroupBox groupBoxTrigLevels;
        private TreeListView LevelsTree;
        private ColumnHeader Trigger_Level;
        private ColumnHeader Action;
        private ColorButton Add;
        private ColorButton ClearLevels;
        private ColorButton Remove;
        private GroupBox groupBoxCondition;
        private Label label5;
        private NumericUpDown BusValue;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private MyTextBoxControl CurrentTrigger;
        private ComboBox ComboLevel;
        private ComboBox ComboAction;
        private ComboBox ComboTriggerCond;
        private ColorButton SetValue;
        private ColorButton SetBothEdges;
        private ColorButton SetFallingEdge;
        private ColorButton SetRisingEdge;
        private ColorButton SetHigh;
        private ColorButton SetLow;
        private ColorButton SetDontCare;
        private DataGridView ChannelTable;
        private ImageList ImageLevels;
        private Panel panel6;
        private RadioButton radioDDR_OUT;
        private RadioButton radioDDR_IN;
        private RadioButton radioSDR;
        private GroupBox groupBox3;
        private Label labelBand;
        private ComboBox cbFrequencyDivision;
        private MyNumericControl ClockGen_DC;
        private GroupBox gb_ClockGenSettings;
        private ColorButton btnFrequencyPeriod;
        private MyNumericControl ClockGen_Freq;
        private MyNumericControl ClockGen_Delay;
        private Label label6;
        private TabPage tabTriggerATXSS;
        private Panel panelATXSSBus;
        private PictureBox pictureBox4;
        private Panel panelMasterStop;
        private RadioButton rbAtXssStopTrigger;
        private RadioButton rbAtXssStopStop;
        private RadioButton rbAtXssStopStart;
        private RadioButton rbAtXssStopNone;
        private Panel panel19;
        private Panel panelSlave;
        private Label label22;
        private Label label9;
        private Panel panelMasterStart;
        private RadioButton rbAtXssStartTrigger;
        private RadioButton rbAtXssStartStop;
        private RadioButton rbAtXssStartStart;
        private RadioButton rbAtXssStartNone;
        private Label label10;
        private PictureBox pictureBox3;
        private Panel panel15;
        private Label label21;
        private Panel panel16;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private Panel panel17;
        private TabPage tabTrigger;
        private Label labelTrigAvailable;
        private ImageList imagePodsNew;
        private Panel panel8;
        private RadioButton radioFalling;
        private RadioButton radioRising;
        private Panel panel7;
        private RadioButton radioDC;
        private RadioButton radioBNC;
        private Panel panel3;
        private RadioButton radioStop;
        private RadioButton radioStart;
        private TabPage tabTriggerOUT;
        private Panel panel10;
        private RadioButton radioNegTrgOut;
        private RadioButton radioPosTrgOut;
        private RadioButton radioEventTrgOut;
        private RadioButton radioStartTrgOut;
        private GroupBox groupBox5;
        private RadioButton radioStopTrgOut;
        private GroupBox groupBox7;
        private Label label26;
        private Label label12;
        private Label label27;
        private GroupBox groupBoxClockGen;
        private RadioButton ClockGen_Enable;
        private RadioButton ClockGenDisable;
        private GroupBox groupBox10;
        private Panel panel1;
        private RadioButton trigInEnable;
        private RadioButton trigInDisable;
        private GroupBox gbTOPodEvents;
        private CheckBox cbTriggerOutevent;
        private CheckBox cbTriggerOutStop;
        private CheckBox cbTriggerOutStart;
        private MyNumericControl textBoxWaveLenghtFDF;
        private MyNumericControl textBoxRealSampleRate;
        private Label label24;
        private MyNumericControl textBoxSampleRateFDF;
        private MyNumericControl tbFrequencyDivisionFactor;
        private Label label23;
        private Label label25;
        private Label label28;
        private GroupBox groupBoxTriggerOUT;
        private GroupBox gbTriggerINOptions;
        private GroupBox gbTriggerINAction;
        private GroupBox gbTriggerINEdge;
        private GroupBox gbTriggerInSource;
        private FlatTabControl.FlatTabControl TABControl;
        private GroupBox MasterTriggerGroupBox;
        private Panel panel4;
        private RadioButton MasterTriggerEventDisable;
        private RadioButton MasterTriggerEventEnable;
        private DataGridViewImageColumn Image;
        private DataGridViewTextBoxColumn Pod;
        private DataGridViewImageColumn LANum;
        private DataGridViewTextBoxColumn Signal_Name;
        private Label labColHeader2;
        private Label labColHeader1;

        /// <summary>
        /// The ATXSS trigger tab is removed before anything else, so it never shows in this form.
        /// </summary>
        private void PatternSettingsForm_Load(object sender, EventArgs e)
        {
            TABControl.TabPages.Remove(tabTriggerATXSS);

            // APPLY USER SETTINGS

            this.Font = AWG4000.Properties.Settings.Default.FontApp;
            this.BackColor = AWG4000.Properties.Settings.Default.ColorBackAppl;

            // Resets the background colour of every top-level control after the form colour is
            // set, letting them follow the user's colour scheme.
            foreach (Control control in Controls)
            {
                Utils.ResetAllControlsBackColor(control);
            }
           
            labColHeader1.BackColor = AWG4000.Properties.Settings.Default.ColorTableHeader;
            labColHeader1.ForeColor = AWG4000.Properties.Settings.Default.ColorTableHeaderFore;
            labColHeader2.BackColor = AWG4000.Properties.Settings.Default.ColorTableHeader;
            labColHeader2.ForeColor = AWG4000.Properties.Settings.Default.ColorTableHeaderFore;

            // The two header labels are placed just above LevelsTree and sized to its first two
            // columns, so they act as coloured column headers. Moving or resizing those columns
            // without rerunning this code misaligns them.
            labColHeader1.Left = LevelsTree.Left;
            labColHeader1.Top = LevelsTree.Top - labColHeader1.Height - 1;
            labColHeader1.Width = LevelsTree.Columns[0].Width + 2;
            labColHeader2.Left = LevelsTree.Left + LevelsTree.Columns[0].Width + 1;
            labColHeader2.Top = LevelsTree.Top - labColHeader2.Height - 1;
            labColHeader2.Width = LevelsTree.Columns[1].Width + 3;


            // The six condition icons are added in a fixed order, and the grid looks them up by
            // casting a ConditionType value or a stored condition index to an image index.
            // Reordering these adds therefore changes which icon each condition shows.
            this.imageCondition.Images.Clear();
            Assembly myassembly = this.GetType().Assembly;
            Stream myStream = myassembly.GetManifestResourceStream("MelleVex.Instruments.AWG4000.PatternGenerator.Resources.TRDontCare3.png");
            this.imageCondition.Images.Add(new Bitmap(myStream));
            myStream = myassembly.GetManifestResourceStream("MelleVex.Instruments.AWG4000.PatternGenerator.Resources.TRHigh1.png");
            this.imageCondition.Images.Add(new Bitmap(myStream));
            myStream = myassembly.GetManifestResourceStream("MelleVex.Instruments.AWG4000.PatternGenerator.Resources.TRLow1.png");
            this.imageCondition.Images.Add(new Bitmap(myStream));
            myStream = myassembly.GetManifestResourceStream("MelleVex.Instruments.AWG4000.PatternGenerator.Resources.TRRising.png");
            this.imageCondition.Images.Add(new Bitmap(myStream));
            myStream = myassembly.GetManifestResourceStream("MelleVex.Instruments.AWG4000.PatternGenerator.Resources.TRFalling.PNG");
            this.imageCondition.Images.Add(new Bitmap(myStream));
            myStream = myassembly.GetManifestResourceStream("MelleVex.Instruments.AWG4000.PatternGenerator.Resources.TRBoth.PNG");
            this.imageCondition.Images.Add(new Bitmap(myStream));

            FDFChanged = false;

            // The steps below fill the controls from the stored settings. TriggerLevelEnable comes
            // last because it writes into row 17 of the channel table.
            SetFormFields();

            UpdateClockGenControls();
            UpdatePrescaler();
            UpdateSelectionReg();
            UpdateTriggerINControls();
            UpdateTriggerOUTControls();
            FillPGCombos();

            InitTriggeringTab();
            TriggerLevelEnable(master);
        }

        /// <summary>
        /// Loads the stored division factor, then calls the change handler directly instead of
        /// relying on the control's own change event, so any values derived from the factor are
        /// recomputed on load.
        /// </summary>
        private void UpdatePrescaler()
        {           
            tbFrequencyDivisionFactor.Value = project.PatternSettingsDef[logicNumber].FreqDivision;           

            EventArgs args = new EventArgs();            
            tbFrequencyDivisionFactor_ValueChanged(this, args);
        }        

        private void UpdateClockGenControls()
        {
            // The stored clock frequency is scaled by 1E6 for display; a stored 2.5 shows as
            // 2,500,000.
            ClockGen_Freq.Value = (double)(project.PatternSettingsDef[logicNumber].ClockGen_Frequency * 1E6f);
            ClockGen_DC.Value = (double)project.PatternSettingsDef[logicNumber].ClockGen_DutyCycle;
            ClockGen_Delay.Value = (double)project.PatternSettingsDef[logicNumber].ClockGen_Delay;
            // The strobe-option combo index is the enum value itself, so the combo items must stay
            // in the same order as the enum.
            ClockGen_StrobeOp.SelectedIndex = (int)project.PatternSettingsDef[logicNumber].ClockGen_StrobeOp;
            ClockGen_Enable.Checked = project.PatternSettingsDef[logicNumber].ClockGen_Enable;
            // The clock generator settings group is editable only while the generator is enabled,
            // and the Disable radio is set as the complement.
            gb_ClockGenSettings.Enabled = ClockGen_Enable.Checked;
            ClockGenDisable.Checked = !ClockGen_Enable.Checked;
            // The same FreqDivision value also feeds the division-factor control in
            // UpdatePrescaler; here it is used directly as a combo index.
            cbFrequencyDivision.SelectedIndex = project.PatternSettingsDef[logicNumber].FreqDivision;
        }

        private void UpdateClockGenControl()
        {
            // Only the vector-output value checks radioVect; any other value checks the clock
            // generator radio.
            radioVect.Checked = (project.PatternSettingsDef[logicNumber].VectorClock == Pattern_SelectionRegisterType.VectOut);
            radioClkGen.Checked = !radioVect.Checked;
        }

        private void UpdateParallelSerialControl()
        {
        }

        private void UpdateWriteModeControl()
        {
            // OneShot checks the one-shot radio; every other write mode shows as cyclic.
            radioOneShot.Checked = (project.PatternSettingsDef[logicNumber].WriteMemoryMode == Pattern_SelectionRegisterType.OneShot);
            radioCyclic.Checked = !radioOneShot.Checked;
        }

        private void UpdateVectorUpdateControl()
        {
            // Only SDR, DDR_IN and DDR_OUT are mapped. Any other value leaves all three radios as
            // they were.
            if (project.PatternSettingsDef[logicNumber].VectorUpdateMode == Pattern_SelectionRegisterType.SDR)
            {
                radioSDR.Checked = true;
            }
            else if (project.PatternSettingsDef[logicNumber].VectorUpdateMode == Pattern_SelectionRegisterType.DDR_IN)
            {
                radioDDR_IN.Checked = true;
            }
            else if (project.PatternSettingsDef[logicNumber].VectorUpdateMode == Pattern_SelectionRegisterType.DDR_OUT)
            {
                radioDDR_OUT.Checked = true;
            }
        }

        /// <summary>
        /// Refreshes all selection register controls from the stored settings, one group after
        /// another.
        /// </summary>
        private void UpdateSelectionReg()
        {
            UpdateParallelSerialControl();
            UpdateClockGenControl();          
            UpdateWriteModeControl();
            UpdateVectorUpdateControl();
        }

        void UpdateTriggerINControls()
        {
            radioDC.Text = "Pod " + PodID + " Trigger IN";

            // Both enable radios are cleared first, so exactly one ends up checked after the
            // branches below.
            trigInDisable.Checked = false;
            trigInEnable.Checked = false;
            // NoTrigger disables Trigger IN but still checks the Start radio, so a later enable
            // starts from a defined action. Any action other than StartOnTrigger shows as Stop.
            if (project.PatternSettingsDef[logicNumber].Action == AWG4000.Control.TriggerAction.NoTrigger)
            {
                trigInDisable.Checked = true;
                radioStart.Checked = true;
            }
            else
            {
                trigInEnable.Checked = true;
                if (project.PatternSettingsDef[logicNumber].Action == AWG4000.Control.TriggerAction.StartOnTrigger)
                {
                    radioStart.Checked = true;
                }
                else
                {
                    radioStop.Checked = true;
                }
            }
            // Source, edge and action options are editable only while Trigger IN is enabled.
            gbTriggerINOptions.Enabled = !trigInDisable.Checked;

            // BNC selects the BNC radio; any other source shows as the pod's own trigger input.
            if (project.PatternSettingsDef[logicNumber].TrgSource == AWG4000.Control.TriggerSource.BNC)
            {
                radioBNC.Checked = true;
            }
            else
            {
                radioDC.Checked = true;
            }

            // Only RisingEdge checks the rising radio; every other edge shows as falling.
            if (project.PatternSettingsDef[logicNumber].Edge == AWG4000.Control.SensitivityEdge.RisingEdge)
            {
                radioRising.Checked = true;
            }
            else
            {
                radioFalling.Checked = true;
            }
        }

        void UpdateTriggerOUTControls()
        {
            gbTOPodEvents.Text = "Pod " + PodID + " Events";

            // The single stored output source selects one of three exclusive radios. A value
            // matching none of the three leaves them unchanged.
            if (project.PatternSettingsDef[logicNumber].TrgOutSource == AWG4000.Control.TriggerSource.ExternalDCTrigger)
            {
                radioStartTrgOut.Checked = true;
            }
            else if (project.PatternSettingsDef[logicNumber].TrgOutSource == (AWG4000.Control.TriggerSource)1)
            {
                radioStopTrgOut.Checked = true;
            }
            else if (project.PatternSettingsDef[logicNumber].TrgOutSource == AWG4000.Control.TriggerSource.TriggerOut_Event)
            {
                radioEventTrgOut.Checked = true;
            }

            if (project.PatternSettingsDef[logicNumber].TrgOutPolarity == AWG4000.Control.SensitivityEdge.RisingEdge)
            {
                radioPosTrgOut.Checked = true;
            }
            else
            {
                radioNegTrgOut.Checked = true;
            }

            // The source list drives the three event check boxes independently. Boxes are only
            // ever checked here and never cleared, so each keeps its previous state when its
            // source is absent.
            if (project.PatternSettingsDef[logicNumber].TrgOutSourceList.Contains(AWG4000.Control.TriggerSource.ExternalDCTrigger))
            {
                cbTriggerOutStart.Checked = true;
            }
            if (project.PatternSettingsDef[logicNumber].TrgOutSourceList.Contains((AWG4000.Control.TriggerSource)1))
            {
                cbTriggerOutStop.Checked = true;
            }
            if (project.PatternSettingsDef[logicNumber].TrgOutSourceList.Contains(AWG4000.Control.TriggerSource.TriggerOut_Event))
            {
                cbTriggerOutevent.Checked = true;
            }
        }

        #region filling_MainForm_signals
                
        /// <summary>
        /// Adds one entry per pattern generator, named PG0 to PGn-1, and selects the current master
        /// index. If that index is outside the list, no item is selected. Items are appended, so
        /// repeated calls would duplicate them.
        /// </summary>
        void FillPGCombos()
        {
            for (int ii = 0; ii < project.LAList.Count; ii++)
            {
                ProbeATLAnumber.Items.Add("PG" + ii.ToString());
                if (ii == project.SettingsDef.CurrentLAMasterIdx)
                {
                    ProbeATLAnumber.SelectedIndex = ii;
                }
            }
        }       

        #endregion

        /// <summary>
        /// Rebuilds the channel grid first, then selects the condition and level combos by casting
        /// the stored enum values to indices. The combo item order must match those enums.
        /// </summary>
        private void LoadTrigger()
        {
            FillChannelTable();
            ComboTriggerCond.SelectedIndex = (int)project.PatternSettingsDef[logicNumber].TriggerCond;
            ComboLevel.SelectedIndex = (int)project.PatternSettingsDef[logicNumber].LevelCond; 
        }

        /// <summary>
        /// Does nothing without a selection. Each button name maps to a ConditionType index, and
        /// SetValue maps to -1 to choose the bus-value path. An unrecognised name leaves position
        /// at 0, so image index 0 is applied.
        /// </summary>
        private void UpdateTableCondition(string Source)
        {
            if (ChannelTable.SelectedRows.Count > 0)
            {
                int position = 0;
                switch (Source)
                {
                    case "SetDontCare":
                        position = (int)AWG4000.Control.ConditionType.DontCare;
                        break;
                    case "SetHigh":
                        position = (int)AWG4000.Control.ConditionType.High;
                        break;
                    case "SetLow":
                        position = (int)AWG4000.Control.ConditionType.Low;
                        break;
                    case "SetRisingEdge":
                        position = (int)AWG4000.Control.ConditionType.Rising;
                        break;
                    case "SetFallingEdge":
                        position = (int)AWG4000.Control.ConditionType.Falling;
                        break;
                    case "SetBothEdges":
                        position = (int)AWG4000.Control.ConditionType.Both;
                        break;
                    case "SetValue":
                        position = -1;
                        break;
                    default:
                        break;
                }
                if (position >= 0)
                {
                    // Every selected row gets the same icon, and its Tag stores the index so
                    // SaveTrigger and UpdateBusValue can read the condition back.
                    for (int ii = 0; ii < ChannelTable.SelectedRows.Count; ii++)
                    {
                        ChannelTable.SelectedRows[ii].Cells[(int)ChannelColumns.TriggerCondition].Value = imageCondition.Images[position];
                        ChannelTable.SelectedRows[ii].Cells[(int)ChannelColumns.TriggerCondition].Tag = position;
                    }
                }
                else
                {
                    // SelectedRows follows the order the user picked rows in, so the row indices
                    // are sorted to map bit ii of BusValue to the ii-th lowest selected row.
                    int[] SelRows = new int[ChannelTable.SelectedRows.Count];
                    for (int ii = 0; ii < ChannelTable.SelectedRows.Count; ii++)
                    {
                        SelRows[ii] = ChannelTable.SelectedRows[ii].Index;
                    }
                    System.Array.Sort(SelRows);
                    for (int ii = 0; ii < ChannelTable.SelectedRows.Count; ii++)
                    {
                        // Example: BusValue 5 (binary 101) with rows 2, 7 and 3 selected sorts to
                        // 2, 3, 7. Bit 0 sets row 2 High, bit 1 sets row 3 Low, and bit 2 sets row
                        // 7 High.
                        ulong comp = (ulong)BusValue.Value & (ulong)Math.Pow(2, ii);
                        if (comp == 0)
                        {
                            position = (int)AWG4000.Control.ConditionType.Low;
                        }
                        else
                        {
                            position = (int)AWG4000.Control.ConditionType.High;
                        }

                        ChannelTable.Rows[SelRows[ii]].Cells[(int)ChannelColumns.TriggerCondition].Value = imageCondition.Images[position];
                        ChannelTable.Rows[SelRows[ii]].Cells[(int)ChannelColumns.TriggerCondition].Tag = position;
                    }
                }
                // Recomputes BusValue from the rows just written, so the numeric control matches
                // the grid.
                UpdateBusValue();
            }
        }

        /// <summary>
        /// Runs only when the grid holds all 19 rows; otherwise, or with no selection, BusValue is
        /// reset to 0.
        /// </summary>
        private void UpdateBusValue()
        {
            if ((ChannelTable.SelectedRows.Count > 0) && ChannelTable.Rows.Count == 19)
            {
                bool flag = true;
                ulong value = 0;
                ulong pivote = 0;

                int[] SelRows = new int[ChannelTable.SelectedRows.Count];
                for (int ii = 0; ii < ChannelTable.SelectedRows.Count; ii++)
                {
                    SelRows[ii] = ChannelTable.SelectedRows[ii].Index;
                }
                System.Array.Sort(SelRows);

                // Builds a number from the selected rows in ascending order, one bit per row.
                // Example: rows 0, 1 and 4 set to High, Low, High give 1 | 0<<1 | 1<<2 = 5. The
                // first row that is neither High nor Low clears flag, and the rest are skipped.
                for (int idx = 0; idx < ChannelTable.SelectedRows.Count; idx++)
                {
                    if (flag)
                    {
                        int row = SelRows[idx];
                        // The Tag is parsed as an int, so every row must have its Tag set, as
                        // FillChannelTable and UpdateTableCondition do.
                        int pos = int.Parse(ChannelTable.Rows[row].Cells[(int)ChannelColumns.TriggerCondition].Tag.ToString());
                        switch (pos)
                        {
                            case (int)AWG4000.Control.ConditionType.High:
                                value = 1;
                                break;
                            case (int)AWG4000.Control.ConditionType.Low:
                                value = 0;
                                break;
                            default:
                                flag = false;
                                break;
                        }                        
                        pivote = (value << idx) | pivote;
                    }
                }
                // If any selected row holds an edge or don't-care condition, no binary value fits,
                // so 0 is shown instead of a partial value.
                if (flag)
                {
                    BusValue.Value = pivote;
                }
                else
                {
                    BusValue.Value = 0;
                }
            }
            else
            {
                BusValue.Value = 0;
            }
        }
	
        /// <summary>
        /// Searches the tree's top-level items and their direct children for items whose second
        /// column equals "Ch" plus the index. It returns their names, each preceded by a space, or
        /// an empty string when nothing matches or no tree is set. The match is exact, so Ch1 does
        /// not match Ch10.
        /// </summary>
        private string GetChannelLinkedSignals(int channelIDX)
        {
            string res = "";
            string channelComp = "Ch" + channelIDX;
            if (mainsignalTree != null)
            {
                foreach (TreeListViewItem subParent in mainsignalTree.Items)
                {
                    if (subParent.SubItems.Count > 1 && subParent.SubItems[1].Text == channelComp)
                    {
                        res += " " + subParent.Text;                        
                    }
                    for (int k = 0; k < subParent.Items.Count; k++)
                    {
                        if (subParent.Items[k].SubItems.Count > 1 && subParent.Items[k].SubItems[1].Text == channelComp)
                        {
                            res += " " + subParent.Items[k].Text;                            
                        }
                    }
                }
            }
            return res;
        }

        private void FillChannelTable()
        {
            int group = 1;
            ChannelTable.Rows.Clear();
            // Adds rows 0 to 17 for channels Ch0 to Ch17. The pod icon index cycles 1 through 9
            // and then wraps back to 1, so channels 0 and 9 share an icon.
            for (int ii = 0; ii < 18; ii++)
            {
                int block = (int)project.PatternSettingsDef[logicNumber].TriggerConditionArray[ii];
                ChannelTable.Rows.Add(new object[] { imagePods.Images[group], "Ch" + ii, imageCondition.Images[block], GetChannelLinkedSignals(ii) });
                // The condition index is kept in the Tag as well as shown as an image, because
                // later code reads conditions back from the Tag.
                ChannelTable.Rows[ii].Cells[(int)ChannelColumns.TriggerCondition].Tag = block;
                if (group == 9)
                {
                    group = 1;
                }
                else
                {
                    group++;
                }
            }
            // Index 18 holds the external trigger condition. After the loop the pod icon index has
            // wrapped back to 1, so this row uses that icon, and the grid ends with the 19 rows
            // UpdateBusValue requires.
            int block1 = (int)project.PatternSettingsDef[logicNumber].TriggerConditionArray[18];
            ChannelTable.Rows.Add(new object[] { imagePods.Images[group], "Ext Trig", imageCondition.Images[block1], "" });
            ChannelTable.Rows[18].Cells[(int)ChannelColumns.TriggerCondition].Tag = block1;
        }

        /// <summary>
        /// Copies every row's Tag back by row index, including row 18 for the external trigger.
        /// TriggerConditionArray must therefore have at least as many entries as the grid has rows.
        /// </summary>
        private void SaveTrigger()
        {
            for (int ii = 0; ii < ChannelTable.Rows.Count; ii++)
            {
                project.PatternSettingsDef[logicNumber].TriggerConditionArray[ii] = (TriggerConditionType)int.Parse(ChannelTable.Rows[ii].Cells[(int)ChannelColumns.TriggerCondition].Tag.ToString());
            }
            project.PatternSettingsDef[logicNumber].TriggerCond = (Setup_TriggerCondType)ComboTriggerCond.SelectedIndex;
            project.PatternSettingsDef[logicNumber].LevelCond = (Setup_LevelCondType)ComboLevel.SelectedIndex;
        }

        /// <summary>
        /// Each condition button updates the selected rows and then refreshes the level list with
        /// the "Pod" source, so the levels reflect the new grid state.
        /// </summary>
        private void SetDontCare_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetDontCare");
            UpdateLevelList("Pod");
        }
        private void SetLow_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetLow");
            UpdateLevelList("Pod");
        }
        private void SetHigh_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetHigh");
            UpdateLevelList("Pod");
        }
        private void SetRisingEdge_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetRisingEdge");
            UpdateLevelList("Pod");
        }
        private void SetFallingEdge_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetFallingEdge");
            UpdateLevelList("Pod");
        }
        private void SetBothEdges_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetBothEdges");
            UpdateLevelList("Pod");
        }
        /// <summary>
        /// Sets the selected rows to High or Low from the bits of BusValue instead of applying one
        /// condition to all of them.
        /// </summary>
        private void SetValue_Click(object sender, EventArgs e)
        {
            UpdateTableCondition("SetValue");
            UpdateLevelList("Pod");
        }
    }
}
