/*
 * Edits one logic pattern's clock-generator, memory-mode, vector, frequency-division and trigger
 * settings, plus a shared list of multi-level trigger conditions, and writes them into the project
 * when OK is pressed. Each trigger level is held twice and kept in step: as a LevelsTree item
 * named "LevelN" with ConditionA and ConditionB children, and as the TriggerLevel at index N of
 * LevelList. So every add, remove or renumber must update both, and the number parsed from an
 * item's text picks the list entry. Selecting a condition loads it into the combos and the 19-row
 * channel table, and combo edits flow back through UpdateLevelList. Clock frequency and duty cycle
 * are snapped to whole sample periods of AWGMaxFrequency while the user edits them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.AWG4000.Control;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.OBVIMEX.Classes;
using AWGSettings = MelleVex.Instruments.AWG4000.Properties.Settings;
using TriggerSource = MelleVex.Instruments.AWG4000.Control.TriggerSource;
using TriggerAction = MelleVex.Instruments.AWG4000.Control.TriggerAction;
using SensitivityEdge = MelleVex.Instruments.AWG4000.Control.SensitivityEdge;
using Pattern_SelectionRegisterType = MelleVex.Instruments.OBVIMEX.Classes.Pattern_SelectionRegisterType;

namespace MelleVex.Instruments.OBVIMEX
{
    public partial class PatternSettingsForm : DockContent
    {

        /// <summary>
        /// Copies every control of the form into project.PatternSettingsDef for this logic number,
        /// then replaces the project's trigger level list with the one edited here. Where a radio
        /// group has no checked option and there is no else branch, the stored value is left as it
        /// was.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Analog settings
            if (modeFrequency)
            {
                // The control holds Hz and the stored value is in MHz, so 10,000,000 Hz is stored
                // as 10.
                project.PatternSettingsDef[logicNumber].ClockGen_Frequency = (float) (ClockGen_Freq.Value / 1e6);
            }
            else
            {
                // In period mode the control holds seconds, so it is inverted first: a period of
                // 1e-7 s gives 1e7 Hz, stored as 10.
                project.PatternSettingsDef[logicNumber].ClockGen_Frequency = (float) ((1d / ClockGen_Freq.Value) / 1e6);
            }
            project.PatternSettingsDef[logicNumber].ClockGen_DutyCycle = (float) ClockGen_DC.Value;
            project.PatternSettingsDef[logicNumber].ClockGen_Delay = (byte)ClockGen_Delay.Value;
            project.PatternSettingsDef[logicNumber].ClockGen_StrobeOp = (ClockStrobeOpType)ClockGen_StrobeOp.SelectedIndex;
            project.PatternSettingsDef[logicNumber].ClockGen_Enable = ClockGen_Enable.Checked;
            if (radioVect.Checked)
            {
                project.PatternSettingsDef[logicNumber].VectorClock = Pattern_SelectionRegisterType.VectOut;
            }
            else
            {
                project.PatternSettingsDef[logicNumber].VectorClock = Pattern_SelectionRegisterType.ClkGenOut;
            }
            
            if (radioOneShot.Checked)
            {
                project.PatternSettingsDef[logicNumber].WriteMemoryMode = Pattern_SelectionRegisterType.OneShot;
            }
            else
            {
                project.PatternSettingsDef[logicNumber].WriteMemoryMode = Pattern_SelectionRegisterType.Cycle;
            }
            
            if (radioSDR.Checked)
            {
                project.PatternSettingsDef[logicNumber].VectorUpdateMode = Pattern_SelectionRegisterType.SDR;
            }
            else if(radioDDR_IN.Checked)
            {
                project.PatternSettingsDef[logicNumber].VectorUpdateMode = Pattern_SelectionRegisterType.DDR_IN;
            }
            else if (radioDDR_OUT.Checked)
            {
                project.PatternSettingsDef[logicNumber].VectorUpdateMode = Pattern_SelectionRegisterType.DDR_OUT;
            }

            // FDFChanged must be computed before the assignment below overwrites FreqDivision;
            // otherwise the comparison would always find the two values equal.
            if (project.PatternSettingsDef[logicNumber].FreqDivision != (byte)tbFrequencyDivisionFactor.Value)
            {
                FDFChanged = true;
            }
            else
            {
                FDFChanged = false;
            }
            project.PatternSettingsDef[logicNumber].FreqDivision = (byte)tbFrequencyDivisionFactor.Value;

            // The result is set here, but the rest of the handler still runs and stores the
            // trigger settings.
            DialogResult = DialogResult.OK;

            //triggering tab
            SaveTrigger();
            // LevelList was built as a separate copy by FillLevelsTree, so trigger level edits
            // reach the project only here. Cancel leaves the stored list as it was.
            project.SettingsDef.LevelList = this.LevelList;
            
                  
            // When trigger input is disabled, only Action is set to NoTrigger; the stored source
            // and edge keep their earlier values.
            if (trigInDisable.Checked == true)
            {
                project.PatternSettingsDef[LogicNumber].Action = TriggerAction.NoTrigger;
            }
            else //async levels
            {
                if (radioBNC.Checked == true)
                {
                    project.PatternSettingsDef[LogicNumber].TrgSource = TriggerSource.BNC;
                }
                else
                {
                    project.PatternSettingsDef[LogicNumber].TrgSource = TriggerSource.fy;
                }

                if (radioStart.Checked == true)
                {
                    project.PatternSettingsDef[LogicNumber].Action = TriggerAction.StartOnTrigger;
                }
                else
                {
                    project.PatternSettingsDef[LogicNumber].Action = TriggerAction.Stop;
                }

                if (radioRising.Checked == true)
                {
                    project.PatternSettingsDef[LogicNumber].Edge = SensitivityEdge.RisingEdge;
                }
                else
                {
                    project.PatternSettingsDef[LogicNumber].Edge = SensitivityEdge.Negative;
                }
            }

            // The single trigger-out source follows the radio buttons. If none of the three is
            // checked, the previous source stays.
            if (radioStartTrgOut.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutSource = TriggerSource.ExternalDCTrigger;
            }
            else if (radioStopTrgOut.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutSource = TriggerSource.Stop;
            }
            else if (radioEventTrgOut.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutSource = TriggerSource.TriggerOut_Event;
            }

            // Trigger Out event selection
            project.PatternSettingsDef[logicNumber].TrgOutSourceList = new List<TriggerSource>();
            if (cbTriggerOutStart.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutSourceList.Add(TriggerSource.ExternalDCTrigger);
            }
            if (cbTriggerOutStop.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutSourceList.Add(TriggerSource.Stop);
            }
            if (cbTriggerOutevent.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutSourceList.Add(TriggerSource.TriggerOut_Event);
            }

            if (radioPosTrgOut.Checked)
            {
                project.PatternSettingsDef[logicNumber].TrgOutPolarity = SensitivityEdge.RisingEdge;
            }
            else
            {
                project.PatternSettingsDef[logicNumber].TrgOutPolarity = SensitivityEdge.Negative;
            }

            if (this.MasterTriggerEventEnable.Checked)
            {
				// The flag is stored as 1 or 0, not as a bool.
				project.PatternSettingsDef[logicNumber].MasterTriggerEvent = 1;
			}
            else
            {
                project.PatternSettingsDef[logicNumber].MasterTriggerEvent = 0;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        
        private void Add_Click(object sender, EventArgs e)
        {
            AddLevel();
        }

        /// <summary>
        /// Writes one edited field from the condition controls into the selected condition in
        /// LevelList. Source picks the field: "Action", "TriggerCondition", "LevelCondition" or
        /// "Pod". Nothing happens when nothing is selected, when a level row rather than a
        /// condition row is selected, or when Source is not one of these names.
        /// </summary>
        private void UpdateLevelList(String Source)
        {
            if (LevelsTree.SelectedItems.Count > 0)
            {
                TreeListViewItem tlvi = LevelsTree.SelectedItems[0];

                if (tlvi.Tag.ToString() == "CONDITION") //condition selected
                {
                    String conditionName = tlvi.Text.ToString(); //ConditionA or Condition B
                    String Level = tlvi.Parent.Text; //Level0, Level1, ...
                    // Tree level names are "Level" followed by the index, so Substring(5) gives
                    // the LevelList index: "Level12" gives 12. This depends on RemoveLevelFromTree
                    // renumbering the items.
                    int LevelNum = (Int32.Parse((Level.Substring(5))));

                    TriggerLevel tl; //trigger level of current selected condition
                    tl = LevelList[LevelNum];

                    Condition cond;

                    if (conditionName.ToString() == "ConditionA")
                    {
                        cond = tl.ConditionA;
                    }
                    else
                    {
                        cond = tl.ConditionB;
                    }

                    switch (Source)
                    {
                        case "Action":
                            tlvi.SubItems[1].Text = ComboAction.SelectedItem.ToString();
                            // The combo holds "None", "Trigger" and then one "Jump to LevelN" per
                            // level. So index 4 stores JumpToLevel with LevelJump 2.
                            if (ComboAction.SelectedIndex > 1) //"Jump to" options
                            {
                                cond.Action = PodTriggerAction.JumpToLevel;
                                cond.LevelJump = ComboAction.SelectedIndex - 2;
                            }
                            else
                            {                                
                                // Indices 0 and 1 are cast straight to PodTriggerAction, so the
                                // enum's first two values must match the order of the "None" and
                                // "Trigger" combo entries.
                                cond.Action = (PodTriggerAction)ComboAction.SelectedIndex;
                                cond.LevelJump = 0;
                            }
                            break;

                        case "TriggerCondition":
                            cond.TriggerCondition = (PodTriggerCondition)ComboTriggerCond.SelectedIndex;
                            break;

                        case "LevelCondition":
                            cond.LevelCondition = (PodLevelCondition)ComboLevel.SelectedIndex;
                            break;

                        case "Pod":
                            for (int i = 0; i < 19; i++)
                            {
                                // Reads back the pod state index that UpdateConditionSettings
                                // stored as text in each row's Tag. The table must therefore have
                                // at least 19 rows with tags already set.
                                int val = Int32.Parse(ChannelTable.Rows[i].Cells[2].Tag.ToString());
                                cond.PodStatus[i] = (PodType)val;
                            }
                            break;

                        default:
                            return;
                    }

                }

            }
        }

        /// <summary>
        /// Appends a new level to both the tree and LevelList with default conditions. ConditionA
        /// triggers on EdgeANDLevel, ConditionB is None with NeverTrigger, and all 19 pods are
        /// DontCare. It then selects the new ConditionA and shows it. With 31 levels, Level0 to
        /// Level30, it only shows a warning.
        /// </summary>
        private void AddLevel()
        {
            if (NumLevels < 31)
            {
                TreeListViewItem TLVLevel;
                TreeListViewItem TLVConditionA;
                TreeListViewItem TLVConditionB;

                // The name uses the count before it is incremented, so the new level's number
                // equals its index in LevelList.
                String Name = "Level" + NumLevels.ToString();

                //level
                TLVLevel = new TreeListViewItem();
                TLVLevel.BackColor = LevelsTree.BackColor;
                TLVLevel.Name = Name;
                TLVLevel.Text = Name;
                TLVLevel.Tag = "LEVEL";
                TLVLevel.ImageIndex = 0;

                TLVLevel.Expand();

                LevelsTree.Items.Add(TLVLevel);

                //Condition A
                TLVConditionA = new TreeListViewItem();
                TLVConditionA.BackColor = LevelsTree.BackColor;
                TLVConditionA.Name = "ConditionA";
                TLVConditionA.Text = "ConditionA";
                TLVConditionA.Tag = "CONDITION";
                TLVConditionA.ImageIndex = 1;
                TLVConditionA.SubItems.Add("Trigger");

                TLVLevel.Items.Add(TLVConditionA);

                //Condition B
                TLVConditionB = new TreeListViewItem();
                TLVConditionB.BackColor = LevelsTree.BackColor;     
                TLVConditionB.Name = "ConditionB";
                TLVConditionB.Text = "ConditionB";
                TLVConditionB.Tag = "CONDITION";
                TLVConditionB.ImageIndex = 2;
                TLVConditionB.SubItems.Add("None");                
                TLVLevel.Items.Add(TLVConditionB);

                NumLevels++;
                
                //TriggerLevels
                TriggerLevel tl = new TriggerLevel();
                tl.ConditionA.Action = PodTriggerAction.Trigger;
                tl.ConditionB.Action = PodTriggerAction.None;
                tl.ConditionA.TriggerCondition = PodTriggerCondition.EdgeANDLevel;
                tl.ConditionB.TriggerCondition = PodTriggerCondition.NeverTrigger;
                tl.ConditionA.LevelCondition = PodLevelCondition.Equal;
                tl.ConditionB.LevelCondition = PodLevelCondition.Equal;

                // Exactly 19 pod entries are added, one for each channel table row that
                // UpdateConditionSettings and UpdateLevelList index.
                for (int i = 0; i < 19; i++)
                {
                    tl.ConditionA.PodStatus.Add(PodType.DontCare);
                    tl.ConditionB.PodStatus.Add(PodType.DontCare);
                }
                LevelList.Add(tl);

                // The selection is made only after the TriggerLevel has been appended, so
                // LevelList[LevelNum] exists when the settings for the new level are read.
                TLVConditionA.Selected = true;

                // Refilling the combo after NumLevels is incremented adds the "Jump to LevelN"
                // entry for the new level.
                FillActionCombo();

                UpdateConditionSettings();
            }
            else
            {
                MessageBox.Show("Maximum number of trigger levels reached", 
                                    Application.ProductName, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Exclamation);              
            }
        }

        private void Remove_Click(object sender, EventArgs e)
        {
            RemoveLevelFromTree();
            UpdateBusValue();  
        }

        /// <summary>
        /// Removes the selected level, or the parent level of a selected condition, from both the
        /// tree and LevelList. It then renumbers the remaining tree items and selects the previous
        /// level. It does nothing without a selection, and it refuses when only one level is left,
        /// so Level0 always exists.
        /// </summary>
        private void RemoveLevelFromTree()
        {
            if (LevelsTree.SelectedItems.Count > 0)
            {
                if (NumLevels > 1)
                {
                    //selected item
                    TreeListViewItem TLVSelected = LevelsTree.SelectedItems[0];

                    //if it's condition, select it's parent
                    if (TLVSelected.Tag.ToString() == "CONDITION")
                    {                        
                        TLVSelected = TLVSelected.Parent;
                    }

                    // The index is parsed before the item is removed, because LevelList.RemoveAt
                    // below needs the same position.
                    int currentSelection = Int32.Parse((TLVSelected.Text.Substring(5)));

                    //destroy child
                    TLVSelected.Items.Clear();     

                    //remove level
                    LevelsTree.Items.Remove(TLVSelected);                    
                    NumLevels--;
                    LevelList.RemoveAt(currentSelection);
                    // The combo is refilled after NumLevels is decremented, so the jump entry for
                    // the last level number disappears.
                    FillActionCombo();

                    //re-number
                    for (int renumber = 0; renumber < NumLevels; renumber++)
                    {
                        // Renumbering keeps each item's "LevelN" text equal to its LevelList
                        // index, which the Substring(5) parsing elsewhere depends on. For example,
                        // after removing Level2 of four, the old Level3 becomes Level2.
                        LevelsTree.Items[renumber].Text = "Level" + renumber.ToString();
                        LevelsTree.Items[renumber].Name = "Level" + renumber.ToString();
                    }

                    if (currentSelection > 0)
                        currentSelection--; //if not Level0, then select previous level
                        
                    // This selects a level row, not a condition row, so UpdateConditionSettings
                    // disables the condition controls.
                    LevelsTree.Items[currentSelection].Selected = true;
                    UpdateConditionSettings();
                }
                else
                {
                    MessageBox.Show("Level0 is necessary. Unable to continue this operation", 
                                    Application.ProductName, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Exclamation);
                    
                }
            }
        }

        /// <summary>
        /// Rebuilds the action combo so that index 0 is "None", index 1 is "Trigger", and index N+2
        /// is "Jump to LevelN". With NumLevels 3 it holds 5 entries. Must be called whenever
        /// NumLevels changes.
        /// </summary>
        private void FillActionCombo()
        {
            ComboAction.Items.Clear();
            ComboAction.Items.Add("None");
            ComboAction.Items.Add("Trigger");
            //"Jump To" Actions
            for (int i = 0; i < NumLevels; i++)
            {
                ComboAction.Items.Add("Jump to Level" + i.ToString());
            }
        }

        /// <summary>
        /// Loads the selected condition into the trigger combos, the current trigger label and the
        /// channel table, and enables those controls. When no condition row is selected, the
        /// controls are disabled.
        /// </summary>
        private void UpdateConditionSettings()
        {
            if (LevelsTree.SelectedItems.Count > 0)
            {
                TreeListViewItem tlvi = LevelsTree.SelectedItems[0];                

                if (tlvi.Tag.ToString() == "CONDITION") //condition selected
                {
                    TriggerConditionEnable(true);

                    String Level = tlvi.Parent.Text; //Level0, Level1, ...
                    int LevelNum = (Int32.Parse((Level.Substring(5))));

                    TriggerLevel tl; //trigger level of current selected condition
                    tl = LevelList[LevelNum];

                    Condition cond;                    

                    if (tlvi.Text.ToString() == "ConditionA")
                    {
                        cond = tl.ConditionA;
                    }
                    else
                    {
                        cond = tl.ConditionB;
                    }

                    CurrentTrigger.Text = Level + "-" + tlvi.Text; //Level0-ConditionA

                    // The enum values are used directly as combo indices, so the combo items must
                    // follow enum order.
                    ComboTriggerCond.SelectedIndex = (int)cond.TriggerCondition;
                    ComboLevel.SelectedIndex = (int)cond.LevelCondition;

                    if (cond.Action == PodTriggerAction.JumpToLevel)
                    {
                        // A jump target past the current entries falls back to index 0, "None".
                        // For example, LevelJump 3 with three levels needs index 5, but only 5
                        // entries exist.
                        if (ComboAction.Items.Count > cond.LevelJump + 2)
                        {
                            ComboAction.SelectedIndex = cond.LevelJump + 2;
                        }
                        else
                        {
                            ComboAction.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        ComboAction.SelectedIndex = (int)cond.Action;
                    }

                    for (int i = 0; i < 19; i++)
                    {
                        int val = (int)cond.PodStatus[i];

                        // Each row's third cell shows the image for the pod state, and the Tag
                        // keeps the index as text for UpdateLevelList("Pod") to parse back.
                        ChannelTable.Rows[i].Cells[2].Value = imageCondition.Images[val];
                        ChannelTable.Rows[i].Cells[2].Tag = val.ToString(); //in tag we store the index
                    }

                    UpdateBusValue();
                }
                else
                {
                    TriggerConditionEnable(false);
                }

            }
            else
            {
                TriggerConditionEnable(false);
            }  
        }

        private void ClearLevels_Click(object sender, System.EventArgs e)
        {
            ClearTreeLevels();
        }

        /// <summary>
        /// Clears both the tree and LevelList, then re-adds one default level, so the tree is never
        /// left empty.
        /// </summary>
        private void ClearTreeLevels()
        {
            LevelsTree.Items.Clear();
            LevelList.Clear();
            NumLevels = 0;
            AddLevel();
        }

        private void LevelsTree_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateConditionSettings();
            // Clearing the channel table selection runs after the new condition has been loaded.
            ChannelTable.ClearSelection();
        }

        private void ChannelTable_SelectionChanged(object sender, System.EventArgs e)
        {   
            UpdateBusValue();
        }

        private void ComboAction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateLevelList("Action");
        }

        private void ComboTriggerCond_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateLevelList("TriggerCondition");
        }

        private void ComboLevel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateLevelList("LevelCondition");
        }

        /// <summary>
        /// FillChannelTable runs first so that the 19 rows exist before UpdateConditionSettings
        /// writes images and tags into them.
        /// </summary>
        private void InitTriggeringTab()
        {
            FillChannelTable();
            FillLevelsTree();
            UpdateConditionSettings();
        }
        
        /// <summary>
        /// Rebuilds the tree and a new LevelList from project.SettingsDef.LevelList. Each stored
        /// level is copied field by field into a new TriggerLevel, so dialog edits do not touch the
        /// project list until OK. An empty stored list yields one default level through AddLevel.
        /// </summary>
        private void FillLevelsTree()
        {
            
            TreeListViewItem TLVLevel, TLVConditionA, TLVConditionB;

            LevelList = new List<TriggerLevel>();
            LevelsTree.Items.Clear();
            NumLevels = 0;
            if (project.SettingsDef.LevelList.Count == 0)
            {
                AddLevel();
            }
            else
            {                
                for (int levels = 0; levels < project.SettingsDef.LevelList.Count; levels++)
                {
                    #region level
                    String Name = "Level" + NumLevels.ToString();

                    //level
                    TLVLevel = new TreeListViewItem();
                    TLVLevel.BackColor = LevelsTree.BackColor;
                    TLVLevel.Name = Name;
                    TLVLevel.Text = Name;
                    TLVLevel.Tag = "LEVEL";
                    TLVLevel.ImageIndex = 0;

                    TLVLevel.Expand();

                    LevelsTree.Items.Add(TLVLevel);

                    //Condition A
                    TLVConditionA = new TreeListViewItem();
                    TLVConditionA.BackColor = LevelsTree.BackColor;
                    TLVConditionA.Name = "ConditionA";
                    TLVConditionA.Text = "ConditionA";
                    TLVConditionA.Tag = "CONDITION";
                    TLVConditionA.ImageIndex = 1;
                    // The subitem text follows the stored action: JumpToLevel becomes "Jump to
                    // LevelN", None becomes "None", and any other action is shown as "Trigger".
                    if (project.SettingsDef.LevelList[levels].ConditionA.Action == PodTriggerAction.JumpToLevel)
                    {
                        int num = project.SettingsDef.LevelList[levels].ConditionA.LevelJump;
                        TLVConditionA.SubItems.Add("Jump to Level" + num.ToString());
                    }
                    else if (project.SettingsDef.LevelList[levels].ConditionA.Action == PodTriggerAction.None)
                    {
                        TLVConditionA.SubItems.Add("None");
                    }
                    else
                    {
                        TLVConditionA.SubItems.Add("Trigger");
                    }

                    TLVLevel.Items.Add(TLVConditionA);

                    //Condition B
                    TLVConditionB = new TreeListViewItem();
                    TLVConditionB.BackColor = LevelsTree.BackColor;
                    TLVConditionB.Name = "ConditionB";
                    TLVConditionB.Text = "ConditionB";
                    TLVConditionB.Tag = "CONDITION";
                    TLVConditionB.ImageIndex = 2;
                    if (project.SettingsDef.LevelList[levels].ConditionB.Action == PodTriggerAction.JumpToLevel)
                    {
                        int num = project.SettingsDef.LevelList[levels].ConditionB.LevelJump;
                        TLVConditionB.SubItems.Add("Jump to Level" + num.ToString());
                    }
                    else if (project.SettingsDef.LevelList[levels].ConditionB.Action == PodTriggerAction.None)
                    {
                        TLVConditionB.SubItems.Add("None");
                    }
                    else
                    {
                        TLVConditionB.SubItems.Add("Trigger");
                    }
                    TLVLevel.Items.Add(TLVConditionB);

                    NumLevels++;
                    #endregion

                    //TriggerLevels                    
                    TriggerLevel tl = new TriggerLevel();

                    tl.ConditionA.Action = project.SettingsDef.LevelList[levels].ConditionA.Action;
                    tl.ConditionA.LevelCondition = project.SettingsDef.LevelList[levels].ConditionA.LevelCondition;
                    tl.ConditionA.LevelJump = project.SettingsDef.LevelList[levels].ConditionA.LevelJump;
                    tl.ConditionA.TriggerCondition = project.SettingsDef.LevelList[levels].ConditionA.TriggerCondition;
                    tl.ConditionB.Action = project.SettingsDef.LevelList[levels].ConditionB.Action;
                    tl.ConditionB.LevelCondition = project.SettingsDef.LevelList[levels].ConditionB.LevelCondition;
                    tl.ConditionB.LevelJump = project.SettingsDef.LevelList[levels].ConditionB.LevelJump;
                    tl.ConditionB.TriggerCondition = project.SettingsDef.LevelList[levels].ConditionB.TriggerCondition;

                    // Reads exactly 19 pod states from each stored condition, so stored lists need
                    // at least 19 entries.
                    for (int i = 0; i < 19; i++)
                    {
                        tl.ConditionA.PodStatus.Add(project.SettingsDef.LevelList[levels].ConditionA.PodStatus[i]);
                        tl.ConditionB.PodStatus.Add(project.SettingsDef.LevelList[levels].ConditionB.PodStatus[i]);
                    }


                    this.LevelList.Add(tl);


                }
            }

            // Called once after all levels are loaded, so the combo offers a jump entry for every
            // loaded level.
            FillActionCombo();
        }

        /// <summary>
        /// Initialize controls
        /// </summary>
        private void SetFormFields()
        {
            //initialize FDF combo
            float tempFreq = AWGSettings.Default.AWGMaxFrequency / 2u;
            // Fills the division combo with halvings of AWGMaxFrequency / 2, each formatted with
            // an M or k suffix above 1e6 or 1e3. The loop stops once the value reaches 120 or
            // below, and that last value is added unsuffixed. For example, with a maximum of 1000
            // it adds "500", "250", "125" and then "62.5".
            String freqString;
            do
            {
                if (tempFreq > 1e6)
                {
                    freqString = (tempFreq / 1e6f).ToString("#.####") + "M";
                }
                else if (tempFreq > 1e3)
                {
                    freqString = (tempFreq / 1e3f).ToString("#.####") + "k";
                }
                else 
                {
                    freqString = tempFreq.ToString("#.####");
                }
                cbFrequencyDivision.Items.Add(freqString);
                tempFreq /= 2;
            } while(tempFreq > 120);
            freqString = tempFreq.ToString("0.####");
            cbFrequencyDivision.Items.Add(freqString);
            cbFrequencyDivision.SelectedIndex = 0;
            //Clock Frequency/Period imposible to set an invalid frequency
            modeFrequency = true;            
            // The frequency range runs from AWGMaxFrequency / 510 to AWGMaxFrequency / 2. With a
            // maximum of 1000 Hz that is about 1.96 Hz to 500 Hz.
            ClockGen_Freq.Range = new NationalInstruments.UI.Range(1d / ((1d / AWGSettings.Default.AWGMaxFrequency) * 510), AWGSettings.Default.AWGMaxFrequency / 2u);
        }

        /// <summary>
        /// Calculate theorical Clock Gen. Freq. to Pattern Freq.
        /// </summary>
        /// <param name="frequency">Frequency</param>
        /// <returns>Rounded Frequency</returns>
        private double CalcInputFreqToPatternFreq(double frequency)
        {
            // Snaps a frequency to one whose half period is a whole number of sample periods (1 /
            // AWGMaxFrequency), rounded to whole Hz. With a maximum of 1000 Hz and an input of 300
            // Hz, the half period of 1.667 ms rounds to 2 samples, giving a 4 ms period and a
            // result of 250 Hz. Zero returns 0.
            double sample_rate_output = 1.0 / AWGSettings.Default.AWGMaxFrequency;
            if (frequency != 0)
            {
                double inFreq = (1.0 / frequency) / 2.0;
                int count = (int)Math.Round((inFreq / sample_rate_output), 0);
                inFreq = (double)(count * sample_rate_output * 2);
                return Math.Round(1.0 / inFreq, 0);
            }
            return 0;
        }

        /// <summary>
        /// Calculate theorical duty cycle
        /// </summary>
        /// <param name="dutyCycle">Duty Cycle</param>
        /// <param name="frequency">Frequency</param>
        /// <returns>Rounded Duty Cycle</returns>
        private double CalcInputDutyCycleToPatternDutyCycle(int dutyCycle, double frequency)
        {
            // Snaps the pulse width to whole sample periods and returns it as a percentage of the
            // period currently in ClockGen_Freq. The frequency argument is only used to pick the
            // case that returns 50, together with a zero duty cycle. For example, with a maximum
            // of 1000 Hz, 250 Hz and 30%: the 1.2 ms pulse rounds to 1 ms, which is 25%.
            double sample_rate_output = 1.0 / AWGSettings.Default.AWGMaxFrequency;
            if (dutyCycle != 0 && frequency != AWGSettings.Default.AWGMaxFrequency / 2u)
            {
                double inFreq = 0;
                // The period is read from the control, inverted in frequency mode and taken
                // directly in period mode.
                if (modeFrequency)
                {
                    inFreq = (1.0 / ClockGen_Freq.Value);
                }
                else
                {
                    inFreq = ClockGen_Freq.Value;
                }
                double pulseFreq = inFreq * dutyCycle / 100;
                int count = (int)Math.Round((pulseFreq / sample_rate_output), 0);
                pulseFreq = (double)(count * sample_rate_output);
                return pulseFreq * 100 / inFreq;
            }
            return 50;
         }

        private void ClockGen_Freq_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // Programmatic changes are skipped, so the Value assignments below do not re-enter
            // this handler.
            if (e.Action != NationalInstruments.UI.Action.Programmatic)
            {                
                // Only frequency mode is snapped here. Period mode relies on the control's
                // ToInterval coercion, set in btnFrequencyPeriod_Click.
                if (modeFrequency == true)
                {
                    ClockGen_Freq.Value = CalcInputFreqToPatternFreq(ClockGen_Freq.Value);
                    ClockGen_DC.Value = CalcInputDutyCycleToPatternDutyCycle((int)ClockGen_DC.Value, ClockGen_Freq.Value);
                }
            }
        }

        /// <summary>
        /// Switches ClockGen_Freq between frequency (Hz) and period (s) and converts the current
        /// value, so 250 Hz becomes 0.004 s. Coercion is turned off before the range changes; only
        /// period mode turns ToInterval back on, with an interval of one sample period.
        /// </summary>
        private void btnFrequencyPeriod_Click(object sender, EventArgs e)
        {
            modeFrequency = !modeFrequency;
            double tempFreq = ClockGen_Freq.Value;
            ClockGen_Freq.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
            if (modeFrequency == true)
            {                
                ClockGen_Freq.CoercionInterval = 1e3;
                labelFreqPeriod.Text = "Frequency (Hz)*";
                ClockGen_Freq.Range = new NationalInstruments.UI.Range(1d / ((1d / AWGSettings.Default.AWGMaxFrequency) * 510), AWGSettings.Default.AWGMaxFrequency / 2u);
                btnFrequencyPeriod.Text = "Period";
            }
            else
            {
                ClockGen_Freq.CoercionInterval = (1d / AWGSettings.Default.AWGMaxFrequency);
                labelFreqPeriod.Text = "Period (s)*";
                // Period mode allows 1 to 510 sample periods. With a maximum of 1000 Hz that is 1
                // ms to 510 ms.
                ClockGen_Freq.Range = new NationalInstruments.UI.Range(1d / AWGSettings.Default.AWGMaxFrequency, (1d / AWGSettings.Default.AWGMaxFrequency) * 510);
                btnFrequencyPeriod.Text = "Frequency";
                ClockGen_Freq.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            }
            // The old value is inverted after the new range and mode are set, so it is read in the
            // new unit.
            ClockGen_Freq.Value = 1 / tempFreq;
        }

        private void ClockGen_DC_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            if (e.Action != NationalInstruments.UI.Action.Programmatic)
            {
                // Programmatic changes are skipped so that this assignment does not re-trigger the
                // snapping.
                ClockGen_DC.Value = CalcInputDutyCycleToPatternDutyCycle((int)ClockGen_DC.Value, ClockGen_Freq.Value);
            }
        }

        private void ClockGen_Enable_CheckStateChanged(object sender, EventArgs e)
        {
            // The clock settings group can only be edited while the generator is enabled.
            gb_ClockGenSettings.Enabled = ClockGen_Enable.Checked;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void radioRising_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void radioDDR_OUT_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void MasterTriggerEventEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Row 17 is the last channel row, just before Ext Trig, as in TriggerLevelEnable.
            ChannelTable.Rows[17].Cells[1].Value = MasterTriggerEventEnable.Checked ? "Master Trigger Event" : "Ch17";
        }

        private void labColHeader1_Paint(object sender, PaintEventArgs e)
        {
            // Draws a border with headerPen around the area being repainted.
            e.Graphics.DrawRectangle(headerPen, e.ClipRectangle);
        }

        private void labColHeader2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(headerPen, e.ClipRectangle);
        }

        private void LevelsTree_Enter(object sender, EventArgs e)
        {
            // The selection highlight stays visible only while the tree has focus.
            LevelsTree.HideSelection = false;
        }

        private void LevelsTree_Leave(object sender, EventArgs e)
        {
            LevelsTree.HideSelection = true;
        }

        private void BusValue_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer hides SetValue, so a bus value typed in the HEX box is applied to the
        /// selected rows as SetValue would.
        /// </summary>
        private void BusValue_KeyUp(object sender, KeyEventArgs e)
        {
            SetValue_Click(sender, e);
        }

        private void trigInDisable_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the options group matches btnOK_Click, which stores only NoTrigger when
            // trigger input is disabled.
            gbTriggerINOptions.Enabled = !trigInDisable.Checked;
        }

        private void ClockGenerator_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Point pt1, pt2;
            int widthBox, oxB, oyB;
            int ox1, ox2, oy, oy2, ox3, width, height;
            System.Drawing.Pen LinePen;

            // The offsets add both group box locations, so the positions of controls inside
            // gb_ClockGenSettings become coordinates in the painted control.
            oyB = gb_ClockGenSettings.Location.Y + groupBoxClockGen.Location.Y;
            oxB = gb_ClockGenSettings.Location.X + groupBoxClockGen.Location.X;

            ox1 = oxB + label26.Location.X + label26.Width / 2;
            ox2 = oxB + ClockGen_StrobeOp.Location.X + ClockGen_StrobeOp.Width;
            ox3 = oxB + ClockGen_StrobeOp.Location.X;
            // This equals ox3 + ox2 - ox1, a point to the right of the strobe combo by the same
            // distance that label26's center lies to its left. The four lines below form a loop
            // from label26 down and around to both sides of ClockGen_StrobeOp.
            widthBox = ox3 - (ox1 - ox2);
            oy = oyB + label12.Location.Y + label12.Height + 2;
            oy2 = oyB + ClockGen_StrobeOp.Location.Y + ClockGen_StrobeOp.Height / 2;

            LinePen = new System.Drawing.Pen(System.Drawing.Color.WhiteSmoke, 1);
            pt1 = new System.Drawing.Point(widthBox, oy);
            pt2 = new System.Drawing.Point(widthBox, oy2);
            e.Graphics.DrawLine(LinePen, pt1, pt2);

            pt1 = new System.Drawing.Point(widthBox, oy2);
            pt2 = new System.Drawing.Point(ox3, oy2);
            e.Graphics.DrawLine(LinePen, pt1, pt2);

            pt1 = new System.Drawing.Point(ox2, oy2);
            pt2 = new System.Drawing.Point(ox1, oy2);
            e.Graphics.DrawLine(LinePen, pt1, pt2);

            pt1 = new System.Drawing.Point(ox1, oy2);
            pt2 = new System.Drawing.Point(ox1, oy);
            e.Graphics.DrawLine(LinePen, pt1, pt2);

            // A second vertical line runs from the bottom center of the strobe combo to 7 pixels
            // above label27.
            ox1 = oxB + ClockGen_StrobeOp.Location.X + ClockGen_StrobeOp.Width / 2;
            oy = oyB + ClockGen_StrobeOp.Location.Y + ClockGen_StrobeOp.Height;
            oy2 = oyB + label27.Location.Y - 7;
            pt1 = new System.Drawing.Point(ox1, oy);
            pt2 = new System.Drawing.Point(ox1, oy2);
            e.Graphics.DrawLine(LinePen, pt1, pt2);

            width = ox1 - 5;
            height = oy2 - 4;
            // A downward white arrowhead, 11 pixels wide and 6 tall, centered on that line and
            // ending 2 pixels below its end.
            System.Drawing.Point[] points = { new System.Drawing.Point(width, height), new System.Drawing.Point(width + 11, height), new System.Drawing.Point(width + 5, height + 6) };
            e.Graphics.FillPolygon(System.Drawing.Brushes.White, points); 
        }

        private void tbFrequencyDivisionFactor_ValueChanged(object sender, EventArgs e)
        {
            // The real sample rate is baseFrequency divided by the factor, and the maximum wave
            // length is maxWavLength sample periods at that rate. For example, a base of 100e6
            // with a factor of 4 gives 25e6 and a 40 ns period.
            double sampleRateFDF = baseFrequency / tbFrequencyDivisionFactor.Value;
            textBoxSampleRateFDF.Value = baseFrequency;
            textBoxRealSampleRate.Value = sampleRateFDF;
            double tmpWavSmpPeriod = 1d / sampleRateFDF;
            double tmpWavLength = tmpWavSmpPeriod * maxWavLength;
            textBoxWaveLenghtFDF.Value = tmpWavLength;
            
        }

        private void tbFrequencyDivisionFactor_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // Keeps the division factor at 1 or an even number. A step down from 6 to 5 becomes 4,
            // and a step down that reaches 2 or less becomes 1. A programmatic action matches
            // neither branch, so the assignments here do not loop.
            if (e.Action == NationalInstruments.UI.Action.Decrement)
            {
                if (e.OldValue > e.NewValue)
                {
                    if (e.NewValue > 2)
                    {
                        tbFrequencyDivisionFactor.Value = e.OldValue - 2;
                    }
                    else
                    {
                        tbFrequencyDivisionFactor.Value = 1;
                    }
                }
                else if (e.OldValue < e.NewValue)
                {
                    if (e.NewValue > 2)
                    {
                        tbFrequencyDivisionFactor.Value = e.OldValue + 2;
                    }
                }
            }
            else if (e.Action == NationalInstruments.UI.Action.Increment)
            {
                // A step up to an odd value other than 1 is pushed to the next even value, so 3
                // becomes 4, while 1 to 2 stays.
                if ((tbFrequencyDivisionFactor.Value != 1) && (Math.IEEERemainder(tbFrequencyDivisionFactor.Value, 2) != 0))
                {
                    tbFrequencyDivisionFactor.Value = tbFrequencyDivisionFactor.Value + 1;
                }
            }
        }
    }
}
