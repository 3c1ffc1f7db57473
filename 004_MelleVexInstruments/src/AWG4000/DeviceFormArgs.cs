using System;
using MelleVex.Instruments.OBVIMEX.Classes;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// Raised by the device tree for a channel node; the channel is the form's SelectedChannel.
    /// </summary>
    public class DeviceFormArgs : EventArgs
    {
        private string serialId;

        public DeviceFormArgs(string serial)
        {
            serialId = serial;
        }

        public string SerialId
        {
            get { return serialId; }
        }
    }

    /// <summary>
    /// Raised by the device tree for a pod node: the acquisition to show ("CURRENT") and whether
    /// the pattern window edits or only shows.
    /// </summary>
    public class DeviceFormPatternArgs : EventArgs
    {
        private string serialId;
        private string acquisition;
        private FuncType function;

        public DeviceFormPatternArgs(string serial, string acq, FuncType func)
        {
            serialId = serial;
            acquisition = acq;
            function = func;
        }

        public string SerialId
        {
            get { return serialId; }
        }

        public string Acquisition
        {
            get { return acquisition; }
        }

        public FuncType Function
        {
            get { return function; }
        }
    }
}
