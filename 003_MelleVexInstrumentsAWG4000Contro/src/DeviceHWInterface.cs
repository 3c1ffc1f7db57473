/*
 * Drives one AWG instrument through P/Invoke calls into atlausb.dll, and lists the attached ones,
 * turning each driver return code into the shared ATError result. Instance methods pass the stored
 * device number to every call. The static ReadSerialNumbers runs before any instance exists, so it
 * builds its own ATError. Register writes can go straight through WriteRegister. Callers can also
 * edit the cached FPGARegisters images in FPGAAddress and then call BackAnnotateRegisters with a
 * group address to push that group's bytes to its FPGA. Pattern-generator calls reach pods through
 * a device number derived from this instrument's number.
 */
using System;
using System.Runtime.InteropServices;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// Wraps the atlausb.dll entry points of one instrument. Every wrapper clears errorResult,
    /// records a driver failure (any return other than 1) in it and returns it.
    /// FPGA register addresses have the form 0xGS0: G is the register group (1 settings,
    /// 2 sampling clock, B trigger out, D link math, E link connection) and S the active-low
    /// select of the FPGA (E = FPGA0 ... 7 = FPGA3). FPGA n serves channel n.
    /// </summary>
    internal class DeviceHWInterface : ATAWGBase
    {
        /// <summary>
        /// Cached register image of one FPGA; BackAnnotateRegisters sends one group of it.
        /// </summary>
        internal class FPGARegisters
        {
            // [0] bit1 master sync out, [1] trigger mode (bits 1..0), output impedance (3..2),
            // functionality (5..4), external clock (6), [2] bit2 digital port, [3] bit7 master
            // sync, [4..7] trigger delay (LE)
            public byte[] settingsRegister = new byte[8];
            // sampling rate of the channel in mHz (LE); of a DDS channel, the frequency it generates
            public byte[] clockRegister = new byte[8];
            // [0] bit6 trigger out on digital port, [1..3] trigger out delay (LE)
            public byte[] triggerOutRegister = new byte[4];
            /// <summary>
            /// Link-math bytes of group D; BackAnnotateRegisters sends all five exactly as cached.
            /// </summary>
            public byte[] mathRegister = new byte[5];
            /// <summary>
            /// Link-connection byte of group E; BackAnnotateRegisters wraps it in a fresh one-byte
            /// array because the driver call takes a byte array.
            /// </summary>
            public byte linkConnectionRegister;
        }

        #region CONSTANTS
        /// <summary>
        /// Upper bound on how many serials ReadSerialNumbers reads, whatever count the driver
        /// reports.
        /// </summary>
        private const int MAX_DEVICES = 8;
        /// <summary>
        /// Buffer size for one serial; ReadSerialNumbers trims the trailing NUL bytes from it.
        /// </summary>
        private const int SERIAL_LENGTH = 32;
        /// <summary>
        /// Indexed by FPGA number, holding the select nibble that goes into bits 7..4 of a register
        /// address; BackAnnotateRegisters maps a nibble back to an FPGA with Array.IndexOf, so a
        /// nibble not listed here names no FPGA.
        /// </summary>
        private static readonly byte[] FPGA_SELECT = { 0xE, 0xD, 0xB, 0x7 };
        #endregion CONSTANTS

        /// <summary>
        /// Passed as DeviceNumber to every instance driver call, and the base from which
        /// PatternDevice derives pod numbers.
        /// </summary>
        private byte deviceNumber;
        /// <summary>
        /// One cached image per FPGA, stored at the same index as that FPGA's select nibble in
        /// FPGA_SELECT.
        /// </summary>
        private FPGARegisters[] fpgaAddress;

        #region IMPORT DLL: ALL METHOD LIST
        /// <summary>
        /// Output values come back through one-element arrays because blittable arrays are pinned
        /// during the call, so what the driver writes into them is visible afterwards.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_NUMBER_DEVICES")]
        private static extern int AWG_READ_NUMBER_DEVICES(byte[] pNumDevices);

        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_SERIAL_NUMBER")]
        private static extern int AWG_READ_SERIAL_NUMBER(byte[] pSerial, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_HW_CHARACTERISTICS")]
        private static extern int AWG_READ_HW_CHARACTERISTICS(byte[] pChannels, uint[] pMemoryDepth, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_REGISTER")]
        private static extern int AWG_READ_REGISTER(UInt16 Address, byte Length, byte[] pData, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_WRITE_REGISTER")]
        private static extern int AWG_WRITE_REGISTER(UInt16 Address, byte[] pData, byte Length, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_NVRAM_READ")]
        private static extern int AWG_NVRAM_READ(byte[] pAddress, byte Length, byte[] pData, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_NVRAM_WRITE")]
        private static extern int AWG_NVRAM_WRITE(byte[] pAddress, byte[] pData, int Length, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_LOAD_WAVEFORM")]
        private static extern int AWG_LOAD_WAVEFORM(byte Channel, UInt32 WaveformIndex, short[] pSamples, UInt32 Count, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_LOAD_SEQUENCE")]
        private static extern int AWG_LOAD_SEQUENCE(byte Channel, UInt32[] pWaveformIndex, UInt64[] pRepetitions, UInt32 Count, byte Restart, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_SEQUENCE")]
        private static extern int AWG_READ_SEQUENCE(byte Channel, UInt32[] pWaveformIndex, UInt64[] pRepetitions, UInt32 Count, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_LOAD_MODULATION")]
        private static extern int AWG_LOAD_MODULATION(byte Channel, byte Type, double[] pValues, UInt16[] pRepetitions, UInt32 Count, UInt32 LawRepetitions, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_LOAD_AMPLITUDE_PROFILE")]
        private static extern int AWG_LOAD_AMPLITUDE_PROFILE(byte Channel, double[] pProfile, UInt32 Count, double FrequencyInf, double Bandwidth, double AmplitudeInf, double AmplitudeSup, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_RUN")]
        private static extern int AWG_RUN(byte ChannelMask, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_STOP")]
        private static extern int AWG_STOP(byte ChannelMask, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_CHANNEL_STATUS")]
        private static extern int AWG_READ_CHANNEL_STATUS(byte Channel, byte[] pStatus, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "AWG_READ_RUNNING_WAVEFORM")]
        private static extern int AWG_READ_RUNNING_WAVEFORM(byte Channel, int[] pIndex, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "PATTERN_GENERATOR_SEL_START_HIZ")]
        private static extern int PATTERN_GENERATOR_SEL_START_HIZ(Pattern_SelectionRegisterType[] SelectionRegister, byte Count, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "PATTERN_GENERATOR_STROBE_VECTORS")]
        private static extern int PATTERN_GENERATOR_STROBE_VECTORS(UInt32[] pVectors, byte[] pControls, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "PATTERN_GENERATOR_GET_POD_STATUS")]
        private static extern int PATTERN_GENERATOR_GET_POD_STATUS([Out] byte[] Status, byte DeviceNumber);
        #endregion IMPORT DLL: ALL METHOD LIST

        #region CONSTRUCTOR
        internal DeviceHWInterface(byte deviceNumber)
        {
            this.deviceNumber = deviceNumber;
            // Sized by FPGA_SELECT, so there is exactly one image per selectable FPGA (four), each
            // starting all zero until callers fill it.
            fpgaAddress = new FPGARegisters[FPGA_SELECT.Length];
            for (int i = 0; i < fpgaAddress.Length; i++)
                fpgaAddress[i] = new FPGARegisters();
        }
        #endregion CONSTRUCTOR

        #region ENUMERATION

        /// <summary>
        /// Reads the serial numbers of the attached instruments, in device-number order.
        /// </summary>
        internal static ATError ReadSerialNumbers(out string[] serials)
        {
            // A fresh ATError because a static method has no errorResult; on success it is
            // returned untouched.
            ATError error = new ATError();
            byte[] num = new byte[1];
            // An empty array rather than null when the driver count read fails.
            serials = new string[0];

            int ret = AWG_READ_NUMBER_DEVICES(num);
            if (ret != 1)
            {
                error.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                return error;
            }

            // Capped at MAX_DEVICES: a reported count of 10 gives 8 entries, and 0 gives an empty
            // array and no serial reads.
            serials = new string[Math.Min((int)num[0], MAX_DEVICES)];
            // The loop index is the device number, so serials[i] belongs to device i.
            for (byte i = 0; i < serials.Length; i++)
            {
                byte[] serial = new byte[SERIAL_LENGTH];
                // A failure on any device returns at once, leaving serials at full size with the
                // later entries still null.
                ret = AWG_READ_SERIAL_NUMBER(serial, i);
                if (ret != 1)
                {
                    error.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    return error;
                }
                // The bytes are decoded as ASCII and trailing NULs are trimmed, so a serial
                // shorter than 32 bytes loses its padding.
                serials[i] = System.Text.Encoding.ASCII.GetString(serial).TrimEnd('\0');
            }
            return error;
        }

        /// <summary>
        /// Reads the number of channels and the waveform memory (samples per channel).
        /// </summary>
        internal ATError ReadHWCharacteristics(out byte channels, out UInt32 memoryDepth)
        {
            // Both buffers start at zero, so if the driver writes nothing the outputs are 0.
            byte[] ch = new byte[1];
            UInt32[] depth = new UInt32[1];

            errorResult.ClearError();
            int ret = AWG_READ_HW_CHARACTERISTICS(ch, depth, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            // The outputs are assigned even after a failure, as out parameters must be; check the
            // returned error before trusting them.
            channels = ch[0];
            memoryDepth = depth[0];
            return errorResult;
        }
        #endregion ENUMERATION

        #region REGISTERS

        public ATError ReadRegister(UInt16 address, byte length, out byte[] data)
        {
            tracer.traceInfo("DeviceHWInterface", "ReadRegister(): Enter function");
            errorResult.ClearError();

            // Buffer of exactly length bytes for the driver to fill; length 0 gives an empty
            // array.
            data = new byte[length];
            int ret = AWG_READ_REGISTER(address, length, data, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("DeviceHWInterface", "ReadRegister(): Exit function");
            return errorResult;
        }

        public ATError WriteRegister(UInt16 address, byte[] data, byte length)
        {
            tracer.traceInfo("DeviceHWInterface", "WriteRegister(): Enter function");
            errorResult.ClearError();

            // The length is passed separately from data, so it can differ from data.Length.
            int ret = AWG_WRITE_REGISTER(address, data, length, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("DeviceHWInterface", "WriteRegister(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Sends the cached image of the register group that the address names to its FPGA.
        /// </summary>
        public ATError BackAnnotateRegisters(UInt16 address)
        {
            tracer.traceInfo("DeviceHWInterface", "BackAnnotateRegisters(): Enter function");
            errorResult.ClearError();

            // Bits 7..4 of the address pick the FPGA: for 0x1D0 the nibble is 0xD, index 1 in
            // FPGA_SELECT, so FPGA1; an unlisted nibble gives -1.
            int fpga = Array.IndexOf(FPGA_SELECT, (byte)((address >> 4) & 0xF));
            byte[] image = null;
            if (fpga >= 0)
            {
                // Bits above 7 pick the group: 0x1D0 >> 8 is 0x1, the settings image, so all 8 of
                // its bytes go out. Any other group, or any bits above the group nibble, leave
                // image null.
                switch (address >> 8)
                {
                    case 0x1: image = fpgaAddress[fpga].settingsRegister; break;
                    case 0x2: image = fpgaAddress[fpga].clockRegister; break;
                    case 0xB: image = fpgaAddress[fpga].triggerOutRegister; break;
                    case 0xD: image = fpgaAddress[fpga].mathRegister; break;
                    case 0xE: image = new byte[] { fpgaAddress[fpga].linkConnectionRegister }; break;
                }
            }
            // Unknown FPGA or group: an application-side error with the address appended to its
            // text, and nothing is written.
            if (image == null)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceApplication, ErrorCodes.E_PARAMETER_NULL, ErrorCodes.ErrorDescription(ErrorCodes.E_PARAMETER_NULL) + address);
                return errorResult;
            }

            // The write length is the image's own length: 8, 8, 4, 5 or 1 bytes depending on the
            // group.
            errorResult = WriteRegister(address, image, (byte)image.Length);

            tracer.traceInfo("DeviceHWInterface", "BackAnnotateRegisters(): Exit function");
            return errorResult;
        }

        /// <summary>
        /// Cached register images of FPGA 0..3.
        /// </summary>
        internal FPGARegisters[] FPGAAddress
        {
            // Returns the live array, so edits to its images change what the next
            // BackAnnotateRegisters sends.
            get { return fpgaAddress; }
        }
        #endregion REGISTERS

        #region NVRAM

        public ATError NVRAMReadCommand(byte[] address, byte length, out byte[] data)
        {
            tracer.traceInfo("DeviceHWInterface", "NVRAMReadCommand(): Enter function");
            errorResult.ClearError();

            // The length is a byte, so one read covers at most 255 bytes; the address bytes go to
            // the driver unchanged.
            data = new byte[length];
            int ret = AWG_NVRAM_READ(address, length, data, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("DeviceHWInterface", "NVRAMReadCommand(): Exit function");
            return errorResult;
        }

        public ATError NVRAMWriteCommand(byte[] address, byte[] data, int length)
        {
            tracer.traceInfo("DeviceHWInterface", "NVRAMWriteCommand(): Enter function");
            errorResult.ClearError();

            // Unlike the read, the write length is an int and is passed apart from data.Length.
            int ret = AWG_NVRAM_WRITE(address, data, length, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("DeviceHWInterface", "NVRAMWriteCommand(): Exit function");
            return errorResult;
        }
        #endregion NVRAM

        #region WAVEFORM MEMORY AND GENERATION

        /// <summary>
        /// Downloads one waveform of DAC codes. Waveforms are downloaded in index order: loading
        /// index n drops every waveform after it.
        /// </summary>
        internal ATError LoadWaveform(byte channel, UInt32 index, short[] samples)
        {
            errorResult.ClearError();
            // The sample count comes from samples.Length, and a null array throws before the
            // driver is reached. Failures carry the bulk-transfer code rather than the generic
            // driver code, as in the other load methods.
            int ret = AWG_LOAD_WAVEFORM(channel, index, samples, (UInt32)samples.Length, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_BULK_TRANSFER_STATUS_KO));
            }
            return errorResult;
        }

        internal ATError LoadSequence(byte channel, UInt32[] waveformIndex, UInt64[] repetitions, bool restart)
        {
            errorResult.ClearError();
            // The count is waveformIndex.Length, and repetitions is passed alongside as its
            // matching array, so size the two alike. restart becomes 1 or 0 for the driver.
            int ret = AWG_LOAD_SEQUENCE(channel, waveformIndex, repetitions, (UInt32)waveformIndex.Length, (byte)(restart ? 1 : 0), deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_BULK_TRANSFER_STATUS_KO));
            }
            return errorResult;
        }

        internal ATError ReadSequence(byte channel, UInt32[] waveformIndex, UInt64[] repetitions)
        {
            errorResult.ClearError();
            // The caller allocates both arrays; waveformIndex.Length tells the driver how many
            // entries to fill.
            int ret = AWG_READ_SEQUENCE(channel, waveformIndex, repetitions, (UInt32)waveformIndex.Length, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        internal ATError LoadModulation(byte channel, ModulationType type, double[] values, UInt16[] repetitions, UInt32 lawRepetitions)
        {
            errorResult.ClearError();
            // The enum goes to the driver as its byte value; the count is values.Length, with
            // repetitions passed alongside.
            int ret = AWG_LOAD_MODULATION(channel, (byte)type, values, repetitions, (UInt32)values.Length, lawRepetitions, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_BULK_TRANSFER_STATUS_KO));
            }
            return errorResult;
        }

        internal ATError LoadAmplitudeProfile(byte channel, double[] profile, double frequencyInf, double bandwidth, double amplitudeInf, double amplitudeSup)
        {
            errorResult.ClearError();
            // The count is profile.Length; the four frequency and amplitude bounds are passed
            // through unchanged.
            int ret = AWG_LOAD_AMPLITUDE_PROFILE(channel, profile, (UInt32)profile.Length, frequencyInf, bandwidth, amplitudeInf, amplitudeSup, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_CHANNEL_BULK_TRANSFER_STATUS_KO));
            }
            return errorResult;
        }

        /// <summary>
        /// Starts (run = true) or stops the channels whose bit (0..3) is set in the mask.
        /// </summary>
        internal ATError RunStop(byte channelMask, bool run)
        {
            errorResult.ClearError();
            // One wrapper serves both driver calls with the same mask; for example, mask 0x05
            // selects channels 0 and 2.
            int ret = run ? AWG_RUN(channelMask, deviceNumber) : AWG_STOP(channelMask, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        internal ATError ReadChannelStatus(byte channel, out ChannelStatus status)
        {
            // Zero-initialised, so a failed read that writes nothing yields status value 0.
            byte[] st = new byte[1];

            errorResult.ClearError();
            int ret = AWG_READ_CHANNEL_STATUS(channel, st, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            // The raw byte is cast with no range check, so a value with no named member passes
            // through as a number.
            status = (ChannelStatus)st[0];
            return errorResult;
        }

        internal ATError ReadRunningWaveform(byte channel, out int index)
        {
            // Starts at -1, so the output stays -1 if the driver does not write it.
            int[] idx = { -1 };

            errorResult.ClearError();
            int ret = AWG_READ_RUNNING_WAVEFORM(channel, idx, deviceNumber);
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            index = idx[0];
            return errorResult;
        }
        #endregion WAVEFORM MEMORY AND GENERATION

        #region PATTERN GENERATOR

        /// <summary>
        /// Pod n of instrument d is pattern device 2d + n.
        /// </summary>
        private byte PatternDevice(byte pod)
        {
            // Example: for instrument 1, pod 0 is pattern device 2 and pod 1 is 3; with pod 0 or
            // 1, no two instruments share a pattern device number.
            return (byte)(deviceNumber * 2 + pod);
        }

        internal ATError PatternSelStartHiZ(byte pod, Pattern_SelectionRegisterType selection)
        {
            errorResult.ClearError();
            // The driver takes an array and a count; this wrapper always sends exactly one
            // selection.
            int ret = PATTERN_GENERATOR_SEL_START_HIZ(new Pattern_SelectionRegisterType[] { selection }, 1, PatternDevice(pod));
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        internal ATError PatternStrobeVectors(byte pod, UInt32 vectors, byte controls)
        {
            errorResult.ClearError();
            // The single vector and control byte are wrapped in one-element arrays for the driver.
            int ret = PATTERN_GENERATOR_STROBE_VECTORS(new UInt32[] { vectors }, new byte[] { controls }, PatternDevice(pod));
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }

        internal ATError PatternGetPodStatus(byte pod, byte[] status)
        {
            errorResult.ClearError();
            // status is the caller's buffer, sized by the caller, and the driver fills it.
            int ret = PATTERN_GENERATOR_GET_POD_STATUS(status, PatternDevice(pod));
            if (ret != 1)
            {
                errorResult.SetError((int)ErrorSource.ErrorSourceSystem, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            return errorResult;
        }
        #endregion PATTERN GENERATOR
    }
}
