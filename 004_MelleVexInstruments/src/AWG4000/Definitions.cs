/*
 * Declares the shared vocabulary of the instrument software as enums, plain data structs and
 * constant tables, spread over three namespaces. AWG4000 holds a status interface for a splash
 * form. OBVIMEX.Classes holds editor, trigger and protocol-analyzer options. AWG4000.Classes holds
 * waveform, filter, channel and error definitions. Apart from the one interface method there is no
 * behaviour here. Where no value is written, members count up from 0 in declaration order, so
 * inserting a member shifts every later value; a field left unset holds 0, whichever member that
 * names, and structs with List fields share one list after being copied.
 */
using System;
using System.Collections.Generic;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// An implementer only has to accept a status string, and the single member returns nothing, so
    /// callers get no result back.
    /// </summary>
    public interface ISplashForm
    {
        /// <summary>
        /// The new text is passed whole; what happens on null or empty text is left to each
        /// implementer.
        /// </summary>
        void SetStatusInfo(string NewStatusInfo);
    }
}

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// With values pinned at 0 and 1, an unset formType in OpenedFormStruct reads as WaveformView.
    /// </summary>
    public enum FormType
    {
        WaveformView = 0,
        DataView = 1,
    }

    //used by DragControl to describe the transition mode
    public enum TransitionMode_type
    {
        Vertical,
        Oblique
    }


    public enum SamplingMethod
    {
        Normal,
        State
    }

    //used by DragControl to describe the clock, the signal or any kind of control
    public enum StateClockChannel
    {
        /// <summary>
        /// Bank0 to Bank3 take the values 0 to 3, so (int)Bank2 is 2 and the values fit the indexes
        /// of a four-entry array.
        /// </summary>
        Bank0,
        Bank1,
        Bank2,
        Bank3
    }

    //used by DragControl to describe the signals
    public enum SignalGroup_type
    {
        Normal,
        HiSpeed,
        Analog
    }

    //used by DragControl to describe the signals
    public enum FuncType
    {
        /// <summary>
        /// None is fourth, with value 3, so a FuncType field left unset reads as Logic rather than
        /// None.
        /// </summary>
        Logic,
        Pattern_Editing,
        Pattern_Visualize,
        None,
        UploadData
    }


    //used by PatternEditor to describe the Go To
    public enum SequencerOpcodeType
    {
        /// <summary>
        /// Opcodes take the values 0 to 8 in declaration order, and each trailing comment gives the
        /// opcode's payload width; SEQ_NOP_RESET comes last, which leaves the device-bound opcodes
        /// at 0 to 7.
        /// </summary>
        SEQ_NOP,                        // 1 data bit
        SEQ_SYNC_REPEAT_VECTORS,        // used when STEP_MODE is 1. Advance to next step at this vector
        SEQ_WAIT_EVENT,                 // 4 bits: event
        SEQ_JUMP_IF_EVENT,              // 4 bits: event, 10 bits: line number
        SEQ_JUMP_TO,                    // 10 bits: line number
        SEQ_LOAD_MASK,                  // 32 bits mask value
        SEQ_RETURN,                     // End of a loop
        /// <summary>
        /// The stored field is the count minus one, so 5 repetitions are stored as 4, and 23 bits
        /// allow at most 8,388,608 repetitions (stored value 8,388,607).
        /// </summary>
        SEQ_REPEAT_VECTORS,             // 23 bits: repetion - 1,  gap-length
        SEQ_NOP_RESET                   // Used to display the reset artefacts. Not sent to device
    }

    /// <summary>
    /// NO_LOOP is 0, so a field left unset means no loop.
    /// </summary>
    public enum SequencerLoopType
    {
        NO_LOOP,
        LOOP_END,
        LOOP_BEGIN
    }

    //used by PatternEditor to describe the Go To
    public enum Pattern_ControlRegisterType
    {
        /// <summary>
        /// Members come in pairs, each option at an even value and its opposite at the next odd
        /// one, e.g. Latch 0 and NoLatch 1, or ResetCount 6 and NoResetCount 7.
        /// </summary>
        Latch,
        NoLatch,
        Clear,
        NoClear,
        AsyncReset,
        NoAsyncReset,
        ResetCount,
        NoResetCount
    }

    //used by PatternEditor to choose options
    public enum Pattern_SelectionRegisterType
    {
        /// <summary>
        /// Values run from 0 to 15 in order: the SerBitMode members take 6, 7 and 8, and SDR,
        /// DDR_OUT and DDR_IN take 13 to 15.
        /// </summary>
        Strobe,
        HiZ,
        ClkGenOut,
        VectOut,
        InptBank0,
        InptBank1,
        SerBitMode8,
        SerBitMode16, 
        SerBitMode32,
        Parallel,
        Serial, 
        Cycle,
        OneShot,
        SDR,
        DDR_OUT,
        DDR_IN
    }

    //used by the Modify menu
    public enum ModifyValue_type
    {
        To0,
        To1,
        ToHiZ,
        Clock,
        Counter,
        Invert,
        Random
    }

    //used by the Modify menu
    public enum DisplayFormat_type
    {
        /// <summary>
        /// Each value equals the number base in its name, so (int)Hexadecimal is 16 and
        /// Convert.ToString(255, (int)Hexadecimal) gives "ff"; a field left unset holds 0, which
        /// names no member.
        /// </summary>
        Decimal=10,
        Octal=8,
        Hexadecimal=16,
        Binary=2
    }

    /// <summary>
    /// The attribute is here for formatters that check it; syncCursor is a reference, so copies of
    /// the struct share one list, and a default instance holds null until a list is assigned.
    /// </summary>
    [Serializable]
    public struct OpenedFormStruct
    {
        public string acq;
        public FormType formType;
        public List<int> syncCursor;
    }

    public struct ExportDataArgumentsType
    {
        public int startRow;
        public int stopRow;
        public int startColumn;
        public int stopColumn;
        public string filePath;
        public bool HS; 
    }

    //used to determine the files Analog Signals Record
    public struct WaveformAcqStructType
    {
        /// <summary>
        /// AcqList is null in a default instance, and copies of the struct point at the same list.
        /// </summary>
        public List<AcqStructType> AcqList;
    }

    //used to determine structure for Simple Waveforms files .swf
    public struct WaveformSequencerType
    {
        /// <summary>
        /// Both fields are plain ints, so nothing here keeps Repetitions positive or WaveformIndex
        /// within range.
        /// </summary>
        public int WaveformIndex;
        public int Repetitions;
    }

    //used for extension devices
    public enum ExtDeviceType   //can be expanded
    {
        /// <summary>
        /// Only None is 0, so a field left unset reads as no extension device.
        /// </summary>
        None = 0,
        Oscilloscope = 1  
    }

    public enum ProbeType
    {
        Passive = 0,
        HiZ = 1,
        LowC = 2
    }

    public enum TriggerConditionType
    {
        /// <summary>
        /// DC is 0 and is the value of a field left unset.
        /// </summary>
        DC = 0,
        HighLevel = 1,
        LowLevel = 2,
        RisingEdge = 3,
        FallingEdge = 4,
        AllEdge = 5
    }

    //used for protocol Analyzer - I2C Trigger
    public enum I2CSequenceOperator
    {
        /// <summary>
        /// These numbers match SPISequenceOperatorType and RS232SequenceOperatorType, so a cast
        /// through int between the three keeps Sequence as Sequence and OR as OR.
        /// </summary>
        Sequence = 0,
        OR = 1,
    }

    public enum I2CEvent
    {
        /// <summary>
        /// The values come in runs of three that follow ReadOrWrite, Read and Write, so value
        /// modulo 3 gives the direction and value divided by 3 gives plain, ACK or NACK; NACKRead
        /// is 7, and 7 % 3 = 1 is Read and 7 / 3 = 2 is the NACK run.
        /// </summary>
        ReadOrWrite = 0,
        Read = 1,
        Write = 2,
        ACKReadOrWrite = 3,
        ACKRead = 4,
        ACKWrite = 5,
        NACKReadOrWrite = 6,
        NACKRead = 7,
        NACKWrite = 8,
    }

    public enum I2CMatchNOMatch
    {
        Match = 0,
        NoMatch = 1,
    }

    public enum I2CTriggerType
    {
        Address = 0,
        AddressData = 1,
    }

    /// <summary>
    /// The enums copy by value and the string is immutable, so a copy of this struct shares nothing
    /// that can change.
    /// </summary>
    public struct I2CAddressCALL
    {
        public I2CEvent triggerEvent;
        public I2CMatchNOMatch addressMatch;
        public string addressValue;
    }

    public struct I2CDataCALL
    {
        public I2CMatchNOMatch dataMatch;
        public string dataValue;
        public I2CACKNACK ackNack;
    }

    /// <summary>
    /// ACKorNACK is 0, so an unset ackNack in I2CDataCALL accepts either.
    /// </summary>
    public enum I2CACKNACK
    {
        ACKorNACK = 0,
        ACK = 1,
        NACK = 2,
    }

    /// <summary>
    /// Both lists are references: a default instance has both null, and a copied struct points at
    /// the same two lists.
    /// </summary>
    public struct I2CTriggerCALL
    {
        public I2CTriggerType i2ctrigType;
        public I2CSequenceOperator sequenceOperator;
        public List<I2CAddressCALL> i2caddress;
        public List<I2CDataCALL> i2cdata;
    }
    //end for protocol Analyzer - I2C Trigger


    //used for protocol Analyzer - SPI Trigger
    public enum SPISequenceOperatorType
    {
        Sequence = 0,
        OR = 1,
    }

    public enum SPIEventType
    {
        MOSI = 0,
        MISO = 1,
    }

    public enum SPIClockPOLType
    {
        /// <summary>
        /// Each int equals the bit in its name, so with CPOL1 and CPHA0 the common SPI mode number
        /// is 1 * 2 + 0 = 2.
        /// </summary>
        CPOL0 = 0,
        CPOL1 = 1,
    }

    public enum SPIClockPHAType
    {
        CPHA0 = 0,
        CPHA1 = 1,
    }

    public enum SPIMatchNOMatchType
    {
        Match = 0,
        NoMatch = 1,
    }

    public enum SPIProtocolType
    {
        SPI = 0,
        uWire = 1,
    }

    [Serializable]
    public struct SPIDataCALL
    {
        public SPIMatchNOMatchType dataMatch;
        public string dataValue;
    }

    /// <summary>
    /// spiData is a reference that copies of the struct share, and no range is enforced on
    /// spiSSnena here.
    /// </summary>
    public struct SPITriggerCALL
    {
        public SPIEventType spiEvent;
        public SPIClockPOLType spiCPOL;
        public SPIClockPHAType spiCPHA;
        public int spiSSnena;
        public SPISequenceOperatorType sequenceOperator;
        public List<SPIDataCALL> spiData;

    }
    //end for protocol Analyzer - SPI Trigger



    //used for protocol Analyzer - RS232 Trigger
    public enum RS232SequenceOperatorType
    {
        Sequence = 0,
        OR = 1,
    }

    public enum RS232EventType
    {
        RxD = 0,
        TxD = 1,
    }

    public enum RS232PolarityType
    {
        Normal = 0,
        Inverted = 1,
    }

    public enum RS232ParityType
    {
        None = 0,
        Dontcare = 1,
        Even = 2,
        Odd = 3,
        Mark = 4,
        Space = 5,
    }

    public enum RS232MatchNOMatchType
    {
        Match = 0,
        NoMatch = 1,
    }

    public enum RS232BaudRateType
    {
        /// <summary>
        /// An identifier cannot start with a digit, so each name carries a leading underscore; the
        /// values are list positions, not rates, so (int)_9600bps is 7, not 9600.
        /// </summary>
        _75bps = 0,
        _150bps = 1,
        _300bps = 2,
        _600bps = 3,
        _1200bps = 4,
        _2400bps = 5,
        _4800bps = 6,
        _9600bps = 7,
        _19200bps = 8,
        _38400bps = 9,
        _57600bps = 10,
        _76800bps = 11,
        _115200bps = 12,
        _128000bps = 13,
        _153600bps = 14
    }

    public enum RS232PacketSizeType
    {
        /// <summary>
        /// Each value is the bit count in its name minus five, so _8bit is 3, and adding 5 to the
        /// int gives the width.
        /// </summary>
        _5bit = 0,
        _6bit = 1,
        _7bit = 2,
        _8bit = 3,
        _9bit = 4,
    }

    [Serializable]
    public struct RS232DataCALL
    {
        public RS232MatchNOMatchType dataMatch;
        public string dataValue;
    }

    /// <summary>
    /// A default instance reads as RxD, Normal polarity, parity None, _75bps and _5bit, since each
    /// of those is 0; rs232Data is null until assigned and is shared by copies.
    /// </summary>
    public struct RS232TriggerCALL
    {
        public RS232EventType rs232Event;
        public RS232PolarityType rs232Polarity;
        public RS232ParityType rs232Parity;
        public RS232BaudRateType rs232BaudRate;
        public RS232PacketSizeType rs232PacketSize;
        public RS232SequenceOperatorType sequenceOperator;
        public List<RS232DataCALL> rs232Data;
    }
    //end for protocol Analyzer - RS232 Trigger


    //used for protocol Analyzer - RS232 Export
    public enum ProtocolAnalyze_Type
    {
        /// <summary>
        /// None is 0, so a field left unset means no protocol; I2C, SPI and RS232 take 1 to 3.
        /// </summary>
        None = 0,
        I2C = 1,
        SPI = 2,
        RS232 = 3,
    }

    public enum ProtocolTransition_Type
    {
        Type0 = 0,
        Type1 = 1,
        Type2 = 2,
        Type3 = 3,
        Type4 = 4,
    }
    //end for protocol Analyzer - RS232 Export

    #region Classes for Trigger

    //used for channel Trigger - type of event
    public enum PodType
    {
        /// <summary>
        /// The values line up with TriggerConditionType, e.g. PodHigh and HighLevel are both 1 and
        /// BothEdges and AllEdge are both 5.
        /// </summary>
        DontCare = 0,
        PodHigh = 1,
        PodLow = 2,
        RisingEdge = 3,
        FallingEdge = 4,
        BothEdges = 5,
    }
    //used for channel Trigger - level condition
    public enum PodLevelCondition
    {
        Equal = 0,
        NotEqual = 1,
        Changed = 2,
    }
    //used for channel Trigger - trigger condition
    public enum PodTriggerCondition
    {
        EdgeORLevel = 0,
        EdgeANDLevel = 1,
        EdgeBEFORELevel = 2,
        EdgeAFTERLevel = 3,
        AlwaysTrigger = 4,
        NeverTrigger = 5,
    }
    //used for channel Trigger - trigger action
    public enum PodTriggerAction
    {
        None = 0,
        Trigger = 1,
        JumpToLevel = 2,
    }

    /// <summary>
    /// The implicit values 0 to 2 match PodLevelCondition, so a cast through int maps
    /// TriggerWhenChanged to Changed.
    /// </summary>
    public enum Setup_LevelCondType
    {
        TriggerWhenEqual,
        TriggerWhenNotEqual,
        TriggerWhenChanged
    }

    /// <summary>
    /// The implicit values 0 to 5 line up with PodTriggerCondition, e.g. EdgeAfterLevel is 3 like
    /// EdgeAFTERLevel and Never is 5 like NeverTrigger.
    /// </summary>
    public enum Setup_TriggerCondType                    
    {                                                   
        EdgeORLevel,                                     
        EdgeANDLevel,                                    
        EdgeBeforeLevel,                                 
        EdgeAfterLevel,                                  
        Always,                                          
        Never
    }
    #endregion

    //used to explore the arranged for the Solution Explorer
    public enum SolutionExplorerCommand
    {
        None,
        SettingsToCurrent,
        SignalDefToCurrent,
        RemoveAcquisition,
    }
}

