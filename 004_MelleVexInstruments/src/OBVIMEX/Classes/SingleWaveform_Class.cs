/*
 * Holds one waveform's name, length, signal lists, buses and sample bytes, plus groupSignalIndex,
 * which has one slot per group holding a channel number or -1. The constructor sizes that list,
 * and UpdateGroupSignalIndex fills its slots from a bus. Positions come from GroupList.IndexOf, so
 * the GroupCount given to the constructor must cover every group in the list passed later.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [System.Serializable()]
    class SingleWaveform_Class
    {
        private string name;
        private long    length;

        private List<int> signalsList;                      // Signal values or indexes to Signals
        private List<int> groupSignalIndex;
        private List<Bus_Class> signalsBus;                 // Buses array 
        private byte[] samplesArray;                   // Waveform data

        public byte[] SamplesArray
        {
            get { return samplesArray; }
            set { samplesArray = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public long Length
        {
            get { return length; }
            set { length = value; }
        }

        public List<int> SignalsList
        {
            get { return signalsList; }
            set { signalsList = value; }
        }

        public List<int> GroupSignalIndex
        {
            get { return groupSignalIndex; }
            set { groupSignalIndex = value; }
        }

        public List<Bus_Class> SignalsBus
        {
            get { return signalsBus; }
            set { signalsBus = value; }
        }

        /// <summary>
        /// Does nothing when the bus has SamplesScale set. For a bus of type Bus, each channel
        /// writes its own group's slot; any other bus acts as its own single channel. A group whose
        /// CompatibilityList includes AllHiZ gets the channel number, and any other group gets -1.
        /// Channels in the same group overwrite each other, so the last one wins. A group missing
        /// from GroupList yields index -1, and the List indexer then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void UpdateGroupSignalIndex(Bus_Class Bus, List<Group_Class> GroupList)
        {
            if (!Bus.SamplesScale)
            {
                if (Bus.BusType == OBVIMEXBusType.Bus)
                {
                    foreach(Bus_Class item in Bus.ChannelList)
                    {
                        if (item.Group.CompatibilityList.Contains(CompatibilityProperty_type.AllHiZ))
                        {
                            int index = GroupList.IndexOf(item.Group);
                            groupSignalIndex[index] = item.ChannelNumber;
                        }
                        else
                        {
                            groupSignalIndex[GroupList.IndexOf(item.Group)] = -1;
                        }
                    }
                }
                else
                {
                    if (Bus.Group.CompatibilityList.Contains(CompatibilityProperty_type.AllHiZ))
                    {
                        int index = GroupList.IndexOf(Bus.Group);
                        groupSignalIndex[index] = Bus.ChannelNumber;
                    }
                    else
                    {
                        groupSignalIndex[GroupList.IndexOf(Bus.Group)] = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Only groupSignalIndex is created, with GroupCount entries of -1; the other lists and
        /// SamplesArray stay null until assigned.
        /// </summary>
        public SingleWaveform_Class(int GroupCount)
        {
            groupSignalIndex = new List<int>();
            for (int i = 0; i < GroupCount; i++)
            {
                groupSignalIndex.Add(-1);
            }
        }

    }
}
