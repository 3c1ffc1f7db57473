/*
 * A serializable holder for a device's acquisition settings: master indices, external device and
 * clock data, four clock definitions, a list of trigger levels, protocol trigger definitions,
 * delays and pretriggers. The constructor assigns every reference field, so none is null after
 * construction, and sets the defaults. Each property reads or replaces its field without
 * validation. The collection properties hand out the stored List and array themselves, so changes
 * made through them alter this object.
 */
using System;
using System.Collections.Generic;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Binary serialization of this class also serializes every field, so each field's type must be
    /// serializable as well.
    /// </summary>
    [Serializable]
    public class Settings
    {
        private Byte LAMasterIndex;
        private Byte currentLAMasterIdx;
        private Boolean extDeviceIsMaster;
        private String externalDeviceConnected;
        private float extClockFrequency;
        private StateClock[] clockDef;
        /// <summary>
        /// method, normalFDF and extDevice are not set by the constructor and start at their zero
        /// values.
        /// </summary>
        private Byte method;
        private UInt32 normalFDF;
        private UInt64 delayHS;
        private UInt64 pretrigger;
        private UInt64 pretriggerHS;

        /// <summary>
        /// Level List.
        /// </summary>
        private List<TriggerLevel> levelList;

        /// <summary>
        /// I2c Trigger Definition.
        /// </summary>
        private I2CTrigger i2ctrigger;

        /// <summary>
        /// Spi Trigger Definition.
        /// </summary>
        private SPITrigger spitrigger;

        /// <summary>
        /// RS232 Trigger Definition.
        /// </summary>
        private RS232Trigger rs232trigger;

        /// <summary>
        /// External device type.
        /// </summary>
        private ExtDeviceType extDevice;

        /// <summary>
        /// Device funcionality.
        /// </summary>
        private FuncType functionality;


        public Settings()
        {
            this.LAMasterIndex = 0;
            this.currentLAMasterIdx = 0;
            this.externalDeviceConnected = "";
            this.extDeviceIsMaster = false;
            this.levelList = new List<TriggerLevel>();

            // Exactly four clock definitions are created, each a new StateClock. The ClockDef
            // setter does not enforce that length.
            this.clockDef = new StateClock[4];
            for (int i = 0; i < 4; i++)
            {
                this.clockDef[i] = new StateClock();
            }

            this.extClockFrequency = 1000000f;

            // The single default level pairs condition A, set to Trigger with AlwaysTrigger, with
            // condition B, set to None with EdgeANDLevel. Both conditions use Equal level checks.
            TriggerLevel level = new TriggerLevel();
            level.ConditionA.Action = PodTriggerAction.Trigger;
            level.ConditionB.Action = PodTriggerAction.None;
            level.ConditionA.TriggerCondition = PodTriggerCondition.AlwaysTrigger;
            level.ConditionB.TriggerCondition = PodTriggerCondition.EdgeANDLevel;
            level.ConditionA.LevelCondition = PodLevelCondition.Equal;
            level.ConditionB.LevelCondition = PodLevelCondition.Equal;

            // Each condition gets 36 pod entries, all DontCare, appended to its PodStatus list.
            for (int i = 0; i < 36; i++)
            {
                level.ConditionA.PodStatus.Add(PodType.DontCare);
                level.ConditionB.PodStatus.Add(PodType.DontCare);
            }

            this.levelList.Add(level);
            // The defaults are delayHS 1, pretrigger 1, pretriggerHS 10 and Logic functionality.
            // The three protocol triggers start as new objects.
            this.delayHS = 1;
            this.pretrigger = 1;
            this.pretriggerHS = 10;
            this.i2ctrigger = new I2CTrigger();
            this.spitrigger = new SPITrigger();
            this.rs232trigger = new RS232Trigger();
            this.functionality = FuncType.Logic;
        }

        internal SPITrigger Spitrigger
        {
            get { return spitrigger; }
            set { spitrigger = value; }
        }

        internal RS232Trigger Rs232trigger
        {
            get { return rs232trigger; }
            set { rs232trigger = value; }
        }

        /// <summary>
        /// LAMasterIDX and CurrentLAMasterIdx are backed by separate fields. Both start at 0, and
        /// nothing here keeps them in step.
        /// </summary>
        public Byte LAMasterIDX
        {
            set { this.LAMasterIndex = value; }
            get { return this.LAMasterIndex; }
        }
        public Byte CurrentLAMasterIdx
        {
            set { this.currentLAMasterIdx = value; }
            get { return this.currentLAMasterIdx; }
        }
        public String ExternalDeviceConnected
        {
            set { this.externalDeviceConnected = value; }
            get { return this.externalDeviceConnected; }
        }
        public Boolean ExtDeviceIsMaster
        {
            set { this.extDeviceIsMaster = value; }
            get { return this.extDeviceIsMaster; }
        }

        public Byte Method
        {
            set { this.method = value; }
            get { return this.method; }
        }

        public UInt64 Pretrigger
        {
            set { this.pretrigger = value; }
            get { return this.pretrigger; }
        }

        public float ExtClockFrequency
        {
            set { this.extClockFrequency = value; }
            get { return this.extClockFrequency; }
        }

        public StateClock[] ClockDef
        {
            set { this.clockDef = value; }
            get { return this.clockDef; }
        }

        public UInt64 DelayHS
        {
            set { this.delayHS = value; }
            get { return this.delayHS; }
        }

        public UInt64 PretriggerHS
        {
            set { this.pretriggerHS = value; }
            get { return this.pretriggerHS; }
        }

        /// <summary>
        /// The setter accepts any list, including null, and replaces the default level built in the
        /// constructor.
        /// </summary>
        public List<TriggerLevel> LevelList
        {
            set { this.levelList = value; }
            get { return this.levelList; }
        }

        public UInt32 NormalFDF
        {
            set { this.normalFDF = value; }
            get { return this.normalFDF; }
        }

        internal I2CTrigger I2CTriggerDef
        {
            get { return i2ctrigger; }
            set { i2ctrigger = value; }
        }

        public FuncType Functionality
        {
            set { this.functionality = value; }
            get { return this.functionality; }
        }

        public ExtDeviceType ExtDevice
        {
            set { this.extDevice = value; }
            get { return this.extDevice; }
        }
    }
}