namespace MelleVex.Instruments.AWG4000.Classes
{
    public enum WaveformTypeEnum
    {
        WaveformStandard = 0,
        WaveformComplex = 1,
        WaveformPredefined = 2
    }

    public enum Functionality
    {
        Arbitrary = 0,
        DDS = 1,
        PatternGenerator = 2
    }

    /// <summary>
    /// Values 0 to 3 match TriggerSource's None, Stop, Start and Event_Marker, but 4 is PatEvent
    /// here and DCTriggerIN there, so a cast of PatEvent to TriggerSource yields DCTriggerIN.
    /// </summary>
    public enum ATXSSEvent
    {
        None = 0,
        Stop = 1,
        Start = 2,
        AWGMarker = 3,
        PatEvent = 4
    }

    public enum ATXSSLine
    {
        /// <summary>
        /// Each value equals the digit in its name, so the int gives the line number directly, from
        /// 0 to 5.
        /// </summary>
        ATXSSLine0 = 0,
        ATXSSLine1 = 1,
        ATXSSLine2 = 2,
        ATXSSLine3 = 3,
        ATXSSLine4 = 4,
        ATXSSLine5 = 5
    }

    public enum ClockSource
    {
        Internal = 0,
        External = 1
    }

    public enum FrequencyInterpolation
    {
        /// <summary>
        /// The values are the multipliers themselves, so a base rate times (int)Frequency4X gives
        /// four times that rate; no member is 0, so a field left unset holds a value outside the
        /// enum.
        /// </summary>
        Frequency1X = 1,
        Frequency2X = 2,
        Frequency4X = 4
    }

