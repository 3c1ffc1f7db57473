/*
 * Wraps the native logic-analyzer driver in atlausb.dll through P/Invoke and turns its integer
 * return codes into the ATError object that the class shares with its base. StartUpSequence resets
 * the driver and reports how many analyzers are present. InitializeProject then fills
 * Project.LAList with one LogicAnalyzer per device number and programs default probe thresholds.
 * StartAcquisition initializes the analyzers, programs the trigger chosen by SettingsDef.Method,
 * reapplies the thresholds from LAList and starts capture. The polling, stop and read methods are
 * then used to wait for the trigger, finish the capture and copy the data into the project folder.
 */
using System;

using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Most public methods follow one pattern. They call the driver and treat a return of exactly 1
    /// as success. Any other code is recorded through errorResult.SetError with the driver-error
    /// description, and the method returns errorResult itself. Nothing in this class clears
    /// errorResult, so an earlier failure stays visible in later results unless code elsewhere
    /// resets it. ExtDeviceOpen is the one exception: it returns a bool and never touches
    /// errorResult.
    /// </summary>
    class DeviceHWInterface : ATAWGBase
    {
        /// <summary>
        /// Holds four byte values behind read/write properties. Each lowercase property reads and
        /// writes only its matching capitalised private field, with no checking or conversion.
        /// </summary>
        public struct LAN_CONFIG_REGS
        {
            #region MemberVariables
            private Byte MemoryType;
            private Byte FirmwareVersion1;
            private Byte FirmwareVersion2;
            private Byte ProbeCfg;
            #endregion

            #region Accessor Functions
            public byte memoryType
            {
                get { return MemoryType; }
                set { MemoryType = value; }
            }
            public byte firmwareVersion1
            {
                get { return FirmwareVersion1; }
                set { FirmwareVersion1 = value; }
            }
            public byte firmwareVersion2
            {
                get { return FirmwareVersion2; }
                set { FirmwareVersion2 = value; }
            }
            public byte probeCfg
            {
                get { return ProbeCfg; }
                set { ProbeCfg = value; }
            }
            #endregion
        };

        /// <summary>
        /// Holds five byte values behind read/write properties. Each property only stores and
        /// returns its own private field, with no range checks.
        /// </summary>
        public struct LAN_ASYNC_REGS
        {
            #region MemberVariables
            private Byte Counter1;
            private Byte Counter2;
            private Byte Counter1Stop;
            private Byte HL1;
            private Byte HL2;
            #endregion

            #region Accessor Functions
            public byte counter1
            {
                get { return Counter1; }
                set { Counter1 = value; }
            }
            public byte counter2
            {
                get { return Counter2; }
                set { Counter2 = value; }
            }
            public byte counter1Stop
            {
                get { return Counter1Stop; }
                set { Counter1Stop = value; }
            }
            public byte hL1
            {
                get { return HL1; }
                set { HL1 = value; }
            }
            public byte hL2
            {
                get { return HL2; }
                set { HL2 = value; }
            }
            #endregion
        };

        /// <summary>
        /// Holds five byte fields and two signed 16-bit fields behind plain properties. Because
        /// Value and Index are short, anything above 32767 has to be stored as its wrapped negative
        /// bit pattern.
        /// </summary>
        public struct VEND_CLASS_REQUEST_CONTROL
        {
            private Byte direction;
            private Byte requestType;
            private Byte recepient;
            private Byte requestTypeReservedBits;
            private Byte request;

            private short value;
            private short index;

            public byte Direction
            {
                set { direction = value; }
                get { return direction; }
            }
            public byte RequestType
            {
                set { requestType = value; }
                get { return requestType; }
            }
            public byte Recepient
            {
                set { recepient = value; }
                get { return recepient; }
            }
            public byte RequestTypeReservedBits
            {
                set { requestTypeReservedBits = value; }
                get { return requestTypeReservedBits; }
            }
            public byte Request
            {
                set { request = value; }
                get { return request; }
            }
            public short Value
            {
                // Inside a setter the keyword value names the incoming argument and hides the
                // field of the same name, so this. is required to reach the field. In the getter
                // no keyword is in scope, so value refers to the field.
                set { this.value = value; }
                get { return value; }
            }

            public short Index
            {
                set { index = value; }
                get { return index; }
            }
        }

        #region CONSTANTS.
        const float THR_OFFSET = 2048;
        const float THR_GAIN = 37.5F;
        #endregion CONSTANTS
   
        #region IMPORT DLL: ALL METHOD LIST
        /// <summary>
        /// Every import binds to an exact EntryPoint in atlausb.dll. Many use one-element arrays as
        /// out-parameters: the driver writes element 0 and the wrapper methods read it back, which
        /// is why callers allocate single-slot buffers.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_FORCE_TRIGGER")]
        public static extern int LOGIC_ANALYZER_FORCE_TRIGGER();

        /// <summary>
        /// StartAcquisition passes pClockDef_Ch and pClockDef_State as four-byte arrays, one entry
        /// per clock definition. It passes NewMasterIdx and OldMasterIdx from the project settings.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_INITIALIZE_LAS")]
        public static extern int LOGIC_ANALYZER_INITIALIZE_LAS(byte method, byte ExtIsConnected, byte ExtIsMaster, byte NewMasterIdx, byte OldMasterIdx, byte FreqDivision, byte[] pClockDef_Ch, byte[] pClockDef_State);

        /// <summary>
        /// The driver writes the current state into pInfo[0] as an AcquisitionState value.
        /// pWaitingLevel[0] receives the trigger level number that LV_POLL_ACQUISITION_STATUS shows
        /// while waiting on a level.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_ACQUISITION_STATUS")]
        public static extern int LOGIC_ANALYZER_READ_ACQUISITION_STATUS(AcquisitionState[] pInfo, byte[] pWaitingLevel);

        /// <summary>
        /// Both folders are passed as ASCII byte arrays ending in a NUL byte, so the native side
        /// can read them as C strings.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_DATA")]
        public static extern int LOGIC_ANALYZER_READ_DATA(byte[] pResultFolder, byte[] pDemoFileFolder);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_DEMO_STATUS")]
        public static extern int LOGIC_ANALYZER_READ_DEMO_STATUS(byte[] pDemo);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_HS_OFFSET")]
        public static extern int LOGIC_ANALYZER_READ_HS_OFFSET(byte[] pOffset, byte DeviceNumber);

        /// <summary>
        /// pFirmVersion is read as three bytes that callers decode as ASCII text. Memory depth and
        /// maximum frequency arrive as unsigned 32-bit values.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_HW_CHARACTERISTICS")]
        public static extern int LOGIC_ANALYZER_READ_HW_CHARACTERISTICS(uint[] pMemoryDepth, uint[] pMaxFrequency, byte[] pFirmVersion, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_INPUT_STATE")]
        public static extern int LOGIC_ANALYZER_READ_INPUT_STATE(byte[] pStatus, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_NUMBER_LAS")]
        public static extern int LOGIC_ANALYZER_READ_NUMBER_LAS(byte[] pNumLAs);

        /// <summary>
        /// The probe types come back as signed shorts, and callers treat a negative value as
        /// meaning no probe is fitted.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_PROBE_STATUS")]
        public static extern int LOGIC_ANALYZER_READ_PROBE_STATUS(byte[] pDeviceStatus, byte[] pMaster, short[] pProbeAType, short[] pProbeBType, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_READ_SERIAL_NUMBER")]
        public static extern int LOGIC_ANALYZER_READ_SERIAL_NUMBER(uint[] pSerial, byte DeviceNumber);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_SET_PROBE_THRESHOLDS")]
        public static extern int LOGIC_ANALYZER_SET_PROBE_THRESHOLDS(float Bank0Th, float Bank1Th, float Bank2Th, float Bank3Th, byte DeviceNumber);

        /// <summary>
        /// PodCondition_A and PodCondition_B are passed as 36-byte arrays built in
        /// LV_SET_TRIGGER_DEF_NORMAL_STATE. LevelIDX selects which trigger level the call programs
        /// on DeviceNumber.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_SET_TRIGGER_LEVEL_NORMAL_STATE")]
        public static extern int LOGIC_ANALYZER_SET_TRIGGER_LEVEL_NORMAL_STATE(Byte Method, int pretrigger, byte pretriggerHS, byte delayHS, byte LevelIDX, byte Action_A, byte LevelCondition_A, byte LevelJump_A, byte TriggerCondition_A, byte[] PodCondition_A, byte Action_B, byte LevelCondition_B, byte LevelJump_B, byte TriggerCondition_B, byte[] PodCondition_B, byte DeviceNumber);

        /// <summary>
        /// The struct arrays are marshaled with SizeAddress and SizeData as their element counts.
        /// StartAcquisition passes null with a count of 0 when the project has no list.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_SET_TRIGGER_DEF_I2C")]
        public static extern int LOGIC_ANALYZER_SET_TRIGGER_DEF_I2C(Byte I2CTriggerType, byte SequenceOperator, byte SizeAddress, I2CAddressCALL[] AddressDef, byte SizeData, I2CDataCALL[] DataDef, byte Pretrigger);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_SET_TRIGGER_DEF_SPI")]
        public static extern int LOGIC_ANALYZER_SET_TRIGGER_DEF_SPI(Byte SPItriggertype, byte SequenceOperator, byte SPIclockphase, byte SPIclockpolarity, byte SPISSnEnabled, byte SizeData, SPIDataCALL[] DataDef, byte Pretrigger);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_SET_TRIGGER_DEF_RS232")]
        public static extern int LOGIC_ANALYZER_SET_TRIGGER_DEF_RS232(Byte RS232triggertype, byte SequenceOperator, byte RS232polarity, byte RS232parity, byte RS232baudrate, byte RS232packetsize, byte SizeData, RS232DataCALL[] DataDef, byte Pretrigger);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_START_ACQUISITION")]
        public static extern int LOGIC_ANALYZER_START_ACQUISITION();

        /// <summary>
        /// Writes the number of available analyzers into pNumberLAs[0].
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_STARTUP")]
        public static extern int LOGIC_ANALYZER_STARTUP(byte[] pNumberLAs);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_STOP_ACQUISITION")]
        public static extern int LOGIC_ANALYZER_STOP_ACQUISITION(byte[] pSkipDataRead);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_PLUGIN_LA")]
        public static extern int LOGIC_ANALYZER_PLUGIN_LA();

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_UNPLUG_LA")]
        public static extern int LOGIC_ANALYZER_UNPLUG_LA(byte DeviceNumber);

        /// <summary>
        /// Param is a NUL-terminated ASCII path built by ExtDeviceOpen.
        /// </summary>
        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_EXT_DEVICE_OPEN")]
        public static extern int LOGIC_ANALYZER_EXT_DEVICE_OPEN(byte[] Param);

        [DllImport("atlausb.dll", EntryPoint = "LOGIC_ANALYZER_EXT_DEVICE_CLOSE")]
        public static extern int LOGIC_ANALYZER_EXT_DEVICE_CLOSE();


        #endregion IMPORT DLL: ALL METHOD LIST

        #region FUNCTION LIST

        /*
         * Forces a trigger condition on the logic analyzer acquisition process,
         * independently from the programmed pre-trigger and trigger levels.
         * 
         * Input:       nothing.
         * Output:      indicates if function's execution is successful.
         */
        public ATError LV_FORCE_TRIGGER()
        {
            tracer.traceInfo("FORCE_TRIGGER", "WriteRegister(): Enter function");

            int ret = 1;

            ret = LOGIC_ANALYZER_FORCE_TRIGGER();
            // Only the exact value 1 counts as success. Zero, negative and any other codes are all
            // recorded, with the raw driver code as SetError's second argument.
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("FORCE_TRIGGER", "WriteRegister(): Exit function");
            return errorResult;
        }

        /*
         * Notifies the driver that a logic analyzer has been plugged in.
         */
        public ATError LV_PLUGIN_LA()
        {
            tracer.traceInfo("LOGIC_ANALYZER_PLUGIN_LA", "WriteRegister(): Enter function");

            int ret = 1;

            // The driver result is taken as is. There is no device argument, so the driver decides
            // which analyzer this applies to.
            ret = LOGIC_ANALYZER_PLUGIN_LA();
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("LOGIC_ANALYZER_PLUGIN_LA", "WriteRegister(): Exit function");
            return errorResult;
        }

        /*
         * Notifies the driver that the given logic analyzer has been unplugged.
         */
        public ATError LV_UNPLUG_LA(Byte DeviceNumber)
        {
            tracer.traceInfo("LOGIC_ANALYZER_UNPLUG_LA", "WriteRegister(): Enter function");

            int ret = 1;

            // DeviceNumber is passed straight through with no range check against the analyzer
            // count.
            ret = LOGIC_ANALYZER_UNPLUG_LA(DeviceNumber);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("LOGIC_ANALYZER_UNPLUG_LA", "WriteRegister(): Exit function");
            return errorResult;
        }

        /*
         * Reads whether the driver runs in demo mode.
         */
        public ATError LV_READ_DEMO_STATUS(ref Boolean Demo)
        {
            // The driver writes the demo flag into this single byte, which starts at 0.
            Byte[] DemoStatus = new Byte[1];
            int ret = 1;

            ret = LOGIC_ANALYZER_READ_DEMO_STATUS(DemoStatus);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            // Any nonzero byte means demo mode. If the driver call fails without writing, the byte
            // stays 0 and Demo comes back false.
            Demo = (DemoStatus[0] != 0);

            return errorResult;
        }

        /*
         * Reads the number of attached logic analyzers, the demo status and, for every
         * analyzer, its serial number, hardware characteristics and probe status, then
         * programs the default probe thresholds.
         * */
        public ATError InitializeProject(ref Project project)
        {
            // ret carries success through every step. Once a driver call fails, each later call
            // guarded by ret == 1 is skipped. The loop still runs and adds entries built from
            // zero-filled buffers.
            int ret = 1;
            Byte[] NumLAs = new Byte[1];

            // With a count of 0, whether the driver reported it or left the buffer alone, the
            // per-device loop never runs and LAList ends up empty.
            NumLAs[0] = 0;

            ret = LOGIC_ANALYZER_READ_NUMBER_LAS(NumLAs);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            Byte[] Demo = new Byte[1];

            // Preset to 1 so that, when the count read fails and the demo query is skipped, the
            // project is marked as running in demo mode.
            Demo[0] = 1;
            /*		enquire for DEMO mode:
                    0 = Project runs on attached hardware
                    otherwise demo mode is running
            */
            if (ret == 1)
            {
                ret = LOGIC_ANALYZER_READ_DEMO_STATUS(Demo);
                if (ret != 1)
                {
                    errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                }
            }

            project.DemoMode = (Demo[0] != 0);

            // Cleared before refilling, so calling InitializeProject again replaces the list
            // instead of adding duplicate entries.
            project.LAList.Clear();

            /* get device info for every device attached */
            for (byte deviceNumber = 0; deviceNumber < NumLAs[0]; deviceNumber++)
            {
                // The loop counter doubles as the driver's device number. LAList index i therefore
                // matches device number i, and StartAcquisition relies on that when it reapplies
                // thresholds.
                LogicAnalyzer Las = new LogicAnalyzer();

                /*get and update LA Serial Number */
                UInt32[] Serial = new UInt32[1];

                if (ret == 1)
                {
                    // When an earlier step has failed, the read is skipped and Serial keeps its
                    // default of 0, which is what gets stored as SerialId.
                    ret = LOGIC_ANALYZER_READ_SERIAL_NUMBER(Serial, deviceNumber);
                }
                if (ret != 1)
                {
                    errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                }


                Las.HardwareProperties.SerialId = Serial[0];

                UInt32[] MemDepth = new UInt32[1];
                UInt32[] FreqSample = new UInt32[1];
                Byte[] fwVersion = new Byte[3];

                if (ret == 1)
                {
                    // The device's memory depth, maximum sampling frequency and three
                    // firmware-version bytes are read into one-slot buffers. If this is skipped,
                    // all three stay zero.
                    ret = LOGIC_ANALYZER_READ_HW_CHARACTERISTICS(MemDepth, FreqSample, fwVersion, deviceNumber);
                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }
                }
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

                // The three bytes are decoded as ASCII one character each. A skipped read yields a
                // three-character string of NUL characters, not an empty string.
                Las.HardwareProperties.FWVersion = encoding.GetString(fwVersion);
                Las.HardwareProperties.MemLength = MemDepth[0];
                Las.HardwareProperties.MaxFrequency = FreqSample[0];

                Byte[] DeviceStatus = new Byte[1];


                Byte[] Master = new Byte[1];

                short[] ProbeAType = new short[1];
                short[] ProbeBType = new short[1];

                if (ret == 1)
                {
                    ret = LOGIC_ANALYZER_READ_PROBE_STATUS(DeviceStatus, Master, ProbeAType, ProbeBType, deviceNumber);
                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }
                }
                // Status is true only when the driver reports a device status byte of 0.
                Las.Status = (DeviceStatus[0] == 0);

                // Probe A fills ProbeL and probe B fills ProbeH. A negative type marks the probe
                // absent, and its thresholds are left as the LogicAnalyzer object already had
                // them.
                if (ProbeAType[0] < 0)
                {
                    Las.ProbeL.Ispresent = false;
                }
                else
                {
                    Las.ProbeL.Ispresent = true;
                    Las.ProbeL.Type = (ProbeType)ProbeAType[0];

                    // Only HiZ and LowC probes get default thresholds, taken from application
                    // settings and applied to both banks. Other probe types keep their existing
                    // threshold values.
                    if (Las.ProbeL.Type == ProbeType.HiZ)
                    {
                        Las.ProbeL.Bank0Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.HIZDefaultThreshold;
                        Las.ProbeL.Bank1Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.HIZDefaultThreshold;
                    }
                    if (Las.ProbeL.Type == ProbeType.LowC)
                    {
                        Las.ProbeL.Bank0Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.LowCDefaultThreshold;
                        Las.ProbeL.Bank1Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.LowCDefaultThreshold;
                    }
                }


                if (ProbeBType[0] < 0)
                {
                    Las.ProbeH.Ispresent = false;
                }
                else
                {
                    Las.ProbeH.Ispresent = true;
                    Las.ProbeH.Type = (ProbeType)ProbeBType[0];

                    if (Las.ProbeH.Type == ProbeType.HiZ)
                    {
                        Las.ProbeH.Bank0Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.HIZDefaultThreshold;
                        Las.ProbeH.Bank1Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.HIZDefaultThreshold;
                    }
                    if (Las.ProbeH.Type == ProbeType.LowC)
                    {
                        Las.ProbeH.Bank0Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.LowCDefaultThreshold;
                        Las.ProbeH.Bank1Threshold = MelleVex.Instruments.AWG4000.Properties.Settings.Default.LowCDefaultThreshold;
                    }
                }

                if (ret == 1)
                {
                    
                    // The four thresholds map in order to driver banks 0 to 3: ProbeL bank 0,
                    // ProbeL bank 1, ProbeH bank 0 and ProbeH bank 1.
                    ret = LOGIC_ANALYZER_SET_PROBE_THRESHOLDS(Las.ProbeL.Bank0Threshold, Las.ProbeL.Bank1Threshold, Las.ProbeH.Bank0Threshold, Las.ProbeH.Bank1Threshold, deviceNumber);
                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }

                }

                // The entry is added even if a driver call failed for this device, so LAList
                // always holds one entry per counted device.
                project.LAList.Add(Las);
            }


             return errorResult;
        }

        /*
         * Returns the status of the given logic analyzer and the type of the probes installed on it:
            • deviceStatus
            • master
            • probeType: one variable for each probe (negative if not present)
         */
        public ATError LV_GET_PROBE_STATUS(ref Byte DeviceStatus, ref Byte Master,
        ref int ProbeAType, ref int ProbeBType, Byte DeviceNumber)
        {
            tracer.traceInfo("GET_PROBE_STATUS", "WriteRegister(): Enter function");

           /******* Function variables *******/
            Byte[] b_DeviceStatus = new Byte[1];
            Byte[] b_Master = new Byte[1];

            short[] ProbeA = new short[1];
            short[] ProbeB = new short[1];

            int ret = 1;

            // The driver fills four one-slot buffers, which are then copied into the caller's ref
            // parameters whether or not the call succeeded.
            ret = LOGIC_ANALYZER_READ_PROBE_STATUS(b_DeviceStatus, b_Master, ProbeA, ProbeB, DeviceNumber);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            DeviceStatus = b_DeviceStatus[0];
            Master = b_Master[0];
            // Widening short to int keeps the sign, so a missing probe still reads as negative for
            // the caller.
            ProbeAType = ProbeA[0];
            ProbeBType = ProbeB[0];

            return errorResult;
        }
       
        /*
         * Asks for the current acquisition status and returns a description of it.
         * TriggerDetected is set when the acquired data are ready to be read.
         */
        public ATError LV_POLL_ACQUISITION_STATUS(ref String Info, ref Boolean TriggerDetected)
        {
            tracer.traceInfo("POLL_ACQUISITION_STATUS", "WriteRegister(): Enter function");
            int ret = 1;
            // Cleared first so that every state except DataReady, and a failed read, leaves
            // TriggerDetected false.
            TriggerDetected = false;

            AcquisitionState[] AcqInfo = new AcquisitionState[1];
            Byte[] bLevel = new Byte[1];
            ret = LOGIC_ANALYZER_READ_ACQUISITION_STATUS(AcqInfo, bLevel);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            // States not listed here leave Info untouched, so the caller's previous text stays in
            // the ref string.
            switch (AcqInfo[0])
            {
                case AcquisitionState.DataReady:
                    Info = "Reading Acquisition Data";
                    TriggerDetected = true;
                    break;
                case AcquisitionState.FillingMemories:
                    Info = "Trigger Detected - Filling Memories";
                    break;
                case AcquisitionState.WaitingForExtTrigger:
                    Info = "Waiting For External Trigger";
                    break;
                case AcquisitionState.WaitingForSerialTrigger:
                    Info = "Waiting For Serial Protocol Trigger";
                    break;
                case AcquisitionState.WaitingForTriggerLevel:
                    // The waiting level comes from the second driver buffer. For example, a level
                    // byte of 2 gives "Waiting For Trigger at Level 2".
                    Info = "Waiting For Trigger at Level " + bLevel[0].ToString();
                    break;
            }
            tracer.traceInfo("POLL_ACQUISITION_STATUS", "WriteRegister(): Exit function");
            return errorResult;
        }

        /*
         * When the acquisition has terminated, reads the available data into the project folder.
         * */
        public ATError LV_READ_ACQUISITION_DATA(String ProjectFolder)
        {
            tracer.traceInfo("LV_READ_ACQUISITION_DATA", "WriteRegister(): Enter function");
            int ret = 1;


            ////// data acquired from Devices are stored in project folder in sub folder CURRENT
            string acquisitionFolder = ProjectFolder + "\\CURRENT\\LASTACQUISITION";


            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // A NUL is appended because the driver reads a C string. ASCIIEncoding turns any
            // non-ASCII character in the path into '?'.
            Byte[] resultarray = encoding.GetBytes(acquisitionFolder + "\0");


            //Demo mode data folder under Setup
            string demofilefolder = Application.StartupPath + "\\DemoData";

            System.Text.ASCIIEncoding encode = new System.Text.ASCIIEncoding();
            Byte[] demofolderarray = encode.GetBytes(demofilefolder + "\0");


            ret = LOGIC_ANALYZER_READ_DATA(resultarray, demofolderarray);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("LV_READ_ACQUISITION_DATA", "WriteRegister(): Exit function");

            return errorResult;
        }

        /*
         * Returns the state on the external clock input channels.
         */
        public ATError LV_READ_INPUT_STATE(ref Byte[] Status, Byte DeviceNumber)
        {
            tracer.traceInfo("LV_READ_INPUT_STATE", "WriteRegister(): Enter function");
            int ret = 1;

            // The caller's array is passed directly, so the caller must allocate it large enough
            // for what the driver writes. The ref is never reassigned here.
            ret = LOGIC_ANALYZER_READ_INPUT_STATE(Status, DeviceNumber);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            tracer.traceInfo("LV_READ_INPUT_STATE", "WriteRegister(): Exit function");

            return errorResult;
        }

        /*
         * This function returns the threshold offset value.  
         */
        public ATError LV_READ_OFFSET_HS(ref Byte Offset, Byte DeviceNumber)
        {
            tracer.traceInfo("LV_READ_OFFSET_HS", "WriteRegister(): Enter function");
            Byte[] OffsetArray = new Byte[1];
            int ret = 1;

            ret = LOGIC_ANALYZER_READ_HS_OFFSET(OffsetArray, DeviceNumber);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            // Copied out even on failure, when it holds the buffer's initial 0.
            Offset = OffsetArray[0];

            tracer.traceInfo("LV_READ_OFFSET_HS", "WriteRegister(): Exit function");

            return errorResult;
        }

        /*
         * Finalizes the acquisition. If SkipDataRead is returned true, the acquisition has been
         * aborted rather than completed and data are not to be read.
         */
        public ATError LV_STOP_ACQUISITION(ref Boolean SkipDataRead)
        {
            tracer.traceInfo("STOP_ACQUISITION", "WriteRegister(): Enter function");

            int ret = 1;
            Byte[] Skip = new Byte[1];


            ret = LOGIC_ANALYZER_STOP_ACQUISITION(Skip);
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            // Any nonzero byte means the acquisition was aborted, and the caller should not go on
            // to LV_READ_ACQUISITION_DATA.
            SkipDataRead = (Skip[0] != 0);


            tracer.traceInfo("STOP_ACQUISITION", "WriteRegister(): Exit function");

            return errorResult;
        }

        /*
         * It sets all the parameters of the trigger condition.
           Input:      
            - levelList: trigger levels programmed on the master analyzer
            - pretrigger: percentage of the memory depth to be kept before the trigger event.
            - pretriggerHS:
            - delayHS:
            - TriggerMode:
            - MasterNum: the LA on which the trigger levels are written

        * */
        public ATError LV_SET_TRIGGER_DEF_NORMAL_STATE(List<TriggerLevel> levelList, int pretrigger,byte pretriggerHS, byte delayHS, byte TriggerMode, byte MasterNum)
        {
            tracer.traceInfo("LV_SET_TRIGGER_NORMAL_STATE", "WriteRegister(): Enter function");

            int ret = 1;
            Byte[] NumLAsBuffer = new Byte[1];
            // The analyzer count sets how many devices the loop below programs. If the read fails,
            // the count stays 0 and nothing is programmed.
            ret = LOGIC_ANALYZER_READ_NUMBER_LAS(NumLAsBuffer);

            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }


            UInt32[] MemDepth = new UInt32[1];
            UInt32[] FreqSample = new UInt32[1];
            Byte[] fwVersion = new Byte[3];

            if (ret == 1)
            {
                // Only the master's memory depth is read, and it is used to size the pretrigger
                // for every analyzer.
                ret = LOGIC_ANALYZER_READ_HW_CHARACTERISTICS(MemDepth, FreqSample, fwVersion, MasterNum);
                if (ret != 1)
                {
                    errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                }
            }
            //Update pretrigger
            pretrigger = (Int32)MemDepth[0] * pretrigger / 100;


            for (byte i = 0; i < NumLAsBuffer[0]; i++)
            {

                // The master analyzer gets every level in levelList, numbered 0, 1, 2 and so on.
                // Every other analyzer gets only levelList[0] as level 0, so levelList must hold
                // at least one entry whenever more than one analyzer is present.
                if (MasterNum == i)
                {
                    Byte levelItem = 0;

                    foreach (TriggerLevel lvlitem in levelList)
                    {
                        // Each condition's first 36 PodStatus values are copied into byte arrays
                        // for the driver. This assumes PodStatus has at least 36 entries.
                        Byte[] Podstatus1 = new Byte[36];
                        Byte[] Podstatus2 = new Byte[36];

                        for (int z = 0; z < 36; z++)
                        {
                            Podstatus1[z] = (Byte)lvlitem.ConditionA.PodStatus[z];
                            Podstatus2[z] = (Byte)lvlitem.ConditionB.PodStatus[z];
                        }

                        if (ret == 1)
                        {
                            ret = LOGIC_ANALYZER_SET_TRIGGER_LEVEL_NORMAL_STATE(TriggerMode, pretrigger, pretriggerHS, delayHS, levelItem, (Byte)lvlitem.ConditionA.Action, (Byte)lvlitem.ConditionA.LevelCondition, (Byte)lvlitem.ConditionA.LevelJump, (Byte)lvlitem.ConditionA.TriggerCondition, Podstatus1, (Byte)lvlitem.ConditionB.Action, (Byte)lvlitem.ConditionB.LevelCondition, (Byte)lvlitem.ConditionB.LevelJump, (Byte)lvlitem.ConditionB.TriggerCondition, Podstatus2, i);
                            if (ret != 1)
                            {
                                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                            }
                        }

                        // Advances the level index whether or not the call ran. A list of 256 or
                        // more levels would wrap this byte back to 0.
                        levelItem += 1;
                    }
                }
                else if (ret == 1)
                {
                    Byte[] Podstatus1 = new Byte[36];
                    Byte[] Podstatus2 = new Byte[36];

                    for (int z = 0; z < 36; z++)
                    {
                        Podstatus1[z] = (Byte)levelList[0].ConditionA.PodStatus[z];
                        Podstatus2[z] = (Byte)levelList[0].ConditionB.PodStatus[z];
                    }

                    ret = LOGIC_ANALYZER_SET_TRIGGER_LEVEL_NORMAL_STATE(TriggerMode, pretrigger, pretriggerHS, delayHS, 0, (Byte)levelList[0].ConditionA.Action, (Byte)levelList[0].ConditionA.LevelCondition, (Byte)levelList[0].ConditionA.LevelJump, (Byte)levelList[0].ConditionA.TriggerCondition, Podstatus1, (Byte)levelList[0].ConditionB.Action, (Byte)levelList[0].ConditionB.LevelCondition, (Byte)levelList[0].ConditionB.LevelJump, (Byte)levelList[0].ConditionB.TriggerCondition, Podstatus2, i);

                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }
                }

            }


            tracer.traceInfo("LV_SET_TRIGGER_NORMAL_STATE", "WriteRegister(): Exit function");

            return errorResult;
        }

        /*
         * Whenever LOGIC_ANALYZER_STARTUP is called, any acquisition in progress is interrupted
           and settings are reset to default.
           Output:
            - LAsNUM_OUT: number of available logic analyzers
         */
        public ATError StartUpSequence(ref Byte LAsNUM_OUT)
        {

            tracer.traceInfo("StartUpSequence", "WriteRegister(): Enter function");
            int ret = 1;
            
            //Has to be called to clear the Acq internal variables 
            //resets project globals variables to start values and update the number of available Las
            Byte[] LAsNUM = new Byte[1];
            // The count is copied out before the return code is checked, so a failed startup
            // reports whatever is left in the buffer, 0 unless the driver wrote it.
            ret = LOGIC_ANALYZER_STARTUP(LAsNUM);
            
            LAsNUM_OUT = LAsNUM[0];
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }
            tracer.traceInfo("StartUpSequence", "WriteRegister(): Exit function");
            return errorResult;
        }

        /*
         This function starts the acquisition with the selected settings, calling in sequence:
            - LOGIC_ANALYZER_INITIALIZE_LAS;
            - one of the methods to configure trigger detection: LV_SET_TRIGGER_DEF_NORMAL_STATE,
            LOGIC_ANALYZER_SET_TRIGGER_DEF_I2C, LOGIC_ANALYZER_SET_TRIGGER_DEF_SPI, LOGIC_ANALYZER_SET_TRIGGER_DEF_RS232;
            - LOGIC_ANALYZER_SET_PROBE_THRESHOLDS;
            - LOGIC_ANALYZER_START_ACQUISITION
         * */
        public ATError StartAcquisition(Project project)
        {

            tracer.traceInfo("StartUpSequence", "WriteRegister(): Enter function");

            int ret = 1;

            // Four clock definitions are copied from SettingsDef.ClockDef, which must hold at
            // least four entries.
            Byte[] channel = new Byte[4];
            Byte[] status = new Byte[4];
            Byte externalDevicedConnected = 0;
            Byte externalDevIsMaster = 0;

            // Any string other than "" counts as a connected external device. A null string also
            // compares unequal to "" and so also sets the flag.
            if (project.SettingsDef.ExternalDeviceConnected != "")
                externalDevicedConnected = 1;
            for (int i = 0; i < 4; i++)
            {
                channel[i] = (Byte)project.SettingsDef.ClockDef[i].Channel;
                status[i] = project.SettingsDef.ClockDef[i].Status;
            }
            if (project.SettingsDef.ExtDeviceIsMaster)
                externalDevIsMaster = 1;


            // The configured master index is sent as the new master and the last one used as the
            // old master.
            ret = LOGIC_ANALYZER_INITIALIZE_LAS(project.SettingsDef.Method, externalDevicedConnected, externalDevIsMaster, project.SettingsDef.LAMasterIDX, project.SettingsDef.CurrentLAMasterIdx, (Byte)project.SettingsDef.NormalFDF, channel, status);

            // Updated whatever the result, so on the next call this master is reported to the
            // driver as the old one.
            project.SettingsDef.CurrentLAMasterIdx = project.SettingsDef.LAMasterIDX;
            
            if (ret != 1)
            {
                errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
            }

            // Method selects the trigger setup. Values 0 and 1 program level triggers, with Method
            // passed on as TriggerMode. Value 2 sets up I2C, 3 SPI and 4 RS232. Any other value
            // programs no trigger before thresholds and start.
            if (project.SettingsDef.Method < 2 && ret == 1)
            {

                ATError result = LV_SET_TRIGGER_DEF_NORMAL_STATE(project.SettingsDef.LevelList, (Int32)project.SettingsDef.Pretrigger,(byte)project.SettingsDef.PretriggerHS, (byte)project.SettingsDef.DelayHS,project.SettingsDef.Method, project.SettingsDef.LAMasterIDX);

                // The nested call returns the same errorResult object. Any nonzero ErrorSource,
                // including one left by an earlier call, sets ret to 0 and skips the threshold and
                // start steps.
                if (result.ErrorSource != 0)
                    ret = 0;
            }
            else if (project.SettingsDef.Method == 2)
            {

                if (ret == 1)
                {

                    // With no address list, the count stays 0 and the array is null.
                    Byte NumOfAddressInput = 0;
                    Byte NumOfDataInput = 0;

                    I2CAddressCALL[] I2CAddressDef;

                    if (project.SettingsDef.I2CTriggerDef.I2CTriggerAddress != null)
                    {
                        // Count is cast to byte. A list of 256 entries would be sent with a count
                        // of 0 while the array still holds every element.
                        NumOfAddressInput = (byte)project.SettingsDef.I2CTriggerDef.I2CTriggerAddress.Count;

                        I2CAddressDef = new I2CAddressCALL[NumOfAddressInput];

                        for (int i = 0; i < NumOfAddressInput; i++)
                        {
                            I2CAddressDef[i].triggerEvent = project.SettingsDef.I2CTriggerDef.I2CTriggerAddress[i].TriggerEvent;
                            I2CAddressDef[i].addressMatch = project.SettingsDef.I2CTriggerDef.I2CTriggerAddress[i].AddressMatch;
                            I2CAddressDef[i].addressValue = project.SettingsDef.I2CTriggerDef.I2CTriggerAddress[i].AddressValue;
                        }
                    }
                    else
                    {
                        I2CAddressDef = null;
                    }

                    I2CDataCALL[] I2CDataDef;

                    if (project.SettingsDef.I2CTriggerDef.I2CTriggerData != null)
                    {
                        NumOfDataInput = (byte)project.SettingsDef.I2CTriggerDef.I2CTriggerData.Count;

                        I2CDataDef = new I2CDataCALL[NumOfDataInput];

                        for (int i = 0; i < NumOfDataInput; i++)
                        {
                            I2CDataDef[i].ackNack = project.SettingsDef.I2CTriggerDef.I2CTriggerData[i].AckNack;
                            I2CDataDef[i].dataMatch = project.SettingsDef.I2CTriggerDef.I2CTriggerData[i].DataMatch;
                            I2CDataDef[i].dataValue = project.SettingsDef.I2CTriggerDef.I2CTriggerData[i].DataValue;
                        }
                    }
                    else
                    {
                        I2CDataDef = null;
                    }

                    // Here Pretrigger is cast straight to a byte and sent as is, unlike the
                    // level-trigger path, which converts it from a percentage to a sample count.
                    ret = LOGIC_ANALYZER_SET_TRIGGER_DEF_I2C((Byte)project.SettingsDef.I2CTriggerDef.I2CTriggerType, (Byte)project.SettingsDef.I2CTriggerDef.SequenceOperator, NumOfAddressInput, I2CAddressDef, NumOfDataInput, I2CDataDef, (Byte)project.SettingsDef.Pretrigger);

                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }
                }

            }
            else if (project.SettingsDef.Method == 3)
            {
                if (ret == 1)
                {
                    byte NumOfDataInput = 0;
                    SPIDataCALL[] SPIDataDef;

                    if (project.SettingsDef.Spitrigger.SpiTriggerData != null)
                    {
                        // The SPI match list is copied element by element. A null list sends a
                        // count of 0 and a null array.
                        NumOfDataInput = (byte)project.SettingsDef.Spitrigger.SpiTriggerData.Count;

                        SPIDataDef = new SPIDataCALL[NumOfDataInput];

                        for (int i = 0; i < NumOfDataInput; i++)
                        {
                            SPIDataDef[i].dataMatch = project.SettingsDef.Spitrigger.SpiTriggerData[i].DataMatch;
                            SPIDataDef[i].dataValue = project.SettingsDef.Spitrigger.SpiTriggerData[i].DataValue;
                        }
                    }
                    else
                    {
                        SPIDataDef = null;
                    }

                    // Event, sequence operator, clock phase, clock polarity and slave-select flag
                    // are each narrowed to a byte before the call.
                    ret = LOGIC_ANALYZER_SET_TRIGGER_DEF_SPI((Byte)project.SettingsDef.Spitrigger.SpiEvent, (Byte)project.SettingsDef.Spitrigger.SequenceOperator, (Byte)project.SettingsDef.Spitrigger.SpiCPHA, (Byte)project.SettingsDef.Spitrigger.SpiCPOL, (Byte)project.SettingsDef.Spitrigger.SPISSnEnabled, NumOfDataInput, SPIDataDef, (Byte)project.SettingsDef.Pretrigger);

                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }

                }
            }
            else if (project.SettingsDef.Method == 4 && ret == 1)
            {
                byte NumOfDataInput = 0;

                RS232DataCALL[] RS232DataDef;

                // A null RS232 data list sends a count of 0 and a null array.
                if (project.SettingsDef.Rs232trigger.Rs232TriggerData != null)
                {
                    NumOfDataInput = (byte)project.SettingsDef.Rs232trigger.Rs232TriggerData.Count;

                    RS232DataDef = new RS232DataCALL[NumOfDataInput];

                    for (int i = 0; i < NumOfDataInput; i++)
                    {
                        RS232DataDef[i].dataMatch = project.SettingsDef.Rs232trigger.Rs232TriggerData[i].DataMatch;
                        RS232DataDef[i].dataValue = project.SettingsDef.Rs232trigger.Rs232TriggerData[i].DataValue;
                    }
                }
                else
                {
                    RS232DataDef = null;
                }

                ret = LOGIC_ANALYZER_SET_TRIGGER_DEF_RS232((Byte)project.SettingsDef.Rs232trigger.Rs232Event,
                    (Byte)project.SettingsDef.Rs232trigger.SequenceOperator,
                    (Byte)project.SettingsDef.Rs232trigger.Rs232Polarity,
                    (Byte)project.SettingsDef.Rs232trigger.Rs232Parity,
                    (Byte)project.SettingsDef.Rs232trigger.Rs232BaudRate,
                    (Byte)project.SettingsDef.Rs232trigger.Rs232PacketSize,
                    NumOfDataInput, RS232DataDef,
                    (Byte)project.SettingsDef.Pretrigger);

                if (ret != 1)
                {
                    errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                }
            }

            // Thresholds are reapplied from LAList using the list index as the device number. This
            // relies on the order InitializeProject built the list in.
            for (byte i = 0; i < (Byte)project.LAList.Count; i++)
            {
                if (ret == 1)
                {
                    ret = LOGIC_ANALYZER_SET_PROBE_THRESHOLDS(project.LAList[i].ProbeL.Bank0Threshold,
                                                              project.LAList[i].ProbeL.Bank1Threshold,
                                                              project.LAList[i].ProbeH.Bank0Threshold,
                                                              project.LAList[i].ProbeH.Bank1Threshold,
                                                              i);
                    if (ret != 1)
                    {
                        errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                    }

                }
            }

          

            // Acquisition starts only if every earlier step returned 1.
            if (ret == 1)
            {
                ret = LOGIC_ANALYZER_START_ACQUISITION();
                if (ret != 1)
                {
                    errorResult.SetError(1, ret, ErrorCodes.ErrorDescription(ErrorCodes.E_SYSTEM_DRIVER_ERROR));
                }
            }

            return errorResult;
        }

        /* Loads the library of an external device and opens the connection to it.
         * Returns true when the driver reports 0.
         * */
        public bool ExtDeviceOpen(string DllPath)
        {
            // This path checks for a driver return of 0 as success, not 1, and reports only a
            // bool.
            int ret = 1;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // The path is sent as a NUL-terminated ASCII string. Non-ASCII characters become '?'.
            Byte[] resultarray = encoding.GetBytes(DllPath + "\0");

            ret = LOGIC_ANALYZER_EXT_DEVICE_OPEN(resultarray);
            if (ret != 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion FUNCTION LIST
    }
}
