/*
 * Runs the main form's startup and its control events for a waveform generator. With no device, or
 * one that fails to set up, it runs in demo mode and only the charts change. Startup takes the
 * first connected device, fits the UI to a two- or four-channel model, initializes every channel
 * as ARB and sets frequency interpolation before drawing the four charts. Parameter edits and knob
 * releases share one pattern: read the channel number from the control's Tag, stop the running
 * channels, redraw, then restart the same channels. The shared flags demoMode and noDraw decide
 * whether the device is touched; noDraw is true between a knob's MouseDown and MouseUp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis;
using NationalInstruments.Analysis.Dsp;
using NationalInstruments.Analysis.Dsp.Filters;

namespace ArbStudioFunctGen
{    
    public partial class MainPanel : Form
    {
        #region Events

        private void MainPanel_Shown(object sender, EventArgs e)
        {
            ATError errorIni;
            Functionality[] functionality;
            // Clears any knob-drag state left from before, so later edit handlers are free to stop
            // and restart the device.
            noDraw = false;
            this.Refresh();

            // The device list is read once here. Only the first entry is used, and the device
            // field stays null in demo mode, which btnSettings_Click checks for.
            conndevices = new DeviceSet();

            //if there is no AWG attached, start in DEMO mode
            if (conndevices.DeviceList.Count == 0)
            {
                MessageBox.Show("Unable to find ArbStudio connected. Run in DEMO MODE", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // From here on demoMode blocks every device call in the handlers below; it is set
                // only by these startup paths.
                demoMode = true;
            }
            else
            {
                MessageLabel1.Text = "Initilizing";
                MessageLabel2.Text = "device...";
                this.Refresh();

                device = conndevices.DeviceList[0];

                //special case for ArbStudio1102
                if (device.AWGModelType == InstrumentType.TwoChannels)
                {
                    // A two-channel model gets a two-entry functionality array and loses tab page
                    // 1 and the CH3/CH4 controls. Charts 3 and 4 are still redrawn below.
                    functionality = new Functionality[2];
                    this.tabControl1.TabPages.RemoveAt(1);
                    this.chCH3StartStop.Enabled = false;
                    this.chCH4StartStop.Enabled = false;
                    this.panelLCH3.Visible = false;
                    this.panelLCH4.Visible = false;
                }
                else 
                {
                    functionality = new Functionality[4];
                    this.chCH3StartStop.Enabled = true;
                    this.chCH4StartStop.Enabled = true;
                    this.panelLCH3.Visible = true;
                    this.panelLCH4.Visible = true;                    
                }

                // Each channel is set to ARB. The array length, 2 or 4, tells Initialize how many
                // channels to set up.
                for (int i = 0; i < functionality.Length; i++)
                {
                    functionality[i] = Functionality.ARB;
                }

                errorIni = device.Initialize(functionality);
                if (errorIni.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Unable to initialize device: " + errorIni.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    demoMode = true;
                    btnStartStop.Enabled = false;
                    // This early return also skips InitFrequencyCompensation, the chart redraws
                    // and the "Ready" message, so the form stays showing "Initilizing".
                    return;
                }

                // Only a failure on the left pair falls back to demo mode. The result of the right
                // pair's call below is not checked.
                errorIni = device.PairLeft.SetFrequencyInterpolation(FrequencyInterpolation.Frequency4X);
                if (errorIni.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Unable to set frequency interpolation: " + errorIni.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    demoMode = true;
                    btnStartStop.Enabled = false;
                    return;
                }

                if (device.AWGModelType == InstrumentType.FourChannels)
                {                    
                    device.PairRight.SetFrequencyInterpolation(FrequencyInterpolation.Frequency4X);
                }

            }
            

            // Also covers the no-device branch, where the start button was never disabled above.
            if (demoMode == true)
            {
                btnStartStop.Enabled = false;
            }
            // Compensation and the redraws run in both real and demo mode, so the charts show the
            // default settings either way.
            InitFrequencyCompensation();

            RedrawChart(1);
            RedrawChart(2);
            RedrawChart(3);
            RedrawChart(4);

            MessageLabel1.Text = "Ready";
            MessageLabel2.Text = string.Empty;
            this.Refresh();
        }

        /// <summary>
        /// Returns true when the device accepted the whole sequence; on any error it shows a
        /// warning and returns false. Callers use a false result from the stop step to skip the
        /// redraw and the restart.
        /// </summary>
        private bool StartStopChannel(byte[] channelId, bool start)
        {
            decimal FreqLeft;
            decimal FreqRight;
            ATError error;

            // The form's left and right frequencies go into local decimals because
            // SetSamplingFrequency takes them by ref. Any value it writes back changes only these
            // locals, not the fields.
            FreqLeft = (decimal)this.leftFrequency;
            FreqRight = (decimal)this.rightFrequency;

            // An empty channel array is refused before any device call, whether starting or
            // stopping.
            if (channelId.Length == 0)
            {
                MessageBox.Show("No channels selected", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (start)
            {
                // The sampling frequency is set again on every start, so a frequency change made
                // while stopped takes effect at the next RUN.
                error = device.SetSamplingFrequency(ref FreqLeft, ref FreqRight, ClockSource.Internal, 0);
                if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error setting frequency: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                error = device.RUN(channelId);
                if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error starting generation: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                // STOP takes no channel list, so the stop branch ignores channelId beyond the
                // empty check above.
                error = device.STOP();
                if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error stopping generation: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// When a tab is shown with none of its three waveform buttons checked, sine is checked by
        /// default. Index 0 is the left pair (CH1/CH2) and index 1 the right pair (CH3/CH4).
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    if ((!pairLeftbtnSine.Checked) && (!pairLeftbtnSquare.Checked) && (!pairLeftbtnTriangle.Checked))                    
                    {
                        pairLeftbtnSine.Checked = true;
                    }
                    break;
                case 1:
                    if ((!pairRightbtnSine.Checked) && (!pairRightbtnSquare.Checked) && (!pairRightbtnTriangle.Checked))
                    {
                        pairRightbtnSine.Checked = true;
                    }                    
                    break;
            }
        }

        /// <summary>
        /// The old MaxSamples value is kept so that, after the dialog, work is done only when that
        /// setting really changed.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            //store samples value
            double sampVal = Properties.Settings.Default.MaxSamples;

            InstrumentType instrumentType;
            // A null device means demo mode, where the dialog is opened as for a four-channel
            // model so all channel settings stay available.
            if (device == null)
            {
                instrumentType = InstrumentType.FourChannels;
            }
            else
            {
                instrumentType = device.AWGModelType;
            }
            Settings SettingsForm = new Settings(instrumentType);
            if (SettingsForm.ShowDialog() == DialogResult.OK)
            {
                // Colors are updated after every OK, even when nothing else changed.
                UpdateChannelsColors();
                // A new MaxSamples value changes the frequency range each knob allows. The range
                // is rebuilt for the waveform checked on each pair, and triangle is the fallback
                // when neither sine nor square is checked. Then all four charts are redrawn.
                if (sampVal != Properties.Settings.Default.MaxSamples)
                {
                    if (pairLeftbtnSine.Checked)
                    {
                        SetKnobFrequencyInterval(WaveType.Sine, pairLeftknobFrequency, pairLeftFrequency);
                    }
                    else if (pairLeftbtnSquare.Checked)
                    {
                        SetKnobFrequencyInterval(WaveType.Square, pairLeftknobFrequency, pairLeftFrequency);
                    }
                    else 
                    {
                        SetKnobFrequencyInterval(WaveType.Triangle, pairLeftknobFrequency, pairLeftFrequency);
                    }
                    if (pairRightbtnSine.Checked)
                    {
                        SetKnobFrequencyInterval(WaveType.Sine, pairRightknobFrequency, pairRightFrequency);
                    }
                    else if (pairRightbtnSquare.Checked)
                    {
                        SetKnobFrequencyInterval(WaveType.Square, pairRightknobFrequency, pairRightFrequency);
                    }
                    else
                    {
                        SetKnobFrequencyInterval(WaveType.Triangle, pairRightknobFrequency, pairRightFrequency);
                    }

                    RedrawChart(1);
                    RedrawChart(2);
                    RedrawChart(3);
                    RedrawChart(4);
                }
            }
        }

        /// <summary>
        /// Handles value changes on per-channel numeric edits whose Tag holds the channel number as
        /// text. Any exception, including a Tag that won't parse as a byte, is caught and ignored,
        /// and the edit is then left unapplied.
        /// </summary>
        private void CH_NumericEditAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            try
            {
                List<byte> runningChannels = null;
                byte ChannelIndex = 0;
                NumericEdit sndr = (NumericEdit)sender;

                if (sndr.Tag != null)
                {
                    ChannelIndex = byte.Parse(sndr.Tag.ToString());
                }
                else
                {
                    return;
                }

                // In demo mode or during a knob drag, runningChannels stays null. The check after
                // the redraw tests the same flags first, so its Count is never read in that case.
                if (!demoMode && !noDraw)
                {
                    if (!GetChannelsRunningListNew(out runningChannels))
                    {
                        return;
                    }
                    // If stopping fails, the method returns before the redraw, so the chart and
                    // the device keep the old setting.
                    if ((runningChannels.Count > 0) && !StartStopChannel(runningChannels.ToArray(), false))
                    {
                        return;
                    }
                }

                RedrawChart(ChannelIndex);

                // Only the channels that were running before the edit are restarted; stopped
                // channels stay stopped.
                if (!demoMode && !noDraw && (runningChannels.Count > 0))
                {
                    StartStopChannel(runningChannels.ToArray(), true);
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Same stop, redraw and restart pattern as CH_NumericEditAfterChangeValue, but it is not
        /// wrapped in try/catch, so a bad Tag throws to the caller.
        /// </summary>
        private void CH_FrequencyAfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {            
            List<byte> runningChannels = null;
            byte ChannelIndex = 0;
            NumericEdit sndr = (NumericEdit)sender;

            if (sndr.Tag != null)
            {
                ChannelIndex = byte.Parse(sndr.Tag.ToString());
            }
            else
            {
                return;
            }

            if (!demoMode && !noDraw)
            {
                if (!GetChannelsRunningListNew(out runningChannels))
                {
                    return;
                }
                if ((runningChannels.Count > 0) && !StartStopChannel(runningChannels.ToArray(), false))
                {
                    return;
                }
            }

            // A frequency edit redraws two charts, ChannelIndex and ChannelIndex + 1, since one
            // frequency serves a channel pair. For Tag 1 that is charts 1 and 2.
            RedrawChart(ChannelIndex);
            RedrawChart((byte)(ChannelIndex + 1));

            if (!demoMode && !noDraw && (runningChannels.Count > 0))
            {
                StartStopChannel(runningChannels.ToArray(), true);
            }

            // The step size follows the new value: above 1e6 it is 100000, above 1000 it is 100,
            // otherwise 1. For example 2.5e6 gets steps of 100000, 5000 gets 100 and exactly 1000
            // gets 1.
            if (sndr.Value > 1e6)
            {
                sndr.CoercionInterval = 100000;
            }
            else if (sndr.Value > 1000)
            {
                sndr.CoercionInterval = 100;
            }
            else
            {
                sndr.CoercionInterval = 1;
            }

            // A null e skips this call. Otherwise the duty-cycle and phase steps are recomputed
            // only when the event's Action is the enum's default value.
            if ((e != null) && (e.Action == default(NationalInstruments.UI.Action)))
            {
                SetPhaseIncrement(sndr.Value, ChannelIndex);
            }
        }

        /// <summary>
        /// Sets the step of the duty-cycle and phase knobs for the channel pair from the waveform
        /// checked on that pair and the requested frequency. Channels below 3 read the left pair's
        /// buttons, all others the right pair's; sine is used when no button is checked.
        /// </summary>
        private void SetPhaseIncrement(double Frequency, byte channelId)
        {
            int MaxRestoringPeriods = 0;
            double newfrequency = 0;
            decimal runningFreq = 0;
            ulong Samples = 0;
            ulong Periods = 0;
            decimal runFreq = 0;
            decimal degreeStepFactor = 1;
            BasicFunctionGeneratorSignal WaveType = BasicFunctionGeneratorSignal.Sine;

            if (channelId < 3)
            {
                if (pairLeftbtnSine.Checked)
                {
                    WaveType = BasicFunctionGeneratorSignal.Sine;
                }
                else if (pairLeftbtnTriangle.Checked)
                {
                    WaveType = BasicFunctionGeneratorSignal.Triangle;
                }
                else if (pairLeftbtnSquare.Checked)
                {
                    WaveType = BasicFunctionGeneratorSignal.Square;
                }
            }
            else
            {
                if (pairRightbtnSine.Checked)
                {
                    WaveType = BasicFunctionGeneratorSignal.Sine;
                }
                else if (pairRightbtnTriangle.Checked)
                {
                    WaveType = BasicFunctionGeneratorSignal.Triangle;
                }
                else if (pairRightbtnSquare.Checked)
                {
                    WaveType = BasicFunctionGeneratorSignal.Square;
                }
            }

            // Both steps start at 0.001. Sine keeps these values, because only triangle and square
            // recompute them below.
            double degreeCoercionInterval = 0.001;
            double percentCoercionInterval = 0.001;
            degreeStepFactor = 1;
            // Square has no case here, so MaxRestoringPeriods stays 0 and degreeStepFactor stays
            // 1. Triangle doubles the degree step.
            switch (WaveType)
            {
                    #region sine
                case BasicFunctionGeneratorSignal.Sine:
                    MaxRestoringPeriods = 2;
                    break;
                    #endregion

                    #region triangle
                case BasicFunctionGeneratorSignal.Triangle:
                    MaxRestoringPeriods = -1;
                    degreeStepFactor = 2;
                    break;
                    #endregion
            }

            // For triangle and square, the frequency plan and the running frequency give runFreq.
            // Each step is the fraction Frequency/runFreq of a full range: 360 degrees, times 2
            // for triangle, or 100 percent. For example, triangle at Frequency 1,000,000 with
            // runFreq 1,000,000,000 gives 720 * 0.001 = 0.72 degrees and a duty step of 0.1
            // percent.
            if ((WaveType == BasicFunctionGeneratorSignal.Triangle) || (WaveType == BasicFunctionGeneratorSignal.Square))
            {
                FunctionGeneratorFreequencyPlan(Frequency, MaxRestoringPeriods, out newfrequency, out Samples, out Periods);
                runningFreq = (decimal)newfrequency;

                MelleVex.Instruments.AWG4000.Control.Instrument.GetRunningFrequency(ref runningFreq, out runFreq);
                degreeCoercionInterval = (double)(360 * degreeStepFactor * (decimal)Frequency / runFreq);
                percentCoercionInterval = (double)(100 * (decimal)Frequency / runFreq);
            }

            //set the coercion interval
            if (channelId == 1)
            {
                CH1KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                CH1KnobDutyCycle.CoercionIntervalBase = 0;
                CH1KnobDutyCycle.CoercionInterval = percentCoercionInterval;
                CH1KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;

                CH2KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                CH2KnobDutyCycle.CoercionIntervalBase = 0;
                CH2KnobDutyCycle.CoercionInterval = percentCoercionInterval;
                CH2KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            }
            else
            {
                CH3KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                CH3KnobDutyCycle.CoercionIntervalBase = 0;
                CH3KnobDutyCycle.CoercionInterval = percentCoercionInterval;
                CH3KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;

                CH4KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                CH4KnobDutyCycle.CoercionIntervalBase = 0;
                CH4KnobDutyCycle.CoercionInterval = percentCoercionInterval;
                CH4KnobDutyCycle.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
            }

            // Above 100e6 only sine changes the phase step, with base 90 and interval 180, so the
            // phase snaps to 90, 270 and so on. Triangle and square above 100e6 keep the phase
            // step they had.
            if (Frequency > 100e6)
            {
                if ((WaveType == BasicFunctionGeneratorSignal.Sine))
                {
                    if (channelId == 1)
                    {
                        CH1KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                        CH1KnobPhase.CoercionIntervalBase = 90;
                        CH1KnobPhase.CoercionInterval = 180;
                        CH1KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;

                        CH2KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                        CH2KnobPhase.CoercionIntervalBase = 90;
                        CH2KnobPhase.CoercionInterval = 180;
                        CH2KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
                    }
                    else
                    {
                        CH3KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                        CH3KnobPhase.CoercionIntervalBase = 90;
                        CH3KnobPhase.CoercionInterval = 180;
                        CH3KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;

                        CH4KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                        CH4KnobPhase.CoercionIntervalBase = 90;
                        CH4KnobPhase.CoercionInterval = 180;
                        CH4KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
                    }
                }
            }
            else
            {
                // At or below 100e6 the phase snaps to multiples of the computed degree step from
                // 0; for sine that step is 0.001.
                if (channelId == 1)
                {
                    CH1KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                    CH1KnobPhase.CoercionIntervalBase = 0;
                    CH1KnobPhase.CoercionInterval = degreeCoercionInterval;
                    CH1KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
                    CH2KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                    CH2KnobPhase.CoercionIntervalBase = 0;
                    CH2KnobPhase.CoercionInterval = degreeCoercionInterval;
                    CH2KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
                }
                else
                {
                    CH3KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                    CH3KnobPhase.CoercionIntervalBase = 0;
                    CH3KnobPhase.CoercionInterval = degreeCoercionInterval;
                    CH3KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
                    CH4KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.None;
                    CH4KnobPhase.CoercionIntervalBase = 0;
                    CH4KnobPhase.CoercionInterval = degreeCoercionInterval;
                    CH4KnobPhase.CoercionMode = NationalInstruments.UI.NumericCoercionMode.ToInterval;
                }
            }            
        }

        /// <summary>
        /// Applies a knob's final value on release: clears the drag flag, then stops the running
        /// channels, redraws the channel from the Tag and restarts them. Unlike the edit handlers
        /// it skips the noDraw test, because noDraw was just cleared.
        /// </summary>
        private void CH_Knob_MouseUp(object sender, MouseEventArgs e)
        {
            List<byte> runningChannels = null;
            byte ChannelIndex = 0;
            Knob sndr = (Knob)sender;
            noDraw = false;

            if (sndr.Tag != null)
            {
                ChannelIndex = byte.Parse(sndr.Tag.ToString());
            }
            else
            {
                return;
            }

            if (!demoMode)
            {
                if (!GetChannelsRunningListNew(out runningChannels))
                {
                    return;
                }
                if ((runningChannels.Count > 0) && !StartStopChannel(runningChannels.ToArray(), false))
                {
                    return;
                }
            }

            RedrawChart(ChannelIndex);

            if (!demoMode && (runningChannels.Count > 0))
            {
                StartStopChannel(runningChannels.ToArray(), true);
            }
        }

        /// <summary>
        /// Held true for the whole drag so value-change handlers redraw without stopping and
        /// restarting the device on each step.
        /// </summary>
        private void CH_Knob_MouseDown(object sender, MouseEventArgs e)
        {
            noDraw = true;
        }

        /// <summary>
        /// Release handler for frequency knobs. Like CH_Knob_MouseUp it redraws the pair from
        /// ChannelIndex and ChannelIndex + 1 and resets the step size with the same thresholds. It
        /// then always calls SetPhaseIncrement, with no Action check.
        /// </summary>
        private void CH_KnobFrequency_MouseUp(object sender, MouseEventArgs e)
        {
            List<byte> runningChannels = null;
            byte ChannelIndex = 0;
            Knob sndr = (Knob)sender;
            noDraw = false;

            if (sndr.Tag != null)
            {
                ChannelIndex = byte.Parse(sndr.Tag.ToString());
            }
            else
            {
                return;
            }

            if (!demoMode)
            {
                if (!GetChannelsRunningListNew(out runningChannels))
                {
                    return;
                }
                if ((runningChannels.Count > 0) && !StartStopChannel(runningChannels.ToArray(), false))
                {
                    return;
                }
            }

            RedrawChart(ChannelIndex);
            RedrawChart((byte)(ChannelIndex + 1));

            if (!demoMode && (runningChannels.Count > 0))
            {
                StartStopChannel(runningChannels.ToArray(), true);
            }

            if (sndr.Value > 1e6)
            {
                sndr.CoercionInterval = 100000;
            }
            else if (sndr.Value > 1000)
            {
                sndr.CoercionInterval = 100;
            }
            else
            {
                sndr.CoercionInterval = 1;
            }
            SetPhaseIncrement(sndr.Value, ChannelIndex);
        }

        /// <summary>
        /// Every waveform button handler works only when its button becomes checked, so the event
        /// from the button being unchecked does nothing. If the device is generating (start button
        /// text "STOP") and no drag is in progress, btnStartStop_Click is called once to stop
        /// before reconfiguring and once more to start again after it.
        /// </summary>
        private void pairLeftbtnSine_CheckedChanged(object sender, EventArgs e)
        {
            bool wasRunning = false;
            if (pairLeftbtnSine.Checked)
            {                
                if (!demoMode && !noDraw && btnStartStop.Text == "STOP")
                {
                    wasRunning = true;
                    btnStartStop_Click(sender, e);
                }
                // Sine has no duty cycle: both left duty-cycle knobs are disabled and hidden
                // behind their covers, and the phase is set to 90.
                SetKnobFrequencyInterval(WaveType.Sine, pairLeftknobFrequency, pairLeftFrequency);
                CH1KnobDutyCycle.Enabled = false;
                CH1KnobDutyCycle.Visible = false;
                CH1DutyCycleCover.Visible = true;
                CH1DutyCycle.Visible = false;
                CH2KnobDutyCycle.Enabled = false;
                CH2KnobDutyCycle.Visible = false;
                CH2DutyCycleCover.Visible = true;
                CH2DutyCycle.Visible = false;
                CH1KnobPhase.Value = 90;
                CH2KnobPhase.Value = 90;                
                if (!demoMode && !noDraw && wasRunning)
                {
                    btnStartStop_Click(sender, e);
                }
            }
        }

        private void pairLeftbtnTriangle_CheckedChanged(object sender, EventArgs e)
        {
            bool wasRunning = false;
            if (pairLeftbtnTriangle.Checked)
            {                
                if (!demoMode && !noDraw && btnStartStop.Text == "STOP")
                {
                    wasRunning = true;
                    btnStartStop_Click(sender, e);
                }
                // Triangle also hides the duty-cycle knobs, like sine, but sets the phase to 0.
                SetKnobFrequencyInterval(WaveType.Triangle, pairLeftknobFrequency, pairLeftFrequency);
                CH1KnobDutyCycle.Enabled = false;
                CH1KnobDutyCycle.Visible = false;
                CH1DutyCycleCover.Visible = true;
                CH1DutyCycle.Visible = false;
                CH2KnobDutyCycle.Enabled = false;
                CH2KnobDutyCycle.Visible = false;
                CH2DutyCycleCover.Visible = true;
                CH2DutyCycle.Visible = false;
                CH1KnobPhase.Value = 0;
                CH2KnobPhase.Value = 0;
                if (!demoMode && !noDraw && wasRunning)
                {
                    btnStartStop_Click(sender, e);
                }
            }
        }

        private void pairLeftbtnSquare_CheckedChanged(object sender, EventArgs e)
        {
            bool wasRunning = false;
            if (pairLeftbtnSquare.Checked)
            {                
                if (!demoMode && !noDraw && btnStartStop.Text == "STOP")
                {
                    wasRunning = true;
                    btnStartStop_Click(sender, e);
                }
                // Square is the only waveform with a duty cycle. Both knobs are reset to 50 and
                // shown, and the phase is set to 0.
                SetKnobFrequencyInterval(WaveType.Square, pairLeftknobFrequency, pairLeftFrequency);
                CH1KnobDutyCycle.Value = 50;
                CH2KnobDutyCycle.Value = 50;
                CH1KnobDutyCycle.Enabled = true;
                CH1KnobDutyCycle.Visible = true; 
                CH1DutyCycleCover.Visible = false;
                CH1DutyCycle.Visible = true;
                CH2KnobDutyCycle.Enabled = true;
                CH2KnobDutyCycle.Visible = true;
                CH2DutyCycleCover.Visible = false;
                CH2DutyCycle.Visible = true;
                CH1KnobPhase.Value = 0;
                CH2KnobPhase.Value = 0;                
                if (!demoMode && !noDraw && wasRunning)
                {
                    btnStartStop_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Right-pair version of the sine handler, acting on CH3/CH4 with the same stop,
        /// reconfigure and restart order.
        /// </summary>
        private void pairRightbtnSine_CheckedChanged(object sender, EventArgs e)
        {
            bool wasRunning = false;
            if (pairRightbtnSine.Checked)
            {                
                if (!demoMode && !noDraw && btnStartStop.Text == "STOP")
                {
                    wasRunning = true;
                    btnStartStop_Click(sender, e);
                }
                SetKnobFrequencyInterval(WaveType.Sine, pairRightknobFrequency, pairRightFrequency);
                CH3KnobDutyCycle.Enabled = false;
                CH3KnobDutyCycle.Visible = false;
                CH3DutyCycleCover.Visible = true;
                CH3DutyCycle.Visible = false;
                CH4KnobDutyCycle.Enabled = false;
                CH4KnobDutyCycle.Visible = false;
                CH4DutyCycleCover.Visible = true;
                CH4DutyCycle.Visible = false;
                CH3KnobPhase.Value = 90;
                CH4KnobPhase.Value = 90;
                if (!demoMode && !noDraw && wasRunning)
                {
                    btnStartStop_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Right-pair version of the triangle handler, with duty cycle hidden and phase 0 on
        /// CH3/CH4.
        /// </summary>
        private void pairRightbtnTriangle_CheckedChanged(object sender, EventArgs e)
        {
            bool wasRunning = false;
            if (pairRightbtnTriangle.Checked)
            {                
                if (!demoMode && !noDraw && btnStartStop.Text == "STOP")
                {
                    wasRunning = true;
                    btnStartStop_Click(sender, e);
                }
                SetKnobFrequencyInterval(WaveType.Triangle, pairRightknobFrequency, pairRightFrequency);
                CH3KnobDutyCycle.Enabled = false;
                CH3KnobDutyCycle.Visible = false;
                CH3DutyCycleCover.Visible = true;
                CH3DutyCycle.Visible = false;
                CH4KnobDutyCycle.Enabled = false;
                CH4KnobDutyCycle.Visible = false;
                CH4DutyCycleCover.Visible = true;
                CH4DutyCycle.Visible = false;
                CH3KnobPhase.Value = 0;
                CH4KnobPhase.Value = 0;                
                if (!demoMode && !noDraw && wasRunning)
                {
                    btnStartStop_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Right-pair version of the square handler, with duty cycle reset to 50 and shown and
        /// phase 0 on CH3/CH4.
        /// </summary>
        private void pairRightbtnSquare_CheckedChanged(object sender, EventArgs e)
        {
            bool wasRunning = false;
            if (pairRightbtnSquare.Checked)
            {                
                if (!demoMode && !noDraw && btnStartStop.Text == "STOP")
                {
                    wasRunning = true;
                    btnStartStop_Click(sender, e);
                }
                SetKnobFrequencyInterval(WaveType.Square, pairRightknobFrequency, pairRightFrequency);
                CH3KnobDutyCycle.Value = 50;
                CH4KnobDutyCycle.Value = 50;
                CH3KnobDutyCycle.Enabled = true;
                CH3KnobDutyCycle.Visible = true;
                CH3DutyCycleCover.Visible = false; 
                CH3DutyCycle.Visible = true;
                CH4KnobDutyCycle.Enabled = true;
                CH4KnobDutyCycle.Visible = true;
                CH4DutyCycleCover.Visible = false; 
                CH4DutyCycle.Visible = true;
                CH3KnobPhase.Value = 0;
                CH4KnobPhase.Value = 0;                
                if (!demoMode && !noDraw && wasRunning)
                {
                    btnStartStop_Click(sender, e);
                }
            }
        }
        #endregion      
    }
}