    public enum BNCTriggerOutMixedMode
    {
        TriggerOutAWGSource = 0,
        TriggerOutPatternSource = 1
    }

    public enum TriggerMode
    {
        Single = 0,
        Continuous = 1,
        Stepped = 2,
        Burst = 3
    }

    public enum TriggerSource
    {
        None = 0,
        Stop = 1,
        Start = 2,
        Event_Marker = 3,
        DCTriggerIN = 4,
        FPTriggerIN = 5
    }

    public enum SignalType
    {
        /// <summary>
        /// The values 0 to 13 are pinned, and DCLevel at 0 is what a field left unset holds.
        /// </summary>
        DCLevel = 0,
        Sine = 1,
        Cosine = 2,
        Triangle = 3,
        Rectangle = 4,
        Sawtooth = 5,
        IncreaseRamp = 6,
        DecreaseRamp = 7,
        Pulse = 8,
        Sinc = 9,
        Exponential = 10,
        Sweep = 11,
        Formula = 12,
        FromFile = 13
    }

    public enum ParameterType
    {
        /// <summary>
        /// The values run from 0 to 21 without gaps, so a 22-entry array can be indexed by
        /// (int)parameter.
        /// </summary>
        Frequency = 0,
        Amplitude = 1,
        Phase = 2,
        Offset = 3,
        DutyCycle = 4,
        Delay = 5,
        Width = 6,
        PeakPosition = 7,
        LobeWidth = 8,
        VO = 9,
        VInf =10,
        TimeConstant=11,
        StartFrequency = 12,
        StopFrequency=13,
        Formula = 14,
        FileSource=15,
        FileDestination=16,
        FileHeadLines=17,
        Interpolation=18,
        FileCutOverflow = 19,
        DecimalSeparator = 20,
        Cycles = 21
    }    

