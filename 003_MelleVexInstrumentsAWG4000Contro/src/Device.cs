using System;
using System.Collections.Generic;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// One attached instrument: two channels on the left pair (CH1, CH2) and, on the
    /// four-channel model, two on the right pair (CH3, CH4). Each pair has a pattern pod.
    /// </summary>
    public class Device : ATAWGBase
    {
        private DeviceHWInterface hwInterface;
        private string serialId;
        private InstrumentType modelType;
        private int deviceUsbId;
        private UInt32 memoryDepth;
        private PairChannels pairLeft;
        private PairChannels pairRight;
        private List<Channel> channels = new List<Channel>();

        #region CONSTRUCTORS

        /// <summary>
        /// A device with no instrument behind it; its serial and model are set by the caller.
        /// </summary>
        public Device()
        {
        }

        /// <summary>
        /// The attached instrument with the given device number, with its channels as ARB.
        /// </summary>
        internal Device(byte deviceNumber, string serial)
        {
            byte channelCount;

            serialId = serial;
            deviceUsbId = deviceNumber;
            hwInterface = new DeviceHWInterface(deviceNumber);

            errorResult = hwInterface.ReadHWCharacteristics(out channelCount, out memoryDepth);
            if (channelCount == 4)
                modelType = InstrumentType.FourChannels;
            else if (channelCount == 2)
                modelType = InstrumentType.TwoChannels;

            Functionality[] functionality = new Functionality[channelCount == 4 ? 4 : 2];
            CreateChannels(functionality);
        }
        #endregion CONSTRUCTORS

        #region PUBLIC METHODS

        /// <summary>
        /// Stops the instrument, sets every channel to its function (one entry per channel) and
        /// initializes the DACs and the pairs.
        /// </summary>
        public ATError Initialize(Functionality[] functionality)
        {
            tracer.traceInfo("Device", "Initialize(): Enter function");
            errorResult.ClearError();

            if (functionality == null || functionality.Length != channels.Count)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_DEVICE_CHANNEL_COUNT_ERROR,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_DEVICE_CHANNEL_COUNT_ERROR));
                return errorResult;
            }

            errorResult = STOP();
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            CreateChannels(functionality);

            foreach (Channel channel in channels)
            {
                byte[] settings = hwInterface.FPGAAddress[channel.ChannelIndex].settingsRegister;
                settings[1] = (byte)((settings[1] & 0xCF) | ((byte)channel.ChannelFunctionality << 4));
                errorResult = hwInterface.BackAnnotateRegisters(channel.FPGAAddress(0x100));
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }

            foreach (PairChannels pair in Pairs())
            {
                errorResult = pair.DACInitialize();
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }

                errorResult = pair.Initialize();
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }

            tracer.traceInfo("Device", "Initialize(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Channel by 0-based index, null when the device has no such channel.
        /// </summary>
        public Channel GetChannel(int index)
        {
            if (index < 0 || index >= channels.Count)
                return null;
            return channels[index];
        }

        /// <summary>
        /// Pattern pod 0 (left pair) or 1 (right pair), null when the device has no such pod.
        /// </summary>
        public PatternGenerator GetPatternGenerator(int index)
        {
            if (index == 0 && pairLeft != null)
                return pairLeft.Pattern;
            if (index == 1 && pairRight != null)
                return pairRight.Pattern;
            return null;
        }

        /// <summary>
        /// Sets the sampling rate of each pair; on return left and right hold the rates the
        /// instrument runs at. With an external clock the pairs run at extClock.
        /// </summary>
        public ATError SetSamplingFrequency(ref decimal left, ref decimal right, ClockSource source, decimal extClock)
        {
            tracer.traceInfo("Device", "SetSamplingFrequency(): Enter function");
            errorResult.ClearError();

            errorResult = SetPairFrequency(pairLeft, ref left, source, extClock);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone || pairRight == null)
            {
                return errorResult;
            }
            errorResult = SetPairFrequency(pairRight, ref right, source, extClock);

            tracer.traceInfo("Device", "SetSamplingFrequency(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Starts generation on the given channels (1-based).
        /// </summary>
        public ATError RUN(byte[] channelIds)
        {
            byte mask = 0;

            tracer.traceInfo("Device", "RUN(): Enter function");
            errorResult.ClearError();

            if (channelIds == null || channelIds.Length == 0)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                     ErrorCodes.E_PARAMETER_LIST_COUNT_ZERO,
                                     ErrorCodes.ErrorDescription(ErrorCodes.E_PARAMETER_LIST_COUNT_ZERO) + "channelIds");
                return errorResult;
            }
            foreach (byte id in channelIds)
            {
                if (id < 1 || id > channels.Count)
                {
                    errorResult.SetError((int)ErrorSource.ErrorSourceApplication,
                                         ErrorCodes.E_DEVICE_CHANNEL_ID_ERROR,
                                         ErrorCodes.ErrorDescription(ErrorCodes.E_DEVICE_CHANNEL_ID_ERROR));
                    return errorResult;
                }
                mask |= (byte)(1 << (id - 1));
            }

            errorResult = hwInterface.RunStop(mask, true);

            tracer.traceInfo("Device", "RUN(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Stops generation on every channel.
        /// </summary>
        public ATError STOP()
        {
            tracer.traceInfo("Device", "STOP(): Enter function");
            errorResult.ClearError();

            errorResult = hwInterface.RunStop((byte)((1 << channels.Count) - 1), false);

            tracer.traceInfo("Device", "STOP(): Exit function");
            return errorResult;
        }
        #endregion PUBLIC METHODS

        #region PRIVATE METHODS

        /// <summary>
        /// Builds the pairs and their channels for the given functions (2 or 4 entries).
        /// </summary>
        private void CreateChannels(Functionality[] functionality)
        {
            channels.Clear();
            for (byte i = 0; i < functionality.Length; i++)
            {
                Channel channel;
                if (functionality[i] == Functionality.ARB)
                {
                    ARBChannel arb = new ARBChannel();
                    arb.MemoryDepth = memoryDepth;
                    channel = arb;
                }
                else if (functionality[i] == Functionality.DDS)
                    channel = new FSKChannel();
                else
                    channel = new Channel();
                channel.Attach(hwInterface, i, functionality[i]);
                channels.Add(channel);
            }

            pairLeft = CreatePair(PairChannelType.PairLeft, 0);
            pairRight = channels.Count == 4 ? CreatePair(PairChannelType.PairRight, 2) : null;
        }

        private PairChannels CreatePair(PairChannelType type, int firstChannel)
        {
            PairChannels pair = new PairChannels(type);
            pair.HWInterface = hwInterface;
            pair.ChannelLeft = channels[firstChannel];
            pair.ChannelRight = channels[firstChannel + 1];
            pair.Pattern = new PatternGenerator(hwInterface, (byte)(firstChannel / 2));
            return pair;
        }

        private IEnumerable<PairChannels> Pairs()
        {
            yield return pairLeft;
            if (pairRight != null)
                yield return pairRight;
        }

        /// <summary>
        /// Programs the pair's DAC clock and the sampling clock of its two channels (the pair
        /// rate divided by each ARB channel's prescaler; a DDS channel's holds the frequency it
        /// generates), then the pair's link.
        /// </summary>
        private ATError SetPairFrequency(PairChannels pair, ref decimal frequency, ClockSource source, decimal extClock)
        {
            decimal running;

            if (source == ClockSource.External)
                running = extClock;
            else
                Instrument.GetRunningFrequency(ref frequency, out running);

            pair.UserFrequency = frequency;
            pair.PairFrequency = (double)running;

            errorResult = pair.UpdateDACVCOFrequency((double)running, 0);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            errorResult = pair.DACSynchronize();
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            foreach (Channel channel in new Channel[] { pair.ChannelLeft, pair.ChannelRight })
            {
                ARBChannel arb = channel as ARBChannel;
                ulong prescaler = arb != null ? arb.Prescaler : 1;
                DeviceHWInterface.FPGARegisters fpga = hwInterface.FPGAAddress[channel.ChannelIndex];

                if (!(channel is FSKChannel))
                {
                    errorResult = channel.SetClockRegister((UInt64)(running * 1000m / prescaler));
                    if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                    {
                        return errorResult;
                    }
                }

                if (source == ClockSource.External)
                    fpga.settingsRegister[1] = Utility.SetHighBit(fpga.settingsRegister[1], 6);
                else
                    fpga.settingsRegister[1] = Utility.SetLowBit(fpga.settingsRegister[1], 6);
                errorResult = hwInterface.BackAnnotateRegisters(channel.FPGAAddress(0x100));
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }

            // the trigger out delay depends on the new frequency
            errorResult = pair.SetTriggerOutDelay();
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return errorResult;
            }

            // the link between the pair's channels is aligned on the new clock: the link recorded
            // by SetLinkDirection, or none; a pattern pair has no link (as in its Initialize)
            if (pair.ChannelLeft.ChannelFunctionality != Functionality.PatternGen)
            {
                errorResult = (pair.LinkDirection == PairChannelDirection.LinkNone) ? pair.SetChannelLinkNone() : pair.SetChannelLinkUser();
                if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    return errorResult;
                }
            }

            frequency = running;
            return errorResult;
        }
        #endregion PRIVATE METHODS

        #region PROPERTIES
        public InstrumentType AWGModelType
        {
            get { return modelType; }
            set { modelType = value; }
        }

        public string SerialId
        {
            get { return serialId; }
            set { serialId = value; }
        }

        /// <summary>
        /// The number of the instrument on the USB bus.
        /// </summary>
        public int DeviceUsbId
        {
            get { return deviceUsbId; }
        }

        public PairChannels PairLeft
        {
            get { return pairLeft; }
        }

        public PairChannels PairRight
        {
            get { return pairRight; }
        }
        #endregion PROPERTIES
    }
}
