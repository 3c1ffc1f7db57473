/*
 * Edits an amplitude profile: an ordered list of waveform components combined sample by sample
 * into one segment. The segment is bounded by lower and upper amplitude levels and a lower
 * frequency, and is plotted against frequency up to the sample rate. Load sizes the segment from a
 * settings bit count, builds the bandwidth list, and fills the grid and graph from
 * AmplitudeProfile. Every edit in the component panel goes through ConfirmComponent, which
 * rebuilds the component from the controls, replaces or appends it by Index, checks sample bounds
 * and redraws. The fillMode flag and the panel's visibility keep ConfirmComponent inert while code
 * fills the controls. Save writes the limits back before generating and saving points.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing;

using System.IO;


using MelleVex.Instruments.AWG4000.Classes;
using ATTracer = MelleVex.Instruments.AWG4000.Control.ATTracer;
using ATError = MelleVex.Instruments.AWG4000.Control.ATError;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using NationalInstruments.Analysis.Math;

namespace MelleVex.Instruments.AWG4000
{
	public partial class AmplitudeProfileEditor : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		#region Utility property
        /// <summary>
        /// Get/Set the sampleRate for the Arbitrary Amplitude Profile
        /// </summary>
		public double SampleRate
		{
			get{ return sampleRate;}
			// Only stores the rate. SetFormFields and UpdateSampleRate read it to build the axis
			// and the bandwidth list, so set it before the form loads, or call UpdateSampleRate
			// afterwards.
			set{ sampleRate = value;}
		}
		/// <summary>
        /// Get/Set the Amplitude Profile object
		/// </summary>
		internal WaveformAmplitudeProfile AmplitudeProfile
		{
			get { return ampProfile; }
			// Load reads this object once to fill the grid and graph, so assign it before the form
			// loads. The constructor supplies a fresh profile so the field is not null beforehand.
			set { ampProfile = value; }
		}
		/// <summary>
        /// Get/Set the Functionality Mode (Edit/View)
		/// </summary>
		public Functionality FunctionalityMode
		{
			get { return functionalityMode; }
			set { functionalityMode = value; }
		}
		/// <summary>
        /// Get/Set the amplitude profile filename
		/// </summary>
		public String AmplitudeFilename
		{
			get { return amplitudeFilename; }
			// Save writes the profile to this path, and SaveFromFileComponentData puts copied data
			// files in the same directory.
			set { amplitudeFilename = value; }
		}
		#endregion

		#region Utility class
		/// <summary>
		/// Number format that scales positive values into a metric prefix and prints the scaled
		/// value with at most two decimals through the base "0.##" numeric formatter.
		/// </summary>
		private class CustomFormatString : 
			NationalInstruments.UI.FormatString
		{
			/// <summary>
            /// Create a CustomFormatString
			/// </summary>
			public CustomFormatString() : base(NationalInstruments.UI.FormatStringMode.Numeric, @"0.##")
			{
			}
			#region Utility methods
            /// <summary>
            /// Return a formatted numeric value
            /// </summary>
            /// <param name="value">The numeric value to convert into formatted string</param>
            /// <returns>The formatted string</returns>
			public override string FormatDouble(double value)
			{
				// Only positive values are scaled; zero and negatives go straight to the base
				// format. The tests run from the smallest prefix up, so the first bound that holds
				// picks the scale: 0.0025 fails the 1e-9, 1e-6 and 1e-3 tests, passes the < 1
				// test, and prints as 2.5 m.
				if (value > 0)
				{
					if (value < 1e-9)
						return base.FormatDouble(value * 1e12) + " p";
     
					if (value < 1e-6)
						return base.FormatDouble(value * 1e9) + " n";
     
					if (value < 1e-3)
						return base.FormatDouble(value * 1e6) + " u";
     
					if (value < 1)
						return base.FormatDouble(value * 1e3) + " m";
     
					// Values from 1 to 1000 inclusive fall through unscaled. Larger values are
					// divided by 1000 once, so 2500 prints as 2.5 k and 5e6 prints as 5000 k.
					if (value > 1000)
						return base.FormatDouble(value / 1000) + " k";
				}
				else
					return base.FormatDouble(value);
				return base.FormatDouble(value);
			}
			#endregion
		}
		#endregion

		#region Attributes
		/// <summary>
		/// Receives the traces from GenerateSegmentData, ReadFile and SaveFromFileComponentData,
		/// which catch their exceptions instead of passing them on.
		/// </summary>
		private ATTracer mytracer = new ATTracer();
		/// <summary>
		/// The field name of numericEdit Control
		/// </summary>
		private const string FIELD_NUMERIC_EDIT = "numericEdit";
		/// <summary>
		/// The label name of numericEdit Control
		/// </summary>
		private const string LABEL_NUMERIC_EDIT = "label";
        /// <summary>
        /// The default name for component
        /// </summary>
		private const string DEFAULT_NAME_COMPONENT = "Component";
        /// <summary>
        /// The file name of the amplitude profile
        /// </summary>
		private string amplitudeFilename;
        /// <summary>
        /// The component index
        /// </summary>
		private byte indexComponent;
        /// <summary>
        /// The currently working component
        /// </summary>
        private WaveformComponent component;
        /// <summary>
        /// The Amplitude Profile object
        /// </summary>
        private WaveformAmplitudeProfile ampProfile;
        /// <summary>
        /// The arbitrary wave generator sample rate
        /// </summary>
        private double sampleRate;
        /// <summary>
        /// The power of two number of points each segment consists of
        /// </summary>
        private uint segmentPoints;
        /// <summary>
        /// The single segment sample rate
        /// </summary>
        private double segmentSampleRate;
        /// <summary>
        /// The sample step of the amplitude profile
        /// </summary>
        private double timeUnit;
        /// <summary>
        /// The fill mode
        /// </summary>
        private bool fillMode;
		/// <summary>
        /// The graph configuration
        /// </summary>
        private WaveformGraphConfig graphConfig;
        /// <summary>
        /// The components functionality type
        /// </summary>
        private Functionality functionalityMode;
		#endregion

        #region Delegates and Events

        /// <summary>
        /// Delegates to handle the controller logic execution that must be performed in the UI thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void AmplitudeEditorChangedHandler(object sender, EventArgs e);

        /// <summary>
        ///  Method to handle Amplitude Editor Changed Event
        /// </summary>
        public event AmplitudeEditorChangedHandler AmplitudeEditorChangedEvent;
        #endregion

        #region Constructor
        /// <summary>
        /// Create the Amplitude Profile Editor form
        /// </summary>
        public AmplitudeProfileEditor()
		{
			// Must run first, since every statement below touches controls that
			// InitializeComponent creates.
			InitializeComponent();

            // The application-wide font and background override the designer values; Load applies
            // them again.
            this.Font = Properties.Settings.Default.FontApp;
            this.BackColor = Properties.Settings.Default.ColorBackAppl;
            //reset all child controls
            foreach (System.Windows.Forms.Control c in Controls)
            {
                // Only the form's direct children are iterated here; any descent into nested
                // controls is left to Utils.ResetAllControlsBackColor.
                Utils.ResetAllControlsBackColor(c);
            }
            // Starts with a fresh profile so ampProfile is not null before the AmplitudeProfile
            // property is set.
            ampProfile = new WaveformAmplitudeProfile();
            graphConfig = new WaveformGraphConfig();
            // Default plot look. GenerateWave reads line style, line step, point style and fill
            // mode from graphConfig for each plot it builds, while its own yellow overrides the
            // colors.
            graphConfig.PlotPointColor = Color.LightGreen;
            graphConfig.PlotLineStyle = LineStyle.Solid;
            graphConfig.PlotLineStep = LineStep.None;
            graphConfig.PlotPointStyle = PointStyle.EmptySquare;
            graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.None;
			// Combo item order matters, because Add selects index 0 of each list (DC level and
			// add) for a new component.
			PopulateComponentSignalType();
            PopulateComponentOperationType();
            SetToolstripImages();
            this.toolStripOperations.Renderer = new Renderers.WindowsVistaRenderer();
            this.toolStripGraphControls.Renderer = new Renderers.WindowsVistaRenderer();
            this.toolStripOperations.AutoSize = true;
            this.toolStripGraphControls.AutoSize = true;
		}
        #endregion

        #region GUI handlers
        /// <summary>
        /// Save data on the file
        /// </summary>
        /// <returns>True if operation is successfull</returns>
		public bool Save()
		{
			ATError result = null;
			// Limits are copied from the controls first, so the saved profile matches the screen
			// even if no edit went through ConfirmComponent. Duration stores the bandwidth combo
			// index, not a time, and Load restores it through SelectedIndex.
			ampProfile.IntermediateSegment.Duration = cbBandwidth.SelectedIndex;
			ampProfile.AmplitudeInf = tbAmplitdueInf.Value;
			ampProfile.AmplitudeSup = tbAmplitudeSup.Value;
			ampProfile.FrequencyInf = tbFrequencyInf.Value;

			// TabText carries the document title used as the prefix of each message box below.
			string caption = base.TabText;
			// The bounds check comes first. It regenerates each component's values at
			// segmentPoints and fails on any NaN sample or on samples outside the tbAmplitdueInf
			// range.
			if (!CheckAmplitudeConstraint(ampProfile.IntermediateSegment.ComponentList))
			{
				MessageBox.Show(caption + "\nError: Out of range samples values\nPlease correct errors before saving data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;				
			}
			// Regenerates the segment points at the power-of-two size from Load. Only ErrorSource
			// is tested here, whereas the file save below is judged by ErrorCode.
			result = ampProfile.GeneratePointsData(segmentPoints);
			if (result.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
			{
				MessageBox.Show(caption + "\nError: " + result.ErrorDescription + "\nPlease correct errors before saving data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			
			result = ampProfile.Save(AmplitudeFilename);
			if (result.ErrorCode != 0)
			{
				MessageBox.Show(caption + ":An error occured during saving data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			// A trailing '*' in the title is treated as the unsaved marker and stripped on
			// success; TabText is synced so the dock tab shows the same text.
			this.Text = this.Text.TrimEnd(new char[] { '*' });
			base.TabText = this.Text;
			return true;
		}
        /// <summary>
        /// Populate Component Signat Type ComboBox control
        /// </summary>
		private void PopulateComponentSignalType()
		{
			// Items are the display strings of each SignalType. The handlers convert the selected
			// text back with Utils.SegmentTypeString2Value, so text and enum must round-trip
			// exactly.
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.DCLevel));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Sine));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Cosine));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Triangle));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Rectangle));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Sawtooth));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.IncreaseRamp));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.DecreaseRamp));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Pulse));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Exponential));
			cbComponentSignalType.Items.Add(Utils.SegmentTypeValue2String(SignalType.FromFile));

		}
        /// <summary>
        /// Populate Component Operation Type ComboBox control
        /// </summary>
        private void PopulateComponentOperationType()
		{
			// ConfirmComponent maps the operation text back with
			// Utils.ComponentOperationTypeString2Value; index 0, add, is the default that Add
			// selects.
			cbComponentOperation.Items.Add(Utils.ComponentOperationTypeValue2String(ComponentOperationType.OperationAdd));
			cbComponentOperation.Items.Add(Utils.ComponentOperationTypeValue2String(ComponentOperationType.OperationSub));
			cbComponentOperation.Items.Add(Utils.ComponentOperationTypeValue2String(ComponentOperationType.OperationMultiply));
			cbComponentOperation.Items.Add(Utils.ComponentOperationTypeValue2String(ComponentOperationType.OperationDivide));
		}
        /// <summary>
        /// Handle Component signal type ComboBox selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbComponentSignalType_SelectedValueChanged(object sender, EventArgs e)
		{
			// A throwaway component of the chosen type supplies the parameter list that
			// SetComponentParametersField lays out.
			WaveformComponent defComponent = new WaveformComponent();
			defComponent.ComponentSignal = Utils.SegmentTypeString2Value(cbComponentSignalType.Text);
			// fillMode stops the value events raised while the edits are filled from reaching
			// ConfirmComponent mid-layout. The call below then stores the component once, with all
			// default values.
			fillMode = true;
			SetComponentParametersField(defComponent, true);
			fillMode = false;
			// Stores the default-valued component under the Index in tbIndex, replacing the entry
			// with that Index. This does nothing while the panel is hidden, as it is during Add
			// and grid selection.
			ConfirmComponent();
		}
        /// <summary>
        /// Set component parameters field
        /// </summary>
        /// <param name="item">The working component</param>
        /// <param name="setDefaults">True for putting default values (creation mode false for otherwise</param>
		private void SetComponentParametersField(WaveformComponent item, bool setDefaults)
		{
			// Lays out up to five label/edit pairs, named label0..label4 and
			// numericEdit0..numericEdit4, one per parameter in order, and looks them up by name in
			// groupBoxComponentParam. Each used edit's Tag holds its ParameterType, which is how
			// ConfirmComponent reads values back. Components are expected to have at most five
			// parameters, matching the five pairs.
			string unitMeasure, labelName, fieldName;
			double minValue, maxValue, step;
			double deltaAmp = 0;

			//GUI update
			if (item.ComponentSignal == SignalType.FromFile)
			{
				// FromFile components have no numeric parameters, so all five pairs are hidden and
				// untagged and ConfirmComponent collects none of them.
				for (int j = 0; j <= 4; j++)
				{
					labelName = LABEL_NUMERIC_EDIT + j.ToString();
					fieldName = FIELD_NUMERIC_EDIT + j.ToString();
					this.groupBoxComponentParam.Controls[labelName].Visible = false;
					this.groupBoxComponentParam.Controls[fieldName].Visible = false;
					this.groupBoxComponentParam.Controls[fieldName].Tag = null;
				}
				// The path is cleared first, so a component without a FileSource string shows an
				// empty box. If several non-empty FileSource entries exist, the last one wins.
				tbFromFilePath.Text = "";
				for (int i = 0; i < item.ListParameter.Count; i++)
				{
                    if ((item.ListParameter[i].Parameter == ParameterType.FileSource) && (!String.IsNullOrEmpty(item.ListParameter[i].ParameterString)))
					{
                        tbFromFilePath.Text = item.ListParameter[i].ParameterString;
					}
				}
				// Moves the file group up to sit level with the Name row, 13 pixels above the
				// label's top.
				groupBoxFromFile.Top = this.labelName.Top - 13;
				groupBoxFromFile.Visible = true;
				return;
			}
			else
			{
				groupBoxFromFile.Visible = false;
			}
			
			// Parameter i fills pair i. Ranges start from Utils.GetParameterAttributes and are
			// then adjusted per type by SetRangeSpecialCase.
			for (int i = 0; i < item.ListParameter.Count; i++)
			{
				Utils.GetParameterAttributes(item.ListParameter[i].Parameter, out unitMeasure, out minValue, out maxValue, out step);
                // Reset for each parameter because SetRangeSpecialCase writes a default only for
                // some types; the others keep 0.
                deltaAmp = 0;
                SetRangeSpecialCase(item.ListParameter[i].Parameter, ref unitMeasure, ref minValue, ref maxValue, ref deltaAmp);
				labelName = LABEL_NUMERIC_EDIT + i.ToString();
				fieldName = FIELD_NUMERIC_EDIT + i.ToString();
				NumericEdit nEd = (NumericEdit)this.groupBoxComponentParam.Controls[fieldName];
				this.groupBoxComponentParam.Controls[labelName].Visible = true;
				nEd.Tag = item.ListParameter[i].Parameter;
				// In creation mode the default overwrites the item's own value: 1 for Frequency,
				// 10 for Delay, Width and TimeConstant, 0 otherwise.
				if(setDefaults)
					item.ListParameter[i].ParameterValue = deltaAmp;
				// Range is set before Value so the coerce-to-range mode clamps the assigned value
				// to the new limits; an Amplitude of 8 would show as 6.
				nEd.Range = new Range(minValue, maxValue);
				if (item.ListParameter[i].Parameter == ParameterType.Cycles)
				{
					this.groupBoxComponentParam.Controls[labelName].Text = "Cycles";
					nEd.Value = item.ListParameter[i].ParameterValue;
					// Cycles use a coercion interval of 1; other parameters use the step from
					// Utils.GetParameterAttributes.
					nEd.CoercionInterval = 1;
				}
				else
				{
					nEd.Value = item.ListParameter[i].ParameterValue;
					nEd.CoercionInterval = step;
					if (item.ListParameter[i].Parameter == ParameterType.VInf)
					{
						// VInf and VO get the fixed labels Ainf and A0 with no unit; every other
						// label joins the parameter's display name and its unit.
						this.groupBoxComponentParam.Controls[labelName].Text = "Ainf";
					}
					else if (item.ListParameter[i].Parameter == ParameterType.VO)
					{
						this.groupBoxComponentParam.Controls[labelName].Text = "A0";
					}
					else
					{
						this.groupBoxComponentParam.Controls[labelName].Text = Utils.ParameterTypeValue2String(item.ListParameter[i].Parameter) + " " + unitMeasure;
					}

				}
				nEd.Visible = true;

			}
			// Hides the pairs past the last parameter and clears their Tag, so no ParameterType
			// survives from a previous component.
			for (int i = item.ListParameter.Count; i <= 4; i++)
			{
				labelName = LABEL_NUMERIC_EDIT + i.ToString();
				fieldName = FIELD_NUMERIC_EDIT + i.ToString();
				this.groupBoxComponentParam.Controls[labelName].Visible = false;
				this.groupBoxComponentParam.Controls[fieldName].Visible = false;
                this.groupBoxComponentParam.Controls[fieldName].Tag = null;
			}

		}
        /// <summary>
        /// Toolstrip operations click handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void toolStripOperations_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Toolbar items are told apart by Name.
			if (e.ClickedItem.Name == toolStripBtnAddComponent.Name)
			{
				// Hiding the panel first makes ConfirmComponent return early while the name, index
				// and combos are filled, so their events store nothing. Clearing component makes
				// ConfirmComponent skip the duplicate-name check for the new entry.
				groupBoxComponentParam.Visible = false;
				component = null;
                //get the new index and the default name
                indexComponent++;
                // indexComponent is a byte incremented before use, so after a reset the first new
                // component is Component1. Past 255 it wraps to 0 under default unchecked
                // arithmetic.
                String newItemString = DEFAULT_NAME_COMPONENT + indexComponent.ToString();
                WaveformComponent newComponentItem = new WaveformComponent(newItemString, indexComponent);
				tbComponentName.Text = newItemString;
                // The hidden tbIndex carries the Index that ConfirmComponent parses to find or
                // append the component.
                tbIndex.Text = indexComponent.ToString();
				cbComponentSignalType.SelectedIndex = 0;
				cbComponentOperation.SelectedIndex = 0;
				groupBoxComponentParam.Visible = true;
                // With the panel now visible, laying out defaults and confirming appends the new
                // component to the list and the grid and selects its row.
                SetComponentParametersField(newComponentItem, true);	
                ConfirmComponent();
			}
			else if (e.ClickedItem.Name == toolStripBtnDeleteComponent.Name)
			{
				// Only the first selected row is used, since the grid disallows multi-select. Cell
				// 0 is the hidden Idx column, which holds the component Index.
				if (dataGridModulation.SelectedRows.Count > 0)
				{
					DataGridViewCellCollection cells = dataGridModulation.SelectedRows[0].Cells;
                    byte idx = byte.Parse(cells[0].Value.ToString());

					// Lookup is by Index rather than name, so grid and list stay linked after
					// renames.
					component = FindWaveformComponent(ampProfile.IntermediateSegment.ComponentList, idx);
					if (component != null)
					{
						ampProfile.IntermediateSegment.ComponentList.Remove(component);
						dataGridModulation.Rows.Remove(dataGridModulation.SelectedRows[0]);
						groupBoxComponentParam.Visible = false;
                        //draw data
                        if (ampProfile.IntermediateSegment.ComponentList.Count > 0)
                        {
                            // Remaining components are redrawn and rechecked so the bounds warning
                            // reflects the shorter list.
                            DrawChart();
                            if (!CheckAmplitudeConstraint(ampProfile.IntermediateSegment.ComponentList))
                            {
                                SetErrorText("Bounds", true);
                            }
                            else
                            {
                                SetErrorText("", false);
                            }
                        }
                        else
                        {
                            // With no components left, the plots are cleared and numbering
                            // restarts at Component1.
                            amplitudeGraph.Plots.Clear();
                            indexComponent = 0;
                        }
					}
				}
			}
			else if (e.ClickedItem.Name == toolStripBtnDeleteAll.Name)
			{
				// Only a Yes continues; the question has just Yes and No.
				if (MessageBox.Show("Do you want to delete all segments?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;
				groupBoxComponentParam.Visible = false;
				// Same reset as UpdateSampleRate minus the axis rebuild: it hides the panel and
				// warning, empties list, grid and plots, and restarts numbering.
				tb_error.Visible = false;
				ampProfile.IntermediateSegment.ComponentList.Clear();
				dataGridModulation.Rows.Clear();
                amplitudeGraph.Plots.Clear();
                indexComponent = 0;
			}
		}
        /// <summary>
        /// Set form fields
        /// </summary>
		private void SetFormFields()
		{
			double freq;
			string strVal;
			double val;
			// The graph spans 0 to sampleRate in frequency and -1 to 1 in amplitude; the bandwidth
			// list is then rebuilt from sampleRate.
			NationalInstruments.UI.XAxis xAxis = scatterPlot1.XAxis;
			NationalInstruments.UI.YAxis yAxis = scatterPlot1.YAxis;

			NationalInstruments.UI.Range rangeXAxis = new Range(0, sampleRate);
            xAxis.Caption = "Frequency [Hz]";
			xAxis.Range = rangeXAxis;
			NationalInstruments.UI.Range rangeYAxis = new Range(-1, 1);
			yAxis.Caption = "Amplitude";
			yAxis.Range = rangeYAxis;
			scatterPlot1.XAxis = xAxis;
			scatterPlot1.YAxis = yAxis;
			freq = sampleRate;

			cbBandwidth.Items.Clear();
			// Builds 20 entries halving from sampleRate, then a 21st, so index n means sampleRate
			// / 2^n, which cbBandwidth_SelectedValueChanged relies on. For 1 MHz, 1e6 is not above
			// 1e6, so entry 0 reads 1000k, then 500k, 250k and so on. Entries at or below 1000
			// carry no suffix.
			for (int i = 0; i < 20; i++)
			{
				if (freq > 1000000)
				{
					val = freq/1000000;
					// The format drops trailing zeros and keeps up to nine decimals, so 1.5 MHz
					// reads 1.5M. ParseBandwidth strips the suffix and multiplies back.
					strVal = val.ToString("#.#########") + "M";
				}
				else if (freq > 1000)
				{
					val = freq/1000;
					strVal = val.ToString("#.#########") + "k";
				}
				else
					strVal = freq.ToString("#.#########");
				this.cbBandwidth.Items.Add( strVal);
				freq = freq / 2 ;
			}
            // The last entry uses a leading-zero format, so a value under 1 keeps its 0 before the
            // point. For 1 MHz it is 1e6 / 2^20.
            strVal = freq.ToString("0.#########");
			this.cbBandwidth.Items.Add(strVal);
			// Selecting index 0 raises cbBandwidth_SelectedValueChanged, which resets the lower
			// frequency to 0 and disables it.
			this.cbBandwidth.SelectedIndex = 0;

		}
        /// <summary>
        /// Handle ComboBox Component Bandwidth selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cbBandwidth_SelectedValueChanged(object sender, EventArgs e)
		{

			// delta is the selected bandwidth, sampleRate / 2^index: 1 MHz at index 2 gives 250
			// kHz. It is computed in float, so very large rates lose some precision.
			float delta = (float)(sampleRate / (Math.Pow(2, cbBandwidth.SelectedIndex)));
			// Any index above 0 leaves room for a lower frequency from 0 to sampleRate - delta in
			// steps of delta (0, 250k, 500k or 750k in the example), so the band never passes
			// sampleRate. Each change resets it to 0.
			if (delta < sampleRate)
			{
				tbFrequencyInf.Range = new NationalInstruments.UI.Range(0, sampleRate - delta);
				tbFrequencyInf.CoercionInterval = delta;
				tbFrequencyInf.CoercionMode = NumericCoercionMode.ToInterval;
				tbFrequencyInf.Value = 0;
				tbFrequencyInf.Enabled = true;
			}
			else
			{
				// Index 0 spans the whole rate, so the lower frequency is pinned to 0 and
				// disabled.
				tbFrequencyInf.Value = 0;
				tbFrequencyInf.Enabled = false;
			}
			// UpdateChartData copies the new bandwidth index into the profile unless fillMode is
			// set, then the chart is redrawn with the new band.
			if (ampProfile.IntermediateSegment.ComponentList.Count > 0)
			{
				UpdateChartData();
				DrawChart();
			}
		}
        /// <summary>
        /// Parse the bandwidth text into a double number
        /// </summary>
        /// <returns>The double value</returns>
		private double ParseBandwidth()
		{
			double bandwidth;
			// Reverses the list formatting: 500k gives 500000 and 1.5M gives 1500000, and
			// unsuffixed text is parsed as is. Parsing uses the current culture, the same one that
			// formatted the entries.
			if (cbBandwidth.Text.Contains("M"))
			{
				bandwidth = double.Parse(cbBandwidth.Text.TrimEnd(new char[] { 'M' })) * 1000000;
			}
			else if (cbBandwidth.Text.Contains("k"))
			{
                bandwidth = double.Parse(cbBandwidth.Text.TrimEnd(new char[] { 'k' })) * 1000;
			}
			else
			{
				bandwidth = double.Parse(cbBandwidth.Text);
			}
			return bandwidth;
		}
        /// <summary>
        /// Find bandwidth (indexed in a list) from frequency
        /// </summary>
        /// <param name="freq">The horizontal frequency</param>
        /// <returns>The bandwidth indexed in a list</returns>
		private string FindBandwidth(double freq)
		{
			string strBand;
			// Uses the same thresholds and format as SetFormFields, so a frequency that is one of
			// the halvings yields the exact text of its list entry: 250000 gives 250k.
			if (freq > 1000000)
				strBand = (freq / 1000000).ToString("#.#########") + "M";
			else if (freq > 1000)
				strBand = (freq / 1000).ToString("#.#########") + "k";
			else
				strBand = freq.ToString("#.#########");
			return strBand;
		}
        /// <summary>
        /// Handle Amplitude Profile Editor form load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void AmplitudeProfileEditor_Load(object sender, EventArgs e)
		{
            this.Font = Properties.Settings.Default.FontApp;
            this.BackColor = Properties.Settings.Default.ColorBackAppl;
            // segmentPoints is 2^bits from the settings, so 8 bits give 256 points.
            // segmentSampleRate is its reciprocal, 1/256 = 0.00390625, which
            // CheckAmplitudeConstraint uses to generate points and convert parameters.
            segmentPoints = (uint)Math.Pow(2, Properties.Settings.Default.AmplitudeProfilePointsBits);
            segmentSampleRate = (double)1 / segmentPoints;
            // Hides any bounds warning left from an earlier state.
            SetErrorText("", false);
            // fillMode stays set through the whole load, so control events raised by the
            // assignments below neither call ConfirmComponent nor overwrite the profile through
            // UpdateChartData.
            fillMode = true;
			SetFormFields();
            if ((ampProfile != null) && (ampProfile.IntermediateSegment.ComponentList != null))
            {
                // Order matters. Setting the bandwidth index sets the lower frequency's range and
                // resets it to 0, so FrequencyInf must be assigned afterwards or it would be lost.
                cbBandwidth.SelectedIndex = (int)ampProfile.IntermediateSegment.Duration;
                tbAmplitdueInf.Value = ampProfile.AmplitudeInf;
                tbAmplitudeSup.Value = ampProfile.AmplitudeSup;
                tbFrequencyInf.Value = ampProfile.FrequencyInf;
                for (int i = 0; i < ampProfile.IntermediateSegment.ComponentList.Count; i++)
                {
                    // Each row carries the Index in the hidden Idx column and the name in the
                    // visible column.
                    dataGridModulation.Rows.Add(new object[] { ampProfile.IntermediateSegment.ComponentList[i].Index, ampProfile.IntermediateSegment.ComponentList[i].Name });
                    // After loading, indexComponent equals the highest component Index, and new
                    // components are numbered from there.
                    if (ampProfile.IntermediateSegment.ComponentList[i].Index > indexComponent)
                        indexComponent = (byte)ampProfile.IntermediateSegment.ComponentList[i].Index;
                }
                // Final draw with every restored limit. Any earlier draw from a value handler is
                // replaced, since DrawChart clears all plots.
                DrawChart();
            }
            fillMode = false;
		}
        /// <summary>
        /// Draw Amplitude Profile chart
        /// </summary>
        /// <returns>True if operation success</returns>
		private bool DrawChart()
		{
			ScatterPlot generateWave;
			double xStart = 0, maxi = 0;
			// Every call rebuilds from scratch. Plots are cleared and the cursor button unchecked,
			// which removes any cursor through its CheckStateChanged handler when it was checked.
			amplitudeGraph.Plots.Clear();
			tsbGraph_ShowCursor.Checked = false;

			// An empty list leaves a blank graph and still counts as success.
			if ((ampProfile.IntermediateSegment.ComponentList == null) || (ampProfile.IntermediateSegment.ComponentList.Count == 0))
				return true;
			// timeUnit is the frequency spacing between segment points, bandwidth / segmentPoints:
			// 500000 / 256 = 1953.125 Hz.
			maxi = ParseBandwidth();
			timeUnit = maxi / segmentPoints;
			xStart = tbFrequencyInf.Value;
			// Builds three plots in fixed order: 0 is the flat lead-in at AmplitudeInf, 1 the
			// generated segment, 2 the flat tail at AmplitudeSup. AddWaveformCursor relies on this
			// indexing.
			generateWave = GenerateWave(0, xStart, null);
			amplitudeGraph.Plots.Add(generateWave);
			// On a generation error only the lead-in plot remains and false is returned.
			ATError result = ampProfile.GeneratePointsData(segmentPoints);
			if (result.ErrorSource != (int)Control.ErrorSource.ErrorSourceNone)
			{
				return false;
			}
			generateWave = GenerateWave(1, xStart, ampProfile.IntermediateSegment);
			generateWave.PointColor = System.Drawing.Color.Yellow;
			generateWave.LineColor = System.Drawing.Color.Yellow;
			amplitudeGraph.Plots.Add(generateWave);
			// The tail starts where the band ends, at FrequencyInf + bandwidth. With 100 kHz and
			// 500 kHz it runs from 600 kHz up to sampleRate.
			xStart = xStart + ParseBandwidth();
			generateWave = GenerateWave(2, xStart, null);
			generateWave.PointColor = System.Drawing.Color.Yellow;
			generateWave.LineColor = System.Drawing.Color.Yellow;
			amplitudeGraph.Plots.Add(generateWave);
			return true;
		}
        /// <summary>
        /// Update chart data
        /// </summary>
		private void UpdateChartData()
		{
			// Skipped during fillMode, so loading the controls by code cannot overwrite the very
			// profile values they are being loaded from.
			if (!fillMode)
			{
                ampProfile.IntermediateSegment.Duration = cbBandwidth.SelectedIndex;
                ampProfile.AmplitudeInf = tbAmplitdueInf.Value;
                ampProfile.AmplitudeSup = tbAmplitudeSup.Value;
                ampProfile.FrequencyInf = tbFrequencyInf.Value;
			}
		}
        /// <summary>
        /// Generate wave plot
        /// </summary>
        /// <param name="step">Generation type (head-signal-tail)</param>
        /// <param name="defaultStart">The plot start point</param>
        /// <param name="ampSegment">The waveform segment containing points</param>
        /// <returns>The scatter plot</returns>
		private ScatterPlot GenerateWave(byte step, double defaultStart, WaveformSegment ampSegment)
		{
			ScatterPlot plot = new ScatterPlot();
			double[] xData;
			double[] yData;
			// PlotXY takes x first, so the array named yData holds frequencies on the x axis and
			// xData holds amplitudes. Step 0 draws AmplitudeInf from frequency 0 to defaultStart.
			if (step == 0)
			{
				yData = new double[2];
				xData = new double[2];
				yData[0] = 0;
				xData[0] = ampProfile.AmplitudeInf;
				yData[1] = defaultStart;
				xData[1] = ampProfile.AmplitudeInf;
			}
			else if (step == 1)
			{
                // Step 1 uses the segment's generated values as amplitudes, placed at defaultStart
                // + timeUnit, + 2*timeUnit and so on. With 256 points, a FrequencyInf of 100000
                // and a timeUnit of 1953.125, they run from 101953.125 to 600000.
                xData = ampSegment.WaveSegmentValues;
                yData = new double[xData.Length];
                yData[0] = defaultStart + timeUnit;
                for (int i = 1; i < yData.Length; i++)
				{
                    yData[i] = yData[i - 1] + timeUnit;
				}
			}
			else
			{
				// Any other step draws AmplitudeSup from defaultStart to sampleRate.
				yData = new double[2];
				xData = new double[2];
				yData[0] = defaultStart;
				xData[0] = ampProfile.AmplitudeSup;
				yData[1] = sampleRate;
				xData[1] = ampProfile.AmplitudeSup;
			}
			// Every plot starts yellow. Style, step, point and fill come from graphConfig, while
			// colors, widths and anti-aliasing chosen through the menus are not reapplied here.
			plot.PointColor = System.Drawing.Color.Yellow;
			plot.LineColor = System.Drawing.Color.Yellow;
			plot.LineStyle = graphConfig.PlotLineStyle;
			plot.LineStep = graphConfig.PlotLineStep;
			plot.PointStyle = graphConfig.PlotPointStyle;
			plot.FillMode = graphConfig.PlotFillBaseMode;
			// All plots share the graph's first axes, which lets amplitudeGraph_AfterDrawPlotArea
			// map coordinates through plot 0 alone.
			plot.XAxis = amplitudeGraph.XAxes[0];
			plot.YAxis = amplitudeGraph.YAxes[0];
			plot.PlotXY(yData, xData);
			return plot;
		}
        /// <summary>
        /// Generate segment data
        /// </summary>
        /// <param name="length">Length of curve data</param>
        /// <param name="listComp">The components list</param>
        /// <returns></returns>
		private double[] GenerateSegmentData(int length, List<WaveformComponent> listComp)
		{
            // The result has the requested length. The first component's values are copied in as
            // the base, and its Operation is not used.
            double[] data = new double[length];
            double[] cValues;
			bool first = true;
			try
			{
                foreach (WaveformComponent comp in listComp)
				{
					if (first)
					{
                        Array.Copy(comp.WaveComponentValues, data, comp.WaveComponentValues.Length);
                        first = false;
					}
					else
					{
						// Later components are folded in, in list order, each with its own
						// operation, element by element: [1,2], then add [0.5,0.5], then multiply
						// [2,2] gives [3,5]. Order therefore matters for subtraction and division,
						// and dividing by a zero sample yields infinity or NaN.
						cValues = comp.WaveComponentValues;
						if (comp.Operation == ComponentOperationType.OperationAdd)
						{
							for (int i = 0; i < data.Length; i++)
							{
								data[i] = data[i] + cValues[i];
							}
						}
						else if (comp.Operation == ComponentOperationType.OperationSub)
						{
							for (int i = 0; i < data.Length; i++)
							{
								data[i] = data[i] - cValues[i];
							}
						}
						else if (comp.Operation == ComponentOperationType.OperationMultiply)
						{
							for (int i = 0; i < data.Length; i++)
							{
								data[i] = data[i] * cValues[i];
							}
						}
						else if (comp.Operation == ComponentOperationType.OperationDivide)
						{
							for (int i = 0; i < data.Length; i++)
							{
								data[i] = data[i] / cValues[i];
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, such as one from a component with fewer values than length, is
				// traced, and the data combined so far is returned.
				mytracer.traceException("WaveformEditor", "GenerateSegmentData", ex);
			}
			return data;
		}
        /// <summary>
        /// Handle Component data grid view clicks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void dataGridModulation_Click(object sender, EventArgs e)
		{
			// Loads the selected component into the panel. The panel is hidden first, so the combo
			// and name assignments, whose events lead to ConfirmComponent, store nothing while it
			// is filled.
			if (dataGridModulation.SelectedRows.Count > 0)
			{
				DataGridViewCellCollection cells = dataGridModulation.SelectedRows[0].Cells;
                // The hidden Idx cell holds the Index; byte.Parse matches the byte indices that
                // indexComponent hands out.
                byte idx = byte.Parse(cells[0].Value.ToString());
				// component stays as the one being edited. ConfirmComponent compares its Name with
				// the name box to decide whether to run the duplicate-name check.
				component = FindWaveformComponent(ampProfile.IntermediateSegment.ComponentList, idx);
                if (component != null)
				{
					groupBoxComponentParam.Visible = false;
                    tbComponentName.Text = component.Name;
                    tbIndex.Text = component.Index.ToString();
                    cbComponentOperation.Text = Utils.ComponentOperationTypeValue2String(component.Operation);
                    cbComponentSignalType.Text = Utils.SegmentTypeValue2String(component.ComponentSignal);
                    // setDefaults is false, so the stored parameter values are shown rather than
                    // replaced.
                    SetComponentParametersField(component, false);
					groupBoxComponentParam.Visible = true;
				}
			}
		}
        /// <summary>
        /// Find and return WeaveformComponent item from list
        /// </summary>
        /// <param name="list">Components list</param>
        /// <param name="indexToFind">Compenent index to search</param>
        /// <returns>The found Waveform Component item</returns>
        private static WaveformComponent FindWaveformComponent(List<WaveformComponent> list, byte indexToFind)
        {
            // Returns the first component with that Index, or null when none matches.
            return list.Find(x => x.Index == indexToFind);
        }
        /// <summary>
        /// Find and return WeaveformComponent item from list
        /// </summary>
        /// <param name="list">Components list</param>
        /// <param name="nameToFind">Compenent name to search</param>
        /// <returns>The found Waveform Component item</returns>
        private static WaveformComponent FindComponentByName(List<WaveformComponent> list,String nameToFind)
        {
            // Exact, case-sensitive match; returns the first hit or null.
            return list.Find(x => x.Name == nameToFind);
        }
        /// <summary>
        /// Handle Frequency Inf number control after change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void tbFrequencyInf_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Redraws only when components exist. UpdateChartData writes the new lower frequency
			// into the profile unless fillMode is set.
			if ((ampProfile != null) && (ampProfile.IntermediateSegment.ComponentList.Count > 0))
			{
				UpdateChartData();
				DrawChart();
			}
		}
        /// <summary>
        /// Handle Inferior Amplitude number control changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void tbAmplitdueInf_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Same pattern for the lower amplitude, which the lead-in plot draws as its level.
			if ((ampProfile != null) && (ampProfile.IntermediateSegment.ComponentList.Count > 0))
			{
				UpdateChartData();
				DrawChart();
			}
		}
        /// <summary>
        /// Handle Superior Amplitude number control changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void tbAmplitudeSup_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
		{
			// Same pattern for the upper amplitude, which the tail plot draws as its level.
			if ((ampProfile != null) && (ampProfile.IntermediateSegment.ComponentList.Count > 0))
			{
				UpdateChartData();
				DrawChart();
			}
		}
        /// <summary>
        /// Check if the new component name is not already used
        /// </summary>
        /// <param name="newlabel">The new component name</param>
        /// <returns>True if name unique</returns>
        private bool CheckNewComponentName(string newlabel)
        {
            // A name is free only when no component in the current list uses it. The entry being
            // renamed still holds its old name, so it does not block itself.
            WaveformComponent component = FindComponentByName(ampProfile.IntermediateSegment.ComponentList, newlabel);
            if (component == null)
                return true;
            return false;
        }
        /// <summary>
        /// Handle save button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void toolStripButtonSave_Click(object sender, EventArgs e)
		{
			// Save shows its own message boxes, so its result is not needed here.
			Save();
		}
        /// <summary>
        /// Set the parameter range for a given parameter
        /// </summary>
        /// <param name="param">The type of parameter</param>
        /// <param name="unitMeasure">The measure unit of the parameter (Hz, etc.)</param>
        /// <param name="minVal">The minimum allowed value</param>
        /// <param name="maxVal">The maximum allowed value</param>
        /// <param name="defValue">The parameter default value</param>
        private void SetRangeSpecialCase(ParameterType param, ref string unitMeasure, ref double minVal, ref double maxVal, ref double defValue)
        {
            // Overrides the attribute table for some types. Amplitude and Offset get -6..6 with no
            // unit; PeakPosition is unbounded in Hz; Frequency defaults to 1; LobeWidth spans
            // ±sampleRate. Delay, Width and TimeConstant are percentages from 0 to 100 with a
            // default of 10, which CheckAmplitudeConstraint converts. StartFrequency and
            // StopFrequency change only the unit label. Every other type keeps the table values
            // and a default of 0.
            switch (param)
            {
                case ParameterType.Amplitude:
                case ParameterType.Offset:
                    unitMeasure = ""; minVal = -6; maxVal = 6;
                    break;
                case ParameterType.PeakPosition:
                    unitMeasure = "[Hz]"; minVal = double.NegativeInfinity; maxVal = double.PositiveInfinity;
                    break;
                case ParameterType.Frequency:
                    defValue = 1;
                    break;
                case ParameterType.LobeWidth:
                    unitMeasure = "[Hz]"; minVal = -sampleRate; maxVal = sampleRate;
                    break;
                case ParameterType.Delay:
                case ParameterType.Width:
                case ParameterType.TimeConstant:
                    unitMeasure = "[%]"; minVal = 0; maxVal = 100; defValue = 10;
                    break;
                case ParameterType.StartFrequency:
                case ParameterType.StopFrequency:
                    unitMeasure = "[s]";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Verify the current sampled points agains the max allowed range
        /// </summary>
        /// <param name="listComp">The components list</param>
        /// <returns>True if no Amplitude errors</returns>
		private bool CheckAmplitudeConstraint(List<WaveformComponent> listComp)
		{
            double maxVal = 0, minVal = 0;

			for (int j = 0; j < listComp.Count; j++)
			{
                // Each component is copied so the unit conversions below leave the stored
                // parameters untouched; only the regenerated values are written back to the
                // original.
                WaveformComponent comp = listComp[j].Copy();
                //before to set, create a copy and convert the parameters Cycles, Time Constant, and Width
                foreach (WaveformComponentParameter param in comp.ListParameter)
                {
                    // Cycles become segmentSampleRate / segmentPoints * cycles, which is cycles /
                    // 65536 with 256 points. Percentages become pct / 100 * segmentPoints /
                    // segmentSampleRate, so 10 % gives 0.1 * 256 * 256 = 6553.6.
                    if (param.Parameter == ParameterType.Cycles)
                        param.ParameterValue = segmentSampleRate / segmentPoints * param.ParameterValue;
                    else if ((param.Parameter == ParameterType.TimeConstant) || (param.Parameter == ParameterType.Delay) || (param.Parameter == ParameterType.Width))
                        param.ParameterValue = (param.ParameterValue / 100) * (double)segmentPoints / segmentSampleRate;
                }
                // Points are generated on the copy at segmentPoints samples with
                // segmentSampleRate.
                comp.GeneratePointsData(segmentPoints, segmentSampleRate);
                // Writes the fresh values into the caller's list, where GenerateSegmentData below
                // reads them.
                listComp[j].WaveComponentValues = comp.WaveComponentValues;
			}

            // Combines all components the way the segment is built, then tests the combined
            // samples.
            double[] values = GenerateSegmentData((int)segmentPoints, listComp);
            // Array.IndexOf compares with Double.Equals, which treats NaN as equal to NaN, so any
            // NaN sample fails the check.
            int index = Array.IndexOf(values, double.NaN);
            if (index == -1)
            {
                // Bounds come from tbAmplitdueInf's range, -6..6 in the designer: a peak of 6.2 or
                // a trough of -6.5 fails, while exactly 6 passes.
                ArrayOperation.MaxMin1D(values, out maxVal, out minVal);
                //Check amplitude : the curve MUST not exceed max amplitude
                if ((maxVal > tbAmplitdueInf.Range.Maximum) || (minVal < tbAmplitdueInf.Range.Minimum))
                {
                    return false;
                }
                return true;
            }
            return false;
		}
        /// <summary>
        /// Handle button confirm click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			// Takes the same path as every other edit, which all lead into ConfirmComponent.
			ConfirmComponent();
		}
        /// <summary>
        /// Handle component parameter control after change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericEdit_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // Each parameter edit is stored at once, rechecked against the bounds and redrawn.
            ConfirmComponent();
        }
        /// <summary>
        /// Store the component info and set/update GUI
        /// </summary>
        /// <returns>True if operation successful</returns>
        private bool ConfirmComponent()
        {
            WaveformComponentParameter item = null;
            List<WaveformComponentParameter> listParam = new List<WaveformComponentParameter>();
            NumericEdit nE;
            WaveformComponent componentItem = new WaveformComponent();
            int positionEr = -1;
            // While fillMode is set the call does nothing and reports success, so value events
            // raised by code filling the controls cannot store half-built components.
            if (fillMode)
                return true;
            // Also inert while the panel is hidden; Add and grid selection hide it while they fill
            // the controls.
            if (groupBoxComponentParam.Visible)
            {
                // Notifies AmplitudeEditorChangedEvent listeners before any validation, so even a
                // rejected rename is reported as a change.
                ValueChanged(null, null);
                // The duplicate check runs only when a selected component is being renamed; a
                // freshly added component has component set to null.
                if ((component != null) && (component.Name != tbComponentName.Text))
                {
                    if (!CheckNewComponentName(tbComponentName.Text))
                    {
                        MessageBox.Show("Component name already exist.\nPlease use another name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returns before any state changes; the name box keeps the rejected text.
                        return false;
                    }
                }
                // Limits are written back on every confirm, the same way Save and UpdateChartData
                // do it.
                ampProfile.IntermediateSegment.Duration = cbBandwidth.SelectedIndex;
                ampProfile.AmplitudeInf = tbAmplitdueInf.Value;
                ampProfile.AmplitudeSup = tbAmplitudeSup.Value;
                ampProfile.FrequencyInf = tbFrequencyInf.Value;
                componentItem.Name = tbComponentName.Text;
                // The Index comes from the hidden tbIndex, which Add and grid selection set; it
                // decides below whether this replaces or appends.
                componentItem.Index = Byte.Parse(tbIndex.Text);
                componentItem.ComponentSignal = Utils.SegmentTypeString2Value(cbComponentSignalType.Text);
                componentItem.Operation = Utils.ComponentOperationTypeString2Value(cbComponentOperation.Text);

                // FromFile components carry two string parameters: the chosen path, and a
                // destination left empty here. SaveFromFileComponentData fills the destination
                // with the path of the copy it makes beside the profile file. Because the
                // destination starts empty, each confirm makes a new timestamped copy.
                if (componentItem.ComponentSignal == SignalType.FromFile)
                {
                    item = new WaveformComponentParameter(ParameterType.FileSource);
                    item.ParameterString = tbFromFilePath.Text;
                    listParam.Add(item);
                    item = new WaveformComponentParameter(ParameterType.FileDestination);
                    item.ParameterString = "";
                    listParam.Add(item);
                    componentItem.ListParameter = listParam;
                    SaveFromFileComponentData(componentItem);
                }
                else
                {
                    // Collects values only from visible, tagged edits in control order, which
                    // matches the parameter order SetComponentParametersField laid out.
                    for (int i = 0; i <= 4; i++)
                    {
                        nE = (NumericEdit)this.groupBoxComponentParam.Controls[FIELD_NUMERIC_EDIT + i.ToString()];
                        if (nE.Visible)
                        {
                            if (nE.Tag != null)
                            {
                                item = new WaveformComponentParameter((ParameterType)nE.Tag);
                                item.ParameterValue = nE.Value;
                                listParam.Add(item);
                            }
                        }
                    }
                }
                componentItem.ListParameter = listParam;
                //update list
                List<WaveformComponent> segmentList = new List<WaveformComponent>();
                // The profile's list is copied so the edited component can replace or join it in a
                // new list, which then replaces the profile's list below.
                foreach (WaveformComponent wfc in ampProfile.IntermediateSegment.ComponentList)
                {
                    segmentList.Add(wfc);
                }
                positionEr = -1;
                // Finds the first entry with the same Index; -1 means the component is new.
                foreach (WaveformComponent wfc2 in segmentList)
                {
                    if (wfc2.Index == componentItem.Index)
                    {
                        positionEr = segmentList.IndexOf(wfc2);                          
                        break;
                    }
                }
                if (positionEr == -1)
                {
                    segmentList.Add(componentItem);
                }
                else
                {
                    segmentList[positionEr] = componentItem;
                }
                // An out-of-range result only shows a warning. The component is stored either way,
                // and Save is where such a profile is refused.
                if (!CheckAmplitudeConstraint(segmentList))
                {
                    SetErrorText("Bounds", true);
                }
                else
                {
                    SetErrorText("", false);
                }

                // The new list replaces the profile's list before drawing, since DrawChart reads
                // ampProfile.
                ampProfile.IntermediateSegment.ComponentList = segmentList;
                DrawChart();
                // Row positions follow list positions, because both append in the same order and
                // deletion removes the same entry from each. So positionEr doubles as the row
                // index, and a new component gets a selected row at the end.
                if (positionEr == -1)
                {
                    dataGridModulation.Rows.Add(new object[] { componentItem.Index, componentItem.Name });
                    dataGridModulation.Rows[dataGridModulation.Rows.Count - 1].Selected = true;
                }
                else
                {
                    dataGridModulation.Rows[positionEr].Cells[1].Value = componentItem.Name;
                    dataGridModulation.Rows[positionEr].Selected = true;
                }

            }
            return true;
        }
        /// <summary>
        /// Set error text
        /// </summary>
        /// <param name="Source">The source of error</param>
        /// <param name="visible">The visibility status of error text</param>
        private void SetErrorText(string Source, bool visible)
        {
            // Only the Bounds source produces text; any other source clears it. The quoted range
            // comes from tbAmplitdueInf, the same bounds CheckAmplitudeConstraint uses.
            if (Source == "Bounds")
            {
                tb_error.Text = "Out of range samples! The samples values must be in the range " + tbAmplitdueInf.Range.Minimum.ToString() + " to " + tbAmplitdueInf.Range.Maximum.ToString() + ". Please check parameters data.";
            }
            else
            {
                tb_error.Text = "";
            }
            tb_error.Visible = visible;
            // The error provider shows its icon beside tb_error while the warning is visible and
            // is cleared otherwise.
            if (visible)
            {
                this.errorProvider1.SetError(tb_error, "Segment Definition Error");
            }
            else
            {
                this.errorProvider1.Clear();
            }
        }
        /// <summary>
        /// Handle Component Operation ComboBox selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void cbComponentOperation_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the operation stores and recombines the component at once.
			ConfirmComponent();
		}

        /// <summary>
        /// The designer wires this to the name box's Validated event, so a rename is stored when
        /// focus leaves the box, not on each keystroke.
        /// </summary>
        private void tbComponentName_TextChanged(object sender, EventArgs e)
        {
            ConfirmComponent();
        }

        /// <summary>
        /// Lets the user pick a text file and checks it with ReadFile. If it passes, the path is
        /// stored and the component confirmed, which copies the file. Only ApplicationException is
        /// caught here; ReadFile catches its own.
        /// </summary>
        private void btnFromFileBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName;
                OpenFileDialog theDialog = new OpenFileDialog();
                theDialog.InitialDirectory = @"c:\";
                theDialog.Filter = "Text files (*.txt)|*.txt";
                theDialog.FilterIndex = 1;
                theDialog.RestoreDirectory = true;
                if (theDialog.ShowDialog() == DialogResult.OK)
                {
                    if ((fileName = theDialog.FileName) != null)
                    {
                        bool retValue = ReadFile(fileName);
                        if (retValue)
                        {
                            tbFromFilePath.Text = fileName;
                            ConfirmComponent();
                        }
                        else
                        {
                            MessageBox.Show("Unable to load file\nFile is not valid. Max 256 points are allowed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// A check only: one number per line, parsed with the current culture, at most
        /// segmentPoints lines, and the parsed values stay in a local array. A missing file, too
        /// many lines or an unparsable line returns false, the last after tracing. An empty file
        /// passes.
        /// </summary>
        private bool ReadFile(string sFile)
        {
            int records = 0;
            double[] values = new double[(long)segmentPoints];
            try
            {
                if (!File.Exists(sFile))
                    return false;
                using (StreamReader sr = new StreamReader(sFile, true))
                {
                    string sLine;
                    while ((sLine = sr.ReadLine()) != null)
                    {
                        // Tested before storing, so with 256 points a 256-line file passes and a
                        // 257th line fails.
                        if (records >= (long)segmentPoints)
                        {
                            return false;
                        }
                        values[records] = Double.Parse(sLine);
                        records++;
                    }
                }

            }
            catch (Exception ex)
            {
                mytracer.traceException("AmplitudeProfileEditor", "ReadFile", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save the file selected by the user into the file_source_destination folder
        /// </summary>
        /// <param name="component">The component object</param>
        /// <returns>True if operation successfull</returns>
        private bool SaveFromFileComponentData(WaveformComponent component)
        {
            bool retValue = false;
            try
            {
                String destinationFileName;
                // Without a usable FileSource, nothing is copied and false is returned after
                // tracing.
                WaveformComponentParameter param=FindParameter(component.ListParameter, ParameterType.FileSource);
                if((param == null) || String.IsNullOrEmpty(param.ParameterString))
                {
                    mytracer.traceError("WaveformEditor", "SaveFromFileComponentData: file source parameter is null or not valid");
                    return retValue;
                }
                String sourceFileName=param.ParameterString;

                param = FindParameter(component.ListParameter, ParameterType.FileDestination);
                // An empty destination is built from the source's file name with a yyyyMMddHHmmss
                // local timestamp and an underscore in front, placed in the directory of
                // AmplitudeFilename: a.txt becomes <timestamp>_a.txt there.
                if ((param == null)||(String.IsNullOrEmpty(param.ParameterString)))
                {
                   destinationFileName=Path.GetFileName(sourceFileName);
                   destinationFileName = Path.GetDirectoryName(amplitudeFilename) + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + destinationFileName;
                }
                else
                {
                    destinationFileName=param.ParameterString;
                }

                // File.Copy does not overwrite, so an existing destination throws; the catch
                // traces it and false is returned.
                File.Copy(sourceFileName, destinationFileName);
                // The destination path is written back into the component so the profile records
                // where the copy lives; only then is true returned.
                param = FindParameter(component.ListParameter, ParameterType.FileDestination);
                if (param != null)
                {
                    int index = component.ListParameter.IndexOf(param);
                    if (index != -1)
                    {
                        param.ParameterString = destinationFileName;
                        component.ListParameter[index]=param;
                        retValue = true;
                    }
                }

            }
            catch (Exception ex)
            {
                mytracer.traceException("WaveformEditor", "SaveFromFileComponentData", ex);
            }
            return retValue;
        }

        private static WaveformComponentParameter FindParameter(List<WaveformComponentParameter> list, ParameterType parameterToFind)
        {
            // Returns the first parameter of that type, or null.
            return list.Find(x => x.Parameter == parameterToFind);
        }

        private void SetToolstripImages()
        {
            // Each bitmap is loaded from a manifest resource named after this type's namespace
            // plus the given name, replacing the designer images on the graph toolbar and menus.
            this.tsbtnGraphPan.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.Hand.ico");
            this.tsbtnGraphZoom.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.Zoom.ico");
            this.tsbtnGraphZoomMenu.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.ZoomXY.ico");
            this.tsbtnGraphPlotMenu.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.ZoomReset2.ico");
            this.tsbtnGraphZoomReset.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.ZoomAll.ico");
            this.tsbtnGraphNone.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.Arrow.ico");
            this.crossPointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointCross.ico");
            this.emptyCirclePointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointEmptyCircle.ico");
            this.emptyDiamondPointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointEmptyDiamond.ico");
            this.emptySquarePointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointEmptySquare.ico");
            this.nonePointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointNone.ico");
            this.plusPointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointPlus.ico");
            this.solidCirclePointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointSolidCircle.ico");
            this.solidDiamondPointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointSolidDiamond.ico");
            this.solidSquarePointStyleToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.PointSolidSquare.ico");
            this.dashLineToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDash.ico");
            this.dashDotLineToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDashDot.ico");
            this.dashDotDotLineToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDashDotDot.ico");
            this.dotLineToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDot.ico");
            this.noneLineToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineNone.ico");
            this.solidLineToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineSolid.ico");
            this.dashLineToBaseToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDash.ico");
            this.dashDotLineToBaseToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDashDot.ico");
            this.dashDotDotLineToBaseToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDashDotDot.ico");
            this.dotLineToBaseToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineDot.ico");
            this.noneLineToBaseToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineNone.ico");
            this.solidLineToBaseToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.LineSolid.ico");
            this.fillBaseXValueToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillBaseXValue.ico");
            this.fillBaseYValueToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillBaseYValue.ico");
            this.fillBasePlotToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillBasePlotValue.ico");
            this.fillModeNoneToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillModeNone.ico");
            this.fillModeFillToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillModeFill.ico");
            this.fillModeLinesToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillModeLines.ico");
            this.fillModeFillAndLinesToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillModeFillAndLines.ico");
            this.fillModeBinsToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillModeBins.ico");
            this.fillModeFillAndBinsToolStripMenuItem.Image = new System.Drawing.Bitmap(this.GetType(), "Resources.FillModeFillAndBins.ico");
        }
        private void UpdateamplitudeGraphDisplay(string propertyName)
        {
            // Applies one graphConfig setting, chosen by name, to every current plot; unknown
            // names change nothing. What is applied here lasts only until DrawChart rebuilds the
            // plots.
            foreach (ScatterPlot plot in amplitudeGraph.Plots)
            {
                if (amplitudeGraph.Plots.Count > 0)
                {
                    switch (propertyName)
                    {
                        case "LineColor":
                            plot.LineColor = graphConfig.PlotLineColor;
                            break;
                        case "PointColor":
                            plot.PointColor = graphConfig.PlotPointColor;
                            break;
                        case "AntiAliased":
                            plot.AntiAliased = graphConfig.AntiAliased;
                            break;
                        case "PointStyle":
                            plot.PointStyle = graphConfig.PlotPointStyle;
                            break;
                        case "LineStyle":
                            plot.LineStyle = graphConfig.PlotLineStyle;
                            break;
                        case "LineWidth":
                            plot.LineWidth = graphConfig.PlotLineWidth;
                            break;
                        case "FillToBaseColor":
                            plot.FillToBaseColor = graphConfig.PlotFillToBaseColor;
                            break;
                        case "LineToBaseColor":
                            plot.LineToBaseColor = graphConfig.PlotLineToBaseColor;
                            break;
                        case "FillMode":
                            plot.FillMode = graphConfig.PlotFillBaseMode;
                            break;
                        case "FillBase":
                            plot.FillBase = graphConfig.PlotFillBase;
                            break;
                        case "LineToBaseStyle":
                            plot.LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
                            break;
                        case "LineToBaseWidth":
                            plot.LineToBaseWidth = graphConfig.PlotLineToBaseWidth;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void toolStripGraphControls_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Sets the graph's default mouse interaction. Reset also returns to None after
            // restoring the full view.
            if (e.ClickedItem.Name == tsbtnGraphNone.Name)
            {
                amplitudeGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;
            }
            else if (e.ClickedItem.Name == tsbtnGraphPan.Name)
            {
                amplitudeGraph.InteractionModeDefault = GraphDefaultInteractionMode.PanXY;
            }
            else if (e.ClickedItem.Name == tsbtnGraphZoom.Name)
            {
                amplitudeGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
            }
            else if (e.ClickedItem.Name == tsbtnGraphZoomReset.Name)
            {
                amplitudeGraph.ResetZoomPan();
                amplitudeGraph.InteractionModeDefault = GraphDefaultInteractionMode.None;
            }

        }

        private void tsbtnGraphZoomMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Single-axis zoom modes chosen from the drop-down.
            if (e.ClickedItem.Name == tsbtnGraphZoomX.Name)
            {
                amplitudeGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomX;
            }
            else if (e.ClickedItem.Name == tsbtnGraphZoomY.Name)
            {
                amplitudeGraph.InteractionModeDefault = GraphDefaultInteractionMode.ZoomY;
            }
        }

        private void tsbtnGraphPlotMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Color items open a dialog seeded with the current color, and cancelling keeps it.
            // Anti-aliasing follows the item's check state, which CheckOnClick toggles.
            if (e.ClickedItem.Name == tsbtnGraphLineColor.Name)
            {
                graphConfig.PlotLineColor = ShowColorDialog(graphConfig.PlotLineColor);
               UpdateamplitudeGraphDisplay("LineColor");
            }
            else if (e.ClickedItem.Name == tsbtnGraphPointColor.Name)
            {
                graphConfig.PlotPointColor = ShowColorDialog(graphConfig.PlotPointColor);
                UpdateamplitudeGraphDisplay("PointColor");
            }
            else if (e.ClickedItem.Name == antialiasedToolStripMenuItem.Name)
            {
                graphConfig.AntiAliased = antialiasedToolStripMenuItem.Checked;
                UpdateamplitudeGraphDisplay("AntiAliased");
            }

        }

        private void tsbtnGraphPointStyle_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == crossPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.Cross;
            }
            else if (e.ClickedItem.Name == emptyDiamondPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.EmptyDiamond;
            }
            else if (e.ClickedItem.Name == emptySquarePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.EmptySquare;
            }
            else if (e.ClickedItem.Name == emptyCirclePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.EmptyCircle;
            }
            else if (e.ClickedItem.Name == nonePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.None;
            }
            else if (e.ClickedItem.Name == plusPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.Plus;
            }
            else if (e.ClickedItem.Name == solidCirclePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.SolidCircle;
            }
            else if (e.ClickedItem.Name == solidDiamondPointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.SolidDiamond;
            }
            else if (e.ClickedItem.Name == solidSquarePointStyleToolStripMenuItem.Name)
            {
                graphConfig.PlotPointStyle = PointStyle.SolidSquare;
            }
            // Works as a radio menu: the config is updated and pushed to the plots, then every
            // other item in the submenu is unchecked.
            UpdateamplitudeGraphDisplay("PointStyle");
            UncheckMenuItems(tsbtnGraphPointStyle.DropDownItems, e.ClickedItem.Name);
        }

        private void lineStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == dashLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.Dash;
            }
            else if (e.ClickedItem.Name == dashDotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.DashDot;
            }
            else if (e.ClickedItem.Name == dashDotDotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.DashDotDot;
            }
            else if (e.ClickedItem.Name == dotLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.Dot;
            }
            else if (e.ClickedItem.Name == noneLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.None;
            }
            else if (e.ClickedItem.Name == solidLineToolStripMenuItem.Name)
            {
                graphConfig.PlotLineStyle = LineStyle.Solid;
            }
            // Same radio-menu pattern for the plot line style.
            UpdateamplitudeGraphDisplay("LineStyle");
            UncheckMenuItems(lineStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void lineWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item text, 1 to 5, is the width itself.
            graphConfig.PlotLineWidth = float.Parse(e.ClickedItem.Text);
            UpdateamplitudeGraphDisplay("LineWidth");
            UncheckMenuItems(lineWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void fillToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the two color items act here; the nested submenus have their own handlers.
            if (e.ClickedItem.Name == fillToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotFillToBaseColor = ShowColorDialog(graphConfig.PlotFillToBaseColor);
                UpdateamplitudeGraphDisplay("FillToBaseColor");
            }
            else if (e.ClickedItem.Name == lineToBaseColorToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseColor = ShowColorDialog(graphConfig.PlotLineToBaseColor);
                UpdateamplitudeGraphDisplay("LineToBaseColor");
            }
       }

        private void fillModeToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillModeNoneToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.None;
            }
            else  if (e.ClickedItem.Name == fillModeFillToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Fill;
            }
            else if (e.ClickedItem.Name == fillModeLinesToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Lines;
            }
            else if (e.ClickedItem.Name == fillModeFillAndLinesToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.FillAndLines;
            }
            else if (e.ClickedItem.Name == fillModeBinsToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.Bins;
            }
            else if (e.ClickedItem.Name == fillModeFillAndBinsToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBaseMode = NationalInstruments.UI.PlotFillMode.FillAndBins;
            }
            // Same radio-menu pattern for the fill mode.
            UpdateamplitudeGraphDisplay("FillMode");
            UncheckMenuItems(fillModeToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void fillBaseToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == fillBaseXValueToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBase = NationalInstruments.UI.XYPlotFillBase.XValue;
            }
            else if (e.ClickedItem.Name == fillBaseYValueToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBase = NationalInstruments.UI.XYPlotFillBase.YValue;
            }
            else if (e.ClickedItem.Name == fillBasePlotToolStripMenuItem.Name)
            {
                graphConfig.PlotFillBase = NationalInstruments.UI.XYPlotFillBase.Plot;
            }
            // Same radio-menu pattern for the fill base.
            UpdateamplitudeGraphDisplay("FillBase");
            UncheckMenuItems(fillBaseToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }
        private void lineToBaseStyleToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Independent ifs rather than else-if; item names are unique, so at most one matches.
            if(e.ClickedItem.Name==dashLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = LineStyle.Dash;
            }
            if(e.ClickedItem.Name==dashDotLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = LineStyle.DashDot;
            }
            if(e.ClickedItem.Name==dashDotDotLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = LineStyle.DashDotDot;
            }
            if(e.ClickedItem.Name==dotLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = LineStyle.Dot;
            }
            if(e.ClickedItem.Name==noneLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = LineStyle.None;
            }
            if(e.ClickedItem.Name==solidLineToBaseToolStripMenuItem.Name)
            {
                graphConfig.PlotLineToBaseStyle = LineStyle.Solid;
            }
            UpdateamplitudeGraphDisplay("LineToBaseStyle");
            UncheckMenuItems(lineToBaseStyleToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void lineToBaseWidthToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Like the plot line width, the item text is the base-line width.
            graphConfig.PlotLineToBaseWidth = float.Parse(e.ClickedItem.Text);
            UpdateamplitudeGraphDisplay("LineToBaseWidth");
            UncheckMenuItems(lineToBaseWidthToolStripMenuItem.DropDownItems, e.ClickedItem.Name);
        }

        private void UncheckMenuItems(ToolStripItemCollection items, string itemCheck)
        {
            // Every item in the drop-downs passed here is a ToolStripMenuItem in the designer, so
            // the foreach cast holds. The clicked item keeps whatever check state CheckOnClick
            // gave it.
            foreach (ToolStripMenuItem item in items)
            {
                if (item.Name != itemCheck)
                {
                    item.Checked = false;
                }
            }
        }


        private Color ShowColorDialog(Color defColor)
        {
            // The plot menu is closed first so the modal dialog does not open over a dropped-down
            // menu.
            this.tsbtnGraphPlotMenu.HideDropDown();
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.ShowHelp = true;
            colorDialog.Color = defColor;
            // Cancel returns the color passed in, so callers can assign the result
            // unconditionally.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                return colorDialog.Color;
            }
            else
                return defColor;
        }

        private void tsbGraph_ShowCursor_CheckStateChanged(object sender, EventArgs e)
        {
            // Clearing first keeps at most one cursor. DrawChart unchecks the button on every
            // redraw, which drops the cursor along with the old plots.
            amplitudeGraph.Cursors.Clear();
            if (tsbGraph_ShowCursor.Checked)
            {
                XYCursor generateCursor = AddWaveformCursor();
                amplitudeGraph.Cursors.Add(generateCursor);
            }
        }

        /// <summary>
        /// Generate the XY cursor for the plot
        /// </summary>
        /// <returns>The newly created XY cursor</returns>
        private NationalInstruments.UI.XYCursor AddWaveformCursor()
        {
            NationalInstruments.UI.XYCursor wfcursor = new NationalInstruments.UI.XYCursor();
            wfcursor.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.EndPoint;
            wfcursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.EndPoint;
            wfcursor.Color = Color.Yellow;
            wfcursor.SnapMode = NationalInstruments.UI.CursorSnapMode.NearestPoint;
            wfcursor.AfterMove += new NationalInstruments.UI.AfterMoveXYCursorEventHandler(generateCursor_AfterMove);

            // Attaches to plot 1, the generated segment, when present, and otherwise to the
            // lead-in; with no plots the cursor is returned unattached. MoveCursor(0) puts it on
            // the plot's first point.
            if ((amplitudeGraph.Plots != null) && (amplitudeGraph.Plots.Count > 0))
            {
                if (amplitudeGraph.Plots.Count > 1)
                {
                    wfcursor.Plot = amplitudeGraph.Plots[1];
                }
                else
                {
                    wfcursor.Plot = amplitudeGraph.Plots[0];
                }
                wfcursor.MoveCursor(0);
            }
            return wfcursor;
        }

        private void generateCursor_AfterMove(object sender, NationalInstruments.UI.AfterMoveXYCursorEventArgs e)
        {
            // Cursor coordinates go to two read-only indicators: tbCursorX shows frequency and
            // tbCursorY shows amplitude.
            tbCursorX.Value = e.XPosition;
            tbCursorY.Value = e.YPosition;
        }

        private void amplitudeGraph_AfterDrawPlotArea(object sender, NationalInstruments.UI.AfterDrawEventArgs e)
        {
            // Paints translucent red bands outside the allowed amplitude: one from the y-axis top
            // down to the tbAmplitdueInf maximum, one from its negative down to the axis bottom.
            // With limits of ±6 and an axis of -10..10, the bands cover 6..10 and -10..-6.
            if (amplitudeGraph.Plots.Count > 0)
            {
                ScatterPlot plot = amplitudeGraph.Plots[0];
                double yMax = tbAmplitdueInf.Range.Maximum;
                double yMin = tbAmplitdueInf.Range.Minimum;
                double xMin = amplitudeGraph.XAxes[0].Range.Minimum;
                double xMax = amplitudeGraph.XAxes[0].Range.Maximum;
                double yAxisMin = amplitudeGraph.YAxes[0].Range.Minimum;
                double yAxisMax = amplitudeGraph.YAxes[0].Range.Maximum;
                // MapDataPoint converts data to pixels; plot 0 serves for all, because every plot
                // shares the same axes.
                PointF topPoint = plot.MapDataPoint(e.Bounds, xMin, yAxisMax);
                PointF bottomPoint = plot.MapDataPoint(e.Bounds, xMax, yMax);
                Rectangle forbiddenArea1 = new Rectangle((int)topPoint.X, (int)topPoint.Y, (int)(bottomPoint.X - topPoint.X), (int)(bottomPoint.Y - topPoint.Y));

                topPoint = plot.MapDataPoint(e.Bounds, xMin, -yMax);
                bottomPoint = plot.MapDataPoint(e.Bounds, xMax, yAxisMin);
                Rectangle forbiddenArea2 = new Rectangle((int)topPoint.X, (int)topPoint.Y, (int)(bottomPoint.X - topPoint.X), (int)(bottomPoint.Y - topPoint.Y));

                Color alertLineColor = Color.Red;
                System.Drawing.Font alertFont = tbComponentName.Font;

                PointF point = plot.MapDataPoint(e.Bounds, xMin + (xMax - xMin)/2, yMax);
                PointF point2 = plot.MapDataPoint(e.Bounds, xMin + (xMax - xMin) / 2, yMin);

                // The upper label is lifted by twice the font size in points so it sits above the
                // band edge; the lower one is placed at the minimum.
                point.Y -= alertFont.SizeInPoints*2;
                // Alpha 75 of 255 keeps the plots visible through the bands; the using blocks
                // dispose each brush.
                using (Brush alertBrush = new SolidBrush(Color.FromArgb(75, alertLineColor)))
                {
                    e.Graphics.FillRectangle(alertBrush, forbiddenArea1);
                    e.Graphics.FillRectangle(alertBrush, forbiddenArea2);
                    using (Brush alertTextBrush = new SolidBrush(Color.FromArgb(255, Color.White)))
                    {
                        e.Graphics.DrawString("Out of range", alertFont, alertTextBrush, point);
                    }
                    using (Brush alertTextBrush = new SolidBrush(Color.FromArgb(255, Color.White)))
                    {
                        e.Graphics.DrawString("Out of range", alertFont, alertTextBrush, point2);
                    }
                }
            }
        }

        public void UpdateSampleRate()
        {
            // Call after setting SampleRate. Components built for the old rate are discarded,
            // numbering restarts, and the axis and bandwidth list are rebuilt. timeUnit is set
            // here, but DrawChart recomputes it from the bandwidth.
            timeUnit = (double)1 / sampleRate;
            groupBoxComponentParam.Visible = false;
            tb_error.Visible = false;
            ampProfile.IntermediateSegment.ComponentList.Clear();
            dataGridModulation.Rows.Clear();
            amplitudeGraph.Plots.Clear();
            indexComponent = 0;
            SetFormFields();
        }

        private void ValueChanged(object sender, System.EventArgs e)
        {
            // Raises the change event with null event args; the null check means no subscriber is
            // required.
            if (AmplitudeEditorChangedEvent != null)
                AmplitudeEditorChangedEvent(this, null);
        }
        #endregion
	}
}