    public enum FilterType
    {
        /// <summary>
        /// Numbering starts at 1, so a field left unset holds 0, which names no member.
        /// </summary>
        FilterLowpass = 1,
        FilterHighpass = 2,
        FilterBandpass = 3,
        FilterBandstop = 4,
        FilterGeneral = 5
    }

    public enum FilterTopology
    {
        Bessel = 0,
        Butterworth = 1,
        Chebyshev = 2,
        Elliptic = 3,
        InverseChebyshev = 4,
        EquiRipple = 5,
        Kaiser = 6,
        Windowed = 7
    }

    public enum FilterMode
    {
        FIR = 0,
        IIR = 1
    }

    public enum FilterParameterType
    {
        /// <summary>
        /// The values run from 0 to 17 without gaps; the member FilterType at 15 is a parameter
        /// slot, not the FilterType enum declared above.
        /// </summary>
        FilterOrder = 0,
        NumberOfCoefficients = 1,
        LowerCutoffFrequency = 2,
        UpperCutoffFrequency = 3,
        CutoffFrequency = 4,
        StopbandRipple = 5,
        StopbandAttenuation = 6,
        LowerPassbandFrequency = 7,
        UpperPassbandFrequency = 8,
        LowerStopbandFrequency = 9,
        UpperStopbandFrequency = 10,
        LowestPassbandFrequency = 11,
        HighestStopbandFrequency = 12,
        Beta = 13,
        Delta = 14,
        FilterType = 15,
        WindowParameter = 16,
        WindowType = 17
    }

