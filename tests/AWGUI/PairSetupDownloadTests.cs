using System;
using System.Collections.Generic;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// Device Setup's pair settings (link and math, digital port, trigger out on the pod) as the
    /// workspace download sends them to a simulated four-channel instrument.
    /// </summary>
    [Collection("atlausb")]
    public class PairSetupDownloadTests
    {
        private static byte[] Read(Ctl.DeviceHWInterface hw, UInt16 address, byte length)
        {
            byte[] data;
            Assert.Equal(0, hw.ReadRegister(address, length, out data).ErrorSource);
            return data;
        }

        [Fact]
        public void DownloadSendsThePairsLinkMathDigitalPortAndTriggerOut()
        {
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "4PSD0001");
            Workspace ws = new Workspace();
            ws.Devices.Add(MainWindowTests.WizardDevice("4PSD0001", 4));
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            MDIMain.LinkDevices(ws);
            Device device = ws.Devices[0];
            // pair 1 as Device Setup leaves it: math result on channel 2, multiplier 2.5, Pod A at 2.5 V
            // with trigger out; pair 2 stays at LinkNone
            TwinChannelConfig pair = device.AdiacentChannelConfig[0];
            pair.ChannelLink = PairChannelDirection.LinkRight;
            pair.MathOperationMultiply = PairChannelMathOperation.WithConstant;
            pair.MathOperationMultiplyConstant = 2.5;
            pair.MathOperationAdd = PairChannelMathOperation.WithConstant;
            pair.DigitalPatternEnabled = true;
            pair.DigitalPatternVoltage = 2.5;
            pair.TriggerOutOnPodEnabled = true;

            Assert.Equal(0, MDIMain.DownloadDevice(device, new List<byte>()).ErrorSource);

            Ctl.DeviceHWInterface hw = device.ControlDevice.GetChannel(0).HWInterface;
            // math of the receiving FPGA (CH2): plus constant, add, multiply constant 2.5 * 32767 / 12 = 6826
            Assert.Equal(new byte[] { 0x07, 0, 0, 0xAA, 0x1A }, Read(hw, 3536, 5));
            Assert.Equal(0x04, Read(hw, 0x1E2, 1)[0] & 0x04);            // digital port of FPGA 0
            // 2.5 V between the NVRAM's -5 V (code 900) and +5 V (code 100): 300 in AuxDAC1 of DAC0
            byte[] aux = Read(hw, 0x448D, 2);
            Assert.Equal(300, aux[0] | ((aux[1] & 3) << 8));
            Assert.Equal(0x40, Read(hw, 0xBD0, 1)[0] & 0x40);            // trigger out on Pod A (FPGA 1)
            // pair 2: the neutral link, both link registers importing, no math written
            Assert.Equal(0x40, Read(hw, 3760, 1)[0]);
            Assert.Equal(0x40, Read(hw, 3696, 1)[0]);
            Assert.Equal(new byte[5], Read(hw, 3440, 5));
        }
    }
}
