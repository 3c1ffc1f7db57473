/*
 * Edits one standard waveform component in a dialog. The user picks a shape, sets amplitude and
 * offset (or max and min), phase and duty cycle, and sets the timing triplet of length, frequency
 * and cycles. Whichever timing value is locked is derived from the other two through the sample
 * rate. Each control change goes through its AfterChangeValue handler to CheckandDrawWaveform,
 * which validates the sample count and then calls DrawChart. DrawChart rebuilds the component,
 * generates its points, checks the amplitude bounds and replots. The caller sets SampleRate,
 * WaveformLength, WaveComponent, WaveformName and ExistingWaveformNames before showing; Load reads
 * them, and fillMode holds back every draw until Load has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using NationalInstruments.UI;
using NationalInstruments.Analysis.Math;
using Action = NationalInstruments.UI.Action;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>WaveformStandardEditor.cs - A dialog a user can use to change waveform properties, waveform length and name this waveform.
    /// This dialog is derived from System.Windows.Forms
    /// - All the graphical user interface that formed this dialog are standard Windows Forms objects.
    /// For program specific reasons inside the GUI we have added
    /// - Frequency
    /// - Number of cycles
    /// parameters. Knowing the sampling frequency it's possible to generate the three required parameters using the couple Length-CyclesNumber, Frequency-Sampling rate.
    /// The program starts with an initially complete data set - if no waveform component is set the initial state is
    /// - Sine waveform
    /// - 250 Samples Points
    /// - 1 Cycle
    /// - 1 V Amplitude
    /// The user can change the GUI parameters in order to obtain waveform samples data into a range of values permitted by the AWG hardware.
    /// </summary>   
    public partial class WaveformStandardEditor : Form
    {
        /// <summary>
        /// Samples per second, set by the caller. It is the divisor or factor in every frequency,
        /// cycles and time conversion in this dialog, so it must be nonzero before Load runs.
        /// </summary>
        private double sampleRate;
        /// <summary>
        /// Plot styling that PrepareWaveformPlot copies onto each new plot; created in Load with a
        /// yellow line colour.
        /// </summary>
        private WaveformGraphConfig graphConfig;
        /// <summary>
        /// Seconds per sample (1 / sampleRate), assigned by PrepareWaveformPlot and read by
        /// btn_Samples_Time_CheckedChanged to build the time-mode range and coercion step.
        /// </summary>
        private double timeUnit;
        /// <summary>
        /// Names that tbWaveformName_Validated rejects as duplicates; null or empty disables the
        /// check.
        /// </summary>
        private string[] existingWaveformNames = null;
        private string waveformName;
        /// <summary>
        /// Input to Load when an existing waveform is edited; every DrawChart call that gets past
        /// fillMode replaces it with a freshly built instance.
        /// </summary>
        private WaveformComponent component = null;
        /// <summary>
        /// True while Load fills the controls, so the change events it triggers validate but return
        /// from DrawChart without generating or plotting.
        /// </summary>
        private bool fillMode;
        private double waveLength;
        /// <summary>
        /// Upper sample-count limit, 2 raised to Settings.Default.WaveformPointsArbitraryBits,
        /// computed in Load; for example 20 bits gives 1,048,576.
        /// </summary>
        private UInt64 MaxPoints;
        /// <summary>
        /// True when the length is shown in seconds, which makes DrawChart space plot points by 1 /
        /// sampleRate instead of 1.
        /// </summary>
        private bool chartModeTime;

        /// <summary>
        /// Sample count that Load puts into tbWaveLength when WaveComponent is set, and that Load's
        /// cycles and frequency conversions divide by or multiply with.
        /// </summary>
        public double WaveformLength
        {
            get
            {
                return waveLength;
            }
            set
            {
                waveLength = value;
            }
        }

        /// <summary>
        /// Component to edit on entry; after the dialog closes it holds the last component
        /// DrawChart built from the controls.
        /// </summary>
        internal WaveformComponent WaveComponent
        {
            get { return component; }
            set { component = value; }
        }

        /// <summary>
        /// Name shown in tbWaveformName by Shown, the value restored when a duplicate is typed, and
        /// the text captured by btnOK_Click.
        /// </summary>
        public string WaveformName
        {
            get { return waveformName; }
            set { waveformName = value; }
        }

        public string[] ExistingWaveformNames
        {
            get { return existingWaveformNames; }
            set { existingWaveformNames = value; }
        }

        public double SampleRate
        {
            get { return sampleRate; }
            set { sampleRate = value; }
        }

        /// <summary>
        /// Construct a Standard Waveform Editor dialog box.
        /// </summary>
        public WaveformStandardEditor()
        {
            // Controls must exist before the application font and back colour are applied to the
            // form.
            InitializeComponent();

            Font = Settings.Default.FontApp;
            BackColor = Settings.Default.ColorBackAppl;

            // Each top-level child is handed to Utils.ResetAllControlsBackColor after the form's
            // own BackColor has been set.
            foreach (System.Windows.Forms.Control child in this.Controls)
            {
                Utils.ResetAllControlsBackColor(child);
            }
        }

        #region Events
        /// <summary>Standard Editor Load.
        /// Initialize all the GUI obejct and adapt to value from the Waveform object proporties.
        /// If no waveform component is set, all data are set as follow
        /// - Sine waveform
        /// - 250 Samples Points
        /// - 1 Cycle
        /// - 1 V Amplitude
        /// </summary>
        private void WaveformStandardEditor_Load(object sender, EventArgs e)
        {
            // Every Value, Checked and SelectedIndex assignment below can raise a handler, which
            // ends in CheckandDrawWaveform; fillMode keeps DrawChart from generating points until
            // the controls hold a consistent set.
            fillMode = true;
            chartModeTime = false;

            graphConfig = new WaveformGraphConfig();
            graphConfig.PlotLineColor = Color.Yellow;

            // The order of these six items fixes the SelectedIndex numbering (0 DC level to 5
            // rectangle) that DrawChart and InitializeTextBoxes switch on, so it must stay in step
            // with both.
            cbFunctionType.Items.Add(Utils.SegmentTypeValue2String(SignalType.DCLevel));
            cbFunctionType.Items.Add(Utils.SegmentTypeValue2String(SignalType.IncreaseRamp));
            cbFunctionType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Sine));
            cbFunctionType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Triangle));
            cbFunctionType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Sawtooth));
            cbFunctionType.Items.Add(Utils.SegmentTypeValue2String(SignalType.Rectangle));

            MaxPoints = (UInt64)Math.Pow(2,Settings.Default.WaveformPointsArbitraryBits);

            // A new waveform starts as a 250-sample, one-cycle, 1 V sine with 50 % duty cycle, and
            // with cycles as the derived value.
            if (component == null)
            {
                tbAmplitude.Value = 1;
                tbWaveLength.Value = 250;
                tbPhase.Value = 0;
                tbDutyCycle.Value = 50;
                tbCycles.Value = 1;
                btnLockCycles.Checked = true;
                // Giving the cycles box the sample-rate indicator's background marks it visually
                // as the locked, read-only value.
                tbCycles.BackColor = tbSampleRate.BackColor;

                // Index 2 is the sine entry in the list built above.
                cbFunctionType.SelectedIndex = 2;
            }
            else
            {
                // Selecting by text relies on the same SegmentTypeValue2String strings used to
                // fill the list.
                cbFunctionType.Text = Utils.SegmentTypeValue2String(component.ComponentSignal);
                tbWaveLength.Value = waveLength;
                bool withCyclesNoFreq = false;

                // Parameters are applied in list order, so if one appears twice the later value is
                // the one kept in the control.
                foreach (WaveformComponentParameter parameter in component.ListParameter)
                {
                    switch (parameter.Parameter)
                    {
                        case ParameterType.Amplitude:
                            tbAmplitude.Value = parameter.ParameterValue;
                            break;
                        case ParameterType.Offset:
                            tbOffset.Value = parameter.ParameterValue;
                            break;

                        // A stored frequency also fixes cycles as frequency × length / sampleRate,
                        // for example 1 MHz × 250 samples / 250 MS/s = 1 cycle. The arithmetic
                        // runs in decimal, so a zero sampleRate raises a divide-by-zero exception
                        // here.
                        case ParameterType.Frequency:
                            tbFrequency.Value = parameter.ParameterValue;
                            tbCycles.Value = (double)((decimal)parameter.ParameterValue * (decimal)waveLength / (decimal)sampleRate);
                            break;

                        // A stored cycle count fixes frequency as cycles × sampleRate / length,
                        // for example 2 × 250 MS/s / 500 samples = 1 MHz. A zero waveLength raises
                        // a divide-by-zero exception in the decimal division.
                        case ParameterType.Cycles:
                            tbCycles.Value = parameter.ParameterValue;
                            tbFrequency.Value = (double)((decimal)parameter.ParameterValue * (decimal)sampleRate / (decimal)waveLength);
                            withCyclesNoFreq = true;
                            break;

                        case ParameterType.Phase:
                            tbPhase.Value = parameter.ParameterValue;
                            break;
                        case ParameterType.DutyCycle:
                            tbDutyCycle.Value = parameter.ParameterValue;
                            break;
                    }
                }

                // When the component carried a cycle count, frequency becomes the locked, derived
                // value; otherwise cycles does, which matches how DrawChart later chooses between
                // storing Frequency and Cycles.
                if (withCyclesNoFreq == true)
                {
                    btnLockFrequency.Checked = true;
                    tbFrequency.BackColor = tbSampleRate.BackColor;
                }
                else
                {
                    btnLockCycles.Checked = true;
                    tbCycles.BackColor = tbSampleRate.BackColor;
                }
            }
            // Calling both handlers with Action.None passes their filters. The first derives max
            // and min from amplitude and offset; the second computes the locked timing value,
            // still without drawing because fillMode is set.
            tbAmplitudeOffset_AfterChangeValue(sender, new AfterChangeNumericValueEventArgs(0, 0, NationalInstruments.UI.Action.None));
            textBox_AfterChangeValue(sender, new AfterChangeNumericValueEventArgs(0, 0, NationalInstruments.UI.Action.None));
            // fillMode is cleared only after the controls agree, so the CheckandDrawWaveform call
            // below is the first one that reaches DrawChart's generation step.
            fillMode = false;
            InitializeTextBoxes();

            CheckandDrawWaveform();
        }

        /// <summary>Draw a waveform using Waveform component and waveform graph object.
        /// </summary>
        private void DrawChart(UInt64 WavePoints, double WaveFreq)
        {
            // While Load is filling controls nothing is built or plotted, and component keeps the
            // caller's instance.
            if (fillMode == true)
                return;

            component = new WaveformComponent();

            // The case numbers follow the item order added in Load; an index outside 0 to 5 leaves
            // ComponentSignal at its default.
            switch (cbFunctionType.SelectedIndex)
            {
                case 0://DCLevel
                    component.ComponentSignal = SignalType.DCLevel;
                    break;
                case 1://Up Ramp
                    component.ComponentSignal = SignalType.IncreaseRamp;
                    break;
                case 2://Sine wave
                    component.ComponentSignal = SignalType.Sine;
                    break;
                case 3://Triangle wave
                    component.ComponentSignal = SignalType.Triangle;
                    break;
                case 4://Sawtooth wave
                    component.ComponentSignal = SignalType.Sawtooth;
                    break;
                case 5://Rectangle
                    component.ComponentSignal = SignalType.Rectangle;
                    break;
            }

            List<WaveformComponentParameter> localParameters = new List<WaveformComponentParameter>();
            WaveformComponentParameter tmpParameter = new WaveformComponentParameter(ParameterType.Amplitude);
            // Only periodic shapes carry timing. With cycles locked, the frequency is stored.
            // Otherwise cycles is stored as frequency × points / sampleRate, for example 1 MHz ×
            // 500 / 250 MS/s = 2.
            if (cbFunctionType.SelectedIndex > 1) // All the signals but DC Level and Up Ramp
            {
                if (btnLockCycles.Checked == true)
                {
                    tmpParameter = new WaveformComponentParameter(ParameterType.Frequency);
                    tmpParameter.ParameterValue = WaveFreq;
                    localParameters.Add(tmpParameter);
                }
                else
                {
                    tmpParameter = new WaveformComponentParameter(ParameterType.Cycles);
                    tmpParameter.ParameterValue = (double)((decimal)WaveFreq * (decimal)WavePoints / (decimal)sampleRate);
                    localParameters.Add(tmpParameter);
                }

            }
            // Amplitude is stored for every shape except DC level, phase only for periodic shapes,
            // offset for all shapes and duty cycle only for the rectangle.
            if (cbFunctionType.SelectedIndex > 0) // All the signals but DC Level
            {
                tmpParameter = new WaveformComponentParameter(ParameterType.Amplitude);
                tmpParameter.ParameterValue = tbAmplitude.Value;
                localParameters.Add(tmpParameter);
            }
            if (cbFunctionType.SelectedIndex > 1) // All the signals but DC Level and Up Ramp
            {
                tmpParameter = new WaveformComponentParameter(ParameterType.Phase);
                tmpParameter.ParameterValue = tbPhase.Value;
                localParameters.Add(tmpParameter);
            }

            tmpParameter = new WaveformComponentParameter(ParameterType.Offset);
            tmpParameter.ParameterValue = tbOffset.Value;
            localParameters.Add(tmpParameter);

            if (cbFunctionType.SelectedIndex == 5)//Rectangle
            {
                tmpParameter = new WaveformComponentParameter(ParameterType.DutyCycle);
                tmpParameter.ParameterValue = tbDutyCycle.Value;
                localParameters.Add(tmpParameter);
            }
            
            component.ListParameter = localParameters;

            // Above 500,000 samples the editing controls are disabled during generation; they are
            // re-enabled only in the success branch below.
            if(WavePoints > 500000) DisableEditing();

            Control.ATError result = component.GeneratePointsData(WavePoints, sampleRate);

            // Any error source other than none leaves the previous plot and the OK button state as
            // they were.
            if (result.ErrorSource == (int)Control.ErrorSource.ErrorSourceNone )
            {
                double maxValue = 0, minValue = 0;
                double[] yData = component.WaveComponentValues;
                WaveformPlot localWaveformPlot = PrepareWaveformPlot(0);
                //Check Max and Min value for Yaxes range
                ArrayOperation.MaxMin1D(yData,out maxValue,out minValue);

                if (maxValue > Settings.Default.AWGMaxAmplitude || minValue < -Settings.Default.AWGMaxAmplitude)
                {
                    errorProvider1.SetError(gb_Parameters, "Amplitude bounds are not respected\n" +
                        "Range: -" + Settings.Default.AWGMaxAmplitude.ToString() + "/" + Settings.Default.AWGMaxAmplitude.ToString() + "V");
                    btnOK.Enabled = false;
                }
                else
                {
                    errorProvider1.Clear();
                    btnOK.Enabled = true;
                }

                // In time mode the x step is one sample period, so at 1 MS/s point n is drawn at n
                // µs; otherwise it is drawn at sample index n.
                if (chartModeTime == true)
                {
                    localWaveformPlot.DefaultStart = 0;
                    localWaveformPlot.DefaultIncrement = (1 / sampleRate);
                }
                else
                {
                    localWaveformPlot.DefaultStart = 0;
                    localWaveformPlot.DefaultIncrement = 1;
                }

                localWaveformPlot.PlotY(yData);
                localWaveformPlot.LineColor = Color.Yellow;
                localWaveformPlot.LineWidth = 2;
                // The new plot replaces slot 0, which waveformGraph_AfterDrawPlotArea_1 reads to
                // map the shaded bounds.
                waveformGraph.Plots[0] = localWaveformPlot;

                EnableEditing();
            }
        }

        /// <summary>
        /// Change Offset and Amplitude depending of Max and Min values. Wait until Textbox set the new Max and Min value.
        /// </summary>
        private void tbMaxMinValue_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // Events with Action.Up, and the programmatic changes the other pair's handler makes, are
            // ignored; any other action, including the None passed from Load, recalculates.
            if (e.Action != Action.Up && e.Action != Action.Programmatic)//No action (Waiting for a new value)
            {
                // Offset is the midpoint and amplitude the half-span; for example max 3 V and min
                // -1 V give offset 1 V and amplitude 2 V. Both boxes coerce to -6..6.
                tbOffset.Value = (tbMaxValue.Value - tbMinValue.Value) / 2 + tbMinValue.Value;
                tbAmplitude.Value = Math.Abs(tbMaxValue.Value - tbMinValue.Value) / 2;

                CheckandDrawWaveform();
            }
        }

        /// <summary>
        /// Change Max and Min values depending of Amplitude and Offset values. Wait until Textbox set the new amplitude value.
        /// </summary>
        private void tbAmplitudeOffset_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // The inverse of the max/min handler: for example amplitude 1 V and offset 0.5 V give
            // min -0.5 V and max 1.5 V. Because the boxes coerce to -6..6, offset 5 V with
            // amplitude 2 V shows max 6 V, not 7 V.
            if (e.Action != Action.Up && e.Action != Action.Programmatic)//No action (Waiting for a new value)
            {
                tbMinValue.Value = tbOffset.Value - tbAmplitude.Value;
                tbMaxValue.Value = tbOffset.Value + tbAmplitude.Value;
                CheckandDrawWaveform();
            }
        }

        /// <summary>
        /// Draw a new waveform after Phase change. Wait until Textbox set the new Phase value.
        /// </summary>
        private void tbPhase_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // Only Action.Up is filtered out, so programmatic phase changes redraw as well.
            if (e.Action != Action.Up)//No action (Waiting for a new value)
            {
                CheckandDrawWaveform();
            }
        }
        /// <summary>
        /// Redraws after a duty-cycle change with the same Action.Up filter as phase; DrawChart
        /// reads tbDutyCycle only for the rectangle.
        /// </summary>
        private void tbDutyCycle_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (e.Action != Action.Up)//No action (Waiting for a new value)
            {
                CheckandDrawWaveform();
            }
        }

        /// <summary>
        /// Set the initial waveform plot properties watching the Wafeform Graph configurator object.
        /// </summary>
        private WaveformPlot PrepareWaveformPlot(double defaultStart)
        {
            // Builds a fresh plot each time so the styling in graphConfig is applied from scratch,
            // bound to the graph's first axes.
            WaveformPlot wavePlot1 = new WaveformPlot();
            bool timeMode = false;
            
            // This is where timeUnit is refreshed, so it follows the current sampleRate only after
            // a plot has been prepared.
            timeUnit = 1 / sampleRate;

            wavePlot1.AntiAliased = graphConfig.AntiAliased;
            // timeMode is a local fixed at false, so the increment is 1 here; DrawChart overwrites
            // DefaultStart and DefaultIncrement according to chartModeTime.
            if (timeMode)
            {
                wavePlot1.DefaultStart = defaultStart * timeUnit;
                wavePlot1.DefaultIncrement = timeUnit;
            }
            else
            {
                wavePlot1.DefaultStart = defaultStart * timeUnit;
                wavePlot1.DefaultIncrement = 1;
            }
            wavePlot1.FillBase = graphConfig.PlotFillBase;
            wavePlot1.FillMode = graphConfig.PlotFillBaseMode;
            wavePlot1.FillToBaseColor = graphConfig.PlotFillToBaseColor;
            wavePlot1.LineToBaseColor = graphConfig.PlotLineToBaseColor;
            wavePlot1.LineToBaseStyle = graphConfig.PlotLineToBaseStyle;
            wavePlot1.LineToBaseWidth = graphConfig.PlotLineToBaseWidth;
            wavePlot1.LineColor = graphConfig.PlotLineColor;
            wavePlot1.LineStep = graphConfig.PlotLineStep;
            wavePlot1.LineStyle = graphConfig.PlotLineStyle;
            wavePlot1.LineWidth = graphConfig.PlotLineWidth;
            wavePlot1.PointStyle = graphConfig.PlotPointStyle;
            wavePlot1.PointColor = graphConfig.PlotPointColor;
            wavePlot1.PointSize = new Size(graphConfig.PlotPointSizeWidth, graphConfig.PlotPointSizeHeight);
            wavePlot1.XAxis = waveformGraph.XAxes[0];
            wavePlot1.YAxis = waveformGraph.YAxes[0];
            
            return wavePlot1;
        }

        /// <summary>
        /// Called after the user change the shape type. Initialize text box according to the waveform type.
        /// </summary>
        private void cbFunctionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Visibility and defaults must change before validation, because InitializeTextBoxes
            // may check btnLockFrequency or set the duty cycle that the redraw reads.
            InitializeTextBoxes();
            CheckandDrawWaveform();
        }

        /// <summary>
        /// Unlock all the others textbox when a lock button is pressed.
        /// </summary>
        private void ButtonLock_CheckedChanged(object sender, EventArgs e)
        {
            // Three separate checks: the checked button's box becomes a read-only indicator with
            // the lock image (index 0) and the indicator background, while each unchecked button's
            // box becomes editable again. All three lock buttons are wired here, so the handler
            // runs on both check and uncheck.
            if (btnLockFrequency.Checked == true)
            {
                tbFrequency.InteractionMode = NumericEditInteractionModes.Indicator;
                btnLockFrequency.Image = imageList1.Images[0];
                btnLockCycles.Image = imageList1.Images[1];
                btnLockLength.Image = imageList1.Images[1];
                tbFrequency.BackColor = tbSampleRate.BackColor;
                tbCycles.BackColor = tbAmplitude.BackColor;
                tbWaveLength.BackColor = tbAmplitude.BackColor;
            }
            else
            {
                tbFrequency.InteractionMode = NumericEditInteractionModes.ArrowKeys | NumericEditInteractionModes.Buttons | NumericEditInteractionModes.Text;
            }
            if (btnLockCycles.Checked == true)
            {
                tbCycles.InteractionMode = NumericEditInteractionModes.Indicator;
                btnLockFrequency.Image = imageList1.Images[1];
                btnLockCycles.Image = imageList1.Images[0];
                btnLockLength.Image = imageList1.Images[1];
                tbCycles.BackColor = tbSampleRate.BackColor;
                tbFrequency.BackColor = tbAmplitude.BackColor;
                tbWaveLength.BackColor = tbAmplitude.BackColor;
            }
            else
            {
                tbCycles.InteractionMode = NumericEditInteractionModes.ArrowKeys | NumericEditInteractionModes.Buttons | NumericEditInteractionModes.Text;
            }
            if (btnLockLength.Checked == true)
            {
                tbWaveLength.InteractionMode = NumericEditInteractionModes.Indicator;
                btnLockFrequency.Image = imageList1.Images[1];
                btnLockCycles.Image = imageList1.Images[1];
                btnLockLength.Image = imageList1.Images[0];
                tbWaveLength.BackColor = tbSampleRate.BackColor;
                tbFrequency.BackColor = tbAmplitude.BackColor;
                tbCycles.BackColor = tbAmplitude.BackColor;
            }
            else
            {
                tbWaveLength.InteractionMode = NumericEditInteractionModes.ArrowKeys | NumericEditInteractionModes.Buttons | NumericEditInteractionModes.Text;
            }

            CheckandDrawWaveform();
        }

        /// <summary>
        /// Check and update waveform after a TextBox value change
        /// </summary>
        private void textBox_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // Reconciles length, frequency and cycles. Values are first converted to samples and
            // hertz, then the locked quantity is recomputed from the other two, and finally the
            // results are written back in the units the toggle buttons currently show.
            if (e.Action != Action.Up)//No action (Waiting for a new value)
            {
                // A zero length would make the divisions below meaningless, so nothing is
                // recalculated or drawn.
                if (tbWaveLength.Value == 0)
                    return;

                double localWaveLength = tbWaveLength.Value;
                double TempValue = tbFrequency.Value;
                
                if(btn_Freq_Period.Checked)
                    TempValue = 1 / tbFrequency.Value;

                if (btn_Samples_Time.Checked)
                    localWaveLength = tbWaveLength.Value * sampleRate;

                // A zero frequency is replaced by the one that fits the current length and cycles;
                // with 250 samples, 1 cycle and 250 MS/s that is 1 MHz.
                if(TempValue == 0)
                    TempValue = (sampleRate / (localWaveLength / tbCycles.Value));
                
                // The locked box is the derived one. Length locked gives N = sampleRate / f ×
                // cycles (250 MS/s / 1 MHz × 2 = 500). Frequency locked gives f = sampleRate / N ×
                // cycles. Cycles locked gives cycles = f × N / sampleRate.
                if (btnLockLength.Checked == true)
                {
                    localWaveLength = sampleRate / TempValue * tbCycles.Value;
                }
                else if (btnLockFrequency.Checked == true)
                {
                    TempValue = sampleRate / localWaveLength * tbCycles.Value;
                }
                else if(btnLockCycles.Checked == true)
                {
                    tbCycles.Value = (TempValue * localWaveLength / sampleRate);
                }

                // These writes go to tbFrequency and tbWaveLength, whose AfterChangeValue handler
                // is this same method; only Action.Up is filtered.
                if (btn_Freq_Period.Checked)
                    tbFrequency.Value = 1 / TempValue;
                else
                    tbFrequency.Value = TempValue;

                if (btn_Samples_Time.Checked)
                    tbWaveLength.Value = localWaveLength / sampleRate;
                else
                    tbWaveLength.Value = localWaveLength;

                CheckandDrawWaveform();
            }
        }
        
        /// <summary>
        /// Runs after Load, filling the two read-only indicators and the name box from the caller's
        /// values.
        /// </summary>
        private void WaveformStandardEditor_Shown(object sender, EventArgs e)
        {
            tbSampleRate.Value = sampleRate;
            tbTimeUnit.Value = (1 / sampleRate);
            tbWaveformName.Text = waveformName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog; the name is copied so the caller can
            // read it from WaveformName.
            DialogResult = DialogResult.OK;
            waveformName = tbWaveformName.Text;
        }

        private void tbWaveformName_Validated(object sender, EventArgs e)
        {
            // Only a name that differs from the starting one is checked, using case-sensitive
            // string equality; on a match the user is warned and the box reverts to the starting
            // name.
            if (existingWaveformNames != null && existingWaveformNames.Length > 0 && tbWaveformName.Text != waveformName)
            {
                foreach (string name in existingWaveformNames)
                {
                    if (name == tbWaveformName.Text)
                    {
                        MessageBox.Show("Waveform name " + tbWaveformName.Text +
                            " is already present.\nPlease use another name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbWaveformName.Text = waveformName;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The box holds either hertz or seconds, so toggling inverts the value, for example 1000
        /// Hz becomes 0.001 s. A zero value becomes 1 instead of being inverted.
        /// </summary>
        private void btn_Freq_Period_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_Freq_Period.Checked)
                btn_Freq_Period.Text = "Period [s]";
            else
                btn_Freq_Period.Text = "Frequency [Hz]";
            if (tbFrequency.Value != 0)
            {
                tbFrequency.Value = 1 / tbFrequency.Value;
            }
            else
            {
                tbFrequency.Value = 1;
            }
        }

        private void btn_Samples_Time_CheckedChanged(object sender, EventArgs e)
        {
            // The length is read before the range changes, because the new range can coerce the
            // value currently held in the box.
            double localWavelength = tbWaveLength.Value;
            if (btn_Samples_Time.Checked)
            {
                // Seconds mode: the range spans one sample period up to MaxPoints periods, values
                // snap to whole periods, and samples convert to seconds; for example 250 samples
                // at 1 MS/s become 0.00025 s. The range is set before the value so the value is
                // not clamped to the old sample range.
                btn_Samples_Time.Text = "Length" + "[" + "s" + "]";
                Range rangelocal = new Range(timeUnit, MaxPoints * timeUnit);
                tbWaveLength.Range = rangelocal;
                tbWaveLength.CoercionInterval = timeUnit;
                tbWaveLength.CoercionMode = NumericCoercionMode.ToInterval;
                tbWaveLength.Value = localWavelength / sampleRate;
                chartModeTime = true;
            }
            else
            {
                // Samples mode: the range is 1 to MaxPoints with a step of 1, and seconds convert
                // back to a rounded sample count, for example 0.00025 s × 1 MS/s = 250.
                Range rangelocal = new Range(1, MaxPoints);
                tbWaveLength.Range = rangelocal;
                tbWaveLength.CoercionInterval = 1;
                tbWaveLength.CoercionMode = NumericCoercionMode.ToInterval;
                btn_Samples_Time.Text = "Length" + "[" + "Samples" + "]";
                tbWaveLength.Value = Math.Round(localWavelength * sampleRate);
                chartModeTime = false;
            }
            SetChartXAxisMode();
            CheckandDrawWaveform();

        }
        #endregion Events
        
//---------------------------------------------------------------------------------------------------------------
//                                                   Methods
//---------------------------------------------------------------------------------------------------------------
        #region Methods

//------------------------------ User Inteface -----------------------------------------

        #region GUI Methods

        /// <summary>
        ///  Initialize text box label  according to the waveform type.
        /// </summary>
        private void InitializeTextBoxes()
        {
            // Indices 0 and 1 (DC level and ramp) hide every timing control except the length and
            // check btnLockFrequency; indices 2 to 5 show them. Only the rectangle (index 5) shows
            // duty cycle, and any other index falls through to the DC-level layout.
            switch (cbFunctionType.SelectedIndex)
            {
                case 0://DCLevel
                default:
                    tbAmplitude.Visible = false;
                    lb_Amplitude.Visible = false;

                    tbOffset.Visible = true;
                    lb_Offset.Visible = true;

                    tbPhase.Visible = false;
                    lb_Phase.Visible = false;

                    tbMaxValue.Visible = false;
                    lb_Max.Visible = false;

                    tbMinValue.Visible = false;
                    lb_Min.Visible = false;

                    tbDutyCycle.Visible = false;
                    lb_DutyCycle.Visible = false;

                    tbFrequency.Visible = false;
                    tbCycles.Visible = false;

                    lb_Cycles.Visible = false;
                    btn_Freq_Period.Visible = false;
                    btnLockCycles.Visible = false;
                    btnLockFrequency.Visible = false;
                    btnLockLength.Visible = false;
                    // With frequency locked, the timing handler treats frequency as the derived
                    // value while its controls are hidden.
                    btnLockFrequency.Checked = true;
                    break;

                case 1://Up Ramp
                    tbAmplitude.Visible = true;
                    lb_Amplitude.Visible = true;

                    tbOffset.Visible = true;
                    lb_Offset.Visible = true;

                    tbPhase.Visible = false;
                    lb_Phase.Visible = false;

                    tbMaxValue.Visible = true;
                    lb_Max.Visible = true;

                    tbMinValue.Visible = true;
                    lb_Min.Visible = true;

                    tbDutyCycle.Visible = false;
                    lb_DutyCycle.Visible = false;

                    tbFrequency.Visible = false;
                    tbCycles.Visible = false;

                    lb_Cycles.Visible = false;
                    btn_Freq_Period.Visible = false;
                    btnLockCycles.Visible = false;
                    btnLockFrequency.Visible = false;
                    btnLockLength.Visible = false;
                    btnLockFrequency.Checked = true;
                    break;

                case 2://Sine wave
                    tbAmplitude.Visible = true;
                    lb_Amplitude.Visible = true;

                    tbOffset.Visible = true;
                    lb_Offset.Visible = true;

                    tbPhase.Visible = true;
                    lb_Phase.Visible = true;

                    tbMaxValue.Visible = true;
                    lb_Max.Visible = true;

                    tbMinValue.Visible = true;
                    lb_Min.Visible = true;

                    tbDutyCycle.Visible = false;
                    lb_DutyCycle.Visible = false;

                    tbFrequency.Visible = true;
                    tbCycles.Visible = true;

                    lb_Cycles.Visible = true;
                    btn_Freq_Period.Visible = true;
                    btnLockCycles.Visible = true;
                    btnLockFrequency.Visible = true;
                    btnLockLength.Visible = true;
                    break;

                case 3://Triangle wave
                    tbAmplitude.Visible = true;
                    lb_Amplitude.Visible = true;

                    tbOffset.Visible = true;
                    lb_Offset.Visible = true;

                    tbPhase.Visible = true;
                    lb_Phase.Visible = true;

                    tbMaxValue.Visible = true;
                    lb_Max.Visible = true;

                    tbMinValue.Visible = true;
                    lb_Min.Visible = true;

                    tbDutyCycle.Visible = false;
                    lb_DutyCycle.Visible = false;

                    tbFrequency.Visible = true;
                    tbCycles.Visible = true;

                    lb_Cycles.Visible = true;
                    btn_Freq_Period.Visible = true;
                    btnLockCycles.Visible = true;
                    btnLockFrequency.Visible = true;
                    btnLockLength.Visible = true;

                    break;

                case 4://Sawtooth wave
                    tbAmplitude.Visible = true;
                    lb_Amplitude.Visible = true;

                    tbOffset.Visible = true;
                    lb_Offset.Visible = true;

                    tbPhase.Visible = true;
                    lb_Phase.Visible = true;

                    tbMaxValue.Visible = true;
                    lb_Max.Visible = true;

                    tbMinValue.Visible = true;
                    lb_Min.Visible = true;

                    tbDutyCycle.Visible = false;
                    lb_DutyCycle.Visible = false;

                    tbFrequency.Visible = true;
                    tbCycles.Visible = true;

                    lb_Cycles.Visible = true;
                    btn_Freq_Period.Visible = true;
                    btnLockCycles.Visible = true;
                    btnLockFrequency.Visible = true;
                    btnLockLength.Visible = true;
                    break;

                case 5://Rectangle
                    tbAmplitude.Visible = true;
                    lb_Amplitude.Visible = true;

                    tbOffset.Visible = true;
                    lb_Offset.Visible = true;

                    tbPhase.Visible = true;
                    lb_Phase.Visible = true;

                    tbMaxValue.Visible = true;
                    lb_Max.Visible = true;

                    tbMinValue.Visible = true;
                    lb_Min.Visible = true;

                    tbDutyCycle.Visible = true;
                    lb_DutyCycle.Visible = true;

                    tbFrequency.Visible = true;
                    tbCycles.Visible = true;

                    lb_Cycles.Visible = true;
                    btn_Freq_Period.Visible = true;
                    btnLockCycles.Visible = true;
                    btnLockLength.Visible = true;
                    btnLockFrequency.Visible = true;

                    // A zero duty cycle would be carried into the rectangle's parameters, so 50 %
                    // is used instead.
                    if (tbDutyCycle.Value == 0)
                    {
                        tbDutyCycle.Value = 50;
                    }
                    break;
            }
        }

        /// <summary>
        /// Check data consistency into the GUI before apply waveform change
        /// </summary>
        private bool CheckandDrawWaveform()
        {
            // Returns true when a timing rule blocks drawing, after showing the error on gb_Timing
            // and disabling OK. It returns false once DrawChart has been called, even if DrawChart
            // then returns early or generation fails.
            double localWaveLength = tbWaveLength.Value;
            double WaveFreq = tbFrequency.Value;

            if (btn_Freq_Period.Checked)
                WaveFreq = 1 / tbFrequency.Value;

            // In seconds mode the length is rounded to whole samples before checking; for example
            // 0.000251 s at 1 MS/s gives 251 samples, which fails the even-count rule.
            if (btn_Samples_Time.Checked)
                localWaveLength = Math.Round(tbWaveLength.Value * sampleRate);
                
            if (WaveFreq == 0)
                WaveFreq = (sampleRate / (localWaveLength / tbCycles.Value));

            // Evenness is tested on the truncated sample count; a count of exactly 8 passes the
            // first rule.
            long Modulus = 0;
            Math.DivRem((long)localWaveLength, 2, out Modulus);
            // Clearing first removes any earlier amplitude or timing error, so only the current
            // state's error is shown.
            errorProvider1.Clear();
            if (localWaveLength < 8)
            {
                this.errorProvider1.SetError(this.gb_Timing, "Number of waveform samples must be grather than 8");
                btnOK.Enabled = false;
                return true;
            }
            else if (Modulus != 0)
            {
                this.errorProvider1.SetError(this.gb_Timing, "Number of waveform samples must be even");
                btnOK.Enabled = false;
                return true;
            }
            else if (localWaveLength > MaxPoints)
            {
                this.errorProvider1.SetError(this.gb_Timing, "Number of waveform samples must less than memory size: " + MaxPoints.ToString());
                btnOK.Enabled = false;
                return true;
            }
            DrawChart((UInt64)localWaveLength, WaveFreq);
            return false;
        }

        /// <summary>
        /// Disable all the editing controls while a long waveform is generated.
        /// </summary>
        private void DisableEditing()
        {
            // The combo box state tells whether the set is already disabled, so repeated long
            // generations do not toggle the controls again. The name box and OK button are not
            // touched.
            if (cbFunctionType.Enabled == true)//if it is not previously disabled
            {
                tbCycles.Enabled = false;
                tbFrequency.Enabled = false;
                tbWaveLength.Enabled = false;

                cbFunctionType.Enabled = false;
                btn_Freq_Period.Enabled = false;
                btn_Samples_Time.Enabled = false;
                btnLockCycles.Enabled = false;
                btnLockFrequency.Enabled = false;
                btnLockLength.Enabled = false;

                tbAmplitude.Enabled = false;
                tbDutyCycle.Enabled = false;
                tbOffset.Enabled = false;
                tbPhase.Enabled = false;
                tbMaxValue.Enabled = false;
                tbMinValue.Enabled = false;
            } 
        }

        /// <summary>
        /// Enable all the editing controls.
        /// </summary>
        private void EnableEditing()
        {
            // Unconditionally re-enables the same controls that DisableEditing turns off.
            tbCycles.Enabled = true;
            tbFrequency.Enabled = true;
            tbWaveLength.Enabled = true;

            cbFunctionType.Enabled = true;
            btn_Freq_Period.Enabled = true;
            btn_Samples_Time.Enabled = true;
            btnLockCycles.Enabled = true;
            btnLockFrequency.Enabled = true;
            btnLockLength.Enabled = true;

            tbAmplitude.Enabled = true;
            tbDutyCycle.Enabled = true;
            tbOffset.Enabled = true;
            tbPhase.Enabled = true;
            tbMaxValue.Enabled = true;
            tbMinValue.Enabled = true;
        }

        #endregion GUI Methods

//------------------------------ Graph -----------------------------------------

        #region Graph Methods

        /// <summary>
        /// Change the chart X axis to Samples or seconds according to the GUI button value
        /// </summary>
        private void SetChartXAxisMode()
        {
            // Only the caption and the range-edit format change here; the point spacing itself is
            // set per plot in DrawChart from chartModeTime.
            if (chartModeTime)
            {
                waveformGraph.XAxes[0].Caption = "Time[s]";
                waveformGraph.XAxes[0].EditRangeNumericFormatMode = NumericFormatMode.CreateEngineeringMode("s2");
            }
            else
            {
                waveformGraph.XAxes[0].Caption = "Samples";
                waveformGraph.XAxes[0].EditRangeNumericFormatMode = NumericFormatMode.CreateEngineeringMode("s0;true");
            }
        }
        #endregion graph methods

        #region visual help methods
        #region ShowRedOut
        /// <summary>
        /// Shading areas above the maximum and below the minimum allowed amplitude
        /// </summary>

        private void waveformGraph_AfterDrawPlotArea_1(object sender, AfterDrawEventArgs e)
        {
            // Shades the parts of the visible y range above +AWGMaxAmplitude and below
            // -AWGMaxAmplitude in translucent red (alpha 75 of 255), and labels each band at the
            // horizontal midpoint.
            if (waveformGraph.Plots.Count > 0)
            {
                WaveformPlot localWaveformPlot = waveformGraph.Plots[0];

                double maxValue = Settings.Default.AWGMaxAmplitude;
                double minValue = -Settings.Default.AWGMaxAmplitude;
                double xMin = waveformGraph.XAxes[0].Range.Minimum;
                double xMax = waveformGraph.XAxes[0].Range.Maximum;
                double yMin = waveformGraph.YAxes[0].Range.Minimum;
                double yMax = waveformGraph.YAxes[0].Range.Maximum;

                // Data coordinates are mapped to pixels through plot 0. The upper band runs from
                // the top of the y axis down to +max, and the lower band from -max down to the
                // bottom of the y axis.
                PointF upperLeft = localWaveformPlot.MapDataPoint(e.Bounds, xMin, yMax);
                PointF lowerRight = localWaveformPlot.MapDataPoint(e.Bounds, xMax, maxValue);
                Rectangle rect = new Rectangle((int)(upperLeft.X), (int)(upperLeft.Y), (int)(lowerRight.X - upperLeft.X), (int)(lowerRight.Y - upperLeft.Y));
                PointF upperLeft2 = localWaveformPlot.MapDataPoint(e.Bounds, xMin, -maxValue);
                PointF lowerRight2 = localWaveformPlot.MapDataPoint(e.Bounds, xMax, yMin);
                Rectangle rect2 = new Rectangle((int)(upperLeft2.X), (int)(upperLeft2.Y), (int)(lowerRight2.X - upperLeft2.X), (int)(lowerRight2.Y - upperLeft2.Y));
                
                Color black1 = Color.Red;
                Font FontRedOut = tbAmplitude.Font;
                
                PointF medUpper = localWaveformPlot.MapDataPoint(e.Bounds, xMin + (xMax - xMin) / 2, maxValue);
                PointF medLower = localWaveformPlot.MapDataPoint(e.Bounds, xMin + (xMax - xMin) / 2, minValue);
                // The upper label is moved up by twice the font size so its text sits above the
                // +max line, not across it.
                medUpper.Y -= FontRedOut.SizeInPoints * 2;
                using (Brush brush1 = new SolidBrush(Color.FromArgb(75, black1)))
                {
                    e.Graphics.FillRectangle(brush1, rect);
                    e.Graphics.FillRectangle(brush1, rect2);
                    using (Brush brush2 = new SolidBrush(Color.FromArgb(255, Color.White)))
                    {
                        e.Graphics.DrawString("Out of range", FontRedOut, brush2, medUpper);
                    }
                    using (Brush brush2 = new SolidBrush(Color.FromArgb(255, Color.White)))
                    {
                        e.Graphics.DrawString("Out of range", FontRedOut, brush2, medLower);
                    }
                }
            }
        }
        #endregion ShowRedOut
        #endregion visual help methods

    #endregion Methods

}
}