    /// <summary>
    /// None is -1 rather than 0, so a field left unset reads as NoiseUniform, and None only comes
    /// from an explicit assignment.
    /// </summary>
    public enum NoiseType
    {
        NoiseUniform = 0,
        NosieGaussian = 1,
        NoiseWhite = 2,
        None = -1
    }

    /// <summary>
    /// The values are +1 and -1, so multiplying by the int applies the sign: 3 + (int)OperationSubs
    /// * 2 gives 1; a field left unset holds 0, which names neither member.
    /// </summary>
    public enum PairChannelAddSubsOperation
    {
        OperationAdd = 1,
        OperationSubs = -1
    }

    public enum PairChannelMathOperation
    {
        WithChannel = 0,
        WithConstant = 1
    }

    public enum PairChannelDirection
    {
        LinkNone = 0,
        LinkLeft = 1,
        LinkRight = 2
    }

    public enum ModulationType
    {
        Frequency = 0,
        Amplitude = 1,
        Phase = 2
    }

    /// <summary>
    /// TriggerIgnore is -1, so a field left unset reads as TriggerStop, not TriggerIgnore.
    /// </summary>
    public enum TriggerAction
    {
        TriggerIgnore = -1,
        TriggerStop = 0,
        TriggerStart = 1,
    }

