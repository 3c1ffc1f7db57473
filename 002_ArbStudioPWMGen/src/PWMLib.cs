/*
 * Computes sample buffers and clock plans for pulse-width-modulated waveforms. CreatePWMPulse
 * fills one period with a rise ramp (built by CreateRamp), a high level, a fall ramp and a low
 * level, rotated by a phase offset. ModulationPlanning finds a prescaler and sample count that
 * approach a modulation frequency driven by a pulse rate. FrequencyPlanning picks per-channel
 * prescalers and even sample counts for two pulse frequencies, then one shared sampling frequency
 * for both. The planning methods return 0 on success or 1 for an invalid parameter, and pass their
 * results back through ref arguments.
 */
using System;

namespace ArbStudioPWMGen
{
    class PWMLib
    {
        /// <summary>
        /// Base clock that FrequencyPlanning divides by prescaler times sample count to reach each
        /// pulse frequency.
        /// </summary>
        const double MaxFsample = 250000000;
        const double MinFsample = 125000000;
        const ulong MinWaveformSamples = 8;
        const ulong MemoryDepth = 2097152;
        const ulong WaveformCount = 511;
        const ulong MaxPrescaler = 0xFFFFFF;
        /// <summary>
        /// ModulationPlanning accepts only counts below this, and trims a rounded count above it by
        /// one.
        /// </summary>
        const ulong MaxModulationSamples = 511;
        const ulong MinModulationSamples = 2;

        /// <summary>
        /// Status codes returned by the public methods.
        /// </summary>
        const ulong NO_ERROR = 0;
        const ulong ERROR_INVALID_PARAMETER = 1;

        public ulong MaxModulationPrescaler
        {
            get { return maxModulationPrescaler; }
        }

        /// <summary>
        /// ModulationPlanning fails once its chosen prescaler reaches this bound.
        /// </summary>
        private ulong maxModulationPrescaler = 0xFFFFFFFF;

