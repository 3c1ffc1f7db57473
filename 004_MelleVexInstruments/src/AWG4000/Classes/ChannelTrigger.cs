/*
 * Holds the trigger settings of one AWG4000 channel: how an incoming trigger is handled (action,
 * source and edge) and which sources and edge apply on the output side, where several output
 * sources can be listed at once.
 */
using System.Collections.Generic;


namespace MelleVex.Instruments.AWG4000.Classes
{
    internal class ChannelTrigger
    {
        private TriggerAction inAction;
        private TriggerSource inSource;
        private SensitivityEdge inSlope;
        private List<TriggerSource> outSource;
        private SensitivityEdge outSlope;
        
        public ChannelTrigger()
        {
            // A new instance has no input source and the ignore action, so input triggering stays
            // off until both are set; both edges start as rising.
            inSource = TriggerSource.None;
            inAction = TriggerAction.TriggerIgnore;
            inSlope = SensitivityEdge.RisingEdge;
            outSource = new List<TriggerSource>();
            outSlope = SensitivityEdge.RisingEdge;
        }
        
        internal TriggerAction InAction
        {
            get { return inAction; }
            set { inAction = value; }
        }
        
        internal TriggerSource InSource
        {
            get { return inSource; }
            set { inSource = value; }
        }

        internal SensitivityEdge InSlope
        {
            get { return inSlope; }
            set { inSlope = value; }
        }
        
        /// <summary>
        /// The setter stores the caller's list itself and accepts null, so the empty list from the
        /// constructor is only a default.
        /// </summary>
        internal List<TriggerSource> OutSource
        {
            get { return outSource; }
            set { outSource = value; }
        }

        internal SensitivityEdge OutSlope
        {
            get { return outSlope; }
            set { outSlope = value; }
        }
    }
}
