/*
 * Pairs an ATXSSLine with an ATXSSEvent through two read-write properties. The empty constructor
 * leaves both null until callers assign them.
 */
namespace MelleVex.Instruments.AWG4000.Classes
{
    internal class ChannelEventSignal
    {
        #region Classvariables

        private ATXSSLine communicationLine;
        private ATXSSEvent handledSignal;
        #endregion

        #region properties
        /// <summary>
        /// Both setters store whatever they are given, null included, with no check.
        /// </summary>
        internal ATXSSLine ATXSSEventLine
        {
            get { return communicationLine; }
            set { communicationLine = value; }
        }
        internal ATXSSEvent HandledSignal
        {
            get { return handledSignal; }
            set { handledSignal = value; }
        }

        #endregion


        public ChannelEventSignal()
        {            
        }
    }
}
