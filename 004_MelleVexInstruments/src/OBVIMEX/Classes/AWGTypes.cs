 /*
  * Declares plain structs and enums: sample windows, analog trigger timing, acquisition states,
  * trigger actions, channel and bus kinds, clock-strobe logic operations, compare modes and a
  * serializable data-view record. None of them carries behaviour.
  */
 using System;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    public struct AcqStructType
    {
        public int BeginSamples;
        public int EndSamples;
    }

    public struct AnalogParamType
    {
        public double AnalogTriggerTime;
        public double AnalogSampleInterval;
        public int AnalogSamples;
    }

    public enum AcquisitionState
    {
        WaitingForTriggerLevel = 0,
        WaitingForSerialTrigger,
        WaitingForExtTrigger,
        FillingMemories,
        DataReady
    }

    /// <summary>
    /// None is 0 and Trigger is 1, so JumpToLevelN has the value N + 2: JumpToLevel0 is 2 and
    /// JumpToLevel31 is 33.
    /// </summary>
    public enum ActionType
    {
        None = 0,
        Trigger,
        JumpToLevel0,
        JumpToLevel1,
        JumpToLevel2,
        JumpToLevel3,
        JumpToLevel4,
        JumpToLevel5,
        JumpToLevel6,
        JumpToLevel7,
        JumpToLevel8,
        JumpToLevel9,
        JumpToLevel10,
        JumpToLevel11,
        JumpToLevel12,
        JumpToLevel13,
        JumpToLevel14,
        JumpToLevel15,
        JumpToLevel16,
        JumpToLevel17,
        JumpToLevel18,
        JumpToLevel19,
        JumpToLevel20,
        JumpToLevel21,
        JumpToLevel22,
        JumpToLevel23,
        JumpToLevel24,
        JumpToLevel25,
        JumpToLevel26,
        JumpToLevel27,
        JumpToLevel28,
        JumpToLevel29,
        JumpToLevel30,
        JumpToLevel31
        
    }

    public enum OBVIMEXChannelType
    {
        None = 0,
        Digital_NormalFreq,
        Analog,
        Digital_HighSpeed
    }

    public enum OBVIMEXBusType
    {
        Bus = 0,
        Single,
        I2C,
        Multiple
    }

    public enum OBVIMEXBusDisplayMode_type
    {
        Normal = 0,
        Data
    }

    public enum OBVIMEXRowState
    {
        Collapsed = 0,
        Expandend
    }

    /// <summary>
    /// The values run from 0 to 9 in declaration order, from NOP at 0 to FORCE_1 at 9.
    /// </summary>
    public enum ClockStrobeOpType
    {
        NOP = 0,
        OR,
        AND,
        XOR,
        FORCE_0,
        NOT,
        NOR,
        NAND,
        XNOR,
        FORCE_1
    }

    public enum Compare_type
    {
        Equal = 0,
        NotEqual = 1,
        Greater = 2,
        Smaller = 3,
        HiZ = 4
    }

    [Serializable]
    public enum CompatibilityProperty_type
    {
        AllHiZ = 0,
        NoHiZ = 1,
        Equivalent = 2,
        NoEditable = 3
    }

    public enum DigitalValue_type
    {
        Zero = 0,
        One,
        HiZ,
        Rise,
        Fall,
        Change
    }

    [Serializable]
    public struct DataViewPropertySaveType
    {
        #region Public data
        public bool Enable;
        public bool Representation;
        /// <summary>
        /// An array is a reference, so copying this struct copies only the reference, and both
        /// copies share one array.
        /// </summary>
        public int[] PositionArray;
        public int MasterIndex;
        public byte Method;
        #endregion Public data
    }
}
