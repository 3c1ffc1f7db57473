 /*
  * A serializable record of one trigger condition: the action, how the level is compared, a level
  * to jump to, the per-pod status list and how edge and level combine. The constructor starts each
  * condition with no action, an Equal level comparison, an empty pod list and EdgeANDLevel, while
  * LevelJump keeps its default of 0.
  */
 using System;
using System.Collections.Generic;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable]
    public class Condition
    {
        #region Construction
        public Condition()
        {
            this.action = PodTriggerAction.None;
            this.levelCondition = PodLevelCondition.Equal;
            this.podStatus = new List<PodType>();
            this.triggerCondition = PodTriggerCondition.EdgeANDLevel;
        }
        #endregion Construction

        #region Private Data
        private PodTriggerAction action;
        private PodLevelCondition levelCondition;
        private int levelJump;
        private List<PodType> podStatus;
        private PodTriggerCondition triggerCondition;
        #endregion Private Data
       

        #region Public Properties
        public PodTriggerAction Action
        {
            get
            {
                return action;
            }
            set 
            {
                action = value; 
            }
        }
        public PodTriggerCondition TriggerCondition
        {
            get
            {
                return triggerCondition;
            }
            set
            {
                triggerCondition = value;
            }
        }
        public PodLevelCondition LevelCondition
        {
            get
            {
                return levelCondition;
            }
            set
            {
                levelCondition = value;
            }
        }
        public int LevelJump
        {
            get
            {
                return levelJump;
            }
            set
            {
                levelJump = value;
            }
        }
        /// <summary>
        /// The getter hands out the live list, so adding to it changes this condition; the setter
        /// replaces the list with whatever it is given.
        /// </summary>
        public List<PodType> PodStatus
        {
            get
            {
                return podStatus;
            }
            set
            {
                podStatus = value;
            }
        }     
        #endregion Public Properties

    }

}
