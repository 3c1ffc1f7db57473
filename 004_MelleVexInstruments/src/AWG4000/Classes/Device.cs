/*
 * Holds the configuration of one generator device: its channel collection, the trigger operations
 * that combine channels 0/1, channels 2/3 and the final output, the clock source and external
 * clock frequency, the BNC trigger-out mode, a de-skew delay, pattern projects and a link to a
 * control-layer device. Up to two twin-channel pair entries are kept, and GetChannelFrequency
 * finds the pair that contains a channel to read its base frequency. A new object starts marked as
 * changed, with an internal clock and every trigger operation set to OperationFALSE. The pair
 * list, the channels and the pattern list stay null until they are assigned through their
 * properties, which callers must do before using the lookup methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NationalInstruments.UI;

using MelleVex.Instruments.AWG4000.Classes;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.AWG4000.Classes
{
    internal class Device
    {
        /// <summary>
        /// Upper bound that the AdiacentChannelConfig setter enforces on the number of twin-channel
        /// pair entries.
        /// </summary>
        private const int twinConfigCount = 2;

         #region Attribute

        /// <summary>
        /// Pairs of adjacent channels that share a base frequency; null until the property is set,
        /// and never longer than twinConfigCount entries.
        /// </summary>
        private List<TwinChannelConfig> adiacentChannelConfig;
        
        private ChannelCollection                   channels;         
        private ChannelTriggerOperation             operationChannel01;
        private ChannelTriggerOperation             operationChannel23;
        private ChannelTriggerOperation             operationFinalOut;
        private ClockSource                         clockSourceMode;
        private double                              extClockFrequency;
        private string                              description;

        private List<OBVIMEX.Classes.Project> patternChannels; 
  
        private Control.Device       controlDevice;
        /// <summary>
        /// Starts false and changes only through DeviceHardwareInitialized.
        /// </summary>
        private bool                hwinitialized;
        /// <summary>
        /// Starts true, so a freshly built device counts as modified; nothing in this class clears
        /// it.
        /// </summary>
        private bool                changed;
        private BNCTriggerOutMixedMode              bncTriggerOutMixedModeSelection;
        private UInt32                              multiDeviceDeSkewDelay;

        #endregion Attribute

        #region Constructor and Destructor
        public Device()
        {
            adiacentChannelConfig                   = null;

            operationChannel01                      = ChannelTriggerOperation.OperationFALSE;
            operationChannel23                      = ChannelTriggerOperation.OperationFALSE;
            operationFinalOut                       = ChannelTriggerOperation.OperationFALSE;
            

            clockSourceMode                         = ClockSource.Internal;
            extClockFrequency                       = 0;
            this.changed                            = true;
            this.bncTriggerOutMixedModeSelection    = BNCTriggerOutMixedMode.TriggerOutAWGSource;
            this.multiDeviceDeSkewDelay             = 0;
        }
        #endregion Constructor and Destructor

        #region Method
        /// <summary>
        /// Scans the pair list in order and returns the first entry that names channelId as either
        /// member. With no match it returns a newly constructed TwinChannelConfig, not null. The
        /// list must be set first, because the constructor leaves it null and a foreach over null
        /// throws.
        /// </summary>
        public TwinChannelConfig FindAdiacentChannelConfig(byte channelId)
        {
            TwinChannelConfig adiacentChnlConfig = new TwinChannelConfig();
            foreach (TwinChannelConfig config in adiacentChannelConfig)
            {
                if ((config.ChannelId0 == channelId) || (config.ChannelId1 == channelId))
                {
                    adiacentChnlConfig = config;
                    break;
                }
            }
            return adiacentChnlConfig;
        }

        /// <summary>
        /// Returns the base frequency of the pair that holds channelId. The fallback of half the
        /// AWGMaxFrequency setting is reached only when the lookup returns null, so a channel in no
        /// pair gets the BaseFrequency of a default TwinChannelConfig.
        /// </summary>
        public double GetChannelFrequency(byte channelId)
        {
            TwinChannelConfig adiacentChnlConfig = FindAdiacentChannelConfig(channelId);
            if (adiacentChnlConfig != null)
            {
                return adiacentChnlConfig.BaseFrequency;
            }
            return (Properties.Settings.Default.AWGMaxFrequency / 2);
        }

        /// <summary>
        /// Returns the index of the first channel whose configuration is marked master, or -1 when
        /// none is; Channels must be assigned before the call.
        /// </summary>
        public int GetChannelMasterIndex()
        {
            for (int i = 0; i < channels.Count; i++)
                if (channels[i].ChannelConfiguration.Master)
                    return i;
            return -1;
        }
        #endregion Method

        #region Property
        internal List<TwinChannelConfig> AdiacentChannelConfig
        {
            get  { return adiacentChannelConfig; }
            set  {
                // Accepts zero, one or two entries. A longer list is rejected with a plain
                // Exception and the old list stays in place; a null value fails on Count.
                if (value.Count <= twinConfigCount)
                    adiacentChannelConfig = value;
                else
                    throw (new Exception("Number of twin channels configuration must be max 2"));
            }
        }

        internal ChannelCollection Channels
        {
            get { return channels; }
            set { channels = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        internal ChannelTriggerOperation OperationChannel01
        {
            get { return operationChannel01; }
            set { operationChannel01 = value; }
        }

        internal ChannelTriggerOperation OperationChannel23
        {
            get { return operationChannel23; }
            set { operationChannel23 = value; }
        }

        internal ChannelTriggerOperation OperationFinalOut
        {
            get { return operationFinalOut; }
            set { operationFinalOut = value; }
        }

        internal ClockSource ClockSourceMode
        {
            get { return clockSourceMode; }
            set { clockSourceMode = value; }
        }

        public double ExternalClockFrequency
        {
            get { return extClockFrequency; }
            set { extClockFrequency = value; }
        }

        public MelleVex.Instruments.AWG4000.Control.Device ControlDevice
        {
            get { return controlDevice; }
            set { controlDevice = value; }
        }

        public bool DeviceHardwareInitialized
        {
            get { return hwinitialized; }
            set { hwinitialized = value; }
        }

        public bool Changed
        {
            get { return changed; }
            set { changed = value; }
        }

        public BNCTriggerOutMixedMode BncTriggerOutMixedModeSelection
        {
            get { return bncTriggerOutMixedModeSelection; }
            set { bncTriggerOutMixedModeSelection = value; }
        }

        public UInt32 MultiDeviceDeSkewDelay
        {
            get { return multiDeviceDeSkewDelay; }
            set { multiDeviceDeSkewDelay = value; }
        }

        public List<OBVIMEX.Classes.Project> PatternChannels
        {
            get { return patternChannels; }
            set { patternChannels = value; }
        }
        #endregion Property
    }
}
