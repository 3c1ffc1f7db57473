/*
 * Turns each channel's pulse and modulation settings into waveform tables and generation sequences
 * on the arbitrary waveform generator, then starts or stops the checked channels.
 * btnStartStop_Click calls Upload for each checked channel in turn. Upload plans the pair's sample
 * rate and the modulation, builds modulation samples whose values are duty-cycle percentages, and
 * hands them to UploadWav_Seq. UploadWav_Seq may reload a table of 511 pulse waveforms at stepped
 * duty cycles, then loads a sequence that picks one waveform per modulation sample. Planning
 * writes the shared leftFrequency field (channels 1 and 2) and rightFrequency field (channels 3
 * and 4), and the handler sends both to the device before starting. The per-channel
 * UpdateValueChange flags decide whether the waveform table is rebuilt, and a successful upload
 * clears them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;
using NationalInstruments.Analysis.SignalGeneration;
using Common = MelleVex.Instruments.AWG4000.Classes;
using Utils = MelleVex.Instruments.AWG4000.Classes.Utils;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : Form
    {
        /// <summary>
        /// In period mode a value of 0.002 gives 1 / 0.002 = 500. In frequency mode the value
        /// passes through unchanged.
        /// </summary>
        private static double ReadFrequency(bool isFrequency, double value)
        {
            // the control holds either a frequency or a period
            return isFrequency ? value : 1d / value;
        }

        /// <summary>
        /// Maps the shape list index to a generator signal: 0 sine, 1 triangle, 2 sawtooth, 3 sine
        /// with white noise, 4 square. Any other index keeps the sine default. noise is written
        /// only for index 3, so otherwise the caller's value passes through; Upload starts it at
        /// None.
        /// </summary>
        private static BasicFunctionGeneratorSignal GetModulationSignal(int shapeIndex, NationalInstruments.UI.XYPlot modulationPlot, ref Common.NoiseType noise)
        {
            BasicFunctionGeneratorSignal signal = BasicFunctionGeneratorSignal.Sine;

            switch (shapeIndex)
            {
                case 0:
                    signal = BasicFunctionGeneratorSignal.Sine;
                    break;
                case 1:
                    signal = BasicFunctionGeneratorSignal.Triangle;
                    break;
                case 2:
                    signal = BasicFunctionGeneratorSignal.Sawtooth;
                    break;
                case 3:
                    signal = BasicFunctionGeneratorSignal.Sine;
                    // The noise choice goes back through the ref parameter while the base signal
                    // stays a sine.
                    noise = Common.NoiseType.NoiseWhite;
                    break;
                case 4:
                    signal = BasicFunctionGeneratorSignal.Square;
                    // A square modulation shape also fixes the channel's modulation plot to a
                    // 0–100 vertical range, matching the 0–100 duty range that UploadWav_Seq maps
                    // onto waveforms.
                    modulationPlot.YAxis.Range = new NationalInstruments.UI.Range(0d, 100d);
                    break;
            }

            return signal;
        }

        /// <summary>
        /// Divides the first samplesCount entries in place, so a 3.0 high level becomes 1.5.
        /// samplesCount is cast to int, and samples must hold at least that many entries.
        /// </summary>
        private static void HalveSamples(double[] samples, ulong samplesCount)
        {
            for (int i = 0; i < (int)samplesCount; i++)
                samples[i] = samples[i] / 2d;
        }

        /// <summary>
        /// Plans rates for the channel pair, sets the prescaler, builds the pulse and modulation
        /// samples for one channel, then uploads them. Channels 1 and 2 share one planning call and
        /// channels 3 and 4 another, so both frequencies of a pair are read even when only one
        /// channel is uploaded. Returns false when the device reports an upload error.
        /// </summary>
        private bool Upload(byte channelId)
        {
            // These defaults reach UploadWav_Seq wherever a branch does not overwrite them: sine
            // shape, 50 ohm output, 10 modulation points with prescaler 1, and a single modulation
            // sample of 50.
            BasicFunctionGeneratorSignal modSignal = BasicFunctionGeneratorSignal.Sine;
            Common.NoiseType noise = Common.NoiseType.None;
            OutputImpedance outputImpedance = OutputImpedance.Ohm50;
            double leftFreq, rightFreq;
            ulong leftPeriodPoints = 0, rightPeriodPoints = 0;
            ulong leftPrescaler = 0, rightPrescaler = 0;
            double leftPulseFrequency = 0d, rightPulseFrequency = 0d;
            double relativePercentError = 0d;
            double[] pwmSamples = new double[1];
            float riseTime = 0f, fallTime = 0f;
            float vHigh = 0f, vLow = 0f;
            float dutyCycle;
            float pulsePhase = 0f;
            float noiseAmplitude = 0f;
            double modFrequency;
            double modOutputFreq = 1d;
            ulong modPoints = 10;
            ulong modPrescaler = 1;
            ulong noiseSeed = 0;
            double modAmplitude, modOffset, modPhase;
            double[] modSamples = new double[1];
            // If planning fails, only this sample is sequenced. It selects waveform 50 / dutyStep
            // = 255, which has about 50% duty.
            modSamples[0] = 50d;
            ulong planningError;
            ARBChannel channel;

            switch (channelId)
            {
                case 1:
                case 2:
                    leftFreq = ReadFrequency(btn_FreqPer_Ch1.Checked, PulseFreqDesCh1.Value);
                    rightFreq = ReadFrequency(btn_FreqPer_Ch2.Checked, PulseFreqDesCh2.Value);

                    // Plans both channels of the pair in one call, filling each side's period
                    // point count, prescaler and pulse frequency plus the leftFrequency field,
                    // which btnStartStop_Click later sends as the left sampling frequency.
                    // Uploading either channel of the pair replans it from both frequency
                    // controls.
                    planningError = Pwm.FrequencyPlanning(leftFreq, rightFreq, ref leftPeriodPoints, ref rightPeriodPoints,
                        ref leftPrescaler, ref rightPrescaler, ref leftFrequency, ref leftPulseFrequency, ref rightPulseFrequency, ref relativePercentError);
                    // Device channels are zero-based, so channel 1 is index 0 and channel 2 is
                    // index 1.
                    channel = (ARBChannel)device.GetChannel(channelId - 1);

                    if (channelId == 1)
                    {
                        // The impedance is stored in settings as a string and converted here. HiZ
                        // makes UploadWav_Seq halve every sample.
                        outputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh1);
                        // Only this channel's prescaler is written to the device, even though both
                        // sides were planned.
                        channel.SampligRatePrescaler = leftPrescaler;
                        riseTime = (float)PulseRiseTimeCh1.Value;
                        fallTime = (float)PulseFallTimeCh1.Value;
                        // The amplitude is applied on both sides of the offset: offset 1 and
                        // amplitude 2 give vLow -1 and vHigh 3.
                        vLow = (float)(PulseOffsetCh1.Value - PulseAmplitudeCh1.Value);
                        vHigh = (float)(PulseOffsetCh1.Value + PulseAmplitudeCh1.Value);
                        dutyCycle = (float)ModKnobDutyCycleCh1.Value;
                        pulsePhase = (float)PulsePhaseCh1.Value;
                        // Sized to the planned period length. UploadWav_Seq receives only this
                        // length and builds its own pulses from the same edge, level and phase
                        // values.
                        pwmSamples = new double[leftPeriodPoints];
                        modFrequency = ReadFrequency(btn_FreqPerModCh1.Checked, ModFreqDesCh1.Value);

                        modSignal = GetModulationSignal(ModShapeCh1.SelectedIndex, ModPlotCh1, ref noise);

                        // Square modulation skips modulation planning. planningError then still
                        // holds the frequency planning result, and modPoints, modPrescaler and
                        // modOutputFreq keep their defaults of 10, 1 and 1.
                        if (modSignal != BasicFunctionGeneratorSignal.Square)
                            planningError = Pwm.ModulationPlanning(leftPulseFrequency, modFrequency, ref modPoints, ref modPrescaler, ref modOutputFreq, ref relativePercentError);

                        // On a planning error the modulation array keeps its single 50 sample, and
                        // the upload still goes ahead.
                        if (planningError == NO_ERROR)
                        {
                            modSamples = new double[modPoints];
                            modAmplitude = ModAmplitudeCh1.Value;
                            modOffset = ModOffsetCh1.Value;
                            modPhase = ModPhaseCh1.Value;
                            // UploadWav_Seq reads the generated values as duty percentages. Noise
                            // amplitude and seed are passed as zero, the phase is truncated to a
                            // whole number, and the duty cycle goes in as the last argument.
                            modSamples = CreateBasicFunctionSignal(modSignal, noise, (float)modOutputFreq, modPoints, noiseAmplitude, noiseSeed,
                                (ulong)modPhase, (float)modAmplitude, (float)modOffset, (ulong)dutyCycle);
                        }

                        // Fills pwmSamples with one pulse period using this channel's edges,
                        // levels, duty cycle and phase.
                        Pwm.CreatePWMPulse(leftPeriodPoints, ref pwmSamples, riseTime, fallTime, vHigh, vLow, dutyCycle, pulsePhase);
                    }
                    else if (channelId == 2)
                    {
                        outputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh2);
                        // Channel 2 mirrors channel 1 but takes the right-side prescaler, period
                        // count and pulse frequency from the same planning call.
                        channel.SampligRatePrescaler = rightPrescaler;
                        riseTime = (float)PulseRiseTimeCh2.Value;
                        fallTime = (float)PulseFallTimeCh2.Value;
                        vLow = (float)(PulseOffsetCh2.Value - PulseAmplitudeCh2.Value);
                        vHigh = (float)(PulseOffsetCh2.Value + PulseAmplitudeCh2.Value);
                        dutyCycle = (float)ModKnobDutyCycleCh2.Value;
                        pulsePhase = (float)PulsePhaseCh2.Value;
                        pwmSamples = new double[rightPeriodPoints];
                        modFrequency = ReadFrequency(btn_FreqPerModCh2.Checked, ModFreqDesCh2.Value);

                        modSignal = GetModulationSignal(ModShapeCh2.SelectedIndex, ModPlotCh2, ref noise);

                        if (modSignal != BasicFunctionGeneratorSignal.Square)
                            planningError = Pwm.ModulationPlanning(rightPulseFrequency, modFrequency, ref modPoints, ref modPrescaler, ref modOutputFreq, ref relativePercentError);

                        if (planningError == NO_ERROR)
                        {
                            modSamples = new double[modPoints];
                            modAmplitude = ModAmplitudeCh2.Value;
                            modOffset = ModOffsetCh2.Value;
                            modPhase = ModPhaseCh2.Value;
                            modSamples = CreateBasicFunctionSignal(modSignal, noise, (float)modOutputFreq, modPoints, noiseAmplitude, noiseSeed,
                                (ulong)modPhase, (float)modAmplitude, (float)modOffset, (ulong)dutyCycle);
                        }

                        Pwm.CreatePWMPulse(rightPeriodPoints, ref pwmSamples, riseTime, fallTime, vHigh, vLow, dutyCycle, pulsePhase);
                    }
                    break;

                case 3:
                case 4:
                    // On a two-channel instrument outside demo mode, channels 3 and 4 report
                    // success without touching the device.
                    if (!demoMode && device.AWGModelType == InstrumentType.TwoChannels)
                        return true;

                    leftFreq = ReadFrequency(btn_FreqPer_Ch3.Checked, PulseFreqDesCh3.Value);
                    rightFreq = ReadFrequency(btn_FreqPer_Ch4.Checked, PulseFreqDesCh4.Value);

                    // Same planning as the first pair, but the device-level result goes to the
                    // rightFrequency field, which btnStartStop_Click sends as the right sampling
                    // frequency.
                    planningError = Pwm.FrequencyPlanning(leftFreq, rightFreq, ref leftPeriodPoints, ref rightPeriodPoints,
                        ref leftPrescaler, ref rightPrescaler, ref rightFrequency, ref leftPulseFrequency, ref rightPulseFrequency, ref relativePercentError);
                    // Channel 3 is device index 2 and channel 4 is index 3.
                    channel = (ARBChannel)device.GetChannel(channelId - 1);

                    if (channelId == 3)
                    {
                        outputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh3);
                        // Channel 3 is the left side of the second pair and channel 4 the right,
                        // as with channels 1 and 2.
                        channel.SampligRatePrescaler = leftPrescaler;
                        riseTime = (float)PulseRiseTimeCh3.Value;
                        fallTime = (float)PulseFallTimeCh3.Value;
                        vLow = (float)(PulseOffsetCh3.Value - PulseAmplitudeCh3.Value);
                        vHigh = (float)(PulseOffsetCh3.Value + PulseAmplitudeCh3.Value);
                        dutyCycle = (float)ModKnobDutyCycleCh3.Value;
                        pulsePhase = (float)PulsePhaseCh3.Value;
                        pwmSamples = new double[leftPeriodPoints];
                        modFrequency = ReadFrequency(btn_FreqPerModCh3.Checked, ModFreqDesCh3.Value);

                        modSignal = GetModulationSignal(ModShapeCh3.SelectedIndex, ModPlotCh3, ref noise);

                        if (modSignal != BasicFunctionGeneratorSignal.Square)
                            planningError = Pwm.ModulationPlanning(leftPulseFrequency, modFrequency, ref modPoints, ref modPrescaler, ref modOutputFreq, ref relativePercentError);

                        if (planningError == NO_ERROR)
                        {
                            modSamples = new double[modPoints];
                            modAmplitude = ModAmplitudeCh3.Value;
                            modOffset = ModOffsetCh3.Value;
                            modPhase = ModPhaseCh3.Value;
                            modSamples = CreateBasicFunctionSignal(modSignal, noise, (float)modOutputFreq, modPoints, noiseAmplitude, noiseSeed,
                                (ulong)modPhase, (float)modAmplitude, (float)modOffset, (ulong)dutyCycle);
                        }

                        Pwm.CreatePWMPulse(leftPeriodPoints, ref pwmSamples, riseTime, fallTime, vHigh, vLow, dutyCycle, pulsePhase);
                    }
                    else if (channelId == 4)
                    {
                        outputImpedance = (OutputImpedance)Utils.OutputImpedanceString2Value(Properties.Settings.Default.OutputImpedanceCh4);
                        // Channel 4 takes the right-side prescaler, period count and pulse
                        // frequency.
                        channel.SampligRatePrescaler = rightPrescaler;
                        riseTime = (float)PulseRiseTimeCh4.Value;
                        fallTime = (float)PulseFallTimeCh4.Value;
                        vLow = (float)(PulseOffsetCh4.Value - PulseAmplitudeCh4.Value);
                        vHigh = (float)(PulseOffsetCh4.Value + PulseAmplitudeCh4.Value);
                        dutyCycle = (float)ModKnobDutyCycleCh4.Value;
                        pulsePhase = (float)PulsePhaseCh4.Value;
                        pwmSamples = new double[rightPeriodPoints];
                        modFrequency = ReadFrequency(btn_FreqPerModCh4.Checked, ModFreqDesCh4.Value);

                        modSignal = GetModulationSignal(ModShapeCh4.SelectedIndex, ModPlotCh4, ref noise);

                        if (modSignal != BasicFunctionGeneratorSignal.Square)
                            planningError = Pwm.ModulationPlanning(rightPulseFrequency, modFrequency, ref modPoints, ref modPrescaler, ref modOutputFreq, ref relativePercentError);

                        if (planningError == NO_ERROR)
                        {
                            modSamples = new double[modPoints];
                            modAmplitude = ModAmplitudeCh4.Value;
                            modOffset = ModOffsetCh4.Value;
                            modPhase = ModPhaseCh4.Value;
                            modSamples = CreateBasicFunctionSignal(modSignal, noise, (float)modOutputFreq, modPoints, noiseAmplitude, noiseSeed,
                                (ulong)modPhase, (float)modAmplitude, (float)modOffset, (ulong)dutyCycle);
                        }

                        Pwm.CreatePWMPulse(rightPeriodPoints, ref pwmSamples, riseTime, fallTime, vHigh, vLow, dutyCycle, pulsePhase);
                    }
                    break;
            }

            // Only the modulation samples, the modulation prescaler, the pulse length and the
            // pulse shape values are passed on. The result is true exactly when the device reports
            // no error source.
            return UploadWav_Seq(channelId, outputImpedance, modSamples, modPrescaler, (ulong)pwmSamples.Length,
                riseTime, fallTime, vHigh, vLow, pulsePhase, modSignal).ErrorSource == (int)ErrorSource.ErrorSourceNone;
        }

        /// <summary>
        /// Sets impedance and trigger mode first. If the channel's change flag is set, it loads a
        /// table of pulses whose duty cycle steps from 0 to 100%, then a generation sequence that
        /// turns each modulation sample into an index into that table. A LoadWaveforms error shows
        /// a message and returns before any sequence is sent; a sequence error shows a message and
        /// is returned.
        /// </summary>
        private ATError UploadWav_Seq(int channelId, OutputImpedance OutImp, double[] ModSamples, ulong ModPrescaler, ulong SamplesCount,
            float RiseTime, float FallTime, float Vh, float Vl, float Phase, BasicFunctionGeneratorSignal SignalType)
        {
            float dutyCycle;
            WaveformStruct[] waveforms;
            GenerationSequenceStruct[] sequence;
            ARBChannel channel = (ARBChannel)device.GetChannel(channelId - 1);
            double[] samples = new double[SamplesCount];
            ATError error;
            // 510 steps of 0.19607843 add up to about 100. Waveform i therefore has a duty of i ×
            // 0.19607843 percent, and a duty of d percent maps back to index d / 0.19607843.
            double dutyStep = 0.19607843;
            bool updateWaveforms = false;
            int waveformIndex;

            channel.SetOutputImpedance(OutImp);
            // Non-square modulation uses Continuous trigger mode and square modulation uses Auto.
            if (SignalType != BasicFunctionGeneratorSignal.Square)
                channel.SetTriggerMode(TriggerMode.Continuous);
            else
                channel.SetTriggerMode(TriggerMode.Auto);

            // Reads this channel's change flag. Any other id leaves it false, so only the sequence
            // is loaded.
            switch (channelId)
            {
                case 1:
                    updateWaveforms = UpdateValueChangeCh1;
                    break;
                case 2:
                    updateWaveforms = UpdateValueChangeCh2;
                    break;
                case 3:
                    updateWaveforms = UpdateValueChangeCh3;
                    break;
                case 4:
                    updateWaveforms = UpdateValueChangeCh4;
                    break;
            }

            // With the flag clear, the table already on the device is reused and only the sequence
            // below is reloaded.
            if (updateWaveforms)
            {
                // one waveform per duty cycle step, the last one at 100%
                waveforms = new WaveformStruct[WavNumberToLoad];
                dutyCycle = 0f;
                // Waveform i gets duty i × dutyStep: index 0 is 0%, index 255 about 50%, index 509
                // about 99.8%. The duty is accumulated in float, one step per pass.
                for (int i = 0; i < 510; i++)
                {
                    // A fresh array each pass is needed because each waveform entry keeps a
                    // reference to its own samples; reusing one array would make all entries share
                    // the last pulse.
                    samples = new double[SamplesCount];
                    Pwm.CreatePWMPulse(SamplesCount, ref samples, RiseTime, FallTime, Vh, Vl, dutyCycle, Phase);
                    dutyCycle += (float)dutyStep;
                    if (OutImp == OutputImpedance.HiZ)
                        HalveSamples(samples, SamplesCount);
                    waveforms[i].Sample = samples;
                }

                samples = new double[SamplesCount];
                // The final entry is built at exactly 100 rather than from the accumulated sum.
                Pwm.CreatePWMPulse(SamplesCount, ref samples, RiseTime, FallTime, Vh, Vl, 100f, Phase);
                if (OutImp == OutputImpedance.HiZ)
                    HalveSamples(samples, SamplesCount);
                waveforms[510].Sample = samples;

                error = channel.LoadWaveforms(waveforms);
                if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error uploading samples: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return error;
                }
            }

            if (SignalType != BasicFunctionGeneratorSignal.Square)
            {
                // One sequence entry per modulation sample, each repeating its waveform
                // ModPrescaler times. One pass through the sequence therefore plays
                // ModSamples.Length × ModPrescaler pulse periods.
                sequence = new GenerationSequenceStruct[ModSamples.Length];
                for (int i = 0; i < ModSamples.Length; i++)
                {
                    // The cast truncates: a sample of 50 gives 255.0000009, so index 255, and 100
                    // gives index 510, the full-duty waveform. Samples must lie between 0 and 100
                    // to land on a loaded waveform.
                    waveformIndex = (int)(ModSamples[i] / dutyStep);
                    sequence[i].WaveformIndex = (uint)waveformIndex;
                    sequence[i].Repetitions = ModPrescaler;
                }
            }
            else
            {
                // Square modulation uses only the first sample, played once.
                sequence = new GenerationSequenceStruct[1];
                waveformIndex = (int)(ModSamples[0] / dutyStep);
                sequence[0].WaveformIndex = (uint)waveformIndex;
                sequence[0].Repetitions = 1;
            }

            error = channel.LoadGenerationSequence(sequence, TransferMode.Partial, true);
            if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                MessageBox.Show("Error uploading waveform sequence: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return error;
        }

        /// <summary>
        /// Branches on the button text. "START" uploads each checked channel, sets both sampling
        /// frequencies and starts the channels; any other text stops them. Channels 3 and 4 count
        /// only on a four-channel instrument.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            List<byte> channels = new List<byte>();
            bool uploaded = true;

            if (chCH1StartStop.Checked)
                channels.Add(1);
            if (chCH2StartStop.Checked)
                channels.Add(2);
            if (device.AWGModelType == InstrumentType.FourChannels)
            {
                if (chCH3StartStop.Checked)
                    channels.Add(3);
                if (chCH4StartStop.Checked)
                    channels.Add(4);
            }

            if (btnStartStop.Text == "START")
            {
                // Channel selection and the chosen channels' controls are disabled during
                // uploading. They stay disabled only if starting succeeds.
                chCH1StartStop.Enabled = false;
                chCH2StartStop.Enabled = false;
                chCH3StartStop.Enabled = false;
                chCH4StartStop.Enabled = false;
                EnableDisableControls(false, channels.ToArray());
                MessageLabel1.Text = "Uploading";
                btnStartStop.Enabled = false;

                if (chCH1StartStop.Checked)
                {
                    MessageLabel2.Text = "Ch1...";
                    // Refresh repaints the labels now, because the upload runs inside this handler
                    // on the UI thread and would otherwise hold back painting until it returns.
                    this.Refresh();
                    // Clears the change flag so the next start reuses the waveform table unless
                    // settings change again; a failed upload keeps it and no channel is started.
                    if (Upload(1))
                        UpdateValueChange(1, false);
                    else
                        uploaded = false;
                }
                // A failed channel does not skip the remaining uploads; it only blocks the start
                // below.
                if (chCH2StartStop.Checked)
                {
                    MessageLabel2.Text = "Ch2...";
                    this.Refresh();
                    if (Upload(2))
                        UpdateValueChange(2, false);
                    else
                        uploaded = false;
                }
                if (device.AWGModelType == InstrumentType.FourChannels)
                {
                    if (chCH3StartStop.Checked)
                    {
                        MessageLabel2.Text = "Ch3...";
                        this.Refresh();
                        if (Upload(3))
                            UpdateValueChange(3, false);
                        else
                            uploaded = false;
                    }
                    if (chCH4StartStop.Checked)
                    {
                        MessageLabel2.Text = "Ch4...";
                        this.Refresh();
                        if (Upload(4))
                            UpdateValueChange(4, false);
                        else
                            uploaded = false;
                    }
                }

                // Both sampling rates are set after the uploads, because each upload plans its
                // pair's rate again from the current settings.
                decimal leftSamplingFrequency = (decimal)leftFrequency;
                decimal rightSamplingFrequency = (decimal)rightFrequency;
                // Both frequencies are passed by ref, so the call may update them, and the
                // internal clock is selected.
                ATError error = device.SetSamplingFrequency(ref leftSamplingFrequency, ref rightSamplingFrequency, ClockSource.Internal, 0m);
                if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    MessageBox.Show("Error setting frequency: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Starting requires every upload, the frequency setting and StartStopChannel to
                // succeed. Any SetSamplingFrequency error has already been shown.
                if (uploaded && error.ErrorSource == (int)ErrorSource.ErrorSourceNone && StartStopChannel(channels.ToArray(), true))
                {
                    btnStartStop.Text = "STOP";
                    btnStartStop.ForeColor = Color.Red;
                    btnSettings.Enabled = false;
                    btnStartStop.Enabled = true;
                    btnSettings.ForeColor = Color.Black;
                    MessageLabel1.Text = "Running...";
                    MessageLabel2.Text = "";
                    this.Refresh();
                    return;
                }

                // Any failure restores the controls and leaves the button on START. This includes
                // the channel 3 and 4 boxes, even on a two-channel instrument.
                chCH1StartStop.Enabled = true;
                chCH2StartStop.Enabled = true;
                chCH3StartStop.Enabled = true;
                chCH4StartStop.Enabled = true;
                btnStartStop.Enabled = true;
                EnableDisableControls(true, channels.ToArray());
                MessageLabel1.Text = "Starting";
                MessageLabel2.Text = "error";
                this.Refresh();
                return;
            }

            MessageLabel1.Text = "Stopping...";
            MessageLabel2.Text = "";
            this.Refresh();

            // The button returns to START only if stopping succeeds. The channel 3 and 4 boxes are
            // re-enabled only on a four-channel instrument.
            if (StartStopChannel(channels.ToArray(), false))
            {
                btnStartStop.Text = "START";
                btnStartStop.ForeColor = Color.Green;
                chCH1StartStop.Enabled = true;
                chCH2StartStop.Enabled = true;
                btnSettings.Enabled = true;
                btnSettings.ForeColor = Color.White;
                if (device.AWGModelType == InstrumentType.FourChannels)
                {
                    chCH3StartStop.Enabled = true;
                    chCH4StartStop.Enabled = true;
                }
            }

            // The labels read Ready whether or not the stop succeeded.
            MessageLabel1.Text = "Ready";
            MessageLabel2.Text = "";
            this.Refresh();
        }

        /// <summary>
        /// Builds the running list from the interface rather than the device. The list is empty
        /// unless the button shows STOP, and otherwise holds the checked channels, with 3 and 4
        /// only on a four-channel instrument. It always returns true.
        /// </summary>
        private bool GetChannelsRunningListNew(out List<byte> channelList)
        {
            channelList = new List<byte>();

            if (btnStartStop.Text == "STOP")
            {
                if (chCH1StartStop.Checked)
                    channelList.Add(1);
                if (chCH2StartStop.Checked)
                    channelList.Add(2);
                if (device.AWGModelType == InstrumentType.FourChannels)
                {
                    if (chCH3StartStop.Checked)
                        channelList.Add(3);
                    if (chCH4StartStop.Checked)
                        channelList.Add(4);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the device status of both channels in channelId's pair and lists those reporting
        /// Busy. Ids 1 and 2 select the first pair and any other id the second; on a two-channel
        /// instrument the second pair returns true with an empty list. A status read error shows a
        /// message and returns false, possibly after the first channel was already added.
        /// </summary>
        private bool GetChannelsRunningList(byte channelId, out List<byte> channelList)
        {
            ARBChannel firstChannel = null;
            ARBChannel secondChannel = null;
            bool firstPair = channelId == 1 || channelId == 2;
            channelList = new List<byte>();

            if (firstPair)
            {
                firstChannel = (ARBChannel)device.GetChannel(0);
                secondChannel = (ARBChannel)device.GetChannel(1);
            }
            else if (device.AWGModelType == InstrumentType.FourChannels)
            {
                firstChannel = (ARBChannel)device.GetChannel(2);
                secondChannel = (ARBChannel)device.GetChannel(3);
            }
            else
            {
                return true;
            }

            ATError error;
            ChannelStatus status;

            error = firstChannel.ReadStatus(out status);
            if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("Error reading channel status: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (status == ChannelStatus.Busy)
                channelList.Add(firstPair ? (byte)1 : (byte)3);

            error = secondChannel.ReadStatus(out status);
            if (error.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                MessageBox.Show("Error reading channel status: " + error.ErrorDescription, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (status == ChannelStatus.Busy)
                channelList.Add(firstPair ? (byte)2 : (byte)4);

            return true;
        }

        /// <summary>
        /// Applies each saved channel colour to that channel's panel, then copies the panel colour
        /// to the channel's pulse-frequency knob, modulation-frequency knob, duty-cycle knob and
        /// caption, and pulse plot line.
        /// </summary>
        private void UpdateChannelsColors()
        {
            // The panels are set first because every later assignment reads its colour from a
            // panel.
            panelLCH1.BackColor = Properties.Settings.Default.Channel1BackColor;
            panelLCH2.BackColor = Properties.Settings.Default.Channel2BackColor;
            panelLCH3.BackColor = Properties.Settings.Default.Channel3BackColor;
            panelLCH4.BackColor = Properties.Settings.Default.Channel4BackColor;

            PulseFreqKnobCH1.PointerColor = panelLCH1.BackColor;
            ModFreqKnobCh1.PointerColor = panelLCH1.BackColor;
            ModKnobDutyCycleCh1.PointerColor = panelLCH1.BackColor;
            ModKnobDutyCycleCh1.CaptionBackColor = panelLCH1.BackColor;
            PulsePlot1Ch1.LineColor = panelLCH1.BackColor;

            PulseFreqKnobCH2.PointerColor = panelLCH2.BackColor;
            ModFreqKnobCh2.PointerColor = panelLCH2.BackColor;
            ModKnobDutyCycleCh2.PointerColor = panelLCH2.BackColor;
            ModKnobDutyCycleCh2.CaptionBackColor = panelLCH2.BackColor;
            PulsePlot1Ch2.LineColor = panelLCH2.BackColor;

            PulseFreqKnobCH3.PointerColor = panelLCH3.BackColor;
            ModFreqKnobCh3.PointerColor = panelLCH3.BackColor;
            ModKnobDutyCycleCh3.PointerColor = panelLCH3.BackColor;
            ModKnobDutyCycleCh3.CaptionBackColor = panelLCH3.BackColor;
            PulsePlot1Ch3.LineColor = panelLCH3.BackColor;

            PulseFreqKnobCH4.PointerColor = panelLCH4.BackColor;
            ModFreqKnobCh4.PointerColor = panelLCH4.BackColor;
            ModKnobDutyCycleCh4.PointerColor = panelLCH4.BackColor;
            ModKnobDutyCycleCh4.CaptionBackColor = panelLCH4.BackColor;
            PulsePlot1Ch4.LineColor = panelLCH4.BackColor;
        }

        /// <summary>
        /// UpdateAnchor(false) runs before the form closes, and Application.Exit then ends the
        /// application's message loops.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            UpdateAnchor(false);
            Close();
            Application.Exit();
        }
    }
}
