using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// A DDS channel generating a frequency-shift keyed carrier.
    /// </summary>
    public class FSKChannel : Channel
    {
        // clock of the carrier's phase accumulator (36 bits), Hz
        private const double DDS_CLOCK = 125e6;

        public FSKChannel()
        {
        }

        /// <summary>
        /// Downloads the carrier (its samples in volts) and starts the channel on the base
        /// frequency (Hz), DDS_CLOCK / 2^36 ... DDS_CLOCK / 2.
        /// </summary>
        public ATError LoadCarrier(WaveformStruct carrier, double baseFrequency)
        {
            short[] codes;

            tracer.traceInfo("FSKChannel", "LoadCarrier(): Enter function");
            errorResult.ClearError();

            if (baseFrequency < DDS_CLOCK / Math.Pow(2, 36) || baseFrequency > DDS_CLOCK / 2)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_BASE_FREQUENCY_OUT_OF_RANGE,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_BASE_FREQUENCY_OUT_OF_RANGE));
                return errorResult;
            }
            errorResult = DACCodes(carrier.Sample, out codes);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                errorResult = HWInterface.LoadWaveform(ChannelIndex, 0, codes);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
                errorResult = SetClockRegister((UInt64)Math.Round(baseFrequency * 1000));

            tracer.traceInfo("FSKChannel", "LoadCarrier(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Downloads the amplitude of the output against its frequency, which a frequency law
        /// needs: amplitudeInf below frequencyInf (Hz), the profile over the band frequencyInf ...
        /// frequencyInf + bandwidth, amplitudeSup above it.
        /// </summary>
        public ATError LoadAmplitudeProfile(double[] profile, double frequencyInf, double bandwidth, double amplitudeInf, double amplitudeSup)
        {
            errorResult.ClearError();
            if (profile == null || profile.Length == 0)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_AMPLITUDE_PROFILE_NULL,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_AMPLITUDE_PROFILE_NULL));
                return errorResult;
            }
            errorResult = HWInterface.LoadAmplitudeProfile(ChannelIndex, profile, frequencyInf, bandwidth, amplitudeInf, amplitudeSup);
            return errorResult;
        }

        /// <summary>
        /// Reads back the frequency (Hz) the channel generates, which its clock register holds.
        /// </summary>
        public ATError ReadModulatingFrequency(out double frequency)
        {
            byte[] data;

            errorResult.ClearError();
            frequency = 0;
            errorResult = HWInterface.ReadRegister(FPGAAddress(0x200), 8, out data);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                frequency = BitConverter.ToUInt64(data, 0) / 1000.0;
            }
            return errorResult;
        }
    }
}
