/*
 * Holds one pattern configuration as a serializable set of fields, each exposed through a plain
 * get/set property with no checks. The constructor gives most fields starting values: the
 * trigger-condition slots, trigger and level conditions, vector clock, output and memory modes,
 * clock generator frequency and duty cycle, division, and the trigger-in and trigger-out choices.
 * Fields the constructor skips keep their type's default: zero, false, or the enum value 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Control;
using TriggerSource = MelleVex.Instruments.AWG4000.Control.TriggerSource;
using TriggerAction = MelleVex.Instruments.AWG4000.Control.TriggerAction;
using SensitivityEdge = MelleVex.Instruments.AWG4000.Control.SensitivityEdge;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// [Serializable] makes runtime serialization write the private fields, not the properties, so
    /// renaming, removing or retyping a field changes the stored form and can break reading data
    /// written earlier.
    /// </summary>
    [Serializable]
	public class PatternSettings
	{
		//Common settings
		private List<TriggerSource> trgOutSourceList;
        /// <summary>
        /// Specifies the list of trigger sources enabled for the ouput of the current channel
        /// </summary>
        public List<TriggerSource> TrgOutSourceList {
            // Returns the same List instance the object holds, so callers that Add to it change
            // this settings object; the setter stores whatever reference it is given, null
            // included.
            get { return trgOutSourceList; }
            set { trgOutSourceList = value; }
        }

		//Vector settings
        private TriggerConditionType[] triggerConditionArray;
        /// <summary>
        /// The constructor sets these to EdgeORLevel, TriggerWhenChanged and NOP; no setter
        /// validates, so any enum value, defined or not, can be stored.
        /// </summary>
        private Setup_TriggerCondType triggerCond;
        private Setup_LevelCondType levelCond;
        private ClockStrobeOpType clockStrobe;
		private Pattern_SelectionRegisterType vectorClock;
		private Pattern_SelectionRegisterType writeMemoryMode;
		private Pattern_SelectionRegisterType outputMode;
		/// <summary>
		/// outputSerialType, vectorUpdateMode and strobeHiZ are not set by the constructor, so a
		/// new instance holds the enum value 0 in each.
		/// </summary>
		private Pattern_SelectionRegisterType outputSerialType;
		private Pattern_SelectionRegisterType vectorUpdateMode;
		private Pattern_SelectionRegisterType strobeHiZ;
		/// <summary>
		/// freqDivision and masterTriggerEvent both start at 1; as a byte, freqDivision can only
		/// hold 0 to 255, and nothing here rejects 0.
		/// </summary>
		private byte freqDivision;
		private int masterTriggerEvent;

        //Clock generation settings
        /// <summary>
        /// Clock frequency in MHz
        /// </summary>
        private float clockGen_Frequency;
        /// <summary>
        /// Clock duty cycle in %
        /// </summary>
        private float clockGen_DutyCycle;
        /// <summary>
        /// Clock delay
        /// </summary>
        private byte clockGen_Delay;
        /// <summary>
        /// Clock strobe setup
        /// </summary>
        private ClockStrobeOpType clockGen_StrobeOp;
        /// <summary>
        /// Clock enable timing port output
        /// </summary>
        private bool clockGen_Enable;

		//External clock settings
		private byte clkIntExt;

		//Trigger In settings
        private TriggerSource trgSource;
        private TriggerAction action;
        private SensitivityEdge edge;

		//Trigger Out settings
        private TriggerSource trgOutSource;
        /// <summary>
        /// trgOutSource holds a single source while trgOutSourceList holds many; they are separate
        /// fields, and nothing here keeps them consistent.
        /// </summary>
        private SensitivityEdge trgOutPolarity;
		private ChannelOutLogicOperation trgOutOperation;

		public ChannelOutLogicOperation TrgOutOperation {
			get { return trgOutOperation; }
			set { trgOutOperation = value; }
		}

        /// <summary>
        /// Runs only when an instance is created with new; runtime deserialization of a
        /// [Serializable] type restores fields without calling this constructor, so these defaults
        /// apply only to objects built in code.
        /// </summary>
        public PatternSettings() {

            // Allocates 19 slots, each holding default(TriggerConditionType): null if that type is
            // a class, zeroed if it is a struct.
            triggerConditionArray = new TriggerConditionType[19];
            this.triggerCond = Setup_TriggerCondType.EdgeORLevel;
            this.levelCond = Setup_LevelCondType.TriggerWhenChanged;
            this.vectorClock = Pattern_SelectionRegisterType.VectOut;
            this.outputMode = Pattern_SelectionRegisterType.Parallel;
            this.writeMemoryMode = Pattern_SelectionRegisterType.OneShot;
            this.clockStrobe = ClockStrobeOpType.NOP;
            // Per the field comments, 125 is MHz and 50 is percent, so a fresh instance describes
            // a 125 MHz clock at 50% duty cycle; clockGen_Delay, clockGen_StrobeOp and
            // clockGen_Enable stay at 0, the enum value 0 and false.
            clockGen_Frequency = 125;
            clockGen_DutyCycle = 50;
			this.freqDivision = 1;
			this.masterTriggerEvent = 1;

			this.clkIntExt = 0;

            this.trgSource = TriggerSource.Time;
            this.action = TriggerAction.SetReload;
            this.edge = SensitivityEdge.RisingEdge;

            this.trgOutSource = TriggerSource.Vect;
            // Starts as an empty list rather than null, so callers can Add to TrgOutSourceList
            // straight away.
            this.trgOutSourceList = new List<TriggerSource>();
            this.trgOutPolarity = SensitivityEdge.RisingEdge;
            this.trgOutOperation = ChannelOutLogicOperation.And;
        }

        /// <summary>
        /// Hands out the array itself, so writing an element through it changes this object; the
        /// setter accepts an array of any length, or null, and replaces the 19-slot default.
        /// </summary>
        public TriggerConditionType[] TriggerConditionArray {
            get { return triggerConditionArray; }
            set { triggerConditionArray = value; }
        }

        public Setup_TriggerCondType TriggerCond {
			get { return triggerCond; }
			set { triggerCond = value; }
		}
		public Setup_LevelCondType LevelCond {
			get { return levelCond; }
			set { levelCond = value; }
		}
		public ClockStrobeOpType ClockStrobe {
			get { return clockStrobe; }
			set { clockStrobe = value; }
		}
		public byte FreqDivision {
			get { return freqDivision; }
			set { freqDivision = value; }
		}
		public int MasterTriggerEvent {
			get { return masterTriggerEvent; }
			set { masterTriggerEvent = value; }
		}
        
        /// <summary>
        /// Clock frequency in MHz
        /// </summary>
        public float ClockGen_Frequency {
            get { return clockGen_Frequency; }
            set { clockGen_Frequency = value; }
        }
        /// <summary>
        /// Clock duty cycle in %
        /// </summary>
        public float ClockGen_DutyCycle {
            get { return clockGen_DutyCycle; }
            set { clockGen_DutyCycle = value; }
        }
        /// <summary>
        /// Clock delay
        /// </summary>
        public byte ClockGen_Delay {
            get { return clockGen_Delay; }
            set { clockGen_Delay = value; }
        }
        /// <summary>
        /// Clock strobe setup
        /// </summary>
        public ClockStrobeOpType ClockGen_StrobeOp {
            get { return clockGen_StrobeOp; }
            set { clockGen_StrobeOp = value; }
        }
        /// <summary>
        /// Clock enable timing port output
        /// </summary>
        public bool ClockGen_Enable {
            get { return clockGen_Enable; }
            set { clockGen_Enable = value; }
        }
        

		public Pattern_SelectionRegisterType VectorClock {
			get { return vectorClock; }
			set { vectorClock = value; }
		}
		public Pattern_SelectionRegisterType WriteMemoryMode {
			get { return writeMemoryMode; }
			set { writeMemoryMode = value; }
		}
		public Pattern_SelectionRegisterType OutputMode {
			get { return outputMode; }
			set { outputMode = value; }
		}
		public Pattern_SelectionRegisterType OutputSerialType {
			get { return outputSerialType; }
			set { outputSerialType = value; }
		}
		public Pattern_SelectionRegisterType VectorUpdateMode {
			get { return vectorUpdateMode; }
			set { vectorUpdateMode = value; }
		}
		public Pattern_SelectionRegisterType StrobeHiZ {
			get { return strobeHiZ; }
			set { strobeHiZ = value; }
		}
		public byte ClkIntExt {
			get { return clkIntExt; }
			set { clkIntExt = value; }
		}
        
		public TriggerSource TrgSource {
			get { return trgSource; }
			set { trgSource = value; }
		}
		public TriggerAction Action {
			get { return action; }
			set { action = value; }
		}
		public SensitivityEdge Edge {
			get { return edge; }
			set { edge = value; }
		}
        
        public TriggerSource TrgOutSource {
			get { return trgOutSource; }
			set { trgOutSource = value; }
		}
		public SensitivityEdge TrgOutPolarity {
			get { return trgOutPolarity; }
			set { trgOutPolarity = value; }
		}
	}
}
