/*
 * Serializable holder for SPI trigger settings: protocol, event, clock polarity and phase, match
 * mode, sequence operator, an enabled-line value and a list of SPIData entries. The SPI analyzer
 * reads values of the same names, SpiCPOL, SpiCPHA and SPISSnEnabled, through the project settings
 * and uses the last as a bit mask of enabled MOSI lines.
 */
using System;
using System.Collections.Generic;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable()]
    class SPITrigger
    {
        #region Private fields
        SPISequenceOperatorType sequenceOperator;
        List<SPIData> spiData;
        /// <summary>
        /// Stored as an int rather than a flag so it can hold one enable bit per line.
        /// </summary>
        int SSnEnabled;
        SPIEventType spiEvent;
        SPIClockPOLType spiCPOL;
        SPIClockPHAType spiCPHA;
        SPIMatchNOMatchType spiMatchNOMatch;
        SPIProtocolType spiProtocol;


        #endregion
        #region Constructor

        /// <summary>
        /// Sets defaults for every setting except the sequence operator and SSnEnabled, which keep
        /// their type defaults; the data list starts null, so readers of SpiTriggerData must expect
        /// null.
        /// </summary>
        public SPITrigger()
        {
            spiProtocol = SPIProtocolType.SPI;
            spiEvent = SPIEventType.MOSI;
            spiCPOL = SPIClockPOLType.CPOL0;
            spiCPHA = SPIClockPHAType.CPHA0;
            spiMatchNOMatch = SPIMatchNOMatchType.Match;
            spiData = null;
        }

        #endregion

        #region Properties
        public SPIEventType SpiEvent
        {
            get { return spiEvent; }
            set { spiEvent = value; }
        }

        public SPIProtocolType SpiProtocol
        {
            get { return spiProtocol; }
            set { spiProtocol = value; }
        }

        public SPIClockPOLType SpiCPOL
        {
            get { return spiCPOL; }
            set { spiCPOL = value; }
        }

        public SPIMatchNOMatchType SpiMatchNOMatch
        {
            get { return spiMatchNOMatch; }
            set { spiMatchNOMatch = value; }
        }

        public SPIClockPHAType SpiCPHA
        {
            get { return spiCPHA; }
            set { spiCPHA = value; }
        }

        public int SPISSnEnabled
        {
            get { return SSnEnabled; }
            set { SSnEnabled = value; }
        }

        public SPISequenceOperatorType SequenceOperator
        {
            get { return sequenceOperator; }
            set { sequenceOperator = value; }
        }

        internal List<SPIData> SpiTriggerData
        {
            get { return spiData; }
            set { spiData = value; }
        }

        #endregion
    }
}
