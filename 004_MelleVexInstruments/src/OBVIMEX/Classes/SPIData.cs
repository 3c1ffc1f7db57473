/*
 * Serializable pair of a match/no-match choice and a data value string; SPITrigger keeps a list of
 * these as its trigger data.
 */
using System;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable()]
    class SPIData
    {
        #region Private members

        SPIMatchNOMatchType dataMatch;
        string dataValue;

        #endregion

        #region Properties

        public SPIMatchNOMatchType DataMatch
        {
            get { return dataMatch; }
            set { dataMatch = value; }
        }

        public String DataValue
        {
            get { return dataValue; }
            set { dataValue = value; }
        }
        #endregion
    }
}
