/*
 * Handles the waveform editor's formula calculator, file import, component parameter controls, the
 * tree of waveforms, segments and components, and saving and exporting. A typed formula is
 * rewritten by TranslateFormula so that x becomes '#' and t becomes '%'. It is then test-generated
 * on a throwaway component over the current segment duration, and copied into the selected
 * component only when generation reports no error. Adding items cascades from AddWaveform to
 * AddSegment to AddComponent; each checks free point memory or a free name, adds a tree node, and
 * leaves the new item in the shared wave, segment or component field that the other handlers edit.
 * Most parameter handlers call ConfirmComponentData and then ValueChanged, which raises
 * waveformEditorChanged once, until a successful non-temporary Save clears the flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis.Dsp;
using System.IO;
using ImageComboBox;
using Ws = MelleVex.Instruments.AWG4000.Classes.WaveformSegment;
using Wc = MelleVex.Instruments.AWG4000.Classes.WaveformComponent;
using WaveformComponentParameter = MelleVex.Instruments.AWG4000.Classes.WaveformComponentParameter;
using Component = MelleVex.Instruments.AWG4000.Classes.WaveformComponent;
using DevComponents.AdvTree;
using WeifenLuo.WinFormsUI.Docking;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000
{
    public partial class WaveformEditor : DockContent
    {

        #region Formula
        /// <summary>
        /// Previews a formula without committing it: the text is translated, tried on a fresh
        /// formula component for the current segment duration and sample rate, and only on success
        /// copied into the selected component and drawn. Nothing here calls ConfirmComponentData or
        /// ValueChanged, so the change flag is left as it was.
        /// </summary>
        private void btnFormulaPreview_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbFormulaExpression.Text))
            {

                // After translation the variable x is '#' and t is '%', while the same letters
                // inside Exp, Sqrt, Int or Atan stay unchanged.
                string formula = TranslateFormula(tbFormulaExpression.Text);

                // Both placeholders present means the expression mixes x and t, which is rejected
                // before any points are generated.
                if (formula.IndexOf("#") != -1 && formula.IndexOf("%") != -1)
                {
                    MessageBox.Show("Error in formula definition:\nexpression can't contain x and t at the same time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A throwaway component takes the generation attempt, so a failing formula leaves
                // the selected component untouched.
                Wc comp = new Wc();
                comp.ComponentSignal = SignalType.Formula;
                comp.ListParameter.Add(new WaveformComponentParameter(ParameterType.Formula));
                comp.ListParameter[0].ParameterString = formula;
                ATError err = comp.GeneratePointsData(segment.Duration, sampleRate);
                if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error in formula definition: " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                };
                // Signal, parameter list and values are assigned from the throwaway component into
                // the selected one only after generation succeeded.
                component.ComponentSignal = comp.ComponentSignal;
                component.ListParameter = comp.ListParameter;
                component.WaveComponentValues = comp.WaveComponentValues;
                DrawChart(DrawChartMode.DrawComponentDirect);
            }
        }

        /// <summary>
        /// Opens the calculator panel; when the selected component is already a formula with a
        /// stored expression, the placeholders are turned back into x and t so the user edits the
        /// readable form.
        /// </summary>
        private void btnEditFormula_Click(object sender, EventArgs e)
        {
            if (component.ComponentSignal == SignalType.Formula)
            {
                if (component.ListParameter.Count > 0)
                {
                    if (!string.IsNullOrEmpty(component.ListParameter[0].ParameterString))
                    {
                        string formula = component.ListParameter[0].ParameterString;
                        formula = formula.Replace("#", "x");
                        formula = formula.Replace("%", "t");
                        tbFormulaExpression.Text = formula;
                    }
                }
            }
            // The panel is resized only above a form height of 300 here, while the closing paths
            // use 400.
            if (this.Height > 300)
                panelRightLower.Height = groupBoxComponentDefinition.Height;

            groupBoxFormula.Visible = false;
            groupBoxCalculator.Visible = true;
        }

        /// <summary>
        /// Hides the calculator and shows the formula view again without applying the typed
        /// expression.
        /// </summary>
        private void btnFormulaClose_Click(object sender, EventArgs e)
        {
            groupBoxCalculator.Visible = false;
            groupBoxFormula.Visible = true;
            if (this.Height > 400)
                panelRightLower.Height = groupBoxComponentDefinition.Height;
        }

        /// <summary>
        /// Shared handler for the multiplier buttons: the button's Tag is appended after an E, so a
        /// Tag of 3 writes E3 through WriteFormula.
        /// </summary>
        private void FormulaButtonMultiplier(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            WriteFormula("E" + btn.Tag.ToString());
        }


        /// <summary>
        /// Inserts a logarithm call with base 10 already filled in as the second argument.
        /// </summary>
        private void btnFormulaLog_Click(object sender, EventArgs e)
        {
            WriteFormula("Log(, 10)");
        }
        #endregion


        /// <summary>
        /// Opens the file import dialog for the selected component, passing the sample rate, the
        /// segment length in samples and a memory limit. On OK it stores the resampled values and
        /// the dialog's parameters in the selected component.
        /// </summary>
        private void btnFromFileBrowse_Click(object sender, EventArgs e)
        {
            WaveformFileImport wfi = new WaveformFileImport();
            wfi.SampleRate = sampleRate;
            int maxSamples = 0;

            // In time mode the duration box holds a time, so dividing by timeUnit gives samples,
            // e.g. 10 with a timeUnit of 0.5 gives 20; otherwise the box already holds a sample
            // count. The cast drops any fraction.
            if (modeTime)
            {
                maxSamples = (int)(tbsegmentDuration.Value / timeUnit);
            }
            else
            {
                maxSamples = (int)tbsegmentDuration.Value;
            }
            // For DDS projects the limit is the current length of the component's values; for the
            // others it is the free point memory last computed by AddWaveform, AddSegment or Save.
            if (projectType == Classes.Functionality.DDS)
            {
                wfi.MaxMemorySamples = (UInt64)component.WaveComponentValues.Length;
            }
            else
            {
                wfi.MaxMemorySamples = (UInt64)waveformMemoryTotalFree;
            }
            wfi.MaxSamples = (UInt64)maxSamples;
            // The segment duration is set to the computed sample count before the dialog opens,
            // whether or not the import is later confirmed.
            segment.Duration = maxSamples;

            // An existing file component is handed to the dialog so its stored parameters are
            // reused; any other signal type gets a fresh FromFile component, so a cancelled dialog
            // leaves the current component unchanged.
            if (component.ComponentSignal == SignalType.FromFile)
            {
                wfi.Component = component;
            }
            else
            {
                Wc comp = new Wc();
                comp.ComponentSignal = SignalType.FromFile;
                wfi.Component = comp;
            }

            wfi.ShowDialog();
            // An OK result with no resampled values is treated like a cancel.
            if (wfi.DialogResult == DialogResult.OK && wfi.ResampledValues.Length > 0)
            {
                component.WaveComponentValues = wfi.ResampledValues;
                component.ComponentSignal = wfi.Component.ComponentSignal;
                component.ListParameter = wfi.Component.ListParameter;

                // The path box is filled and the component confirmed only when the dialog left a
                // file source parameter with a non-empty path.
                WaveformComponentParameter cp = FindParameter(component.ListParameter, ParameterType.FileSource);
                if (cp != null && !string.IsNullOrEmpty(cp.ParameterString))
                {
                    tbFromFilePath.Text = cp.ParameterString;
                    if (ConfirmComponentData())
                    {
                        ValueChanged(sender, e);
                    }
                }
                else
                {
                    MessageBox.Show("An error occured saving component parameter data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Echoes each typed character to the console; the input itself is not altered.
        /// </summary>
        private void tbFormulaExpression_KeyPress(object sender, KeyPressEventArgs e)
        {
            Console.WriteLine(e.KeyChar);
        }

        /// <summary>
        /// Writes the selected file component's values, one per line, to a text file and stores
        /// that file's path in the component's destination parameter. Returns true only when a
        /// destination parameter exists in the list. A missing source parameter or any exception
        /// returns false, and the exception is traced.
        /// </summary>
        private bool SaveFromFileComponentData()
        {
            bool result = false;

            try
            {
                /*
                 * save data in *.wgd* files
                 * if no destination file has been provided store data in waveformSaveDirectory folder
                 * with file name datetime_mixfilename
                 */

                string dest;
                WaveformComponentParameter cp = FindParameter(component.ListParameter, ParameterType.FileSource);
                if (cp == null || string.IsNullOrEmpty(cp.ParameterString))
                {
                    mytracer.traceError("WaveformEditor", "SaveFromFileComponentData: file source parameter is null or not valid");
                    return result;
                }

                WaveformComponentParameter dp = FindParameter(component.ListParameter, ParameterType.FileDestination);
                if (dp == null || string.IsNullOrEmpty(dp.ParameterString))
                {
                    // With no destination given, the file name is the source file's name prefixed
                    // by the current time in yyyyMMddHHmmss form and an underscore, placed in
                    // waveformSaveDirectory; e.g. source wave.csv becomes that timestamp followed
                    // by _wave.csv.
                    dest = Path.GetFileName(cp.ParameterString);
                    dest = waveformSaveDirectory + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + dest;
                }
                else
                {
                    dest = dp.ParameterString;
                }

                //try to write
                using (StreamWriter writer = new StreamWriter(dest))
                {
                    for (int i = 0; i < component.WaveComponentValues.Length; i++)
                    {
                        writer.WriteLine(component.WaveComponentValues[i].ToString());
                    }
                    writer.Close();
                }

                //save data in pgf file
                int index;
                // The destination parameter is looked up again; when it is absent, the file is
                // still written but its path is not stored and false is returned.
                dp = FindParameter(component.ListParameter, ParameterType.FileDestination);
                if (dp != null)
                {
                    index = component.ListParameter.IndexOf(dp);
                    if (index != -1)
                    {
                        dp.ParameterString = dest;
                        component.ListParameter[index] = dp;
                        result = true;
                    }
                }
            }
            catch (Exception Exc)
            {
                mytracer.traceException("WaveformEditor", "SaveFromFileComponentData", Exc);
            }
            return result;
        }

        /// <summary>
        /// Rewrites a user formula one character at a time: each x becomes '#' and each t becomes
        /// '%', except where the letter sits inside Exp, Sqrt, Int or Atan, tested
        /// case-insensitively over a fixed window around it. Example: Sqrt(t) becomes Sqrt(%),
        /// because only the first t passes the Sqrt test. Likewise 2*x+Exp(x) becomes 2*#+Exp(#),
        /// because only the middle x sits in the window where Exp is found.
        /// </summary>
        private string TranslateFormula(string formula)
        {
            string _formula = "";
            for (int i = 0; i < formula.Length; i++)
            {
                Console.Write(formula.Substring(i, 1));
                if (formula.Substring(i, 1) == "x")
                {
                    if (i >= 1 && i <= formula.Length - 3)
                    {
                        if (formula.IndexOf("Exp", i - 1, 3, StringComparison.InvariantCultureIgnoreCase) != -1)
                        {
                            _formula += formula.Substring(i, 1);
                        }
                        else
                        {
                            _formula += "#";
                        }
                    }
                    else
                    {
                        _formula += "#";
                    }
                }
                else if (formula.Substring(i, 1) == "t")
                {
                    // Each test searches the window where t would sit inside that name (fourth
                    // letter of Sqrt, third of Int, second of Atan), and the index bounds keep
                    // that window inside the string.
                    if (i >= 3 && i <= formula.Length - 4 && formula.IndexOf("Sqrt", i - 3, 4, StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        _formula += formula.Substring(i, 1);
                    }
                    else if (i >= 2 && i <= formula.Length - 3 && formula.IndexOf("Int", i - 2, 3, StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        _formula += formula.Substring(i, 1);
                    }
                    else if (i >= 1 && i <= formula.Length - 4 && formula.IndexOf("Atan", i - 1, 4, StringComparison.InvariantCultureIgnoreCase) != -1)
                    {
                        _formula += formula.Substring(i, 1);
                    }
                    else
                    {
                        _formula += "%";
                    }
                }
                else
                {
                    _formula += formula.Substring(i, 1);
                }
            }
            return _formula;
        }

        /// <summary>
        /// A toolbar save writes the real project file, not the temporary one.
        /// </summary>
        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            this.Save(false);
        }
        /// <summary>
        /// Validates and writes every waveform of the channel. For each waveform, points are
        /// regenerated at the current sample rate, and its point total (segment duration times
        /// repetitions, summed) must reach minWavePoints and be even. The grand total is then
        /// checked against project memory before the list is saved. Returns false after showing a
        /// message on the first failure.
        /// </summary>
        public bool Save(bool tempFile)
        {
            ATError err;
            double waveTimeElements = 0.0;
            double totalPoints = 0.0;
            string title = this.TabText;
            string filenameExtension = "";

            UpdateWaveformMarkerList(false);

            //generate points for defined waveforms + check waveform length
            for (int i = 0; i < listWaveform.Count; i++)
            {
                
                err = listWaveform[i].GeneratePointsData(sampleRate);
                if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show(title + ".\nDefinitions errors found on waveform: " + listWaveform[i].Name + ".\nError Description: " + err.ErrorDescription + ".\nPlease correct waveform data before continue", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Reset for each waveform, while totalPoints keeps the sum over all of them; e.g.
                // a segment of 1000 points repeated 3 times plus one of 500 once gives 3500.
                waveTimeElements = 0;
                foreach (WaveformSegment item in listWaveform[i].SegmentList)
                {
                    waveTimeElements += item.Duration * item.Repetitions;
                }
                totalPoints += waveTimeElements;
                if (waveTimeElements < minWavePoints)
                {
                    MessageBox.Show("Waveform " + listWaveform[i].Name + " doesn't reach the minimum number of points (" + minWavePoints.ToString() + ").\n Please correct waveform data before continue", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // IEEERemainder by 2 is nonzero for any odd or fractional total, e.g. 3501 gives 1
                // and 3503 gives -1, so only even totals pass.
                if (Math.IEEERemainder(waveTimeElements, 2) != 0)
                {
                    MessageBox.Show("Waveform " + listWaveform[i].Name +  " has an odd number of total points.\n Please correct waveform data before continue", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            //check if maximum ram points allowed is exceeded
            if (projectType == Classes.Functionality.Arbitrary)
            {
                // The limit for arbitrary projects is 2 raised to pointsResolutionBits across all
                // waveforms together, e.g. 16 bits allows 65536 points.
                if (totalPoints > Math.Pow(2, (double)pointsResolutionBits))
                {
                    MessageBox.Show("Total waveform points exceed maximum memory size\nPlease check segments. Total waveforms points can be max " + ((Int64)Math.Pow(2, (double)pointsResolutionBits)).ToString() + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // For DDS projects all waveforms together must fill exactly 2048 points. The free
                // count is recomputed here and left in waveformMemoryTotalFree, which
                // btnFromFileBrowse_Click later reads. A project of any other type skips the
                // memory check.
                if (projectType == Classes.Functionality.DDS)
                {
                    //DDS memory is 2K 11x2
                    waveformMemoryTotalFree = 2048;
                    for (int i = 0; i < listWaveform.Count; i++)
                    {
                        for (int j = 0; j < listWaveform[i].SegmentList.Count; j++)
                        {
                            waveformMemoryTotalFree -= (long)(listWaveform[i].SegmentList[j].Duration * listWaveform[i].SegmentList[j].Repetitions);
                        }
                    }
                    if (waveformMemoryTotalFree != 0)
                    {
                        MessageBox.Show("Waveform in DDS projects must fill the whole memory size\nPlease check segments. Total duration must be " + ((Int64)Math.Pow(2, (double)pointsResolutionBits)).ToString() + " points.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }


            //if tempFile is true save on different file is expected to be temporary while edit
            if (tempFile)
                filenameExtension = "_";

            // The path joins the save directory, project name, channel id and extension, e.g. proj
            // with channel 1 gives proj1 plus projectFileExtension; a temporary save appends an
            // underscore to that name.
            err = listWaveform.Save(waveformSaveDirectory + "\\" + projectFilename + channelId.ToString() + projectFileExtension + filenameExtension);
            if (err.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                if (!tempFile)
                {
                    // After a real save the temporary copy for the same channel is deleted, and
                    // the change flag is cleared so the next edit raises waveformEditorChanged
                    // again.
                    File.Delete(waveformSaveDirectory + "\\" + projectFilename + channelId.ToString() + projectFileExtension + "_");

                    someValueChanged = false;

                    // Trailing asterisks mark unsaved changes in the title, and the tab text is
                    // set to the trimmed title.
                    Text = Text.TrimEnd(new char[] { '*' });
                    this.TabText = this.Text;
                }
                return true;
            }
            else
            {
                MessageBox.Show("An error occured during save operations\n" + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }


        #region Component Parameters

        #region Filter

        /// <summary>
        /// Both filter options and their click events share the rbFilterAll_CheckedChanged handler.
        /// </summary>
        private void rbFilterAll_Click(object sender, EventArgs e)
        {
            rbFilterAll_CheckedChanged(sender, e);
        }

        private void rbFilterRange_Click(object sender, EventArgs e)
        {
            rbFilterAll_CheckedChanged(sender, e);
        }

        #endregion

        #region Noise

        /// <summary>
        /// Both noise options and their click events share the rbNoiseAll_CheckedChanged handler.
        /// </summary>
        private void rbNoiseAll_Click(object sender, EventArgs e)
        {
            rbNoiseAll_CheckedChanged(sender, e);
        }

        private void rbNoiseRange_Click(object sender, EventArgs e)
        {
            rbNoiseAll_CheckedChanged(sender, e);
        }

        #endregion
        #endregion


        /// <summary>
        /// Raises waveformEditorChanged only when the editor goes from unchanged to changed; later
        /// calls do nothing until Save clears someValueChanged. The event is raised with null
        /// arguments.
        /// </summary>
        void ValueChanged(object sender, EventArgs e)
        {
            if (!someValueChanged)
            {
                someValueChanged = true;
                if (waveformEditorChanged != null)
                {
                    waveformEditorChanged(this, null);
                }
            }
        }


        /// <summary>
        /// it is used to change special parameters range attributes e.g Frequency &lt;0;project_samplerate/2&gt;
        /// </summary>
        /// <param name="param">Parameter</param>
        /// <param name="minVal">out param1</param>
        /// <param name="maxVal">out param2</param>
        private void SetRangeSpecialCase(ParameterType param, ref double minVal, ref double maxVal)
        {
            // Any of the three frequency parameters gets an upper limit of half the sample rate,
            // e.g. 1000000 samples per second caps it at 500000; the lower limit and all other
            // parameter types are left as passed in.
            switch (param)
            {
                case ParameterType.Frequency:
                case ParameterType.StartFrequency:
                case ParameterType.StopFrequency:
                    maxVal = sampleRate / 2;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Switches the first numeric field between cycle count and frequency according to the
        /// combo text. It then reloads that parameter's range and step, applying the
        /// half-sample-rate cap for frequency. Finally it resets the value to the range minimum
        /// before confirming the component.
        /// </summary>
        private void cbFrequencyCycles_SelectedValueChanged(object sender, EventArgs e)
        {
            string unit;
            if (Classes.Utils.ParameterTypeString2Value(cbFrequencyCycles.Text) == ParameterType.Cycles)
            {
                numericEdit0.Tag = ParameterType.Cycles;
            }
            else
            {
                numericEdit0.Tag = ParameterType.Frequency;
            }
            double minVal, maxVal, increment;
            ParameterType pt = (ParameterType)numericEdit0.Tag;
            Utils.GetParameterAttributes(pt, out unit, out minVal, out maxVal, out increment);
            SetRangeSpecialCase(pt, ref minVal, ref maxVal);
            numericEdit0.Range = new NationalInstruments.UI.Range(minVal, maxVal);
            numericEdit0.CoercionInterval = increment;
            numericEdit0.Value = minVal;
            

            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// A selected waveform node gets a new segment and any other selected node gets a new
        /// component in the current segment; with no selection nothing happens.
        /// </summary>
        private void toolStripAddComponent_Click(object sender, EventArgs e)
        {
            if (this.treeListViewWaveManager.SelectedNodes.Count > 0)
            {
                DevComponents.AdvTree.Node selNode = this.treeListViewWaveManager.SelectedNode; ;
                if (selNode.Tag.ToString() == DEFAULT_NAME_WAVEFORM || selNode.Tag.ToString() == DEFAULT_NAME_WAVEFORM_DDS)
                {
                    AddSegment();
                }
                else
                    AddComponent();
            }
        }

        /// <summary>
        /// Creates a new waveform after recomputing free point memory: 2048 for DDS projects,
        /// otherwise 2 to pointsResolutionBits, minus every segment's duration times repetitions.
        /// It refuses when nothing is left. On success it adds a tree node and chains AddSegment,
        /// so each new waveform starts with one segment and one component.
        /// </summary>
        private void AddWaveform()
        {
            if (projectType == Classes.Functionality.DDS)
                waveformMemoryTotalFree = 2048;
            else
                waveformMemoryTotalFree = (long)(Math.Pow(2, pointsResolutionBits));

            for (int i = 0; i < listWaveform.Count; i++)
            {
                foreach (WaveformSegment item in listWaveform[i].SegmentList)
                {
                    waveformMemoryTotalFree -= (long)(item.Duration * item.Repetitions);
                }
            }

            // Example: 65536 available with segments using 60000 and 5536 leaves 0, which is
            // refused.
            if (waveformMemoryTotalFree <= 0)
            {
                MessageBox.Show("Not enough memory to perform this operation.\nPlease decrease the segment duration time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            //Cursors are not deleted when waveform associated is deleted
            waveformGraph.Cursors.Clear();
            //clean grid markers associated to this waveform
            gridMarkers.Rows.Clear();

            wave = new Waveform();
            byte cnt;
            bool findName;
            string strName = "";
            int j;
            
            // The first waveform takes a project-specific name and index; later ones keep the
            // current indexWave and only look for a free name.
            if (this.listWaveform.Count == 0)
            {
                if (projectType == Classes.Functionality.Arbitrary)
                {
                    strName = newAdvancedWaveName;
                    indexWave = newAdvancedWaveIndex;
                }
                else
                {
                    strName = DEFAULT_NAME_WAVEFORM_DDS;
                    indexWave = 1;
                }
            }
            else
            {
                // Tries suffixes 1 to 254 for a name no waveform uses; if all are taken, strName
                // keeps suffix 254 when the loop ends.
                for (cnt = 1; cnt < 255; cnt++)
                {
                    findName = true;
                    strName = DEFAULT_NAME_WAVEFORM + cnt.ToString();
                    for (j = 0; j < this.listWaveform.Count; j++)
                    {
                        if (listWaveform[j].Name == strName)
                        {
                            findName = false;
                        }
                    }
                    if (findName)
                    {
                        break;
                    }
                }
            }
            wave.Name = strName;
            wave.Index = indexWave;

            

            ATError err = listWaveform.Add(wave);
            if (err.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                // indexWave advances only when the add succeeds, and the new node becomes
                // nodeWave, the parent that AddSegment attaches to.
                indexWave++;
                nodeWave = new DevComponents.AdvTree.Node();
                nodeWave.Name = wave.Name;
                nodeWave.Text = wave.Name;
                nodeWave.Tag = DEFAULT_NAME_WAVEFORM;
                nodeWave.ImageIndex = 0;
                nodeWave.SetSelectedCell(nodeWave.Cells[0], DevComponents.AdvTree.eTreeAction.Code);
                nodeWave.Expand();
                this.treeListViewWaveManager.SelectedNodes.Clear();
                this.treeListViewWaveManager.Nodes.Add(nodeWave);
                AddSegment();
            }
        }

        /// <summary>
        /// Adds a segment to the current wave after the same free memory check as AddWaveform,
        /// naming it with the first DEFAULT_NAME_SEGMENT suffix not used in that wave. It becomes
        /// the shared segment and nodeSegment, and AddComponent is chained so the segment starts
        /// with one component.
        /// </summary>
        private void AddSegment()
        {
            if (projectType == Classes.Functionality.DDS)
                waveformMemoryTotalFree = 2048;
            else
                waveformMemoryTotalFree = (long)(Math.Pow(2, pointsResolutionBits));

            for (int i = 0; i < listWaveform.Count; i++)
            {
                foreach (WaveformSegment item in listWaveform[i].SegmentList)
                {
                    waveformMemoryTotalFree -= (long)(item.Duration * item.Repetitions);
                }
            }

            if (waveformMemoryTotalFree <= 0)
            {
                MessageBox.Show("Not enough memory to perform this operation.\nPlease decrease the segment duration time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string strName = "";
            int newSegmentLength = 0;
            for (byte i = 1; i < 255; i++)
            {
                strName = DEFAULT_NAME_SEGMENT + i.ToString();
                if (FindSegment(wave.SegmentList, strName) == null)
                    break;
            }
            // The segment is stored as the current segment and added to the wave before its length
            // is chosen, so DDSMaxSegmentDuration leaves it out when summing the other segments.
            segment = new Ws(strName, indexSegment);
            this.wave.SegmentList.Add(segment);
            // Arbitrary projects start with DEFAULT_SEGMENT_LENGTH; otherwise the segment gets all
            // remaining room, e.g. a limit of 2048 with other segments of 1000 once and 24 twice
            // gives 2048 - 1000 - 48 = 1000.
            if (projectType == Classes.Functionality.Arbitrary)
            {
                newSegmentLength = DEFAULT_SEGMENT_LENGTH;
            }
            else
            {
                newSegmentLength = DDSMaxSegmentDuration();
            }
            segment.Duration = newSegmentLength;

            indexSegment++;

            SetSegmentDurationMode();

            nodeSegment = new DevComponents.AdvTree.Node();
            nodeSegment.Name = segment.Name;
            nodeSegment.Text = segment.Name;
            nodeSegment.ImageIndex = 1;
            nodeSegment.Tag = DEFAULT_NAME_SEGMENT;
            // Adds two extra cells to the segment row: an empty one and one showing the repetition
            // count.
            nodeSegment.Cells.Add(new DevComponents.AdvTree.Cell(""));
            nodeSegment.Cells.Add(new DevComponents.AdvTree.Cell(segment.Repetitions.ToString()));
            nodeSegment.SetSelectedCell(nodeSegment.Cells[0], eTreeAction.Code);
            nodeWave.Nodes.Add(nodeSegment);
            nodeWave.Expand();
            this.AddComponent();
        }

        /// <summary>
        /// Adds a component to the shared segment under the first DEFAULT_NAME_COMPONENT suffix not
        /// used in that segment. It becomes the shared component, its node goes under nodeSegment,
        /// and its parameters are loaded into the editing fields. With no segment it only warns.
        /// </summary>
        private void AddComponent()
        {

            string componentName = "";

            if (segment == null)
            {
                MessageBox.Show("No segment defined. Add a segment first", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                for (byte i = 1; i < 255; i++)
                {
                    componentName = DEFAULT_NAME_COMPONENT + i.ToString();
                    if (FindComponent(segment.ComponentList, componentName) == null)
                        break;
                }
            }
            component = new Wc(componentName, indexComponent);
            segment.ComponentList.Add(component);
            indexComponent++;

            nodeComponent = new DevComponents.AdvTree.Node();
            nodeComponent.Name = component.Name;
            nodeComponent.ImageIndex = 2;
            nodeComponent.Text = component.Name;
            nodeComponent.Tag = DEFAULT_NAME_COMPONENT;
            nodeSegment.Nodes.Add(nodeComponent);
            nodeSegment.Expand();
            nodeComponent.SetSelectedCell(nodeSegment.Cells[0], eTreeAction.Code);

            SetComponentParametersField(component);
            SetSegmentDurationMode();

            groupBoxComponentDefinition.Visible = true;
            
        }

        /// <summary>
        /// Explicit confirm; the change flag is set only when ConfirmComponentData accepts the
        /// fields.
        /// </summary>
        private void btnConfirmComponent_Click(object sender, EventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Runs the same translation, x and t mix check and trial generation as
        /// btnFormulaPreview_Click. On success it also shows the readable formula in tbFormulaView
        /// and confirms the component, and it closes the calculator only when that confirmation
        /// succeeds. An empty expression only shows a warning.
        /// </summary>
        private void btnFormulaConfirm_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbFormulaExpression.Text))
            {

                string formula = TranslateFormula(tbFormulaExpression.Text);

                if (formula.IndexOf("#") != -1 && formula.IndexOf("%") != -1)
                {
                    MessageBox.Show("Error in formula definition:\nexpression can't contain x and t at the same time", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Wc comp = new Wc();
                comp.ComponentSignal = SignalType.Formula;
                comp.ListParameter[0].ParameterString = formula;
                ATError err = comp.GeneratePointsData(segment.Duration, sampleRate);
                if (err.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error in formula definition: " + err.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                };
                component.ComponentSignal = comp.ComponentSignal;
                component.ListParameter = comp.ListParameter;
                component.WaveComponentValues = comp.WaveComponentValues;
                DrawChart(DrawChartMode.DrawComponentDirect);
                // The stored placeholders are turned back into t and x for display.
                string val = comp.ListParameter[0].ParameterString;
                val = val.Replace("%", "t");
                val = val.Replace("#", "x");
                this.tbFormulaView.Text = val;
                if (ConfirmComponentData())
                {
                    ValueChanged(sender, e);

                    groupBoxCalculator.Visible = false;
                    groupBoxFormula.Visible = true;
                    if (this.Height > 400)
                        panelRightLower.Height = groupBoxComponentDefinition.Height;
                }
            }
            else
            {
                MessageBox.Show("No formula defined", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the room left for the current segment: DDS_HIGH_SPEED_SAMPLES minus duration
        /// times repetitions of every other segment in the current wave only. The result goes
        /// negative when the other segments already exceed the limit.
        /// </summary>
        private int DDSMaxSegmentDuration()
        {

            int spaceLeft = DDS_HIGH_SPEED_SAMPLES;
            if (wave != null && wave.SegmentList != null)
            {
                foreach (Ws s in wave.SegmentList)
                {
                    if (s != this.segment)
                        spaceLeft -= (int)(s.Duration * s.Repetitions);
                }
            }
            return spaceLeft;
        }

        /// <summary>
        /// Like DDSMaxSegmentDuration, but counts every other segment of every waveform against 2
        /// to pointsResolutionBits, e.g. 16 bits with others using 30000 and 2 times 10000 leaves
        /// 15536. The wave null check only decides whether the loop runs, and the loop reads
        /// listWaveform.
        /// </summary>
        private int ArbitraryMaxSegmentDuration()
        {

            int spaceLeft = (int)Math.Pow(2, pointsResolutionBits);
            if (wave != null && wave.SegmentList != null)
            {
                for (int i = 0; i < listWaveform.Count; i++)
                {
                    foreach (Ws s in listWaveform[i].SegmentList)
                    {
                        if (s != this.segment)
                            spaceLeft -= (int)(s.Duration * s.Repetitions);
                    }
                }
            }
            return spaceLeft;

        }



        #region ValueChanged




        /// <summary>
        /// Each parameter control confirms the component after its value changes and marks the
        /// editor changed only when ConfirmComponentData accepts the data.
        /// </summary>
        private void tbsegmentDuration_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        private void numericEdit0_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        private void numericEdit1_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        private void numericEdit2_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        private void numericEdit3_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        private void numericEdit4_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }

        private void cbComponentOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ConfirmComponentData())
            {
                ValueChanged(sender, e);
            }
        }
        #endregion

        
        /// <summary>
        /// Each loop disposes the item at index 0 while any remain, for cursors first and then
        /// plots, before the graph itself is disposed. Any exception is traced instead of thrown.
        /// </summary>
        private void FreeMemory()
        {
            try
            {
                while (waveformGraph.Cursors.Count > 0)
                {
                    waveformGraph.Cursors[0].Dispose();
                }
                while (waveformGraph.Plots.Count > 0)
                {
                    waveformGraph.Plots[0].Dispose();
                }
                waveformGraph.Dispose();
            }
            catch (Exception Exc)
            {
                mytracer.traceException("WaveformEditor", "FreeMemory", Exc);
            }
        }


        /// <summary>
        /// Asks for a text file, regenerates the current wave's points at the sample rate, and
        /// writes two header lines starting with '#' (sample rate and sample count) followed by one
        /// value per line. If generation fails, the StreamWriter has already created the file,
        /// which stays empty. Exceptions are traced and shown to the user.
        /// </summary>
        private void ExportWaveform()
        {
            try
            {
                SaveFileDialog waveformSave = new SaveFileDialog();
                waveformSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                waveformSave.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
                waveformSave.FileName = wave.Name;

                if (waveformSave.ShowDialog(this) == DialogResult.OK)
                {
                    String waveFilepath = waveformSave.FileName;
                    if (!string.IsNullOrEmpty(waveFilepath))
                    {

                        using (StreamWriter write = new StreamWriter(waveFilepath))
                        {
                            ATError err = wave.GeneratePointsData(sampleRate);
                            if (err.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                            {
                                write.WriteLine("# Sample rate: " + sampleRate.ToString());
                                write.WriteLine("# Samples: " + wave.WaveformValues.Length.ToString());

                                for (int i = 0; i < wave.WaveformValues.Length; i++)
                                {
                                    write.WriteLine(wave.WaveformValues[i].ToString());
                                }
                            }
                            else
                            {
                                MessageBox.Show("Unable to generate waveform values", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                mytracer.traceException("WaveformEditor", "ExportWaveform()", ex);
                MessageBox.Show("An error occured exporting waveform: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
