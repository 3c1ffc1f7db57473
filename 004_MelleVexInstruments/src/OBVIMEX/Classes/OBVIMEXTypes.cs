using System;
using System.Runtime.InteropServices;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// One sequencer instruction, as the editor keeps it and as an array of them is passed to the
    /// driver by PATTERN_GENERATOR_LOAD_BLOCK (sequential layout, the file name as a char*).
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SEQInstructionCodeType
    {
        public SequencerOpcodeType Opcode;
        public SequencerLoopType LoopMode;
        public UInt32 Repetitions;
        public UInt32 VectorNumber;
        public UInt32 EventMask;
        public UInt16 LoopRepetitions;
        public UInt16 BlockAddress;
        public UInt16 InputEvent;
        [MarshalAs(UnmanagedType.LPStr)]
        public string FileName;
    }

    /// <summary>
    /// Sample values of a pattern signal: a value of 2 or more is HiZ.
    /// </summary>
    public enum ValueSamples_type
    {
        Zero = 0,
        HiZ = 2
    }

    /// <summary>
    /// Columns of the pattern settings channel table, in the designer's order.
    /// </summary>
    public enum ChannelColumns
    {
        Image = 0,
        Pod,
        TriggerCondition,
        Signal_Name
    }

    /// <summary>
    /// One trigger level: the two conditions A and B that are checked at that level.
    /// </summary>
    [Serializable]
    public class TriggerLevel
    {
        private Condition conditionA;
        private Condition conditionB;

        public TriggerLevel()
        {
            this.conditionA = new Condition();
            this.conditionB = new Condition();
        }

        public Condition ConditionA
        {
            get { return conditionA; }
            set { conditionA = value; }
        }

        public Condition ConditionB
        {
            get { return conditionB; }
            set { conditionB = value; }
        }
    }

    /// <summary>
    /// State clock definition of one bank: the clock channel and its status byte.
    /// </summary>
    [Serializable]
    public class StateClock
    {
        private StateClockChannel channel;
        private byte status;

        public StateClockChannel Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public byte Status
        {
            get { return status; }
            set { status = value; }
        }
    }

    /// <summary>
    /// A saved acquisition of the project: its folder name and description.
    /// </summary>
    public class Acquisition
    {
        private string acquisitionName;
        private string description;

        public string AcquisitionName
        {
            get { return acquisitionName; }
            set { acquisitionName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }

    /// <summary>
    /// Display properties of an analog channel: its vertical range, autoscale and scroll bar.
    /// </summary>
    [Serializable]
    class AnalogSignals_Class
    {
        private double min;
        private double max;
        private int channelNumber;
        private bool autoscaleEn;
        private int analogScrollbarPosition;
        private int analogScrollbarMin;
        private int analogScrollbarMax;

        public double Min
        {
            get { return min; }
            set { min = value; }
        }

        public double Max
        {
            get { return max; }
            set { max = value; }
        }

        public int ChannelNumber
        {
            get { return channelNumber; }
            set { channelNumber = value; }
        }

        public bool AutoscaleEn
        {
            get { return autoscaleEn; }
            set { autoscaleEn = value; }
        }

        public int AnalogScrollbarPosition
        {
            get { return analogScrollbarPosition; }
            set { analogScrollbarPosition = value; }
        }

        public int AnalogScrollbarMin
        {
            get { return analogScrollbarMin; }
            set { analogScrollbarMin = value; }
        }

        public int AnalogScrollbarMax
        {
            get { return analogScrollbarMax; }
            set { analogScrollbarMax = value; }
        }
    }

    /// <summary>
    /// The value written to the selected samples of a bus.
    /// </summary>
    class EditingValue_Class
    {
        private UInt64 value;

        public UInt64 Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }

    /// <summary>
    /// Marker list item handed to the data view for synchronisation.
    /// </summary>
    [Serializable]
    class MarkersSegment_class
    {
    }
}
