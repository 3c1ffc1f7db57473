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
        private const UInt16 DAC_GAIN_MAX = 1023;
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
