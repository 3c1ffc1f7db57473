/*
 * Drives the library's register-level classes against simulated instruments. Each test sets
 * ATLAUSB_SERIALS to a serial of its own and builds a DeviceSet to list it. It then acts through a
 * DAC, a channel pair or the NVRAM and reads raw registers back through the channel's
 * DeviceHWInterface, so the expected values pin the exact bit layout the library writes.
 * ATLAUSB_SIM_CORRUPT_REGISTER XORs a mask into one simulated register, so that a status read
 * returns a chosen bad value. xUnit runs every class in the "atlausb" collection one at a time,
 * which keeps the process-wide environment variable from changing under a running test.
 */
using System;
using System.Runtime.InteropServices;
using MelleVex.Instruments.AWG4000.Control;
using Xunit;

namespace MelleVex.Tests.Control
{
    /// <summary>
    /// The library's register-level code (DAC, channel pair) through DeviceHWInterface on the
    /// atlausb stand-in. Every test attaches its own simulated instrument.
    /// </summary>
    [Collection("atlausb")]
    public class ControlLibraryTests
    {
        [DllImport("atlausb.dll")]
        private static extern int ATLAUSB_SIM_CORRUPT_REGISTER(UInt16 Address, byte XorMask, byte DeviceNumber);

        internal static Device Attach(string serials)
        {
            // The variable is set before the DeviceSet is created, and only the first listed
            // device is returned.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", serials);
            return new DeviceSet().DeviceList[0];
        }

        private static byte Read(DeviceHWInterface hw, UInt16 address)
        {
            byte[] data;
            // Reads a single byte and fails the test unless ErrorSource is 0, so callers get the
            // bare value.
            Assert.Equal(0, hw.ReadRegister(address, 1, out data).ErrorSource);
            return data[0];
        }

        [Fact]
        public void DacInitializeProgramsDefaultsAndLocksPll()
        {
            DeviceHWInterface hw = Attach("4CTL0001").GetChannel(0).HWInterface;
            // DAC1 is the chip whose registers sit at 0x45xx; the chip at 0x44xx must stay as it
            // was.
            DeviceDAC dacB = new DeviceDAC(DACType.DAC1);
            dacB.HWInterface = hw;
            bool locked;
            UInt16 gain;

            Assert.Equal(0, dacB.Initialize().ErrorSource);

            Assert.Equal(0, dacB.ReadPLLLock(out locked).ErrorSource);
            Assert.True(locked);
            dacB.ReadIDACGainAdjustment(out gain);
            Assert.Equal(480, gain);
            // chip B: SyncI delay 7 in reg 6 [7:4], SyncI margin 1 in [3:0]
            Assert.Equal(0x71, Read(hw, 0x4586));
            // chip A was not touched
            Assert.Equal(0, Read(hw, 0x4486));
        }

        [Fact]
        public void PairFrequencyInterpolationSetsDacDividersAndFactor()
        {
            Device device = Attach("4CTL0002");
            DeviceHWInterface hw = device.GetChannel(0).HWInterface;
            FrequencyInterpolation[] modes = { FrequencyInterpolation.Frequency1X, FrequencyInterpolation.Frequency2X, FrequencyInterpolation.Frequency4X };
            // Expected VCO divide ratio for 1X, 2X and 4X in turn. The interpolation factor and
            // the PLL loop divide both equal the mode's index 0, 1 or 2.
            int[] vcoDivide = { 3, 2, 1 };

            for (int i = 0; i < modes.Length; i++)
            {
                Assert.Equal(0, device.PairRight.SetFrequencyInterpolation(modes[i]).ErrorSource);

                // Each mode is checked right after it is set, on top of the previous mode, so bits
                // left over from the last mode would show.
                Assert.Equal(i, Read(hw, 0x4581) >> 6);                 // interpolation factor
                Assert.Equal(vcoDivide[i], (Read(hw, 0x4589) >> 5) & 3); // VCO divide ratio
                Assert.Equal(i, (Read(hw, 0x4589) >> 3) & 3);          // PLL loop divide ratio
            }
        }

