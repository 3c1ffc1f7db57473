/*
 * Draws the preview graphs of a PWM generator form, two output channels at a time. RedrawChart
 * first plans the pulse frequencies of a channel pair together through Pwm.FrequencyPlanning and
 * writes the achieved values back to the form. Then, for each channel of the pair, it plans one
 * modulation period with Pwm.ModulationPlanning and builds it with CreateBasicFunctionSignal. The
 * midpoint, minimum and maximum of that modulation buffer become the duty cycles of three pulse
 * plots drawn from Pwm.CreatePWMPulse. Within one call the two channels of a pair share the
 * planning locals, the error code and the duty bounds, while the sample counts and the pair
 * frequency are kept in fields of the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;
using Common = MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments;
using NationalInstruments.Analysis.SignalGeneration;
using NationalInstruments.Analysis.Math;


namespace ArbStudioPWMGen
{
    public partial class MainPanel : Form
    {
        /// <summary>
        ///  Redraw chart
        /// </summary>
        /// <param name="channelId"></param>
        private void RedrawChart(int channelId)
        {
            // While noDraw is set, the method returns before reading any control, so no graph and
            // no achieved-value box changes.
            if (noDraw)
                return;

            // For the first channel of a pair, these defaults apply only when its shape selector
            // index is outside 0 to 4. For the second channel, such an index keeps whatever the
            // first channel's selection set.
            BasicFunctionGeneratorSignal niSignal = BasicFunctionGeneratorSignal.Sine;
            Common.NoiseType noiseType = Common.NoiseType.None;

            double pulseDesiredFrequencyLeft, pulseDesiredFrequencyRight, modDesiredFrequency, modAmplitude, modOffset, modPhase;
            // The pulse achieved values are seeded from the desired ones before planning, because
            // FrequencyPlanning takes them by ref. relativePercentError is shared and overwritten
            // by every planning call.
            double pulseAchievedFrequencyLeft = 0, pulseAchievedFrequencyRight = 0, relativePercentError = 0;
            // Filled by FrequencyPlanning for the pair. Each call to this method starts them at
            // zero.
            UInt64 pulseDesiredCounterLeft = 0, pulseDesiredCounterRight = 0;
            // Assigned from each channel's phase control and passed unchanged to every
            // CreatePWMPulse call for that channel.
            float pulsePhase;
            // Stays 0 for the whole call and is handed to CreateBasicFunctionSignal as its
            // sample-rate argument for every channel.
            float modSampleRate = 0;
            // When the first channel of a pair uses the manual shape, ModulationPlanning is
            // skipped, so this 1 is what gets plotted and shown. The X step is 1 / 1 / (10 - 1) ≈
            // 0.111, the axis spans 0 to about 1.11, and 1 is written to the achieved box.
            double modAchivedFrequency = 1;
            // These starting values are what the manual case uses, because it skips
            // ModulationPlanning. For channel 1 or 3 that gives a 10-sample modulation buffer. For
            // channel 2 or 4 the buffer keeps whatever the paired channel left behind.
            UInt64 modDesiredCounter = 1, modSamplingRateCounter = 10, modPhaseCounter = 0;

            // This one-element buffer is replaced inside the planning block before any plot or
            // measurement reads it.
            double[] pwmData = new double[] { 50.0 };

            // -1.0 marks bounds not yet measured. MaxMin1D replaces both at once, so the minimum
            // and maximum pulse plots are drawn only after some channel's modulation buffer has
            // been measured.
            double dutyMinimum = -1.0, dutyMaximum = -1.0;

            // Holds the result of the most recent planning call and is compared against the form's
            // NO_ERROR constant. Its value carries over from one channel to the next.
            UInt64 globeError = 0;

            // One pulse period for the current channel. CreatePWMPulse refills it in place for
            // each of the three duty cycles.
            double[] data;
            // Twice the pulse sample count: the one-period pulse is copied into both halves, so
            // each pulse plot receives two back-to-back periods.
            double[] plotData;


            // Channels are redrawn in pairs because their pulse frequencies are planned together.
            // An id of 1 or 2 redraws channels 1 and 2, an id of 3 or 4 redraws channels 3 and 4,
            // and any other id draws nothing.
            switch (channelId)
            {
                case 1:
                case 2:
                    //
                    //CHANNEL 1
                    //
                    if (btn_FreqPer_Ch1.Checked)
                        pulseDesiredFrequencyLeft = PulseFreqDesCh1.Value;
                    else
                        pulseDesiredFrequencyLeft = 1.0 / PulseFreqDesCh1.Value;

                    // When btn_FreqPer_Ch1 is unchecked, the box holds a period, so an entry of
                    // 0.002 becomes 500 Hz. The same rule applies to channel 2 below.
                    pulseAchievedFrequencyLeft = pulseDesiredFrequencyLeft;

                    if (btn_FreqPer_Ch2.Checked)
                        pulseDesiredFrequencyRight = PulseFreqDesCh2.Value;
                    else
                        pulseDesiredFrequencyRight = 1.0 / PulseFreqDesCh2.Value;

                    pulseAchievedFrequencyRight = pulseDesiredFrequencyRight;

                    // FrequencyPlanning plans both channels at once from their desired
                    // frequencies, filling the sample-count fields, the counters, the
                    // leftFrequency field and both achieved frequencies by ref. The sample counts
                    // it sets size every pulse buffer below, so this call must come first.
                    globeError = Pwm.FrequencyPlanning(
                            pulseDesiredFrequencyLeft,
                            pulseDesiredFrequencyRight,
                            ref PulseSamplesCountCh1,
                            ref PulseSamplesCountCh2,
                            ref pulseDesiredCounterLeft,
                            ref pulseDesiredCounterRight,
                            ref leftFrequency,
                            ref pulseAchievedFrequencyLeft,
                            ref pulseAchievedFrequencyRight,
                            ref relativePercentError
                        );

                    // Any result other than NO_ERROR ends the redraw after the message, leaving
                    // both channels' graphs and achieved boxes as they were.
                    if (globeError != NO_ERROR)
                    {
                        MessageBox.Show("Invalid pulse frequency parameters.\nPleas check data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Achieved values are shown in the unit the user typed: an achieved 500 Hz
                    // appears as 0.002 when the box is in period mode.
                    if (btn_FreqPer_Ch1.Checked)
                        PulseFreqRealCh1.Value = pulseAchievedFrequencyLeft;
                    else
                        PulseFreqRealCh1.Value = 1.0 / pulseAchievedFrequencyLeft;

                    if (btn_FreqPer_Ch2.Checked)
                        PulseFreqRealCh2.Value = pulseAchievedFrequencyRight;
                    else
                        PulseFreqRealCh2.Value = 1.0 / pulseAchievedFrequencyRight;

                    // Edge times, levels and phase for channel 1 are read as float and passed
                    // unchanged to each CreatePWMPulse call below.
                    var pulseRiseTime = (float)PulseRiseTimeCh1.Value;
                    var pulseFallTime = (float)PulseFallTimeCh1.Value;
                    // This holds offset minus amplitude, the low level. With offset 1 and
                    // amplitude 2 it is -1, and the peak below is 3.
                    var pulseLow = (float)(PulseOffsetCh1.Value - PulseAmplitudeCh1.Value);
                    var pulsePeak = (float)(PulseOffsetCh1.Value + PulseAmplitudeCh1.Value);
                    // The knob duty cycle is only the starting value. When a modulation buffer is
                    // built and measured, it is replaced by that buffer's midpoint before the
                    // first pulse plot is drawn.
                    var pulseDutyCycle = (float)ModKnobDutyCycleCh1.Value;
                    pulsePhase = (float)PulsePhaseCh1.Value;

                    // Sized from PulseSamplesCountCh1, which FrequencyPlanning set above.
                    data = new double[PulseSamplesCountCh1];


                    // Same frequency-or-period rule as for the pulse: unchecked means the box
                    // holds a modulation period, so 0.5 becomes 2 Hz.
                    if (btn_FreqPerModCh1.Checked)
                        modDesiredFrequency = ModFreqDesCh1.Value;
                    else
                        modDesiredFrequency = 1.0 / ModFreqDesCh1.Value;

                    // Indices 0 to 3 select sine, triangle, sawtooth and white noise. For noise
                    // the sine choice has no effect, because CreateBasicFunctionSignal's noise
                    // branch ignores the shape. Index 4 is the manual setting, carried as a square
                    // signal.
                    switch (ModShapeCh1.SelectedIndex)
                    {
                        case 0:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 1:
                            niSignal = BasicFunctionGeneratorSignal.Triangle;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 2:
                            niSignal = BasicFunctionGeneratorSignal.Sawtooth;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 3:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.NoiseWhite;
                            break;
                        case 4:
                            niSignal = BasicFunctionGeneratorSignal.Square;
                            noiseType = Common.NoiseType.None;
                            // A manual selection means no modulation. The plot shows a flat line
                            // at the knob duty cycle, so the Y axis is fixed to the full 0 to 100
                            // percent range.
                            ModPlotCh1.YAxis.Range = new Range(0, 100.0);
                            break;
                    }

                    //No modulation
                    if (niSignal != BasicFunctionGeneratorSignal.Square)
                        globeError = Pwm.ModulationPlanning(
                                pulseAchievedFrequencyLeft,
                                modDesiredFrequency,
                                ref modSamplingRateCounter,
                                ref modDesiredCounter,
                                ref modAchivedFrequency,
                                ref relativePercentError
                            );

                    // For shapes 0 to 3, ModulationPlanning has just run with the achieved, not
                    // the desired, pulse frequency and has replaced the sample count and achieved
                    // modulation frequency. For the manual square it is skipped, so globeError is
                    // still NO_ERROR from FrequencyPlanning and the block draws the flat knob
                    // line. A planning failure skips the block, clears the modulation plot without
                    // a message, and leaves the knob duty cycle in use.
                    if (globeError == NO_ERROR)
                    {
                        // Sized to the planned sample count, then replaced by the array
                        // CreateBasicFunctionSignal returns.
                        pwmData = new double[modSamplingRateCounter];
                        modAmplitude = ModAmplitudeCh1.Value;
                        modOffset = ModOffsetCh1.Value;
                        modPhase = ModPhaseCh1.Value;

                        if (globeError == NO_ERROR)
                        {
                            // Builds one modulation period of modSamplingRateCounter samples. The
                            // casts drop fractions: a phase of 45.7 goes in as 45, and a knob duty
                            // cycle of 37.8 goes in as 37, so a manual line sits at 37.
                            pwmData = CreateBasicFunctionSignal(
                                niSignal,
                                noiseType,
                                (float)modAchivedFrequency,
                                modSamplingRateCounter,
                                modSampleRate,
                                modPhaseCounter,
                                (UInt64)modPhase,
                                (float)modAmplitude,
                                (float)(modOffset),
                                (UInt64)pulseDutyCycle
                            );

                            // Shows the achieved modulation frequency, or its period, in the same
                            // unit as the desired box.
                            if (btn_FreqPerModCh1.Checked)
                                ModFreqRealCh1.Value = modAchivedFrequency;
                            else
                                ModFreqRealCh1.Value = 1.0 / modAchivedFrequency;

                            // The step spreads one modulation period over N samples, with the
                            // first at 0 and the last at one period. At 10 Hz with 11 samples, the
                            // step is 0.1 / 10 = 0.01 s and the axis spans 0 to 0.11 s, one step
                            // past the last sample.
                            ModPlotCh1.DefaultIncrement = 1.0 / modAchivedFrequency / ((double)modSamplingRateCounter - 1);
                            ModPlotCh1.XAxis.Range = new Range(0, ModPlotCh1.DefaultIncrement * modSamplingRateCounter);
                            ModPlotCh1.PlotY(pwmData);

                            // Below 10 samples, each point is marked with a diamond; from 10
                            // samples up, only the line is drawn.
                            if (modSamplingRateCounter < 10)
                                ModPlotCh1.PointStyle = PointStyle.EmptyDiamond;
                            else
                                ModPlotCh1.PointStyle = PointStyle.None;

                            // Fixing the axis mode keeps the X range set above instead of letting
                            // the graph rescale to the data.
                            ModGraphCh1.XAxes[0].Mode = AxisMode.Fixed;

                            // MaxMin1D returns the maximum first and the minimum second. The pulse
                            // duty cycle becomes their midpoint: a buffer spanning 30 to 70 gives
                            // 50, and a flat manual buffer at 37 gives 37.
                            ArrayOperation.MaxMin1D(pwmData, out dutyMaximum, out dutyMinimum);
                            pulseDutyCycle = (float)(dutyMinimum + (dutyMaximum - dutyMinimum) / 2);

                        } else
                            MessageBox.Show("Invalid modulation waveform parameters.\nPleas check data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        ModPlotCh1.ClearData();

                    // Room for two periods: the first copy starts at index 0 and the second at
                    // PulseSamplesCountCh1.
                    plotData = new double[PulseSamplesCountCh1 * 2];
                    // CreatePWMPulse fills data by ref from the sample count, edges, levels, duty
                    // cycle and phase. This top plot uses the modulation midpoint, or the knob
                    // value when nothing was measured.
                    Pwm.CreatePWMPulse(PulseSamplesCountCh1, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, pulseDutyCycle, pulsePhase);
                    data.CopyTo(plotData, 0);
                    data.CopyTo(plotData, (int)PulseSamplesCountCh1);

                    // The step is one pulse period over N - 1 gaps, and the range ends N steps in,
                    // exactly where the second copy begins. At 1 kHz with 100 samples, the step is
                    // about 10.1 µs and the range about 1.0101 ms, so the view holds the first
                    // period plus the opening sample of the second.
                    PulsePlot1Ch1.DefaultIncrement = 1.0 / pulseAchievedFrequencyLeft / (double)(PulseSamplesCountCh1 - 1);
                    PulsePlot1Ch1.XAxis.Range = new Range(0, PulsePlot1Ch1.DefaultIncrement * (UInt64)data.Length);
                    PulsePlot1Ch1.PlotY(plotData);

                    // dutyMinimum and dutyMaximum are not reset between channels. Once a
                    // measurement exists from an earlier channel in this call, a later channel
                    // with no modulation still draws its bounds from those values.
                    if (dutyMinimum != -1.0)
                    {
                        // Draws the pulse at the modulation minimum on the second plot,
                        // overwriting data and plotData, which the first plot no longer needs.
                        Pwm.CreatePWMPulse(PulseSamplesCountCh1, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMinimum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh1);

                        PulsePlot2Ch1.DefaultIncrement = 1.0 / pulseAchievedFrequencyLeft / (double)(PulseSamplesCountCh1 - 1);
                        PulsePlot2Ch1.XAxis.Range = new Range(0, PulsePlot2Ch1.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot2Ch1.PlotY(plotData);
                    }

                    if (dutyMaximum != -1.0)
                    {
                        // Draws the pulse at the modulation maximum on the third plot. With a flat
                        // manual buffer, the minimum, maximum and midpoint all match.
                        Pwm.CreatePWMPulse(PulseSamplesCountCh1, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMaximum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh1);

                        PulsePlot3Ch1.DefaultIncrement = 1.0 / pulseAchievedFrequencyLeft / (double)(PulseSamplesCountCh1 - 1);
                        PulsePlot3Ch1.XAxis.Range = new Range(0, PulsePlot3Ch1.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot3Ch1.PlotY(plotData);
                    }

                    // Fixed mode keeps all three pulse plots on the X range set above.
                    PulseGraphCh1.XAxes[0].Mode = AxisMode.Fixed;




                    //
                    //CHANNEL 2
                    //
                    pulseRiseTime = (float)PulseRiseTimeCh2.Value;
                    // Channel 2 reuses channel 1's locals and reads its own controls. Its sample
                    // count and achieved frequency already came from the pair's single
                    // FrequencyPlanning call.
                    pulseFallTime = (float)PulseFallTimeCh2.Value;
                    pulseLow = (float)(PulseOffsetCh2.Value - PulseAmplitudeCh2.Value);
                    pulsePeak = (float)(PulseOffsetCh2.Value + PulseAmplitudeCh2.Value);
                    pulseDutyCycle = (float)ModKnobDutyCycleCh2.Value;
                    pulsePhase = (float)PulsePhaseCh2.Value;

                    // Sized from PulseSamplesCountCh2, a separate value from channel 1's count.
                    data = new double[PulseSamplesCountCh2];

                    if (btn_FreqPerModCh2.Checked)
                        modDesiredFrequency = ModFreqDesCh2.Value;
                    else
                        modDesiredFrequency = 1.0 / ModFreqDesCh2.Value;

                    // An index outside 0 to 4 here keeps channel 1's shape and noise choice.
                    switch (ModShapeCh2.SelectedIndex)
                    {
                        case 0:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 1:
                            niSignal = BasicFunctionGeneratorSignal.Triangle;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 2:
                            niSignal = BasicFunctionGeneratorSignal.Sawtooth;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 3:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.NoiseWhite;
                            break;
                        case 4:
                            niSignal = BasicFunctionGeneratorSignal.Square;
                            noiseType = Common.NoiseType.None;
                            ModPlotCh2.YAxis.Range = new Range(0, 100.0);
                            break;
                    }

                    //No modulation
                    if (niSignal != BasicFunctionGeneratorSignal.Square)
                        globeError = Pwm.ModulationPlanning(
                                pulseAchievedFrequencyRight,
                                modDesiredFrequency,
                                ref modSamplingRateCounter,
                                ref modDesiredCounter,
                                ref modAchivedFrequency,
                                ref relativePercentError
                            );

                    // For the manual square, ModulationPlanning is skipped again, so globeError,
                    // modSamplingRateCounter and modAchivedFrequency keep what channel 1 left.
                    // That is NO_ERROR and channel 1's sample count when channel 1 planned
                    // successfully. Otherwise it is channel 1's failing code, which then also
                    // clears this channel's modulation plot.
                    if (globeError == NO_ERROR)
                    {
                        pwmData = new double[modSamplingRateCounter];
                        modAmplitude = ModAmplitudeCh2.Value;
                        modOffset = ModOffsetCh2.Value;
                        modPhase = ModPhaseCh2.Value;

                        if (globeError == NO_ERROR)
                        {
                            // Channel 2's buffer. modSampleRate and modPhaseCounter are still 0
                            // here, as they were for channel 1.
                            pwmData = CreateBasicFunctionSignal(
                                niSignal,
                                noiseType,
                                (float)modAchivedFrequency,
                                modSamplingRateCounter,
                                modSampleRate,
                                modPhaseCounter,
                                (UInt64)modPhase,
                                (float)modAmplitude,
                                (float)(modOffset),
                                (UInt64)pulseDutyCycle
                            );

                            if (btn_FreqPerModCh2.Checked)
                                ModFreqRealCh2.Value = modAchivedFrequency;
                            else
                                ModFreqRealCh2.Value = 1.0 / modAchivedFrequency;

                            // Same spacing rule as for channel 1, using channel 2's achieved
                            // modulation frequency and sample count.
                            ModPlotCh2.DefaultIncrement = 1.0 / modAchivedFrequency / ((double)modSamplingRateCounter - 1);
                            ModPlotCh2.XAxis.Range = new Range(0, ModPlotCh2.DefaultIncrement * modSamplingRateCounter);
                            ModPlotCh2.PlotY(pwmData);

                            if (modSamplingRateCounter < 10)
                                ModPlotCh2.PointStyle = PointStyle.EmptyDiamond;
                            else
                                ModPlotCh2.PointStyle = PointStyle.None;

                            ModGraphCh2.XAxes[0].Mode = AxisMode.Fixed;

                            // When channel 1 measured nothing, this is the first measurement in
                            // the call, and it enables channel 2's minimum and maximum plots.
                            ArrayOperation.MaxMin1D(pwmData, out dutyMaximum, out dutyMinimum);
                            pulseDutyCycle = (float)(dutyMinimum + (dutyMaximum - dutyMinimum) / 2);

                        } else
                            MessageBox.Show("Invalid modulation waveform parameters.\nPleas check data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        ModPlotCh2.ClearData();

                    plotData = new double[PulseSamplesCountCh2 * 2];
                    Pwm.CreatePWMPulse(PulseSamplesCountCh2, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, pulseDutyCycle, pulsePhase);
                    data.CopyTo(plotData, 0);
                    data.CopyTo(plotData, (int)PulseSamplesCountCh2);

                    // Channel 2's pulse steps use pulseAchievedFrequencyRight, the second result
                    // of the pair's planning.
                    PulsePlot1Ch2.DefaultIncrement = 1.0 / pulseAchievedFrequencyRight / (double)(PulseSamplesCountCh2 - 1);
                    PulsePlot1Ch2.XAxis.Range = new Range(0, PulsePlot1Ch2.DefaultIncrement * (UInt64)data.Length);
                    PulsePlot1Ch2.PlotY(plotData);

                    if (dutyMinimum != -1.0)
                    {
                        Pwm.CreatePWMPulse(PulseSamplesCountCh2, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMinimum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh2);

                        PulsePlot2Ch2.DefaultIncrement = 1.0 / pulseAchievedFrequencyRight / (double)(PulseSamplesCountCh2 - 1);
                        PulsePlot2Ch2.XAxis.Range = new Range(0, PulsePlot2Ch2.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot2Ch2.PlotY(plotData);
                    }

                    if (dutyMaximum != -1.0)
                    {
                        Pwm.CreatePWMPulse(PulseSamplesCountCh2, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMaximum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh2);

                        PulsePlot3Ch2.DefaultIncrement = 1.0 / pulseAchievedFrequencyRight / (double)(PulseSamplesCountCh2 - 1);
                        PulsePlot3Ch2.XAxis.Range = new Range(0, PulsePlot3Ch2.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot3Ch2.PlotY(plotData);
                    }

                    PulseGraphCh2.XAxes[0].Mode = AxisMode.Fixed;

                    // Ends the pair; ids 1 and 2 never touch channels 3 and 4.
                    break;


                // Ids 3 and 4 follow the same steps with the second pair's controls, sample-count
                // fields and the rightFrequency field.
                case 3:
                case 4:
                    // On a device reporting two channels, unless demoMode is set, the call ends
                    // before reading any channel 3 or 4 control.
                    if ((!demoMode) && (device.AWGModelType == InstrumentType.TwoChannels))
                        return;

                    //
                    //CHANNEL 3
                    //
                    if (btn_FreqPer_Ch3.Checked)
                        pulseDesiredFrequencyLeft = PulseFreqDesCh3.Value;
                    else
                        pulseDesiredFrequencyLeft = 1.0 / PulseFreqDesCh3.Value;

                    // Seeded from the desired value, as for channel 1, because FrequencyPlanning
                    // takes it by ref.
                    pulseAchievedFrequencyLeft = pulseDesiredFrequencyLeft;

                    if (btn_FreqPer_Ch4.Checked)
                        pulseDesiredFrequencyRight = PulseFreqDesCh4.Value;
                    else
                        pulseDesiredFrequencyRight = 1.0 / PulseFreqDesCh4.Value;

                    pulseAchievedFrequencyRight = pulseDesiredFrequencyRight;

                    // This planning writes rightFrequency instead of leftFrequency, so each pair
                    // keeps its planned frequency in its own field.
                    globeError = Pwm.FrequencyPlanning(
                            pulseDesiredFrequencyLeft,
                            pulseDesiredFrequencyRight,
                            ref PulseSamplesCountCh3,
                            ref PulseSamplesCountCh4,
                            ref pulseDesiredCounterLeft,
                            ref pulseDesiredCounterRight,
                            ref rightFrequency,
                            ref pulseAchievedFrequencyLeft,
                            ref pulseAchievedFrequencyRight,
                            ref relativePercentError
                        );

                    // A failure here leaves every channel 3 and 4 graph and achieved box
                    // unchanged.
                    if (globeError != NO_ERROR)
                    {
                        MessageBox.Show("Invalid pulse frequency parameters.\nPleas check data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Achieved pulse values go back in the unit each box was typed in.
                    if (btn_FreqPer_Ch3.Checked)
                        PulseFreqRealCh3.Value = pulseAchievedFrequencyLeft;
                    else
                        PulseFreqRealCh3.Value = 1.0 / pulseAchievedFrequencyLeft;

                    if (btn_FreqPer_Ch4.Checked)
                        PulseFreqRealCh4.Value = pulseAchievedFrequencyRight;
                    else
                        PulseFreqRealCh4.Value = 1.0 / pulseAchievedFrequencyRight;

                    pulseRiseTime = (float)PulseRiseTimeCh3.Value;
                    pulseFallTime = (float)PulseFallTimeCh3.Value;
                    pulseLow = (float)(PulseOffsetCh3.Value - PulseAmplitudeCh3.Value);
                    pulsePeak = (float)(PulseOffsetCh3.Value + PulseAmplitudeCh3.Value);
                    pulseDutyCycle = (float)ModKnobDutyCycleCh3.Value;
                    pulsePhase = (float)PulsePhaseCh3.Value;

                    // Sized from PulseSamplesCountCh3, set by the planning call above.
                    data = new double[PulseSamplesCountCh3];


                    if (btn_FreqPerModCh3.Checked)
                        modDesiredFrequency = ModFreqDesCh3.Value;
                    else
                        modDesiredFrequency = 1.0 / ModFreqDesCh3.Value;

                    // Same index mapping as channel 1; index 4 also pins ModPlotCh3 to 0 to 100.
                    switch (ModShapeCh3.SelectedIndex)
                    {
                        case 0:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 1:
                            niSignal = BasicFunctionGeneratorSignal.Triangle;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 2:
                            niSignal = BasicFunctionGeneratorSignal.Sawtooth;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 3:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.NoiseWhite;
                            break;
                        case 4:
                            niSignal = BasicFunctionGeneratorSignal.Square;
                            noiseType = Common.NoiseType.None;
                            ModPlotCh3.YAxis.Range = new Range(0, 100.0);
                            break;
                    }

                    //No modulation
                    if (niSignal != BasicFunctionGeneratorSignal.Square)
                        globeError = Pwm.ModulationPlanning(
                                pulseAchievedFrequencyLeft,
                                modDesiredFrequency,
                                ref modSamplingRateCounter,
                                ref modDesiredCounter,
                                ref modAchivedFrequency,
                                ref relativePercentError
                            );

                    // For the manual square, globeError is NO_ERROR from this pair's
                    // FrequencyPlanning. A failing ModulationPlanning clears ModPlotCh3 and keeps
                    // the knob duty cycle.
                    if (globeError == NO_ERROR)
                    {
                        pwmData = new double[modSamplingRateCounter];
                        modAmplitude = ModAmplitudeCh3.Value;
                        modOffset = ModOffsetCh3.Value;
                        modPhase = ModPhaseCh3.Value;

                        if (globeError == NO_ERROR)
                        {
                            pwmData = CreateBasicFunctionSignal(
                                niSignal,
                                noiseType,
                                (float)modAchivedFrequency,
                                modSamplingRateCounter,
                                modSampleRate,
                                modPhaseCounter,
                                (UInt64)modPhase,
                                (float)modAmplitude,
                                (float)(modOffset),
                                (UInt64)pulseDutyCycle
                            );

                            if (btn_FreqPerModCh3.Checked)
                                ModFreqRealCh3.Value = modAchivedFrequency;
                            else
                                ModFreqRealCh3.Value = 1.0 / modAchivedFrequency;

                            // Same spacing rule: period over N - 1 gaps, range N steps.
                            ModPlotCh3.DefaultIncrement = 1.0 / modAchivedFrequency / ((double)modSamplingRateCounter - 1);
                            ModPlotCh3.XAxis.Range = new Range(0, ModPlotCh3.DefaultIncrement * modSamplingRateCounter);
                            ModPlotCh3.PlotY(pwmData);

                            if (modSamplingRateCounter < 10)
                                ModPlotCh3.PointStyle = PointStyle.EmptyDiamond;
                            else
                                ModPlotCh3.PointStyle = PointStyle.None;

                            ModGraphCh3.XAxes[0].Mode = AxisMode.Fixed;

                            // The midpoint of the channel 3 modulation buffer becomes its drawn
                            // duty cycle.
                            ArrayOperation.MaxMin1D(pwmData, out dutyMaximum, out dutyMinimum);
                            pulseDutyCycle = (float)(dutyMinimum + (dutyMaximum - dutyMinimum) / 2);

                        } else
                            MessageBox.Show("Invalid modulation waveform parameters.\nPleas check data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        ModPlotCh3.ClearData();

                    plotData = new double[PulseSamplesCountCh3 * 2];
                    Pwm.CreatePWMPulse(PulseSamplesCountCh3, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, pulseDutyCycle, pulsePhase);
                    data.CopyTo(plotData, 0);
                    data.CopyTo(plotData, (int)PulseSamplesCountCh3);

                    PulsePlot1Ch3.DefaultIncrement = 1.0 / pulseAchievedFrequencyLeft / (double)(PulseSamplesCountCh3 - 1);
                    PulsePlot1Ch3.XAxis.Range = new Range(0, PulsePlot1Ch3.DefaultIncrement * (UInt64)data.Length);
                    PulsePlot1Ch3.PlotY(plotData);

                    // For channel 3, the bounds can only come from its own measurement, because no
                    // other channel has run earlier in this call.
                    if (dutyMinimum != -1.0)
                    {
                        Pwm.CreatePWMPulse(PulseSamplesCountCh3, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMinimum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh3);

                        PulsePlot2Ch3.DefaultIncrement = 1.0 / pulseAchievedFrequencyLeft / (double)(PulseSamplesCountCh3 - 1);
                        PulsePlot2Ch3.XAxis.Range = new Range(0, PulsePlot2Ch3.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot2Ch3.PlotY(plotData);
                    }

                    if (dutyMaximum != -1.0)
                    {
                        Pwm.CreatePWMPulse(PulseSamplesCountCh3, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMaximum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh3);

                        PulsePlot3Ch3.DefaultIncrement = 1.0 / pulseAchievedFrequencyLeft / (double)(PulseSamplesCountCh3 - 1);
                        PulsePlot3Ch3.XAxis.Range = new Range(0, PulsePlot3Ch3.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot3Ch3.PlotY(plotData);
                    }

                    // Keeps the channel 3 pulse graph on the X range set above.
                    PulseGraphCh3.XAxes[0].Mode = AxisMode.Fixed;


                    //
                    //CHANNEL 4
                    //
                    pulseRiseTime = (float)PulseRiseTimeCh4.Value;
                    // Channel 4 reuses channel 3's locals; its sample count and frequency came
                    // from the second pair's planning.
                    pulseFallTime = (float)PulseFallTimeCh4.Value;
                    pulseLow = (float)(PulseOffsetCh4.Value - PulseAmplitudeCh4.Value);
                    pulsePeak = (float)(PulseOffsetCh4.Value + PulseAmplitudeCh4.Value);
                    pulseDutyCycle = (float)ModKnobDutyCycleCh4.Value;
                    pulsePhase = (float)PulsePhaseCh4.Value;

                    // Sized from PulseSamplesCountCh4.
                    data = new double[PulseSamplesCountCh4];


                    if (btn_FreqPerModCh4.Checked)
                        modDesiredFrequency = ModFreqDesCh4.Value;
                    else
                        modDesiredFrequency = 1.0 / ModFreqDesCh4.Value;

                    // An index outside 0 to 4 keeps channel 3's shape and noise choice.
                    switch (ModShapeCh4.SelectedIndex)
                    {
                        case 0:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 1:
                            niSignal = BasicFunctionGeneratorSignal.Triangle;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 2:
                            niSignal = BasicFunctionGeneratorSignal.Sawtooth;
                            noiseType = Common.NoiseType.None;
                            break;
                        case 3:
                            niSignal = BasicFunctionGeneratorSignal.Sine;
                            noiseType = Common.NoiseType.NoiseWhite;
                            break;
                        case 4:
                            niSignal = BasicFunctionGeneratorSignal.Square;
                            noiseType = Common.NoiseType.None;
                            ModPlotCh4.YAxis.Range = new Range(0, 100.0);
                            break;
                    }

                    //No modulation
                    if (niSignal != BasicFunctionGeneratorSignal.Square)
                        globeError = Pwm.ModulationPlanning(
                                pulseAchievedFrequencyRight,
                                modDesiredFrequency,
                                ref modSamplingRateCounter,
                                ref modDesiredCounter,
                                ref modAchivedFrequency,
                                ref relativePercentError
                            );

                    // As for channel 2, a skipped planning step leaves globeError and the
                    // modulation sample count as channel 3 left them.
                    if (globeError == NO_ERROR)
                    {
                        pwmData = new double[modSamplingRateCounter];
                        modAmplitude = ModAmplitudeCh4.Value;
                        modOffset = ModOffsetCh4.Value;
                        modPhase = ModPhaseCh4.Value;

                        if (globeError == NO_ERROR)
                        {
                            pwmData = CreateBasicFunctionSignal(
                                niSignal,
                                noiseType,
                                (float)modAchivedFrequency,
                                modSamplingRateCounter,
                                modSampleRate,
                                modPhaseCounter,
                                (UInt64)modPhase,
                                (float)modAmplitude,
                                (float)(modOffset),
                                (UInt64)pulseDutyCycle
                            );

                            if (btn_FreqPerModCh4.Checked)
                                ModFreqRealCh4.Value = modAchivedFrequency;
                            else
                                ModFreqRealCh4.Value = 1.0 / modAchivedFrequency;

                            // Uses channel 4's achieved modulation frequency and sample count for
                            // the step and range.
                            ModPlotCh4.DefaultIncrement = 1.0 / modAchivedFrequency / ((double)modSamplingRateCounter - 1);
                            ModPlotCh4.XAxis.Range = new Range(0, ModPlotCh4.DefaultIncrement * modSamplingRateCounter);
                            ModPlotCh4.PlotY(pwmData);

                            if (modSamplingRateCounter < 10)
                                ModPlotCh4.PointStyle = PointStyle.EmptyDiamond;
                            else
                                ModPlotCh4.PointStyle = PointStyle.None;

                            // Measuring before fixing the axis mode gives the same midpoint as in
                            // the other channels, since neither step reads the other.
                            ArrayOperation.MaxMin1D(pwmData, out dutyMaximum, out dutyMinimum);
                            pulseDutyCycle = (float)(dutyMinimum + (dutyMaximum - dutyMinimum) / 2);

                            ModGraphCh4.XAxes[0].Mode = AxisMode.Fixed;

                        } else
                            MessageBox.Show("Invalid modulation waveform parameters.\nPleas check data", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        ModPlotCh4.ClearData();

                    plotData = new double[PulseSamplesCountCh4 * 2];
                    Pwm.CreatePWMPulse(PulseSamplesCountCh4, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, pulseDutyCycle, pulsePhase);
                    data.CopyTo(plotData, 0);
                    data.CopyTo(plotData, (int)PulseSamplesCountCh4);

                    // Channel 4's pulse steps use pulseAchievedFrequencyRight from the second
                    // pair's planning.
                    PulsePlot1Ch4.DefaultIncrement = 1.0 / pulseAchievedFrequencyRight / (double)(PulseSamplesCountCh4 - 1);
                    PulsePlot1Ch4.XAxis.Range = new Range(0, PulsePlot1Ch4.DefaultIncrement * (UInt64)data.Length);
                    PulsePlot1Ch4.PlotY(plotData);

                    if (dutyMinimum != -1.0)
                    {
                        Pwm.CreatePWMPulse(PulseSamplesCountCh4, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMinimum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh4);

                        PulsePlot2Ch4.DefaultIncrement = 1.0 / pulseAchievedFrequencyRight / (double)(PulseSamplesCountCh4 - 1);
                        PulsePlot2Ch4.XAxis.Range = new Range(0, PulsePlot2Ch4.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot2Ch4.PlotY(plotData);
                    }

                    if (dutyMaximum != -1.0)
                    {
                        Pwm.CreatePWMPulse(PulseSamplesCountCh4, ref data, pulseRiseTime, pulseFallTime, pulsePeak, pulseLow, (float)dutyMaximum, pulsePhase);
                        data.CopyTo(plotData, 0);
                        data.CopyTo(plotData, (int)PulseSamplesCountCh4);

                        PulsePlot3Ch4.DefaultIncrement = 1.0 / pulseAchievedFrequencyRight / (double)(PulseSamplesCountCh4 - 1);
                        PulsePlot3Ch4.XAxis.Range = new Range(0, PulsePlot3Ch4.DefaultIncrement * (UInt64)data.Length);
                        PulsePlot3Ch4.PlotY(plotData);
                    }

                    // Keeps the channel 4 pulse graph on the X range set above.
                    PulseGraphCh4.XAxes[0].Mode = AxisMode.Fixed;

                    // Ends the second pair; ids 3 and 4 never touch channels 1 and 2.
                    break;
            }
        }

        /// <summary>
        /// This builds one modulation period of the given number of samples. Sawtooth becomes a
        /// ramp, square becomes a constant, and a noise type replaces the shape with offset
        /// noise. Only frequency-free sample indices are used, so the frequency argument does not
        /// change the output.
        /// </summary>
        double[] CreateBasicFunctionSignal(BasicFunctionGeneratorSignal niSignal, Common.NoiseType NoiseType, float frequency, UInt64 samples, double sampleRate, UInt64 periods, UInt64 phase, float amplitude, float offset, UInt64 dutyCicle)
        {
            // Every branch below assigns data before it is returned.
            double[] data = null;

            // A noise type replaces the shape entirely. With NoiseType.None, the shape chooses
            // among a ramp, a constant and the library generator.
            if (NoiseType == Common.NoiseType.None)
            {
                //special case for ramp signal
                if (niSignal == BasicFunctionGeneratorSignal.Sawtooth)
                {
                    // The ramp runs from offset toward amplitude + offset, so offset 20 and
                    // amplitude 60 give 20 rising to 80, unlike the generator shapes, which swing
                    // around offset.
                    data = PatternGeneration.Ramp((int)samples, (double)(offset), (double)(amplitude + offset));
                }
                else if (niSignal == BasicFunctionGeneratorSignal.Square) //analog signal (no dutycycle)
                {
                    // The square choice yields a flat buffer at the duty-cycle value, one per
                    // sample. Its minimum and maximum are therefore equal, and all three pulse
                    // plots match.
                    data = new double[samples];
                    // Each sample gets the integer duty cycle, so a duty cycle of 37 with 10
                    // samples gives ten 37s; amplitude and offset do not affect this buffer.
                    for (int i = 0; i < (int)samples; i++)
                        data[i] = dutyCicle;
                }
                else
                {
                    //create signal
                    BasicFunctionGenerator generator = new BasicFunctionGenerator(niSignal);
                    //configure
                    generator.NumberOfSamples = (int)samples;
                    // For sine and triangle, amplitude and offset give a swing of offset ±
                    // amplitude, so offset 50 with amplitude 20 spans about 30 to 70.
                    generator.Amplitude = amplitude;
                    generator.Offset = offset;
                    generator.Phase = (float)phase;
                    generator.DutyCycle = (float)dutyCicle;
                    // A frequency of 1 / samples at a sampling rate of 1 puts exactly one cycle in
                    // the buffer: 10 samples give 0.1 cycles per sample.
                    generator.Frequency = 1.0 / (double)(samples);
                    generator.SamplingRate = 1;
                    //generate          
                    data = generator.Generate();
                }
            }
            else
            {
                if (NoiseType == Common.NoiseType.NoiseWhite)
                {
                    // White noise scaled by amplitude. Generate is given a sampling rate of 1 and
                    // the sample count, so the buffer has samples values.
                    var whiteNoiseSignal = new WhiteNoiseSignal(amplitude);
                    data = whiteNoiseSignal.Generate(1, (Int64)samples);
                }
                else
                {
                    // Any noise type other than None and NoiseWhite takes this Gaussian branch,
                    // scaled by amplitude.
                    var gaussianNoiseSignal = new GaussianNoiseSignal(amplitude);
                    data = gaussianNoiseSignal.Generate(1, (Int64)samples);
                }


                //Offset
                for (int i = 0; i < data.Length; i++)
                {
                    // The noise generators are built with amplitude only, so offset is added to
                    // each sample afterwards.
                    data[i] += offset;
                }
            }

            return data;
        }


        /// <summary>
        /// Runs when the tab selection changes. Indices 0 and 1 each just break, so the handler
        /// changes no state.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (PWMTab.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    break;
            }
        }
    }
}