    public enum ComponentOperationType
    {
        OperationAdd = 0,
        OperationSub = 1,
        OperationMultiply = 2,
        OperationDivide = 3
    }

    public enum OutputImpedance
    {
        Ohm50 = 0,
        LowImpedance = 1,
        HighImpedance = 2
    }

    public enum InterpolationMode
    {
        Linear = 0,
        Coerce = 1,
        Polinomial = 2
    }

    public enum DecimalSeparator
    {
        /// <summary>
        /// CommaSeparator is 0, so a field left unset picks the comma, not the period.
        /// </summary>
        CommaSeparator = 0,
        PeriodSeparator = 1
    }

    public enum FilterAndNoiseApplication
    {
        /// <summary>
        /// FilterAndNoise and NoiseAndFilter name the same two steps in opposite order as distinct
        /// values, 3 and 4.
        /// </summary>
        None = 0,
        Filter = 1,
        Noise = 2,
        FilterAndNoise = 3,
        NoiseAndFilter = 4
    }

    public enum ChannelStatus
    {
        /// <summary>
        /// The states before normal operation are negative, so status &gt; Stopped holds just for
        /// Ready and Running, and status &lt; Stopped just for Initializing and Demo.
        /// </summary>
        Initializing = -2,
        Demo = -1,
        Stopped = 0,
        Ready = 1,
        Running = 2
    }

