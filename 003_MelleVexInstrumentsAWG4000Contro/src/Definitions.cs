using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// Error sources as int constants, for code that compares ATError.ErrorSource directly.
    /// The values match the ErrorSource enum and ErrorCodes.RES_*.
    /// </summary>
    public static class ErrorSrc
    {
        public const int ERROR_SOURCE_NONE = 0;
        public const int ERROR_SOURCE_SYSTEM = 1;
        public const int ERROR_SOURCE_APPLICATION = 2;
        public const int ERROR_SOURCE_MANAGER = 3;
    }

    /// <summary>
    /// The no-error values that ATError starts from, and the source that raises the notify flag.
    /// </summary>
    public static class ATErrorClasses
    {
        public enum ErrorException
        {
            noError = 0,
            internalError = -1
        }

        public enum NoErrorCodes
        {
            noErrorsOccured = 0
        }
    }

    /// <summary>
    /// Who raised an error: the driver (System), a parameter check (Application) or the state
    /// of the instrument (Manager). ErrorSourceNone (0) means no error.
    /// </summary>
    public enum ErrorSource
    {
        ErrorSourceNone = 0,
        ErrorSourceSystem = 1,
        ErrorSourceApplication = 2,
        ErrorSourceManager = 3
    }

    /// <summary>
    /// Parameter errors of the DAC registers. They follow the 4000 group of ErrorCodes.
    /// </summary>
    public enum ErrorCode
    {
        INTERPOLATION_FACTOR = 5000,
        INTERPOLATION_MODE,
        DATA_FORMAT,
        DATA_TIME_MARGIN,
        SYNCI_RATIO,
        SYNCI_TIME_MARGIN,
        SYNCI_DELAY,
        CLOCK_STATE,
        AGS_GAIN,
        PLL_BAND_SELECT,
        PLL_BIAS,
        PLL_DIVIDE_RATIO,
        VCO_PLL_DIVIDER,
        VCO_CONTROL,
        IDAC_GAIN_ADJUSTMENT,
        QDAC_GAIN_ADJUSTMENT,
        AUX_DAC_1,
        AUX_DAC_2
    }

    /// <summary>
    /// The two DAC chips: DAC0 (chip A, address prefix 0x44) drives the left pair, DAC1 (chip B,
    /// 0x45) the right pair.
    /// </summary>
    public enum DACType
    {
        DAC0 = 0,
        DAC1
    }

    public enum InstrumentType
    {
        None = 0,
        TwoChannels,
        FourChannels,
        AWG4011,
        AWG2004,
        AWG2006,
        AWG2008HD
    }

    public enum Functionality
    {
        ARB = 0,
        DDS = 1,
        PatternGen = 2
    }

    /// <summary>
    /// Frequency1X must stay the default value (0).
    /// </summary>
    public enum FrequencyInterpolation
    {
        Frequency1X = 0,
        Frequency2X,
        Frequency4X
    }

    /// <summary>
    /// What a modulation law changes: the frequency (Hz), the amplitude (0...1) or the phase
    /// (degrees) of the output.
    /// </summary>
    public enum ModulationType
    {
        Frequency = 0,
        Amplitude,
        Phase
    }

    public enum PairChannelType
    {
        PairLeft = 0,
        PairRight
    }

    public enum PairChannelDirection
    {
        LinkNone = 0,
        LinkLeft,
        LinkRight
    }

    public enum PairChannelMathOperation
    {
        WithParameter = 0,
        WithConstant
    }

    public enum PairChannelAddSubsOperation
    {
        OperationAdd = 1,
        OperationSubs = -1
    }

    /// <summary>
    /// Busy is the generating status.
    /// </summary>
    public enum ChannelStatus
    {
        Ready = 0,
        Busy = 1
    }

    public enum PLLStatus
    {
        NotLocked = 0,
        Locked
    }

    public enum ClockSource
    {
        Internal = 0,
        External
    }

    public enum OutputImpedance
    {
        Ohm50 = 0,
        LowZ,
        HiZ
    }

    public enum TriggerMode
    {
        Continuous = 0,
        Auto,
        TrigOnNReps
    }

    /// <summary>
    /// TransferWithoutDataValidation only writes; the other modes read the download back and
    /// compare it.
    /// </summary>
    public enum TransferMode
    {
        TransferWithoutDataValidation = 0,
        HardwareDownload,
        Partial
    }

    /// <summary>
    /// Selection written to a pattern pod: Requested_Status drives the strobed vector on the pod
    /// outputs, Programmed_Status puts them in high impedance.
    /// </summary>
    public enum Pattern_SelectionRegisterType
    {
        Requested_Status = 0,
        Programmed_Status = 1
    }

    public enum TriggerSource
    {
        Time = 0,
        Stop = 1,
        Vect,
        BNC,
        fy,
        ExternalDCTrigger,
        TriggerOut_Event
    }

    public enum TriggerAction
    {
        NoTrigger = 0,
        StartOnTrigger,
        Stop,
        SetReload
    }

    public enum SensitivityEdge
    {
        RisingEdge = 0,
        Negative
    }

    /// <summary>
    /// The order is the position in the condition combo boxes.
    /// </summary>
    public enum ConditionType
    {
        DontCare = 0,
        High,
        Low,
        Rising,
        Falling,
        Both
    }

    public enum ChannelOutLogicOperation
    {
        And = 0
    }

    /// <summary>
    /// One waveform, in volts.
    /// </summary>
    public struct WaveformStruct
    {
        public double[] Sample;
    }

    /// <summary>
    /// One step of a generation sequence: a loaded waveform (0-based) and how often it plays.
    /// </summary>
    public struct GenerationSequenceStruct
    {
        public uint WaveformIndex;
        public ulong Repetitions;
    }
}