        /// <summary>
        /// Splits value with Math.Floor, so the returned fraction is always in [0, 1), also for
        /// negative input: -1.25 gives -2 and 0.75.
        /// </summary>
        private double modf(double value, out double IntegerPart)
        {
            double floor;
            double FractionalPart = 0.0;

            floor = Math.Floor(value);
            FractionalPart = value - floor;
            IntegerPart = floor;
            return FractionalPart;
        }
        /// <summary>
        /// Halves round up: 2.5 gives 3, 2.49 gives 2.
        /// </summary>
        private ulong RoundToNearest(double value)
        {
            double IntegerPart;
            double FractionalPart;
            FractionalPart = modf(value, out IntegerPart);
            if (FractionalPart >= 0.5)
            {
                return (ulong)IntegerPart + 1;
            }
            return (ulong)IntegerPart;
        }
        /// <summary>
        /// Writes exactly SampleCount entries of pSamples, so the array needs at least that length.
        /// RiseTime, FallTime and DutyCycle are percentages and PhaseDeg is degrees. Returns 0 on
        /// empty input without writing anything.
        /// </summary>
        public UInt64 CreatePWMPulse(UInt64 SampleCount, ref double[] pSamples,
            float RiseTime, float FallTime, float Vh, float Vl,
            float DutyCycle, float PhaseDeg)
        {
            UInt64 i;
            UInt64 RiseSamples;
            UInt64 FallSamples;
            UInt64 PhaseDelay;
            UInt64 LowerSamples;
            UInt64 UpperSamples;
            UInt64 tempIndex;
            float[] Sampled_Rising = new float[0];
            float[] Sampled_Falling = new float[0];
            float[] Sampled_Vh_Offset = new float[0];
            float[] Sampled_Vl_Offset = new float[0];

            if (SampleCount == 0)
            {
                return 0;
            }
            // Each count is truncated: 100 samples with RiseTime 10 give 10 rise samples.
            RiseSamples = (UInt64)(((float)SampleCount * RiseTime) / 100);
            FallSamples = (UInt64)(((float)SampleCount * FallTime) / 100);
            // Phase becomes a start offset: 100 samples at 90 degrees start the rise at index 25.
            PhaseDelay = (UInt64)(((float)SampleCount * PhaseDeg) / 360);
            if (RiseSamples != 0)
            {
                Sampled_Rising = new float[RiseSamples];
                CreateRamp(RiseSamples, ref Sampled_Rising, Vl, Vh);
            }
            if (FallSamples != 0)
            {
                Sampled_Falling = new float[FallSamples];
                CreateRamp(FallSamples, ref Sampled_Falling, Vh, Vl);
            }
            // The four segment counts sum to SampleCount, so every output entry is written once.
            // RiseTime plus FallTime must stay at or below 100 for this unsigned subtraction.
            LowerSamples = SampleCount - RiseSamples - FallSamples;
            // Duty cycle divides only the flat part left after the two ramps: with 100 samples and
            // 10 % ramps, 50 % gives 40 high and 40 low samples.
            UpperSamples = (UInt64)(((float)LowerSamples * DutyCycle) / 100);
            LowerSamples = LowerSamples - UpperSamples;
            if (UpperSamples != 0)
            {
                Sampled_Vh_Offset = new float[UpperSamples];
                for (i = 0; i < UpperSamples; i++)
                {
                    Sampled_Vh_Offset[i] = Vh;
                }
            }
            if (LowerSamples != 0)
            {
                Sampled_Vl_Offset = new float[LowerSamples];
                for (i = 0; i < LowerSamples; i++)
                {
                    Sampled_Vl_Offset[i] = Vl;
                }
            }
            // Segments are laid out rise, high, fall, low from PhaseDelay. An index past the end
            // wraps by one subtraction of SampleCount, which stays in range while PhaseDelay is
            // below SampleCount. With 100 samples, 10 % ramps, 50 % duty and 90 degrees: rise
            // 25–34, high 35–74, fall 75–84, low 85–99 then 0–24.
            for (i = 0; i < RiseSamples; i++)
            {
                tempIndex = i + PhaseDelay;
                if (tempIndex < SampleCount)
                {
                    pSamples[tempIndex] = Sampled_Rising[i];
                }
                else
                {
                    pSamples[tempIndex - SampleCount] = Sampled_Rising[i];
                }
            }
            for (i = 0; i < UpperSamples; i++)
            {
                tempIndex = (UInt64)(i + RiseSamples + PhaseDelay);
                if (tempIndex < SampleCount)
                {
                    pSamples[tempIndex] = Sampled_Vh_Offset[i];
                }
                else
                {
                    pSamples[tempIndex - SampleCount] = Sampled_Vh_Offset[i];
                }
            }
            for (i = 0; i < FallSamples; i++)
            {
                tempIndex = (UInt64)(i + RiseSamples + UpperSamples + PhaseDelay);
                if (tempIndex < SampleCount)
                {
                    pSamples[i + RiseSamples + UpperSamples + PhaseDelay] = Sampled_Falling[i];
                }
                else
                {
                    pSamples[tempIndex - SampleCount] = Sampled_Falling[i];
                }
            }
            for (i = 0; i < LowerSamples; i++)
            {
                tempIndex = (UInt64)(i + RiseSamples + UpperSamples + FallSamples + PhaseDelay);
                if (tempIndex < SampleCount)
                {
                    pSamples[tempIndex] = Sampled_Vl_Offset[i];
                }
                else
                {
                    pSamples[tempIndex - SampleCount] = Sampled_Vl_Offset[i];
                }
            }
            return NO_ERROR;
        }
        /// <summary>
        /// The ramp starts at StartValue and stops one increment short of StopValue, which the next
        /// segment supplies: 4 samples from 0 to 1 give 0, 0.25, 0.5, 0.75.
        /// </summary>
        private UInt64 CreateRamp(UInt64 SampleCount, ref float[] pSamples, float StartValue, float StopValue)
        {
            float Increment = (StopValue - StartValue) / SampleCount;
            for (int i = 0; i < (int)SampleCount; i++)
            {
                pSamples[i] = StartValue + (i * Increment);
            }
            return NO_ERROR;
        }



