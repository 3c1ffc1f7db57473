/*
 * Checks the caller-facing API on simulated instruments named through ATLAUSB_SERIALS. It covers
 * listing attached devices and their models, a timed run of a two-step sequence, the refusal of a
 * sequence step that names a missing waveform, and the pattern pod's status. The run test keeps
 * the order the API needs: Initialize the channels, set pair interpolation and sampling rates,
 * load waveforms, load the sequence, then RUN and STOP. Ramp builds waveforms whose samples are
 * known exactly.
 */
using System;
using System.Threading;
using MelleVex.Instruments.AWG4000.Control;
using Xunit;

namespace MelleVex.Tests.Control
{
    /// <summary>
    /// The caller-facing API, called as 001 and 002 call it, on simulated instruments.
    /// </summary>
    [Collection("atlausb")]
    public class DeviceTests
    {
        private static WaveformStruct Ramp(int length, double volts)
        {
            WaveformStruct waveform = new WaveformStruct();
            waveform.Sample = new double[length];
            // Sample i is volts * i / length, so the ramp starts at 0 and stops one step short of
            // volts. Ramp(500, 1.0) ends at 0.998, and a negative volts gives a falling ramp.
            for (int i = 0; i < length; i++)
                waveform.Sample[i] = volts * i / length;
            return waveform;
        }

        [Fact]
        public void DeviceSetListsAttachedInstrumentsWithSerialsAndModels()
        {
            // Serials starting with 4 and 2 must come back, in that order, as a four-channel and a
            // two-channel model.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "4DEV0001,2DEV0002");
            DeviceSet set = new DeviceSet();

            Assert.Equal(0, set.ErrorResult.ErrorSource);
            Assert.Equal(2, set.DeviceList.Count);
            Assert.Equal("4DEV0001", set.DeviceList[0].SerialId);
            Assert.Equal(InstrumentType.FourChannels, set.DeviceList[0].AWGModelType);
            Assert.Equal("2DEV0002", set.DeviceList[1].SerialId);
            Assert.Equal(InstrumentType.TwoChannels, set.DeviceList[1].AWGModelType);
            // GetDeviceFromSerialId must return the very object held in DeviceList. A two-channel
            // device has no channel at index 2 and no right pair, so both come back null.
            Assert.Same(set.DeviceList[1], set.GetDeviceFromSerialId("2DEV0002"));
            Assert.Null(set.DeviceList[1].GetChannel(2));
            Assert.Null(set.DeviceList[1].PairRight);
        }

        [Fact]
        public void NoInstrumentAttachedGivesEmptyDeviceList()
        {
            // Setting the variable to null removes it. No instrument still counts as success, with
            // an empty list.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", null);
            DeviceSet set = new DeviceSet();

            Assert.Equal(0, set.ErrorResult.ErrorSource);
            Assert.Empty(set.DeviceList);
        }

