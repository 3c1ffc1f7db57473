using System;
using System.Collections.Generic;
using System.IO;
using MelleVex.Instruments.AWG4000.Properties;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
	/// <summary>
	/// Holds the attached devices up to MaxAttachedDevices; each method resets the shared
	/// errorResult and returns that same object, so the next call overwrites it.
	/// </summary>
	internal class DeviceCollection : ATAWGBase
    {
        #region Constants

        private const byte MAX_DEVICES = 8;
       

        #endregion

        #region Member variables

        private List<Device> listDevices;
        private byte maxAttachedDevices;
        private ATTracer mytracer = new ATTracer();

        #endregion

        #region Constructor and Destructor

        //Initializes a new instance of the DeviceCollection class. 
        public DeviceCollection()
        {
            maxAttachedDevices = MAX_DEVICES;
            listDevices = new List<Device>();
        }

        /// <summary>
        /// maxAttachedDevices is set to MAX_DEVICES here, as in the default constructor, so Add
        /// succeeds while fewer devices than MAX_DEVICES are listed.
        /// </summary>
        public DeviceCollection(Device[] items)
        {
            maxAttachedDevices = MAX_DEVICES;
            listDevices = new List<Device>(items);
        }

        #endregion

        #region Metodi

        public ATError Add(Device item)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

            try
            {
                // The limit is checked against the current count, so after MaxAttachedDevices is
                // lowered the existing devices stay in the list and only new additions are
                // refused.
                if (listDevices.Count < maxAttachedDevices)
                    listDevices.Add(item);
                else
                    errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.DeviceMaxNumberReached, AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.DeviceMaxNumberReached));
            }
            catch (ApplicationException ex)
            {
                mytracer.traceException("DeviceCollection", ex.Message, ex);
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ApplicationError, ex.Message);
            }

            return errorResult;
        }

        /// <summary>
        /// The new device holds serialId in its ControlDevice, so Find locates it by that serial.
        /// </summary>
        public ATError Add(string serialId, string description)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);
            Device item = new Device();
            item.ControlDevice = new MelleVex.Instruments.AWG4000.Control.Device();
            item.ControlDevice.SerialId = serialId;
            item.Description = description;
            return Add(item);
        }

        public Device this[int index]
        {
            get { return listDevices[index]; }
            set { listDevices[index] = value; }
        }

        public int Count
        {
            get { return listDevices.Count; }
        }

        public int IndexOf(Device item)
        {
            return listDevices.IndexOf(item);
        }

        /// <summary>
        /// Set channel in a device as Master reference
        ///</summary> 
        /// <param name="serialId">[in] SerialId of the new channel master.</param>
        /// <param name="channelId">[in] Id of the new channel master.</param> 
        public ATError SetDeviceMasterChannel(string serialId, byte channelId)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

            Device device = Find(serialId);
            if (device != null)
            {
                //set master
                for (int i = 0; i < device.Channels.Count; i++)
                {
                    // Only the first enabled channel whose id matches is marked as master.
                    if (device.Channels[i].ChannelConfiguration.Id == channelId
                        && device.Channels[i].ChannelConfiguration.Enabled)
                    {
                        device.Channels[i].ChannelConfiguration.Master = true;
                        break;
                    }
                }
                // This runs even when no enabled channel matched channelId, so the call can leave
                // the collection with no master at all.
                RemoveMasterChannel(serialId, channelId);
            }
            else
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ChannelIndexMasterNotValid, "Device not found for SerialId=" + serialId);
            return errorResult;
        }

        /// <summary>
        /// Get the device / channel configured as master
        ///</summary> 
        /// <return>Configured master device.</return>
        public Device GetDeviceMasterChannel()
        {

            // Returns the first device holding any master channel, in list order.
            for (int i = 0; i < listDevices.Count; i++)
            {
                for (int j = 0; j < listDevices[i].Channels.Count; j++)
                    if (listDevices[i].Channels[j].ChannelConfiguration.Master)
                        return listDevices[i];
            }
            return null;

        }


        /// <summary>
        /// This function set as Slave all the oters devices and all the other channels.
        ///
        /// </summary> 
        /// <param name="serialId">[in] SerialId of the new channel master.</param>
        /// <param name="channelId">[in] Id of the new channel master.</param> 
        public ATError RemoveMasterChannel(string serialId, byte channelId)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

            for (int i = 0; i < listDevices.Count; i++)
            {
                for (int j = 0; j < listDevices[i].Channels.Count; j++)
                {
                    // A channel keeps its Master flag only when both the serial and the channel id
                    // match; a channel with the same id on another device is still cleared.
                    if (listDevices[i].ControlDevice.SerialId != serialId
                        || listDevices[i].Channels[j].ChannelConfiguration.Id != channelId)
                        listDevices[i].Channels[j].ChannelConfiguration.Master = false;
                }
            }

            return errorResult;
        }

        /// <summary>
        /// Change the functionality type between Wave/2kSample and Wave/4kSample/DDS and cancel neighbor project files.
        ///</summary> 
        /// <param name="serialId">[in] Device SerialId.</param>
        /// <param name="channelId">[in] Channel Id.</param> 
        /// <param name="projectPath">[in] Project path.</param>
        public ATError ChangeProjectType(string serialId, byte channelId, string projectPath)
        {
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, 0);

            Device device = Find(serialId);
            if (device != null)
            {
                for (int i = 0; i < device.Channels.Count; i++)
                {
                    // Only an enabled channel is switched; a disabled or unknown id leaves the
                    // mode unchanged, deletes no files and still returns NoError.
                    if (device.Channels[i].ChannelConfiguration.Id == channelId
                        && device.Channels[i].ChannelConfiguration.Enabled)
                    {
                        //Change project type
                        device.Channels[i].ChannelConfiguration.WaveFunctionality =
                              (device.Channels[i].ChannelConfiguration.WaveFunctionality == Functionality.DDS) ? Functionality.Arbitrary
                                  : Functionality.DDS;

                        //Remove old neighbor project files
                        RemoveChannelOldFiles(channelId, projectPath);
                        break;
                    }
                }

                // Only channels 0 and 1 are read here, so a device with fewer than two channels
                // throws; when either one is in DDS mode, the first adjacent pair's base frequency
                // is reset to half of AWGMaxFrequency.
                if (device.Channels[0].ChannelConfiguration.WaveFunctionality == Functionality.DDS
                    || device.Channels[1].ChannelConfiguration.WaveFunctionality == Functionality.DDS)
                {
                    //Update frequency default value relative to neighbour channels
                    device.AdiacentChannelConfig[0].BaseFrequency = Settings.Default.AWGMaxFrequency / 2; // MHz
                }

                // Channels 2 and 3 are read only on a four-channel model, so the second adjacent
                // pair is touched only on four-channel units.
                if ((device.ControlDevice.AWGModelType == InstrumentType.FourChannels || (device.ControlDevice.AWGModelType == InstrumentType.FourChannels && device.Channels.Count == 4))
                     && (device.Channels[2].ChannelConfiguration.WaveFunctionality == Functionality.DDS
                    || device.Channels[3].ChannelConfiguration.WaveFunctionality == Functionality.DDS))
                {
                    //Update frequency default value relative to neighbour channels
                    device.AdiacentChannelConfig[1].BaseFrequency = Settings.Default.AWGMaxFrequency / 2; // MHz
                }
            }
            else
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ChannelIndexMasterNotValid, "Device not found for SerialId=" + serialId);
            return errorResult;
        }

        private void RemoveChannelOldFiles(byte channelId, string projectPath)
        {
            // An empty path sets ProjectPathEmpty on the shared result, and ChangeProjectType then
            // returns that error even though the mode has already changed.
            if (!string.IsNullOrEmpty(projectPath))
            {
                //Remove project files
                DirectoryInfo myDir = new DirectoryInfo(projectPath);
                FileInfo[] myFileInfos = myDir.GetFiles();
                foreach (FileInfo fileInfo in myFileInfos)
                {
                    // The match is by name prefix, so clearing channel 1 also deletes files whose
                    // names start with "Project1" followed by more digits, such as "Project12".
                    if (fileInfo.Name.StartsWith("Project" + channelId.ToString()))
                        File.Delete(fileInfo.DirectoryName + "\\" + fileInfo.Name);
                }     
            }
            else errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ProjectPathEmpty, "Project path is null");
        }

        #endregion

        #region Proprietà
        internal byte MaxAttachedDevices
        {
            get { return maxAttachedDevices; }
            set { maxAttachedDevices = value; }
        }

        internal List<Device> ListDevices
        {
            get { return listDevices; }
            set { listDevices = value; }
        }

        public Device Find(string serialId)
        {          
            // Returns null when no device matches; a device whose ControlDevice is null makes this
            // lambda throw.
            return listDevices.Find(x => x.ControlDevice.SerialId == serialId);
        }
        
        #endregion

    }
}
