/*
 * Serializable settings that describe an RS-232 trigger condition: the watched line event,
 * polarity, parity, baud rate, packet size, a match or no-match mode, a sequence operator and a
 * list of data values. RS232Data pairs one string value with its own match or no-match flag. Both
 * classes only store values, and nothing here checks them against one another.
 */
using System;
using System.Collections.Generic;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Marked Serializable so binary serialization can include these objects; RS232Data carries the
    /// attribute too, because every object in a serialized graph must.
    /// </summary>
    [Serializable]
    class RS232Trigger
    {
         #region Attribute
        private RS232SequenceOperatorType   sequenceOperator;
        private List<RS232Data>             rs232Data;
        private RS232EventType              rs232Event;
        private RS232PolarityType           rs232Polarity;
        private RS232ParityType             rs232Parity;
        private RS232BaudRateType           rs232BaudRate;
        private RS232PacketSizeType         rs232PacketSize;
        private RS232MatchNOMatchType       rs232MatchNOMatch;
        #endregion Attribute
        #region Constructor

        /// <summary>
        /// Defaults are the receive-line event, normal polarity, parity ignored, 9600 bps, 8-bit
        /// packets, Match mode and no data list. SequenceOperator is not assigned here and keeps
        /// its enum's default value.
        /// </summary>
        public RS232Trigger()
        {
            rs232Event      = RS232EventType.RxD;
            rs232Polarity   = RS232PolarityType.Normal;
            rs232Parity     = RS232ParityType.Dontcare;
            rs232BaudRate   = RS232BaudRateType._9600bps;
            rs232PacketSize = RS232PacketSizeType._8bit;
            rs232MatchNOMatch = RS232MatchNOMatchType.Match;
            rs232Data       = null;
        }
        #endregion Constructor
        #region Property

        public RS232EventType Rs232Event
        {
            get { return rs232Event; }
            set { rs232Event = value; }
        }

        public RS232PolarityType  Rs232Polarity  
        {
            get { return rs232Polarity; }
            set { rs232Polarity = value; }
        }

        public RS232ParityType Rs232Parity
        {
            get { return rs232Parity; }
            set { rs232Parity = value; }
        }

        public RS232MatchNOMatchType  Rs232MatchNOMatch
        {
            get { return rs232MatchNOMatch; }
            set { rs232MatchNOMatch = value; }
        }

        public RS232PacketSizeType Rs232PacketSize
        {
            get { return rs232PacketSize; }
            set { rs232PacketSize = value; }
        }

        public RS232BaudRateType Rs232BaudRate
        {
            get { return rs232BaudRate; }
            set { rs232BaudRate = value; }
        }

        public RS232SequenceOperatorType SequenceOperator
        {
            get { return sequenceOperator; }
            set { sequenceOperator = value; }
        }

        /// <summary>
        /// Null after construction; callers must create the list before they add entries.
        /// </summary>
        internal List<RS232Data> Rs232TriggerData
        {
            get { return rs232Data; }
            set { rs232Data = value; }
        }
        #endregion Property
    }

    [Serializable]
    class RS232Data
    {
        /// <summary>
        /// Match flag for this one value, separate from the trigger-wide Rs232MatchNOMatch setting.
        /// </summary>
        private RS232MatchNOMatchType dataMatch;
        private String                dataValue;

        public RS232MatchNOMatchType  DataMatch
        {
            get { return dataMatch; }
            set { dataMatch = value; }
        }

        public String  DataValue
        {
            get { return dataValue; }
            set { dataValue = value; }
        }
    }
}
