using System;


namespace MelleVex.Instruments.AWG4000.Classes
{
	/// <summary>
	/// This class collect together all of the fetchable data
	/// elements from AWG4000.
	/// </summary>
	internal class ChannelSettings
	{
		private byte id;
        private bool enabled;
        private Functionality waveFunctionality;
		private bool master;
		private ulong triggerDelaySamples;
		private ulong frequencyDivisionFactor;
		/// <summary>
		/// This factor is a ushort, so it holds at most 65535, far less than the ulong used for the
		/// waveform division factor.
		/// </summary>
		private ushort modFrequencyDivisionFactor;
		private bool modulation;
		private OutputImpedance impedance;
		private TriggerMode triggerWaveformGeneration;
		private TriggerMode triggerModulation;
		private ChannelTrigger channelTrigger;
		private ATXSSEvent startEventATXSS;
		private ATXSSEvent stopEventATXSS;
		/// <summary>
		/// The output voltage is never set by the constructor, so it starts at 0 until a value is
		/// assigned.
		/// </summary>
		private float outVoltage;
		private bool changed;
		private double amplitudeCorrectionFactor;

        /// <summary>
        /// Constructor
        /// </summary>
		public ChannelSettings()
		{
			enabled							= false;
			master							= false;
			// A new channel starts with a trigger delay of 4 samples, not 0.
			triggerDelaySamples				= 4;
			// Both division factors start at 1 so that a new channel runs undivided until one is
			// set.
			frequencyDivisionFactor			= 1;
			modFrequencyDivisionFactor		= 1;
			triggerWaveformGeneration		= TriggerMode.Single;
			// Waveform generation defaults to a single trigger while modulation defaults to
			// continuous, so the two start with different modes.
			triggerModulation				= TriggerMode.Continuous;
			channelTrigger					= new ChannelTrigger();
			startEventATXSS					= ATXSSEvent.None;
			stopEventATXSS					= ATXSSEvent.None;
			// A new channel starts marked as changed, so its settings count as not yet applied.
			changed							= true;
            // A factor of 1.0 leaves the amplitude unscaled, while 0 would give zero output if it
            // is used as a multiplier.
            amplitudeCorrectionFactor       = 1.0;
		}
		
		/// <summary>
		/// Access triggerDelaySamples
		/// </summary>
		public ulong TriggerDelaySamples
		{
			get
			{
				return triggerDelaySamples;
			}
			set
			{
				triggerDelaySamples = value;
			}
		}
		/// <summary>
		/// Access channelID
		/// </summary>
		public byte Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		/// <summary>
		/// Access channel enabled
		/// </summary>
		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
			}
		}
		/// <summary>
		/// Access Waveform Functionality
		/// </summary>
		internal Functionality WaveFunctionality
		{
			get
			{
				return waveFunctionality;
			}
			set
			{
				waveFunctionality = value;
			}
		}
		/// <summary>
		/// Access Master channel
		/// </summary>
		public bool Master
		{
			get
			{
				return master;
			}
			set
			{
				master = value;
			}
		}
		/// <summary>
		/// Access channel frequency division factor
		/// </summary>
		public ulong FrequencyDivisionFactor
		{
			get
			{
				return frequencyDivisionFactor;
			}
			set
			{
				frequencyDivisionFactor = value;
			}
		}
		/// <summary>
		/// Access channel modulation frequency division factor
		/// </summary>
		public ushort ModFrequencyDivisionFactor
		{
			get
			{
				return modFrequencyDivisionFactor;
			}
			set
			{
				modFrequencyDivisionFactor = value;
			}
		}
		/// <summary>
		/// Access channel modulation
		/// </summary>
		public bool Modulation
		{
			get
			{
				return modulation;
			}
			set
			{
				modulation = value;
			}
		}
		/// <summary>
		/// Access Channel Trigger
		/// </summary>
		internal ChannelTrigger ChannelTrigger
		{
			get
			{
				return channelTrigger;
			}
			set
			{
				channelTrigger = value;
			}
		}
		/// <summary>
		/// Access impedance
		/// </summary>
		internal OutputImpedance Impedance
		{
			get
			{
				return impedance;
			}
			set
			{
				impedance = value;
			}
		}
		/// <summary>
		/// Access Trigger Waveform generation
		/// </summary>
		internal TriggerMode TriggerWaveformGeneration
		{
			get
			{
				return triggerWaveformGeneration;
			}
			set
			{
				triggerWaveformGeneration = value;
			}
		}
		/// <summary>
		/// Access Trigger Modulation waveform
		/// </summary>
		internal TriggerMode TriggerModulation
		{
			get
			{
				return triggerModulation;
			}
			set
			{
				triggerModulation = value;
			}
		}
		/// <summary>
		/// Access ATXSS Start Event
		/// </summary>
		public ATXSSEvent StartEventATXSS
		{
			get
			{
				return startEventATXSS;
			}
			set
			{
				startEventATXSS = value;
			}
		}
		/// <summary>
		/// Access ATXSS Stop Event
		/// </summary>
		public ATXSSEvent StopEventATXSS
		{
			get
			{
				return stopEventATXSS;
			}
			set
			{
				stopEventATXSS = value;
			}
		}
		/// <summary>
		/// Access Output Voltage
		/// </summary>
		public float OutVoltage
		{
			get
			{
				return outVoltage;
			}
			set
			{
				outVoltage = value;
			}
		}
		/// <summary>
		/// Access Changed
		/// </summary>
		public bool Changed
		{
			// This flag is only stored here, and setting other properties does not set it.
			get
			{
				return changed;
			}
			set
			{
				changed = value;
			}
		}

        /// <summary>
        /// Access amplitude correction factor
        /// </summary>
        public double AmplitudeCorrectionFactor
        {
            get
            {
            return amplitudeCorrectionFactor;
            }
            set 
            { 
          amplitudeCorrectionFactor = value;
            }
        }
    }
}