    public enum ImportFileType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 names no file type.
        /// </summary>
        TabSeparated = 1,
        CommaSeparated = 2,
        LeCroyOscilloscope = 3
    }

    public enum FileMemoryOverflowCutoff
    {
        CutoffHead = 0,
        CutoffTail = 1
    }

    public enum SensitivityEdge  // Marker
    {
        /// <summary>
        /// Like PairChannelAddSubsOperation, the values are +1 and -1 and can serve as a sign
        /// factor; 0 names no edge.
        /// </summary>
        RisingEdge = 1,
        FallingEdge = -1
    }


    public enum DeviceCommands
    {
        None = 0,
        SetMasterCommand = 1,
        ChangeProjectType = 2,
        ExportProject = 3,
        ImportProject = 4,
        RemoveMaster = 5
    }


    /*-- CH TRIGGER OPERATION  --*/
    public enum ChannelTriggerOperation
    {
        /// <summary>
        /// OperationDISABLED is -1, so a field left unset holds OperationFALSE (0); the gate
        /// operations run from 2 to 7 and OperationTriggerOut is 8.
        /// </summary>
        OperationDISABLED = -1,
        OperationFALSE = 0,
        OperationTRUE = 1,
        OperationAND = 2,
        OperationOR = 3,
        OperationXOR = 4,
        OperationNAND = 5,
        OperationNOR = 6,
        OperationXNOR = 7,
        OperationTriggerOut = 8
    }

    /// <summary>
    /// Being internal, this enum is visible only inside its own assembly.
    /// </summary>
    internal enum AWGErrorCodes
    {
        /// <summary>
        /// The codes group by thousands after the 100 application code, so integer division by 1000
        /// gives the group: 7005 / 1000 = 7 is the modulation block and 2001 / 1000 = 2 is the
        /// device block.
        /// </summary>
        ErrorNone = 0,
        ApplicationError = 100,
        WorkspacePathNull = 1000,
        WorkspaceNameNull = 1001,
        WorkspaceAlreadyExist = 1002,
        WorkspaceDeviceListEmpty = 1003,
        WorkspaceFileNotExist = 1004,
        WorkspaceFileNotValid = 1005,
        WorkspaceSchemaNotExist = 1006,
        ProjectPathEmpty = 1007,
        DeviceMaxNumberReached = 2000,
        DeviceSerialIdNull = 2001,
        DeviceTwinChannelConfigListEmpty = 2002,
        DeviceChannelListEmpty = 2003,
        ChannelMaxNumberReached = 3000,
        ChannelDataNull = 3001,
        ChannelIndexMasterNotValid = 3002,
        WaveformNameNull = 4000,
        WaveformNameAlreadyExist = 4001,
        WaveformIndexAlreadyExist = 4002,
        WaveformNull = 4003,
        WaveformCollectionFileNull = 5000,
        WaveformCollectionListEmpty = 5001,
        WaveformCollectionFileNotExist = 5002,
        WaveformCollectionFileNotValid = 5003,
        WaveformCollectionSegmentNameNull = 5004,
        WaveformCollectionComponentNameNull = 5005,
        WaveformSequenceFileNotValid = 6000,
        WaveformSequenceListEmpty = 6001,
        WaveformSequenceIndexNull = 6002,
        WaveformSequenceWaveformNameNull = 6003,
        WaveformModulationFileNull = 7000,
        WaveformModulationItemNotFound = 7001,
        WaveformModulationItemNotRemoved = 7002,
        WaveformModulationFileNotExist = 7003,
        WaveformModulationFileNotValid = 7004,
        WaveformModulationNotEnoughMemory = 7005,
        WaveformModulationNotEnoughPoint = 7006,
        WaveformAplitudeFileNull = 8000,
        WaveformAmpliudeFileNotExist = 8001
    }

    /*-- ERROR CODES  --*/
    public static class ErrorCodes
    {
        /// <summary>
        /// The RES_ values 0 to 2 stay apart from the E_ codes, which start at 1000.
        /// </summary>
        public const int RES_SUCCESS = 0x0000; 

        public const int RES_SYSTEM = 0x0001; 

        public const int RES_APPLICATION = 0x0002;
        
        
        // - System error codes
        public const int E_GENERIC_EXCEPTION_ERROR = 0x03E8;

        /// <summary>
        /// 0x03E9 is 1001, next to 0x03E8 (1000); the groups below start at 0x07D0 (2000), 0x0BB9
        /// (3001), 0x0FA1 (4001) and 0x1388 (5000), each adding 1 per entry.
        /// </summary>
        public const int E_GENERIC_APPLICATION_ERROR = 0x03E9;

        
        
        // - Application error codes
        #region "File"
        
        //Errore: path o file null
        public const int E_PATH_OR_FILE_NULL = 0x07D0;

        //Errore: file gia esistente
        public const int E_FILE_ALREADY_EXIST = 0x07D1;

        //Errore: file inesistente
        public const int E_FILE_NOT_EXIST = 0x07D2;
        
        //Errore: file non valido
        public const int E_FILE_NOT_VALID = 0x07D3;
        
        #endregion
        
        
        #region "Name"
        
        //Errore: nome null
        public const int E_NAME_NULL = 0x0BB9;

        //Errore: nome non valido
        public const int E_NAME_NOT_VALID = 0x0BBA;

        //Errore: nome gia esistente
        public const int E_NAME_ALREADY_EXIST = 0x0BBB;
        
        #endregion

        
        #region "Item"
        
        //Errore: elemento non trovato
        public const int E_ITEM_NOT_FOUND = 0x0FA1;

        //Errore: elemento non rimosso
        public const int E_ITEM_NOT_REMOVED = 0x0FA2;

        //Errore: lista elementi vuota
        public const int E_ITEM_LIST_NULL = 0x0FA3;

        //Errore: massimo numero di elementi
        public const int E_ITEM_MAX_REACHED = 0x0FA4;

        #endregion


        #region "Parameter"
        
        //Errore: valore null
        public const int E_VALUE_NULL = 0x1388;

        //Errore: valore fuori range
        public const int E_VALUE_OUT_OF_BOUND = 0x1389;

        //Errore: parametro non valido
        public const int E_PARAMETER_NOT_VALID = 0x138A;
        #endregion

    }    

    /*-- ERROR SOURCES AND CODES SET BY THE WAVEFORM CLASSES  --*/
    public static class AT_CONST
    {
        // Error sources: CLEAR (0) is "no error".
        public const int AT_ERR_SOURCE_CLEAR = 0;
        /// <summary>
        /// A source is paired with one of the codes below, and both use 0 for the clear state, so a
        /// clear pair is 0 and 0.
        /// </summary>
        public const int AT_ERR_SOURCE_DVC = 1;
        public const int AT_ERR_SOURCE_LOCAL = 2;

        /// <summary>
        /// The codes 1 to 6 carry no source of their own, so the source has to be read separately
        /// to know where an error came from.
        /// </summary>
        public const int AT_ERR_CODE_CLEAR = 0;
        public const int AT_ERR_COMPONENT_FILE_LOAD = 1;
        public const int AT_ERR_FILE_COMPONENT_NOT_FOUND = 2;
        public const int AT_ERR_MEMORY_ALLOCATE = 3;
        public const int AT_ERR_MODULATION_SIZE = 4;
        public const int AT_ERR_PARSE_ERROR = 5;
        public const int AT_ERR_XML_WAVEPARAM = 6;
    }

    /// <summary>
    /// Indexes of the marker images in the waveform editor's image list.
    /// </summary>
    public enum ToolstripImageType
    {
        /// <summary>
        /// These are image-list positions with a gap, 8 then 11, so they are no count, and
        /// positions between them are not named here.
        /// </summary>
        imgDuplicateLines = 8,
        imgOugoingLinesRight = 11
    }
}
