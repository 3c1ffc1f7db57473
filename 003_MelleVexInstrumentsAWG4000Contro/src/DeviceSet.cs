/*
 * Lists the attached instruments once, at construction: it reads their serial numbers and builds
 * one Device per number, in order. Callers check the inherited errorResult to learn whether the
 * list is complete, then look devices up by position or serial.
 */
using System;
using System.Collections.Generic;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// The instruments attached when the set is created, in device-number order.
    /// </summary>
    public class DeviceSet : ATAWGBase
    {
        private List<Device> deviceList = new List<Device>();

        public DeviceSet()
        {
            string[] serials;

            tracer.traceInfo("DeviceSet", "DeviceSet(): Enter function");
            errorResult = DeviceHWInterface.ReadSerialNumbers(out serials);
            if (errorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
            {
                return;
            }

            // Device number i matches the serial's index. The first Device that reports an error
            // stops the loop, keeping the devices built before it and leaving errorResult set to
            // that error.
            for (byte i = 0; i < serials.Length; i++)
            {
                Device device = new Device(i, serials[i]);
                if (device.ErrorResult.ErrorSource != (int)ErrorSource.ErrorSourceNone)
                {
                    errorResult = device.ErrorResult;
                    return;
                }
                deviceList.Add(device);
            }
            tracer.traceInfo("DeviceSet", "DeviceSet(): Exit function");
        }

        public List<Device> DeviceList
        {
            get { return deviceList; }
        }

        /// <summary>
        /// The attached device with the serial, null when none has it.
        /// </summary>
        public Device GetDeviceFromSerialId(string serialId)
        {
            // Find returns the first match, so with duplicate serials only the lowest device
            // number is found.
            return deviceList.Find(device => device.SerialId == serialId);
        }
    }
}