        [Fact]
        public void RunPlaysTheLoadedSequenceAndStopMakesTheChannelReady()
        {
            Device device = ControlLibraryTests.Attach("4DEV0003");
            ChannelStatus status;
            int index;

            Functionality[] functionality = new Functionality[4];
            for (int i = 0; i < functionality.Length; i++)
                functionality[i] = Functionality.ARB;
            Assert.Equal(0, device.Initialize(functionality).ErrorSource);
            Assert.Equal(0, device.PairLeft.SetFrequencyInterpolation(FrequencyInterpolation.Frequency1X).ErrorSource);

            // 1 kHz: each 500-sample waveform plays for half a second
            decimal left = 1000m, right = 100000000m;
            // Both rates go in by ref and come back replaced by what the clock actually produces;
            // 0m is the last argument when the clock is internal.
            Assert.Equal(0, device.SetSamplingFrequency(ref left, ref right, ClockSource.Internal, 0m).ErrorSource);
            // the rates come back as the clock runs them (steps of 1 GHz / 2^32)
            Assert.InRange(left, 999.9m, 1000.1m);
            Assert.InRange(right, 99999999.9m, 100000000.1m);

            ARBChannel ch1 = (ARBChannel)device.GetChannel(0);
            Assert.Equal(0, ch1.LoadWaveforms(new WaveformStruct[] { Ramp(500, 1.0), Ramp(500, -1.0) }).ErrorSource);
            GenerationSequenceStruct[] sequence = new GenerationSequenceStruct[2];
            sequence[0].WaveformIndex = 0;
            sequence[0].Repetitions = 1;
            sequence[1].WaveformIndex = 1;
            sequence[1].Repetitions = 1;
            Assert.Equal(0, ch1.LoadGenerationSequence(sequence, TransferMode.HardwareDownload, true).ErrorSource);

            // With { 1 }, channel 0 (ch1) starts and channel 1 stays Ready, as the reads below
            // check.
            Assert.Equal(0, device.RUN(new byte[] { 1 }).ErrorSource);
            ch1.ReadStatus(out status);
            Assert.Equal(ChannelStatus.Busy, status);
            device.GetChannel(1).ReadStatus(out status);
            Assert.Equal(ChannelStatus.Ready, status);
            ch1.ReadRunningWaveformIndex(out index);
            Assert.Equal(0, index);
            // 650 ms falls between the 500 ms end of the first waveform and the 1000 ms end of the
            // second, so the running index must be 1. The margin leaves room for the time that RUN
            // and the reads take.
            Thread.Sleep(650);
            ch1.ReadRunningWaveformIndex(out index);
            Assert.Equal(1, index);

            Assert.Equal(0, device.STOP().ErrorSource);
            ch1.ReadStatus(out status);
            Assert.Equal(ChannelStatus.Ready, status);
            ch1.ReadRunningWaveformIndex(out index);
            // Once stopped, no waveform is playing, which reads back as index -1.
            Assert.Equal(-1, index);
        }

        [Fact]
        public void SequenceStepNamingAnUnloadedWaveformIsRefused()
        {
            Device device = ControlLibraryTests.Attach("2DEV0004");
            ARBChannel ch2 = (ARBChannel)device.GetChannel(1);
            GenerationSequenceStruct[] sequence = new GenerationSequenceStruct[1];
            // Only two waveforms are loaded, so the valid indices are 0 and 1, and index 2 must be
            // refused at the application source. LoadWaveforms' own result isn't checked.
            sequence[0].WaveformIndex = 2;
            sequence[0].Repetitions = 1;

            ch2.LoadWaveforms(new WaveformStruct[] { Ramp(100, 1.0), Ramp(100, 2.0) });
            ATError error = ch2.LoadGenerationSequence(sequence, TransferMode.TransferWithoutDataValidation, true);

            Assert.Equal((int)ErrorSource.ErrorSourceApplication, error.ErrorSource);
            Assert.Equal(ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_ID_OUT_OF_RANGE, error.ErrorCode);
        }

        [Fact]
        public void PatternPodReportsStrobedVectorAndHighImpedance()
        {
            Device device = ControlLibraryTests.Attach("4DEV0005");
            PatternGenerator pod = device.GetPatternGenerator(1);
            byte[] status = new byte[40];

            Assert.Equal(0, pod.SelStartHiZ(Pattern_SelectionRegisterType.Requested_Status).ErrorSource);
            // 0x20005 sets bits 0, 2 and 17, the three lines named below.
            Assert.Equal(0, pod.StrobeVectors(0xFFFC0000 | 0x20005, 15).ErrorSource);
            Assert.Equal(0, pod.GetPodStatus(status).ErrorSource);
            // lines 0, 2 and 17 high and driven
            Assert.Equal(new byte[] { 1, 0, 0, 0, 1, 0 }, new byte[] { status[0], status[1], status[2], status[3], status[4], status[5] });
            Assert.Equal(1, status[34]);

            // Programmed_Status changes what GetPodStatus writes into the same buffer, and
            // status[1] then reads 1.
            pod.SelStartHiZ(Pattern_SelectionRegisterType.Programmed_Status);
            pod.GetPodStatus(status);
            Assert.Equal(1, status[1]);

            // pod 0 (left pair) is a pod of its own
            device.GetPatternGenerator(0).GetPodStatus(status);
            // status[0] is 0 on pod 0 after the strobe on pod 1, so the two pods don't share
            // state.
            Assert.Equal(0, status[0]);
        }
    }
}