        /// <summary>
        /// Searches for a prescaler whose sample count, PulseFrequency / (ModulationFrequency ×
        /// prescaler), lies strictly between 2 and 511. ResultingModulationFrequency and
        /// RelativePercentError (positive when the result is higher) report the achieved rate.
        /// </summary>
        public ulong ModulationPlanning(double PulseFrequency, double ModulationFrequency,
            ref ulong SampleCount, ref ulong ModulationPrescaler, ref double ResultingModulationFrequency, ref double RelativePercentError)
        {
            double MaxModulationFrequency;
            double MinModulationFrequency;
            double fsamples;
            bool PrescalerFound = false;
            double Hold;
            double prescaler;

            ModulationPrescaler = 1;

            // A modulation period must span at least two pulse periods.
            if ((PulseFrequency / ModulationFrequency) < 2)
            {
                return ERROR_INVALID_PARAMETER;
            }
            MaxModulationFrequency = PulseFrequency / 2;
            MinModulationFrequency = PulseFrequency / MaxModulationSamples;
            fsamples = 512;
            // Tries target counts from 511 down to 2, so the first match favours the smallest
            // prescaler and the most samples. At most 510 passes run before failing.
            while (PrescalerFound != true)
            {
                fsamples--;
                if (fsamples < 2)
                {
                    return ERROR_INVALID_PARAMETER;
                }
                // The floor of this ratio is the prescaler giving about fsamples samples. A floor
                // of 0 divides by zero below, making both limits infinite, so only the +1 retry
                // can match.
                Hold = PulseFrequency / (ModulationFrequency * fsamples);
                modf(Hold, out prescaler);
                MaxModulationFrequency = PulseFrequency / (prescaler * 2);
                MinModulationFrequency = PulseFrequency / (prescaler * MaxModulationSamples);
                // Equivalent to requiring the count at this prescaler to be strictly between 2 and
                // 511.
                if ((ModulationFrequency > MinModulationFrequency) && (ModulationFrequency < MaxModulationFrequency))
                {
                    ModulationPrescaler = (ulong)prescaler;
                    PrescalerFound = true;
                }
                else
                {
                    // Truncation can leave the count just above 511, so the next prescaler is
                    // tried. Example: pulse 1 MHz and modulation 1 kHz give 1.957, which floors to
                    // 1 and fails, while 2 succeeds.
                    prescaler = prescaler + 1;
                    MaxModulationFrequency = PulseFrequency / (prescaler * 2);
                    MinModulationFrequency = PulseFrequency / (prescaler * MaxModulationSamples);
                    if ((ModulationFrequency > MinModulationFrequency) && (ModulationFrequency < MaxModulationFrequency))
                    {
                        ModulationPrescaler = (ulong)prescaler;
                        PrescalerFound = true;
                    }
                }
                if (ModulationPrescaler >= maxModulationPrescaler)
                {
                    return ERROR_INVALID_PARAMETER;
                }
            }
            // For the example above this gives round(1e6 / 2000) = 500 and an exact 1 kHz result.
            SampleCount = RoundToNearest(PulseFrequency / (ModulationFrequency * ModulationPrescaler));
            if (SampleCount > MaxModulationSamples)
            {
                SampleCount = SampleCount - 1;
            }
            ResultingModulationFrequency = PulseFrequency / ((double)ModulationPrescaler * SampleCount);
            RelativePercentError = ((ResultingModulationFrequency - ModulationFrequency) * 100) / ModulationFrequency;
            return NO_ERROR;
        }
        /// <summary>
        /// Each frequency gets its own prescaler (1 or an even number) and an even sample count of
        /// at most 4104, based on MaxFsample. When one frequency is an exact even multiple of the
        /// other, the lower channel is rebuilt so its period is exactly that multiple of the
        /// other's. RelativePercentError is written twice and ends holding the odd channel's error.
        /// </summary>
        public ulong FrequencyPlanning(double Even_PulseFrequency, double Odd_PulseFrequency,
            ref ulong Even_SampleCount, ref ulong Odd_SampleCount,
            ref ulong Even_FpgaPrescaler, ref ulong Odd_FpgaPrescaler,
            ref double SamplingFrequency,
            ref double Resulting_Even_PulseFrequency,
            ref double Resulting_Odd_PulseFrequency,
            ref double RelativePercentError)
        {
            ulong NominalCount = 4104;
            ulong MinSampleCount;
            ulong TheoriticalPrescaler;
            double fprescaler, fprescaled;
            double Hold;
            bool compliment = false;
            bool Even_IIP2 = false;
            double Frequency;
            double MinSamplingFrequency;
            double MaxSamplingFrequency;
            ulong Numerator;
            ulong Denominator;
            int Multiplier;
            bool NumberFound;
            double Divider;
            // Ratio of the larger to the smaller frequency, so it is at least 1.
            if (Even_PulseFrequency >= Odd_PulseFrequency)
            {
                Hold = Even_PulseFrequency / Odd_PulseFrequency;
            }
            else
            {
                Hold = Odd_PulseFrequency / Even_PulseFrequency;
            }
            fprescaled = modf(Hold, out fprescaler);
            TheoriticalPrescaler = (ulong)fprescaler;
            // Detects an exact even integer ratio. Even_IIP2 records whether the even channel is
            // the faster one and so acts as the reference.
            if ((fprescaled == 0) && ((TheoriticalPrescaler & (ulong)(1)) == 0) && (TheoriticalPrescaler != (ulong)1))
            {
                compliment = true;
                if (Even_PulseFrequency >= Odd_PulseFrequency)
                {
                    Even_IIP2 = true;
                }
                else
                {
                    Even_IIP2 = false;
                }
            }
            NominalCount &= 0xFFFFFFFE;
            MinSampleCount = MinWaveformSamples;

            ulong Even_Prescaler = 1;
            ulong Odd_Prescaler = 1;
            // Without a prescaler a channel can span 250e6/4104 ≈ 60.9 kHz to 250e6/8 = 31.25 MHz.
            MaxSamplingFrequency = MaxFsample / MinSampleCount;
            MinSamplingFrequency = MaxFsample / NominalCount;
            // Prescaler steps 1, 2, 4, 6… until the frequency fits. For 10 kHz, 6 gives a lower
            // limit of about 10.15 kHz, so 8 is chosen. It fails above twice MaxPrescaler.
            while ((Even_PulseFrequency < MinSamplingFrequency) || (Even_PulseFrequency > MaxSamplingFrequency))
            {
                if (Even_Prescaler == 1)
                {
                    Even_Prescaler = 2;
                }
                else
                {
                    Even_Prescaler += 2;
                }
                MaxSamplingFrequency = MaxFsample / ((double)Even_Prescaler * MinSampleCount);
                MinSamplingFrequency = MaxFsample / ((double)Even_Prescaler * NominalCount);
                if (Even_Prescaler > (MaxPrescaler * 2))
                {
                    return ERROR_INVALID_PARAMETER;
                }
            }
            MaxSamplingFrequency = MaxFsample / MinSampleCount;
            MinSamplingFrequency = MaxFsample / NominalCount;
            while ((Odd_PulseFrequency < MinSamplingFrequency) || (Odd_PulseFrequency > MaxSamplingFrequency))
            {
                if (Odd_Prescaler == 1)
                {
                    Odd_Prescaler = 2;
                }
                else
                {
                    Odd_Prescaler += 2;
                }
                MaxSamplingFrequency = MaxFsample / ((double)Odd_Prescaler * MinSampleCount);
                MinSamplingFrequency = MaxFsample / ((double)Odd_Prescaler * NominalCount);
                if (Odd_Prescaler > (MaxPrescaler * 2))
                {
                    return ERROR_INVALID_PARAMETER;
                }
            }
            // Truncated count, lowered to even: 10 kHz at prescaler 8 gives 3125, then 3124.
            Even_SampleCount = (ulong)Math.Floor(MaxFsample / (Even_PulseFrequency * Even_Prescaler));

            if ((Even_SampleCount & 0x01) != 0)
            {
                Even_SampleCount = Even_SampleCount - 1;
            }
            Odd_SampleCount = (ulong)Math.Floor(MaxFsample / (Odd_PulseFrequency * Odd_Prescaler));
            if ((Odd_SampleCount & 0x01) != 0)
            {
                Odd_SampleCount = Odd_SampleCount - 1;
            }
            // The lower channel's count × prescaler is set to the reference count × prescaler ×
            // ratio. Multiplier moves through divisors of Numerator while the count stays at or
            // below 4104, so the last fit leaves the largest count and smallest prescaler. For 1
            // MHz and 500 kHz: reference count 250 and Numerator 2 give count 250 with prescaler
            // 2, then count 500 with prescaler 1.
            if (compliment == true)
            {
                if (Even_IIP2 == true)
                {
                    Numerator = Even_Prescaler * TheoriticalPrescaler;
                    Denominator = Even_SampleCount;
                    Multiplier = 1;
                    NumberFound = true;
                    while (NumberFound == true)
                    {
                        if (((Denominator * (ulong)Multiplier) <= NominalCount) && (((int)Numerator / Multiplier) >= 1))
                        {
                            Odd_SampleCount = Denominator * (ulong)Multiplier;
                            Odd_Prescaler = Numerator / (ulong)Multiplier;
                            Multiplier = Multiplier + 1;
                            // Skips multipliers that leave a remainder, stopping at a quotient
                            // below 1, so the next outer pass sees an exact divisor or ends.
                            Hold = modf((Numerator / (double)Multiplier), out fprescaler);
                            while ((Hold != 0) && (fprescaler >= 1))
                            {
                                Multiplier = Multiplier + 1;
                                Hold = modf((Numerator / (double)Multiplier), out fprescaler);

                            }
                        }
                        else
                        {
                            NumberFound = false;
                        }
                    }
                }
                else
                {
                    Numerator = Odd_Prescaler * TheoriticalPrescaler;
                    Denominator = Odd_SampleCount;
                    Multiplier = 1;
                    NumberFound = true;
                    while (NumberFound == true)
                    {
                        if (((Denominator * (ulong)Multiplier) <= NominalCount) && (Numerator / (ulong)Multiplier) >= 1)
                        {
                            Even_SampleCount = Denominator * (ulong)Multiplier;
                            Even_Prescaler = Numerator / (ulong)Multiplier;
                            Multiplier = Multiplier + 1;
                            Hold = modf((Numerator / ((double)Multiplier)), out fprescaler);
                            while ((Hold != 0) && (fprescaler >= 1))
                            {
                                Multiplier = Multiplier + 1;
                                Hold = modf((Numerator / (double)Multiplier), out fprescaler);
                            }
                        }
                        else
                        {
                            NumberFound = false;
                        }
                    }
                }
            }
            // Each product is the sampling rate that would give that channel's frequency exactly.
            Frequency = Even_PulseFrequency * Even_SampleCount * Even_Prescaler;
            Divider = Odd_PulseFrequency * Odd_SampleCount * Odd_Prescaler;
            // The shared sampling frequency is the harmonic mean of the two rates. With 250e6 and
            // 249.92e6 it is about 249.96e6, giving 999.84 kHz and about 10001.6 Hz.
            SamplingFrequency = (2 * Frequency * Divider) / (Frequency + Divider);
            Resulting_Even_PulseFrequency = (SamplingFrequency) / ((double)Even_SampleCount * Even_Prescaler);
            RelativePercentError = ((Even_PulseFrequency - Resulting_Even_PulseFrequency) * 100) / Even_PulseFrequency;
            Resulting_Odd_PulseFrequency = (SamplingFrequency) / ((double)Odd_SampleCount * Odd_Prescaler);
            // Positive when the achieved frequency is below the request, which is the opposite
            // sign from ModulationPlanning.
            RelativePercentError = ((Odd_PulseFrequency - Resulting_Odd_PulseFrequency) * 100) / Odd_PulseFrequency;
            Even_FpgaPrescaler = Even_Prescaler;
            Odd_FpgaPrescaler = Odd_Prescaler;
            return NO_ERROR;
        }
    }
}
