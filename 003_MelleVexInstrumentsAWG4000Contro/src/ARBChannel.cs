/*
 * Drives one arbitrary-waveform channel. LoadWaveforms checks the sample arrays, converts them to
 * DAC codes and writes each to channel memory, recording how many succeeded.
 * LoadGenerationSequence then accepts only steps whose waveform index is below that count, writes
 * them and can read them back to compare. Trigger mode, trigger delay and output impedance are
 * packed into the channel's settings register bytes and sent with BackAnnotateRegisters. Errors
 * come back through the errorResult field rather than exceptions. MemoryDepth must be set before
 * loading, because its starting value of zero rejects every non-empty waveform.
 */
using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// An arbitrary waveform channel: waveforms in volts are downloaded as 16-bit DAC codes into
    /// the channel's memory and played in the order of the generation sequence.
    /// </summary>
    public class ARBChannel : Channel
    {
        /// <summary>
        /// Count of waveforms written by the last load. It is raised after each successful
        /// download, so after a partial failure it covers only those written.
        /// </summary>
        private UInt32 loadedWaveforms;
        /// <summary>
        /// Channel memory size in samples. LoadWaveforms compares the summed length of all
        /// waveforms against it.
        /// </summary>
        private UInt32 memoryDepth;
        /// <summary>
        /// Starts at 1 so that a prescaler never set still divides by one.
        /// </summary>
        private ulong prescaler = 1;
        /// <summary>
        /// Frequency recorded by SetAmplitudeVsFrequencyCorrectionFactor, 0 for none.
        /// </summary>
        private double correctionFrequency;

        public ARBChannel()
        {
        }

        #region PUBLIC METHODS

        /// <summary>
        /// Replaces the channel's waveform memory with the given waveforms (index 0, 1, ...).
        /// </summary>
        public ATError LoadWaveforms(WaveformStruct[] waveforms)
        {
            // A long, so that adding many array lengths cannot overflow before the memory check.
            long total = 0;

            tracer.traceInfo("ARBChannel", "LoadWaveforms(): Enter function");
            // errorResult is a field kept between calls, so it is cleared first to avoid reporting
            // an earlier failure.
            errorResult.ClearError();

            if (waveforms == null || waveforms.Length == 0)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_WAVEFORM_DEFINITION_NULL,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_WAVEFORM_DEFINITION_NULL));
                return errorResult;
            }
            // Every waveform is checked and totalled before any download, so an empty one or an
            // overflow fails without touching channel memory. For example, three waveforms of 1000
            // samples need a memoryDepth of at least 3000.
            foreach (WaveformStruct waveform in waveforms)
            {
                if (waveform.Sample == null || waveform.Sample.Length == 0)
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                         ErrorCodes.E_CHANNEL_WAVEFORM_DEFINITION_NULL,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_WAVEFORM_DEFINITION_NULL));
                    return errorResult;
                }
                total += waveform.Sample.Length;
            }
            if (total > memoryDepth)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_WAVEFORM_OUT_OF_MEMORY,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_WAVEFORM_OUT_OF_MEMORY));
                return errorResult;
            }

            // Reset before downloading, so that after a failed load the sequence can use only the
            // waveforms actually written.
            loadedWaveforms = 0;
            for (UInt32 i = 0; i < waveforms.Length; i++)
            {
                short[] codes;
                // A conversion error stops the load, and the waveforms before it stay written.
                errorResult = DACCodes(waveforms[i].Sample, out codes);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }

                // The loop counter is the memory index, so waveforms land at 0, 1, 2 in array
                // order.
                errorResult = HWInterface.LoadWaveform(ChannelIndex, i, codes);
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
                // With three waveforms, a failure at index 2 leaves this at 2, so sequences can
                // still use 0 and 1.
                loadedWaveforms = i + 1;
            }

            tracer.traceInfo("ARBChannel", "LoadWaveforms(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Downloads the generation sequence. Every step must name a loaded waveform. Unless the
        /// mode is TransferWithoutDataValidation the sequence is read back and compared. With
        /// restart the generation starts again from the first step.
        /// </summary>
        public ATError LoadGenerationSequence(GenerationSequenceStruct[] sequence, TransferMode mode, bool restart)
        {
            tracer.traceInfo("ARBChannel", "LoadGenerationSequence(): Enter function");
            errorResult.ClearError();

            if (sequence == null || sequence.Length == 0)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_NULL,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_NULL));
                return errorResult;
            }

            // The steps are split into parallel index and repetition arrays, the form the hardware
            // interface takes.
            UInt32[] indexes = new UInt32[sequence.Length];
            UInt64[] repetitions = new UInt64[sequence.Length];
            for (int i = 0; i < sequence.Length; i++)
            {
                // With 3 waveforms loaded, index 3 is rejected here. Nothing is sent if any step
                // fails.
                if (sequence[i].WaveformIndex >= loadedWaveforms)
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                         ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_ID_OUT_OF_RANGE,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_ID_OUT_OF_RANGE));
                    return errorResult;
                }
                indexes[i] = sequence[i].WaveformIndex;
                repetitions[i] = sequence[i].Repetitions;
            }

            errorResult = HWInterface.LoadSequence(ChannelIndex, indexes, repetitions, restart);
            // Returns on a write failure or when validation is off. Otherwise the write result is
            // replaced by the read-back result.
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone || mode == TransferMode.TransferWithoutDataValidation)
            {
                return errorResult;
            }

            UInt32[] readIndexes = new UInt32[sequence.Length];
            UInt64[] readRepetitions = new UInt64[sequence.Length];
            // Exactly as many steps are read back as were written.
            errorResult = HWInterface.ReadSequence(ChannelIndex, readIndexes, readRepetitions);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }
            for (int i = 0; i < sequence.Length; i++)
            {
                // A mismatch in either index or repetition count is reported with a system error
                // source, not an application one.
                if (readIndexes[i] != indexes[i] || readRepetitions[i] != repetitions[i])
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceSystem,
                                         ErrorCodes.E_CHANNEL_BULK_TRANSFER_STATUS_KO,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_BULK_TRANSFER_STATUS_KO));
                    return errorResult;
                }
            }

            tracer.traceInfo("ARBChannel", "LoadGenerationSequence(): Exit function");
            return errorResult;
        }

        public ATError SetTriggerMode(TriggerMode mode)
        {
            // reg refers to the channel's own register array, so the change below is made in place
            // before it is sent.
            byte[] reg = HWInterface.FPGAAddress[ChannelIndex].settingsRegister;

            errorResult.ClearError();
            // Keeps bits 2 to 7 of byte 1 and puts the low two bits of mode into bits 0 and 1. For
            // example, 0x0D with mode 2 gives 0x0C | 0x02 = 0x0E.
            reg[1] = (byte)((reg[1] & 0xFC) | ((byte)mode & 0x03));
            errorResult = HWInterface.BackAnnotateRegisters(FPGAAddress(0x100));
            return errorResult;
        }

        /// <summary>
        /// Sets the delay, in samples, between the trigger and the generation.
        /// </summary>
        public ATError SetTriggerDelay(int delay)
        {
            byte[] reg = HWInterface.FPGAAddress[ChannelIndex].settingsRegister;

            errorResult.ClearError();
            // The delay's four bytes, in the machine's byte order, go into bytes 4 to 7. A
            // negative delay is stored as its two's-complement bytes.
            Array.Copy(BitConverter.GetBytes(delay), 0, reg, 4, 4);
            errorResult = HWInterface.BackAnnotateRegisters(FPGAAddress(0x100));
            return errorResult;
        }

        /// <summary>
        /// Records the frequency (Hz) of the signal the waveform carries, 0 for none.
        /// </summary>
        public ATError SetAmplitudeVsFrequencyCorrectionFactor(double frequency)
        {
            errorResult.ClearError();
            correctionFrequency = frequency;
            return errorResult;
        }

        public ATError SetOutputImpedance(OutputImpedance impedance)
        {
            byte[] reg = HWInterface.FPGAAddress[ChannelIndex].settingsRegister;

            errorResult.ClearError();
            // Clears bits 2 and 3 of byte 1 and puts the low two bits of impedance there, leaving
            // the trigger mode bits intact. Impedance 1 sets 0x04.
            reg[1] = (byte)((reg[1] & 0xF3) | (((byte)impedance & 0x03) << 2));
            errorResult = HWInterface.BackAnnotateRegisters(FPGAAddress(0x100));
            return errorResult;
        }

        /// <summary>
        /// Divider of the pair's sampling rate for this channel; it takes effect with the next
        /// Device.SetSamplingFrequency. 0 counts as 1.
        /// </summary>
        public ulong SampligRatePrescaler
        {
            // Only stored here. A 0 is read back as 1 through Prescaler.
            set { prescaler = value; }
        }

        /// <summary>
        /// Reads the index of the waveform being generated, -1 when the channel is not generating.
        /// </summary>
        public ATError ReadRunningWaveformIndex(out int index)
        {
            errorResult.ClearError();
            // index comes from the hardware interface as it returns it, so it is assigned even
            // when the result reports an error.
            errorResult = HWInterface.ReadRunningWaveform(ChannelIndex, out index);
            return errorResult;
        }
        #endregion PUBLIC METHODS

        #region INTERNAL
        internal ulong Prescaler
        {
            // Never returns 0. Unset or 0 gives 1.
            get { return prescaler == 0 ? 1 : prescaler; }
        }

        internal UInt32 MemoryDepth
        {
            // Write-only. It must be set before LoadWaveforms, which rejects any total above it.
            set { memoryDepth = value; }
        }
        #endregion INTERNAL
    }
}
