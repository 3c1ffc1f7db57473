using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// One output channel of an instrument. Channel n (0..3) is served by FPGA n; the left
    /// channel of a pair drives the I output of the pair's DAC, the right channel the Q output.
    /// </summary>
    public class Channel : ATAWGBase
    {
        /// <summary>
        /// Full scale of the output stage in volts (both polarities).
        /// </summary>
        internal const double FULL_SCALE_VOLTAGE = 12.0;
        private const double DAC_CODE_FULL_SCALE = 32767.0;
        private const UInt16 DAC_GAIN_MAX = 1023;
        private const ulong MODULATION_COUNT_MAX = 4095;
        private const uint MODULATION_REPETITIONS_MAX = 1 << 20;
        private static readonly UInt16[] FPGA_SELECT = { 0xE0, 0xD0, 0xB0, 0x70 };

        private DeviceHWInterface hwInterface;
        private DeviceDAC dac;
        private byte channelIndex;
        private Functionality functionality;

        public Channel()
        {
        }

        #region PUBLIC METHODS

        public ATError ReadStatus(out ChannelStatus status)
        {
            tracer.traceInfo("Channel", "ReadStatus(): Enter function");
            errorResult.ClearError();

            errorResult = hwInterface.ReadChannelStatus(channelIndex, out status);

            tracer.traceInfo("Channel", "ReadStatus(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Reads the lock of the PLL of the DAC that drives this channel.
        /// </summary>
        public ATError ReadPLLStatus(out PLLStatus status)
        {
            bool locked;

            tracer.traceInfo("Channel", "ReadPLLStatus(): Enter function");
            errorResult.ClearError();

            errorResult = dac.ReadPLLLock(out locked);
            status = locked ? PLLStatus.Locked : PLLStatus.NotLocked;

            tracer.traceInfo("Channel", "ReadPLLStatus(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Sends the channel's math register image to its FPGA.
        /// </summary>
        public ATError SetMathRegister()
        {
            tracer.traceInfo("Channel", "SetMathRegister(): Enter function");
            errorResult.ClearError();

            errorResult = hwInterface.BackAnnotateRegisters(FPGAAddress(0xD00));

            tracer.traceInfo("Channel", "SetMathRegister(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Sets the delay, in samples, of the trigger out signal.
        /// </summary>
        public ATError SetTriggerOutDelay(UInt32 delay)
        {
            byte[] reg = hwInterface.FPGAAddress[channelIndex].triggerOutRegister;

            tracer.traceInfo("Channel", "SetTriggerOutDelay(): Enter function");
            errorResult.ClearError();

            reg[1] = (byte)(delay & 0xFF);
            reg[2] = (byte)((delay >> 8) & 0xFF);
            reg[3] = (byte)((delay >> 16) & 0xFF);
            errorResult = hwInterface.BackAnnotateRegisters(FPGAAddress(0xB00));

            tracer.traceInfo("Channel", "SetTriggerOutDelay(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Sets the output amplitude (full scale of the waveform) through the DAC gain.
        /// </summary>
        public ATError SetOutputVoltage(float volts)
        {
            tracer.traceInfo("Channel", "SetOutputVoltage(): Enter function");
            errorResult.ClearError();

            if (Math.Abs(volts) > FULL_SCALE_VOLTAGE)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_VOLTAGE_OUT_OF_BOUNDS,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_VOLTAGE_OUT_OF_BOUNDS));
                return errorResult;
            }

            UInt16 gain = (UInt16)Math.Round(Math.Abs(volts) * DAC_GAIN_MAX / FULL_SCALE_VOLTAGE);
            if (channelIndex % 2 == 0)
                errorResult = dac.SetIDACGainAdjustment(gain);
            else
                errorResult = dac.SetQDACGainAdjustment(gain);

            tracer.traceInfo("Channel", "SetOutputVoltage(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Downloads a modulation law: values[i] (Hz, amplitude 0...1 or degrees, as the type
        /// says) is held repetitions[i] samples (1...4095), and the law is played lawRepetitions
        /// times (0: until the channel is stopped). A frequency law starts the channel on its first
        /// frequency.
        /// </summary>
        public ATError LoadModulation(ModulationType type, double[] values, ulong[] repetitions, uint lawRepetitions)
        {
            tracer.traceInfo("Channel", "LoadModulation(): Enter function");
            errorResult.ClearError();

            if (values == null || values.Length == 0 || repetitions == null || repetitions.Length != values.Length)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_MODULATION_DEFINITION_NULL,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_MODULATION_DEFINITION_NULL));
                return errorResult;
            }
            if (lawRepetitions > MODULATION_REPETITIONS_MAX)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_CHANNEL_MODULATION_REPETITION_OUT_OF_RANGE,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_MODULATION_REPETITION_OUT_OF_RANGE));
                return errorResult;
            }
            UInt16[] counts = new UInt16[repetitions.Length];
            for (int i = 0; i < values.Length; i++)
            {
                if (repetitions[i] < 1 || repetitions[i] > MODULATION_COUNT_MAX)
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                         ErrorCodes.E_CHANNEL_MODULATION_COUNT_OUT_OF_RANGE,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_MODULATION_COUNT_OUT_OF_RANGE));
                    return errorResult;
                }
                if (type == ModulationType.Phase && (values[i] < 0 || values[i] > 360))
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                         ErrorCodes.E_CHANNEL_MODULATION_PHASE_OUT_OF_RANGE,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_MODULATION_PHASE_OUT_OF_RANGE));
                    return errorResult;
                }
                counts[i] = (UInt16)repetitions[i];
            }

            errorResult = hwInterface.LoadModulation(channelIndex, type, values, counts, lawRepetitions);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone && type == ModulationType.Frequency)
            {
                errorResult = SetClockRegister((UInt64)Math.Round(values[0] * 1000));
            }

            tracer.traceInfo("Channel", "LoadModulation(): Exit function");
            return errorResult;
        }

        public Functionality ChannelFunctionality
        {
            get { return functionality; }
        }
        #endregion PUBLIC METHODS

        #region INTERNAL

        /// <summary>
        /// Joins the channel to its instrument: the interface, its index (0..3) and its function.
        /// Channels 0 and 1 sit on DAC0, channels 2 and 3 on DAC1.
        /// </summary>
        internal void Attach(DeviceHWInterface hw, byte index, Functionality function)
        {
            hwInterface = hw;
            channelIndex = index;
            functionality = function;
            dac = new DeviceDAC(index < 2 ? DACType.DAC0 : DACType.DAC1);
            dac.HWInterface = hw;
        }

        /// <summary>
        /// The address of a register group (0xG00) of this channel's FPGA.
        /// </summary>
        internal UInt16 FPGAAddress(UInt16 group)
        {
            return (UInt16)(group | FPGA_SELECT[channelIndex]);
        }

        /// <summary>
        /// The DAC codes of a waveform in volts.
        /// </summary>
        internal ATError DACCodes(double[] volts, out short[] codes)
        {
            errorResult.ClearError();
            codes = new short[volts.Length];
            for (int s = 0; s < volts.Length; s++)
            {
                if (Math.Abs(volts[s]) > FULL_SCALE_VOLTAGE)
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                         ErrorCodes.E_CHANNEL_VOLTAGE_OUT_OF_BOUNDS,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_VOLTAGE_OUT_OF_BOUNDS));
                    return errorResult;
                }
                codes[s] = (short)Math.Round(volts[s] * DAC_CODE_FULL_SCALE / FULL_SCALE_VOLTAGE);
            }
            return errorResult;
        }

        /// <summary>
        /// Sets the channel's clock register (mHz): an ARB channel's holds its sampling rate, a DDS
        /// channel's the frequency it generates.
        /// </summary>
        internal ATError SetClockRegister(UInt64 milliHertz)
        {
            hwInterface.FPGAAddress[channelIndex].clockRegister = BitConverter.GetBytes(milliHertz);
            return hwInterface.BackAnnotateRegisters(FPGAAddress(0x200));
        }

        internal DeviceHWInterface HWInterface
        {
            get { return hwInterface; }
        }

        internal byte ChannelIndex
        {
            get { return channelIndex; }
        }
        #endregion INTERNAL
    }
}
