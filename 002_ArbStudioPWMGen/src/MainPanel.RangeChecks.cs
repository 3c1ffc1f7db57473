/*
 * Keeps the limits, enabled states and labels of each channel's pulse and modulation controls
 * consistent as the user edits them. The range methods read the current control values, including
 * the frequency/period toggles, and write new ranges, scale labels and tick marks back onto the
 * controls. The toggle handlers first relabel, then save the knob values, then call a range update
 * so the new limits use the new unit, and only then write back the reciprocal of the saved values.
 * Channels are picked either by a numeric id in a switch or by methods that repeat the same code
 * for each channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace ArbStudioPWMGen
{
    public partial class MainPanel : Form
    {
        #region Update Frequency
        /// <summary>
        /// Sets the range of channel 3's modulation-frequency knob and its numeric field from the
        /// pulse frequency, then refreshes the five scale labels and rebuilds the knob's tick
        /// marks. It reads both channel-3 unit toggles, so a toggle handler must change its checked
        /// state before calling it.
        /// </summary>
        private void UpdateModFrequencyCh3()
        {
            double pulseFreq;

            // The pulse control holds a frequency or a period, depending on the toggle. Either way
            // it is turned into a frequency here, so a period of 0.001 s becomes 1000 Hz.
            if (btn_FreqPer_Ch3.Checked)
            {
                pulseFreq = PulseFreqDesCh3.Value;
            }
            else
            {
                pulseFreq = 1 / PulseFreqDesCh3.Value;
            }

            // This tests the raw control value, not pulseFreq. At zero the inverse above has
            // already produced infinity, and the block below is skipped so no infinite or NaN
            // range reaches the knob.
            if (PulseFreqDesCh3.Value != 0)
            {
                double minF;
                double maxF;

                // The lowest modulation frequency is the pulse frequency divided by 511 times the
                // maximum prescaler. It is raised to ModFInf if it falls below that floor.
                double ModFMinT = pulseFreq / (511UL * Pwm.MaxModulationPrescaler);
                if (ModFMinT < ModFInf) ModFMinT = ModFInf;
                // The highest modulation frequency is a third of the pulse frequency, so a 1000 Hz
                // pulse gives about 333.3 Hz.
                double ModFMaxT = pulseFreq / 3;

                // In period mode both ends are inverted and swapped, so the range still runs from
                // low to high. A maximum of 333.3 Hz becomes a minimum of 0.003 s, and the floored
                // minimum frequency becomes the maximum period.
                if (btn_FreqPerModCh3.Checked)
                {
                    minF = ModFMinT;
                    maxF = ModFMaxT;
                }
                else
                {
                    minF = 1 / ModFMaxT;
                    maxF = 1 / ModFMinT;
                }

                // The knob and the numeric entry get the same range, so a value typed in one
                // always fits the other.
                ModFreqKnobCh3.Range = new NationalInstruments.UI.Range(minF, maxF);
                ModFreqDesCh3.Range = new NationalInstruments.UI.Range(minF, maxF);

                // The labels go in scale order: ModF1 is the minimum, ModF2 a quarter of the
                // maximum, ModF3 half of maxF - minF, ModF4 three quarters of the maximum, and
                // ModF5 the maximum. For example, with minF 10 and maxF 330, ModF3 shows 160.
                FormatToEng.Value = minF;
                ModF1Ch3.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = maxF;
                ModF5Ch3.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = (maxF - minF) / 2;
                ModF3Ch3.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = maxF / 4;
                ModF2Ch3.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = 3 * (maxF / 4);
                ModF4Ch3.Text = FormatToEng.FormattedValue;

                // deal with custom dividers

                NationalInstruments.UI.Range ModKnobRangeCh3 = ModFreqKnobCh3.Range;

                // The old divisions are cleared first. Without this, each call would add five more
                // ticks to the ones left by the previous range.
                ModFreqKnobCh3.CustomDivisions.Clear();


                NationalInstruments.UI.ScaleCustomDivision cdCh3;

                // Five white ticks are placed at the minimum and at a quarter, half, three
                // quarters and all of the maximum. They are read from the knob's range as it
                // stands after the assignment above.
                cdCh3 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh3.Value = ModKnobRangeCh3.Minimum;
                cdCh3.TickColor = Color.White;
                ModFreqKnobCh3.CustomDivisions.Add(cdCh3);


                cdCh3 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh3.Value = ModKnobRangeCh3.Maximum / 4;
                cdCh3.TickColor = Color.White;
                ModFreqKnobCh3.CustomDivisions.Add(cdCh3);


                cdCh3 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh3.Value = ModKnobRangeCh3.Maximum / 2;
                cdCh3.TickColor = Color.White;
                ModFreqKnobCh3.CustomDivisions.Add(cdCh3);


                cdCh3 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh3.Value = 3 * (ModKnobRangeCh3.Maximum / 4);
                cdCh3.TickColor = Color.White;
                ModFreqKnobCh3.CustomDivisions.Add(cdCh3);

                cdCh3 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh3.Value = ModKnobRangeCh3.Maximum;
                cdCh3.TickColor = Color.White;
                ModFreqKnobCh3.CustomDivisions.Add(cdCh3);
            }
        }

        /// <summary>
        /// Does the same for channel 4, reading channel 4's toggles and writing channel 4's knob,
        /// field and labels.
        /// </summary>
        private void UpdateModFrequencyCh4()
        {
            double pulseFreq;

            if (btn_FreqPer_Ch4.Checked)
            {
                pulseFreq = PulseFreqDesCh4.Value;
            }
            else
            {
                pulseFreq = 1 / PulseFreqDesCh4.Value;
            }

            // The raw control value is tested, as for channel 3. A zero period produces an
            // infinite frequency above, and this check keeps that value from reaching the range.
            if (PulseFreqDesCh4.Value != 0)
            {
                double minF;
                double maxF;

                double ModFMinT = pulseFreq / (511UL * Pwm.MaxModulationPrescaler);
                if (ModFMinT < ModFInf) ModFMinT = ModFInf;
                double ModFMaxT = pulseFreq / 3;

                // Frequency mode uses the limits directly. Period mode inverts and swaps them, so
                // the minimum is 3 divided by the pulse frequency.
                if (btn_FreqPerModCh4.Checked)
                {
                    minF = ModFMinT;
                    maxF = ModFMaxT;
                }
                else
                {
                    minF = 1 / ModFMaxT;
                    maxF = 1 / ModFMinT;
                }

                ModFreqKnobCh4.Range = new NationalInstruments.UI.Range(minF, maxF);
                ModFreqDesCh4.Range = new NationalInstruments.UI.Range(minF, maxF);

                FormatToEng.Value = minF;
                ModF1Ch4.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = maxF;
                ModF5Ch4.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = (maxF - minF) / 2;
                ModF3Ch4.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = maxF / 4;
                ModF2Ch4.Text = FormatToEng.FormattedValue;
                FormatToEng.Value = 3 * (maxF / 4);
                ModF4Ch4.Text = FormatToEng.FormattedValue;

                // deal with custom dividers

                NationalInstruments.UI.Range ModKnobRangeCh4 = ModFreqKnobCh4.Range;

                // Clearing first means repeated calls leave exactly the five divisions added
                // below.
                ModFreqKnobCh4.CustomDivisions.Clear();


                NationalInstruments.UI.ScaleCustomDivision cdCh4;

                cdCh4 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh4.Value = ModKnobRangeCh4.Minimum;
                cdCh4.TickColor = Color.White;
                ModFreqKnobCh4.CustomDivisions.Add(cdCh4);


                cdCh4 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh4.Value = ModKnobRangeCh4.Maximum / 4;
                cdCh4.TickColor = Color.White;
                ModFreqKnobCh4.CustomDivisions.Add(cdCh4);


                cdCh4 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh4.Value = ModKnobRangeCh4.Maximum / 2;
                cdCh4.TickColor = Color.White;
                ModFreqKnobCh4.CustomDivisions.Add(cdCh4);


                cdCh4 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh4.Value = 3 * (ModKnobRangeCh4.Maximum / 4);
                cdCh4.TickColor = Color.White;
                ModFreqKnobCh4.CustomDivisions.Add(cdCh4);

                cdCh4 = new NationalInstruments.UI.ScaleCustomDivision();
                cdCh4.Value = ModKnobRangeCh4.Maximum;
                cdCh4.TickColor = Color.White;
                ModFreqKnobCh4.CustomDivisions.Add(cdCh4);
            }
        }
        #endregion

        #region UIChecks

        /// <summary>
        /// Enables or disables a channel's modulation amplitude, offset, phase and frequency
        /// controls based on the selected modulation shape. It also narrows the amplitude and
        /// offset ranges so their combination stays within 0 to 100.
        /// </summary>
        private void UpdateModRange(int channelId)
        {
            // These starting assignments stay in place when channelId is not 1 to 4, because the
            // switch below has no default case.
            MyNumericControl ModAmplitude = ModAmplitudeCh1;
            MyNumericControl ModOffset = ModOffsetCh1;
            MyNumericControl ModPhase = ModPhaseCh1;
            GroupBox ModDutyCycleGroupBox = ModDutyCycleGroupBoxCh1;
            MyNumericControl ModFreqDes = ModFreqDesCh4;
            ColorCheckBox btn_FreqPerMod = btn_FreqPerModCh1;
            ComboBox ModShape = ModShapeCh1;
            PictureBox ModCover = ModCoverCh1;

            switch (channelId)
            {
                case 1:
                    ModAmplitude = ModAmplitudeCh1;
                    ModOffset = ModOffsetCh1;
                    ModShape = ModShapeCh1;
                    ModPhase = ModPhaseCh1;
                    ModCover = ModCoverCh1;
                    ModDutyCycleGroupBox = ModDutyCycleGroupBoxCh1;
                    ModFreqDes = ModFreqDesCh1;
                    btn_FreqPerMod = btn_FreqPerModCh1;
                    break;
                case 2:
                    ModAmplitude = ModAmplitudeCh2;
                    ModOffset = ModOffsetCh2;
                    ModShape = ModShapeCh2;
                    ModPhase = ModPhaseCh2;
                    ModCover = ModCoverCh2;
                    ModDutyCycleGroupBox = ModDutyCycleGroupBoxCh2;
                    ModFreqDes = ModFreqDesCh2;
                    btn_FreqPerMod = btn_FreqPerModCh2;
                    break;
                case 3:
                    ModAmplitude = ModAmplitudeCh3;
                    ModOffset = ModOffsetCh3;
                    ModShape = ModShapeCh3;
                    ModPhase = ModPhaseCh3;
                    ModCover = ModCoverCh3;
                    ModDutyCycleGroupBox = ModDutyCycleGroupBoxCh3;
                    ModFreqDes = ModFreqDesCh3;
                    btn_FreqPerMod = btn_FreqPerModCh3;
                    break;
                case 4:
                    ModAmplitude = ModAmplitudeCh4;
                    ModOffset = ModOffsetCh4;
                    ModShape = ModShapeCh4;
                    ModPhase = ModPhaseCh4;
                    ModCover = ModCoverCh4;
                    ModDutyCycleGroupBox = ModDutyCycleGroupBoxCh4;
                    ModFreqDes = ModFreqDesCh4;
                    btn_FreqPerMod = btn_FreqPerModCh4;
                    break;
            }

            // Case 4 is listed after default, but C# still matches it first by value. Default
            // catches index 2, any index above 4, and -1 when nothing is selected.
            switch (ModShape.SelectedIndex)
            {
                // For these shapes, amplitude is a non-negative swing around the offset. The code
                // keeps offset - amplitude at 0 or more and offset + amplitude at 100 or less.
                case 0:
                case 1:
                case 3:
                    {
                        ModDutyCycleGroupBox.Visible = false;
                        ModCover.Visible = false;

                        ModPhase.Enabled = true;
                        ModFreqDes.Enabled = true;
                        btn_FreqPerMod.Enabled = true;

                        // An offset at either end leaves no room for any swing, so the amplitude
                        // is forced to 0 and locked.
                        if (ModOffset.Value == 0 || ModOffset.Value == 100)
                        {
                            ModAmplitude.Enabled = false;
                            ModOffset.Enabled = true;
                            ModAmplitude.Value = 0;
                        }
                        else
                        {
                            ModAmplitude.Enabled = true;
                            // The amplitude ceiling is the distance from the offset to the nearer
                            // end. Offset 70 allows 0 to 30, and offset 30 also allows 0 to 30.
                            if (ModOffset.Value > 50)
                            {
                                ModAmplitude.Range = new NationalInstruments.UI.Range(0, 100 - ModOffset.Value);
                            }
                            else
                            {
                                ModAmplitude.Range = new NationalInstruments.UI.Range(0, ModOffset.Value);
                            }

                            // An amplitude of 50 fits only when the offset is exactly 50, so the
                            // offset is locked. Otherwise the offset may move from amp to 100 -
                            // amp, so amplitude 20 allows an offset of 20 to 80.
                            if (ModAmplitude.Value == 50)
                            {
                                ModOffset.Enabled = false;
                            }
                            else
                            {
                                ModOffset.Enabled = true;
                                ModOffset.Range = new NationalInstruments.UI.Range(ModAmplitude.Value, 100 - ModAmplitude.Value);
                            }
                        }
                        break;
                    }
                // Here amplitude is signed and phase is switched off. Only offset + amplitude has
                // to stay within 0 to 100.
                default:
                    {
                        ModAmplitude.Enabled = true;
                        ModOffset.Enabled = false;
                        ModDutyCycleGroupBox.Visible = false;
                        ModCover.Visible = false;

                        ModPhase.Enabled = false;
                        ModFreqDes.Enabled = true;
                        btn_FreqPerMod.Enabled = true;

                        // An offset of 30 gives an amplitude range of -30 to 70.
                        ModAmplitude.Range = new NationalInstruments.UI.Range(-ModOffset.Value, 100 - ModOffset.Value);

                        // At plus or minus 100, only one offset is possible, 0 or 100, so the
                        // offset is locked.
                        if (Math.Abs(ModAmplitude.Value) == 100)
                        {
                            ModOffset.Enabled = false;
                        }
                        else
                        {
                            ModOffset.Enabled = true;
                            // A positive amplitude limits the offset from above: amplitude 40
                            // allows 0 to 60. A negative amplitude limits it from below: amplitude
                            // -20 allows 20 to 100.
                            if (ModAmplitude.Value >= 0)
                            {
                                ModOffset.Range = new NationalInstruments.UI.Range(0, 100 - ModAmplitude.Value);
                            }
                            else
                            {
                                ModOffset.Range = new NationalInstruments.UI.Range(-ModAmplitude.Value, 100);
                            }
                        }
                        break;
                    }

                // This shape shows the duty-cycle group and the cover picture, and disables the
                // frequency entry and its unit toggle. Amplitude, offset and phase are left as
                // they were.
                case 4:
                    {
                        ModDutyCycleGroupBox.Visible = true;
                        ModCover.Visible = true;

                        ModFreqDes.Enabled = false;
                        btn_FreqPerMod.Enabled = false;

                        break;
                    }
            }
        }
        #endregion UIChecks

        #region PulseChecks
        /// <summary>
        /// Clamps a channel's pulse amplitude and offset so both offset plus amplitude and offset
        /// minus amplitude stay within plus or minus maxAmp. Then it sets the offset range and the
        /// rise and fall ranges, which share a total of 100.
        /// </summary>
        private void CheckPulseRange(int channelId, double maxAmp)
        {
            // These starting assignments stay in place when channelId is not 1 to 4.
            MyNumericControl PulseAmplitude = PulseAmplitudeCh1;
            MyNumericControl PulseOffset = PulseOffsetCh1;
            MyNumericControl PulseRiseTime = PulseRiseTimeCh1;
            MyNumericControl PulseFallTime = PulseFallTimeCh1;

            switch (channelId)
            {
                case 1:
                {
                    PulseAmplitude = PulseAmplitudeCh1;
                    PulseOffset = PulseOffsetCh1;
                    PulseRiseTime = PulseRiseTimeCh1;
                    PulseFallTime = PulseFallTimeCh1;
                    break;
                }
                case 2:
                {
                    PulseAmplitude = PulseAmplitudeCh2;
                    PulseOffset = PulseOffsetCh2;
                    PulseRiseTime = PulseRiseTimeCh2;
                    PulseFallTime = PulseFallTimeCh2;
                    break;
                }
                case 3:
                {
                    PulseAmplitude = PulseAmplitudeCh3;
                    PulseOffset = PulseOffsetCh3;
                    PulseRiseTime = PulseRiseTimeCh3;
                    PulseFallTime = PulseFallTimeCh3;
                    break;
                }
                case 4:
                {
                    PulseAmplitude = PulseAmplitudeCh4;
                    PulseOffset = PulseOffsetCh4;
                    PulseRiseTime = PulseRiseTimeCh4;
                    PulseFallTime = PulseFallTimeCh4;
                    break;
                }
            }

            if (Math.Abs(PulseAmplitude.Value) > maxAmp)
            {
                // An amplitude beyond the limit is clamped to ±maxAmp, so its sign is kept.
                PulseAmplitude.Value = Math.Sign(PulseAmplitude.Value) * maxAmp;
            }

            // Both peaks are checked. With maxAmp 5, offset 3 and amplitude 3, the sum 6 is over
            // the limit.
            if (Math.Abs(PulseOffset.Value - PulseAmplitude.Value) > maxAmp
                || Math.Abs(PulseOffset.Value + PulseAmplitude.Value) > maxAmp)
            {
                // An offset of exactly 0 never reaches this point, because the amplitude was
                // already clamped to maxAmp. So the else branch only handles negative offsets.
                if (PulseOffset.Value > 0)
                {
                    // With maxAmp 5 and amplitude 3 or -3, the offset becomes 2. The sign is
                    // taken from the old offset, even when the amplitude is negative.
                    PulseOffset.Value = maxAmp - Math.Abs(PulseAmplitude.Value);
                }
                else
                {
                    PulseOffset.Value = -(maxAmp - Math.Abs(PulseAmplitude.Value));
                }
            }

            // This is the headroom left for the offset. With maxAmp 5 and amplitude -3, the offset
            // range becomes -2 to 2.
            double offsetLimit = maxAmp - Math.Abs(PulseAmplitude.Value);

            // Rounding to five decimals treats a near-zero remainder from floating-point
            // subtraction as zero. That disables the offset instead of giving it a range that is
            // almost empty.
            if (Math.Round(offsetLimit,5) == 0)
            {
                PulseOffset.Enabled = false;
            }
            else
            {
                PulseOffset.Enabled = true;
                PulseOffset.Range = new NationalInstruments.UI.Range(-offsetLimit, offsetLimit);
            }

            // Rise and fall are percentages whose sum is at most 100. A fall of 30 limits the rise
            // to 0 to 70.
            if (PulseFallTime.Value == 100)
            {
                PulseRiseTime.Enabled = false;
            }
            else
            {
                PulseRiseTime.Enabled = true;
                PulseRiseTime.Range = new NationalInstruments.UI.Range(0, 100 - PulseFallTime.Value);
            }

            // This uses the rise value after its range was set above. A rise of 100 locks the fall
            // time.
            if (PulseRiseTime.Value == 100)
            {
                PulseFallTime.Enabled = false;
            }
            else
            {
                PulseFallTime.Enabled = true;
                PulseFallTime.Range = new NationalInstruments.UI.Range(0, 100 - PulseRiseTime.Value);
            }
        }

        #endregion PulseChecks

        /// <summary>
        /// Stores the given flag in the matching per-channel field. Any id other than 1 to 4
        /// changes nothing.
        /// </summary>
        private void UpdateValueChange(int channelId, bool value)
        {
            switch (channelId)
            {
                case 1:
                {
                    UpdateValueChangeCh1 = value;
                    break;
                }
                case 2:
                {
                    UpdateValueChangeCh2 = value;
                    break;
                }
                case 3:
                {
                    UpdateValueChangeCh3 = value;
                    break;
                }
                case 4:
                {
                    UpdateValueChangeCh4 = value;
                    break;
                }
            }
        }
        #region Button Push

        // ** Pulse and PWM Frequency/Period

        private void btn_FreqPer_Ch1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked already holds the new state when this event fires. The texts therefore
            // describe the unit being switched to.
            if (btn_FreqPer_Ch1.Checked)
            {
                btn_FreqPer_Ch1.Text = "Frequency [Hz]";
                PulseFreqBoxCh1.Text = "Frequency [Hz]";
                PWMDesValueLabelCh1.Text = "Desired freq. [Hz]";
                PWMResValueLabelCh1.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPer_Ch1.Text = "Period [s]";
                PulseFreqBoxCh1.Text = "Period [s]";
                PWMDesValueLabelCh1.Text = "Desired period [s]";
                PWMResValueLabelCh1.Text = "Resulting period [s]";
            }

            // The knob values are saved before the update call, so the values restored afterwards
            // are the ones the user had in the old unit.
            double kncPulseDesired = PulseFreqKnobCH1.Value;
            double kncPulseReal = PulseFreqRealCh1.Value;
            double kncPWM = ModFreqKnobCh1.Value;

            // The new range is set before the reciprocal is written, so the converted value is
            // checked against limits in the new unit.
            UpdatePulseFrequencyCh1();

            // The reciprocal converts the value between units: 1000 Hz becomes 0.001 s, and 0.001
            // s becomes 1000 Hz.
            PulseFreqKnobCH1.Value = 1 / kncPulseDesired;
            // The PWM knob value read before the update call is written back unchanged.
            ModFreqKnobCh1.Value = kncPWM;

            // The saved real value is converted only when the desired value comes out at exactly
            // 1, for example when 1 Hz becomes 1 s.
            if (PulseFreqKnobCH1.Value == 1)
            {
                PulseFreqRealCh1.Value = 1 / kncPulseReal;
            }
        }

        /// <summary>
        /// Same sequence for channel 2: relabel, save the values, update the range, then write the
        /// reciprocal and restore the PWM value.
        /// </summary>
        private void btn_FreqPer_Ch2_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_FreqPer_Ch2.Checked)
            {
                btn_FreqPer_Ch2.Text = "Frequency [Hz]";
                PulseFreqBoxCh2.Text = "Frequency [Hz]";
                PWMDesValueLabelCh2.Text = "Desired freq. [Hz]";
                PWMResValueLabelCh2.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPer_Ch2.Text = "Period [s]";
                PulseFreqBoxCh2.Text = "Period [s]";
                PWMDesValueLabelCh2.Text = "Desired period [s]";
                PWMResValueLabelCh2.Text = "Resulting period [s]";
            }

            double kncPulseDesired = PulseFreqKnobCH2.Value;
            double kncPulseReal = PulseFreqRealCh2.Value;
            double kncPWM = ModFreqKnobCh2.Value;

            UpdatePulseFrequencyCh2();

            PulseFreqKnobCH2.Value = 1 / kncPulseDesired;
            ModFreqKnobCh2.Value = kncPWM;

            if (PulseFreqKnobCH2.Value == 1)
            {
                PulseFreqRealCh2.Value = 1 / kncPulseReal;
            }
        }

        /// <summary>
        /// Same sequence for channel 3.
        /// </summary>
        private void btn_FreqPer_Ch3_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_FreqPer_Ch3.Checked)
            {
                btn_FreqPer_Ch3.Text = "Frequency [Hz]";
                PulseFreqBoxCh3.Text = "Frequency [Hz]";
                PWMDesValueLabelCh3.Text = "Desired freq. [Hz]";
                PWMResValueLabelCh3.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPer_Ch3.Text = "Period [s]";
                PulseFreqBoxCh3.Text = "Period [s]";
                PWMDesValueLabelCh3.Text = "Desired period [s]";
                PWMResValueLabelCh3.Text = "Resulting period [s]";
            }

            double kncPulseDesired = PulseFreqKnobCH3.Value;
            double kncPulseReal = PulseFreqRealCh3.Value;
            double kncPWM = ModFreqKnobCh3.Value;

            UpdatePulseFrequencyCh3();

            PulseFreqKnobCH3.Value = 1 / kncPulseDesired;
            ModFreqKnobCh3.Value = kncPWM;

            if (PulseFreqKnobCH3.Value == 1)
            {
                PulseFreqRealCh3.Value = 1 / kncPulseReal;
            }
        }
        
        /// <summary>
        /// Same sequence for channel 4.
        /// </summary>
        private void btn_FreqPer_Ch4_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_FreqPer_Ch4.Checked)
            {
                btn_FreqPer_Ch4.Text = "Frequency [Hz]";
                PulseFreqBoxCh4.Text = "Frequency [Hz]";
                PWMDesValueLabelCh4.Text = "Desired freq. [Hz]";
                PWMResValueLabelCh4.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPer_Ch4.Text = "Period [s]";
                PulseFreqBoxCh4.Text = "Period [s]";
                PWMDesValueLabelCh4.Text = "Desired value [s]";
                PWMResValueLabelCh4.Text = "Resulting value [s]";
            }

            double kncPulseDesired = PulseFreqKnobCH4.Value;
            double kncPulseReal = PulseFreqRealCh4.Value;
            double kncPWM = ModFreqKnobCh4.Value;

            UpdatePulseFrequencyCh4();

            PulseFreqKnobCH4.Value = 1 / kncPulseDesired;
            ModFreqKnobCh4.Value = kncPWM;

            if (PulseFreqKnobCH4.Value == 1)
            {
                PulseFreqRealCh4.Value = 1 / kncPulseReal;
            }
        }

        // ** Mod Frequency/Period

        private void btn_FreqPerModCh1_CheckedChanged(object sender, EventArgs e)
        {
            // The label texts follow the toggle's new state, as in the pulse handlers.
            if (btn_FreqPerModCh1.Checked)
            {
                btn_FreqPerModCh1.Text = "Frequency [Hz]";
                ModFreqBoxCh1.Text = "Frequency [Hz]";
                ModDesValueLabelCh1.Text = "Desired freq. [Hz]";
                ModResValueLabelCh1.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPerModCh1.Text = "Period [s]";
                ModFreqBoxCh1.Text = "Period [s]";
                ModDesValueLabelCh1.Text = "Desired period [s]";
                ModResValueLabelCh1.Text = "Resulting period [s]";
            }

            // Only the desired knob value is saved. The real value used below is read when that
            // line runs.
            double kncModFDesired = ModFreqKnobCh1.Value;

            // The range update reads the toggle, which has already changed. For channels 3 and 4
            // shown above, this sets frequency or period limits before the converted value is
            // written.
            UpdateModFrequencyCh1();

            // The reciprocal converts the value: 50 Hz becomes 0.02 s.
            ModFreqKnobCh1.Value = 1 / kncModFDesired;

            // When the converted desired value is exactly 1, the real value is inverted in place
            // from its current value.
            if (ModFreqKnobCh1.Value == 1)
            {
                ModFreqRealCh1.Value = 1 / ModFreqRealCh1.Value;
            }
        }

        /// <summary>
        /// Same sequence for channel 2's modulation toggle.
        /// </summary>
        private void btn_FreqPerModCh2_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_FreqPerModCh2.Checked)
            {
                btn_FreqPerModCh2.Text = "Frequency [Hz]";
                ModFreqBoxCh2.Text = "Frequency [Hz]";
                ModDesValueLabelCh2.Text = "Desired freq. [Hz]";
                ModResValueLabelCh2.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPerModCh2.Text = "Period [s]";
                ModFreqBoxCh2.Text = "Period [s]";
                ModDesValueLabelCh2.Text = "Desired period [s]";
                ModResValueLabelCh2.Text = "Resulting period [s]";
            }

            double kncModFDesired = ModFreqKnobCh2.Value;

            UpdateModFrequencyCh2();

            ModFreqKnobCh2.Value = 1 / kncModFDesired;

            if (ModFreqKnobCh2.Value == 1)
            {
                ModFreqRealCh2.Value = 1 / ModFreqRealCh2.Value;
            }
        }

        /// <summary>
        /// Same sequence for channel 3, using the UpdateModFrequencyCh3 range logic above.
        /// </summary>
        private void btn_FreqPerModCh3_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_FreqPerModCh3.Checked)
            {
                btn_FreqPerModCh3.Text = "Frequency [Hz]";
                ModFreqBoxCh3.Text = "Frequency [Hz]";
                ModDesValueLabelCh3.Text = "Desired freq. [Hz]";
                ModResValueLabelCh3.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPerModCh3.Text = "Period [s]";
                ModFreqBoxCh3.Text = "Period [s]";
                ModDesValueLabelCh3.Text = "Desired period [s]";
                ModResValueLabelCh3.Text = "Resulting period [s]";
            }

            double kncModFDesired = ModFreqKnobCh3.Value;

            UpdateModFrequencyCh3();

            ModFreqKnobCh3.Value = 1 / kncModFDesired;

            if (ModFreqKnobCh3.Value == 1)
            {
                ModFreqRealCh3.Value = 1 / ModFreqRealCh3.Value;
            }
        }

        /// <summary>
        /// Same sequence for channel 4, using the UpdateModFrequencyCh4 range logic above.
        /// </summary>
        private void btn_FreqPerModCh4_CheckedChanged(object sender, EventArgs e)
        {
            if (btn_FreqPerModCh4.Checked)
            {
                btn_FreqPerModCh4.Text = "Frequency [Hz]";
                ModFreqBoxCh4.Text = "Frequency [Hz]";
                ModDesValueLabelCh4.Text = "Desired freq. [Hz]";
                ModResValueLabelCh4.Text = "Resulting freq. [Hz]";
            }
            else
            {
                btn_FreqPerModCh4.Text = "Period [s]";
                ModFreqBoxCh4.Text = "Period [s]";
                ModDesValueLabelCh4.Text = "Desired period [s]";
                ModResValueLabelCh4.Text = "Resulting period [s]";
            }

            double kncModFDesired = ModFreqKnobCh4.Value;

            UpdateModFrequencyCh4();

            ModFreqKnobCh4.Value = 1 / kncModFDesired;

            if (ModFreqKnobCh4.Value == 1)
            {
                ModFreqRealCh4.Value = 1 / ModFreqRealCh4.Value;
            }
        }

        #endregion
    }
}
