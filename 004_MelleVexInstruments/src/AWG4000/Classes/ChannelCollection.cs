/*
 * Holds up to four Channel objects in a list. When Add is refused because the list is full, it
 * reports this through the inherited errorResult.
 */
using System;
using System.Collections.Generic;
using MelleVex;
using MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// Channel Collection that constains all channel objects.
    /// </summary>
    class ChannelCollection : ATAWGBase
    {
        private const Byte MAX_CHANNELS = 4;

        /// <summary>
        /// Max number of channels in a workspace.
        /// </summary>
        private Byte maxChannels;

        /// <summary>
        /// List of Channels objects.
        /// </summary>
        private List<Channel> listChannel;

        public ChannelCollection()
        {
            maxChannels = MAX_CHANNELS;
            listChannel = new List<Channel>();
        }

        public ChannelCollection(Channel[] items)
        {
            maxChannels = MAX_CHANNELS;
            // The array constructor copies the items without checking the limit, so a collection
            // can start with more than four channels; Add then refuses every further item.
            listChannel = new List<Channel>(items);
        }

        public ATError Add(Channel item)
        {
            // Reset first, so a successful Add after an earlier refusal is not reported as an
            // error.
            errorResult.SetError((int)ErrorSource.ErrorSourceNone, (int)AWGErrorCodes.ErrorNone);

            if (listChannel.Count < maxChannels)
            {
                listChannel.Add(item);
            }
            else
            {
                errorResult.SetError(AT_CONST.AT_ERR_SOURCE_LOCAL, (int)AWGErrorCodes.ChannelMaxNumberReached,
                    AWGErrorMessage.AWGErrorDescription(AWGErrorCodes.ChannelMaxNumberReached));
            }

            return errorResult;
        }

        public Channel this[int index]
        {
            // The setter only replaces an existing entry. An index at or past Count throws, so the
            // setter cannot grow the list past the limit.
            set { listChannel[index] = value; }
            get { return listChannel[index]; }
        }

        public int Count
        {
            get { return listChannel.Count; }
        }

        /// <summary>
        /// Extract the master channel.
        /// </summary>
        public Channel GetMasterChannel()
        {
            // Returns the first channel whose configuration has Master set to true, or null when
            // none does.
            return listChannel.Find(x => x.ChannelConfiguration.Master == true);
        }

        public int IndexOf(Channel item)
        {
            return listChannel.IndexOf(item);
        }
    }
}