        [Fact]
        public void LinkWithConstantWritesMathBufferToReceivingFpga()
        {
            Device device = Attach("4CTL0003");
            DeviceHWInterface hw = device.GetChannel(0).HWInterface;
            PairChannels pair = device.PairLeft;
            byte[] math;

            // The left pair is linked rightwards, with both operands constants (2.0 and 0) and
            // added. Only SetChannelLinkUser's result is checked; SetLinkDirection's is not.
            pair.SetLinkDirection(PairChannelDirection.LinkRight, PairChannelMathOperation.WithConstant, 2.0,
                                  PairChannelMathOperation.WithConstant, 0, PairChannelAddSubsOperation.OperationAdd);
            Assert.Equal(0, pair.SetChannelLinkUser().ErrorSource);

            // flags: plus constant, add, multiply constant; multiply 2 V = 2 * 32767 / 12
            hw.ReadRegister(3536, 5, out math);
            // The five bytes from 3536 are compared whole, so a change to the flag bits or to the
            // scaling of the multiply constant fails here.
            Assert.Equal(new byte[] { 0x07, 0, 0, 0x55, 0x15 }, math);
            // both constants: the link registers end in "import", no external clock (ARB to ARB)
            Assert.Equal(0x40, hw.FPGAAddress[0].linkConnectionRegister);
            Assert.Equal(0x40, Read(hw, 3808));
            Assert.Equal(0x40, Read(hw, 3792));
        }

        [Fact]
        public void DigitalPortCalibrationComesFromNvram()
        {
            Device device = Attach("4CTL0004");
            DeviceHWInterface hw = device.GetChannel(0).HWInterface;
            byte[] vmax, vmin;

            // Gain 4.0 goes to NVRAM offset 96 and offset -2.0 to offset 100, as 4-byte floats.
            // They are read back at once, so a failed NVRAM write shows here and not as a wrong
            // calibration later.
            hw.NVRAMWriteCommand(new byte[] { 96, 0 }, BitConverter.GetBytes(4.0f), 4);
            hw.NVRAMWriteCommand(new byte[] { 100, 0 }, BitConverter.GetBytes(-2.0f), 4);
            hw.NVRAMReadCommand(new byte[] { 96, 0 }, 4, out vmax);
            hw.NVRAMReadCommand(new byte[] { 100, 0 }, 4, out vmin);
            Assert.Equal(4.0f, BitConverter.ToSingle(vmax, 0));
            Assert.Equal(-2.0f, BitConverter.ToSingle(vmin, 0));

            // Initialize must load GainDigitalPod and OffsetDigitalPod from those two NVRAM slots.
            Assert.Equal(0, device.PairLeft.Initialize().ErrorSource);

            Assert.Equal(4.0f, device.PairLeft.GainDigitalPod);
            // AuxDAC1 below is ten bits: the low eight are in 0x448D and the top two in bits 1:0
            // of 0x448E. The formula gives -160 + 900 = 740, then 740 - 266.67 = 473.33, which is
            // stored as 473.
            Assert.Equal(-2.0f, device.PairLeft.OffsetDigitalPod);
            // 1.2 V on the digital port: 1.2 * 800 / (-6) + 900 - (-2 * 800 / (-6)) = 473 in AuxDAC1
            Assert.Equal(473, Read(hw, 0x448D) | ((Read(hw, 0x448E) & 3) << 8));
        }

        [Fact]
        public void LinkThatNeverAlignsGivesNotAlignedError()
        {
            Device device = Attach("4CTL0005");
            PairChannels pair = device.PairLeft;

            // the RX status of FPGA1 reads back "not aligned"
            Assert.Equal(1, ATLAUSB_SIM_CORRUPT_REGISTER(3792, 0x01, 0));
            // With bit 0 of 3792 flipped, alignment fails and the error comes from the manager
            // side. ErrorSource is compared as an int, while ErrorCode is compared with the
            // ErrorCodes value directly.
            ATError error = pair.SetChannelLinkUser();

            Assert.Equal((int)ErrorSource.ErrorSourceManager, error.ErrorSource);
            Assert.Equal(ErrorCodes.E_PAIR_CHANNEL_NOT_ALIGNED, error.ErrorCode);
            Assert.Equal("Pair channel communication not aligned", error.ErrorDescription);
        }

        [Fact]
        public void LinkWhoseRxStatusReadsExactlyOneIsNotAligned()
        {
            Device device = Attach("4CTL0006");

            // the RX link register of FPGA1 (0x02 while aligning) reads back 0x01: not aligned
            Assert.Equal(1, ATLAUSB_SIM_CORRUPT_REGISTER(3792, 0x03, 0));
            // Mask 0x03 turns the 0x02 written while aligning into 0x02 ^ 0x03 = 0x01, so a status
            // of exactly 1 must also count as not aligned.
            ATError error = device.PairLeft.SetChannelLinkUser();

            Assert.Equal(ErrorCodes.E_PAIR_CHANNEL_NOT_ALIGNED, error.ErrorCode);
        }
    }
}
