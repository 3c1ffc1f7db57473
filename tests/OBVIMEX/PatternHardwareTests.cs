/*
 * Runs a two-waveform pattern on Pod A of a simulated instrument and checks every captured sample
 * against the expected repeating period. It then checks that all lines read 0 once the sequencer
 * is stopped. The simulated instrument is selected by the ATLAUSB_SERIALS variable, which is set
 * at the start and cleared at the end. The "atlausb" collection makes xUnit run the tests that
 * share it one after another. Waveform packs the samples line by line, and AcquirePodA unpacks the
 * capture the same way, so expected and captured bits compare at the same index n * samples + k.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.OBVIMEX.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Tests.OBVIMEX
{
    /// <summary>
    /// A pod's pattern sent through PatternHWInterface and captured back through the logic
    /// analyzer (DeviceHWInterface) of a simulated four-channel instrument.
    /// </summary>
    [Collection("atlausb")]
    public class PatternHardwareTests
    {
        // A waveform of the pod's 18 lines: line n of sample k is bit n of values[k].
        private static SingleWaveform_Class Waveform(string name, params uint[] values)
        {
            SingleWaveform_Class waveform = new SingleWaveform_Class(0);
            waveform.Name = name;
            waveform.Length = values.Length;
            waveform.SamplesArray = new byte[18 * values.Length];
            for (int n = 0; n < 18; n++)
                for (int k = 0; k < values.Length; k++)
                    waveform.SamplesArray[n * values.Length + k] = (byte)((values[k] >> n) & 1);
            return waveform;
        }

        private static SEQInstructionCodeType Repeat(uint waveform, uint repetitions)
        {
            SEQInstructionCodeType instruction = new SEQInstructionCodeType();
            instruction.Opcode = SequencerOpcodeType.SEQ_REPEAT_VECTORS;
            instruction.VectorNumber = waveform;
            instruction.Repetitions = repetitions;
            return instruction;
        }

        // Acquires with a fresh pod project and returns Pod A's lines, one block per line.
        private static byte[] AcquirePodA(out int samplesPerLine)
        {
            Project project = new Project();
            // Each acquisition gets its own folder, so the second capture can't read the first
            // one's Samples.dat.
            project.ProjectFolder = Path.Combine(Path.GetTempPath(), "dview-pattern-" + Guid.NewGuid().ToString("N"));
            // Acquire writes Samples.dat into the pod acquisition folder, which is read back
            // below; a non-none ErrorSource fails the test first.
            Ctl.ATError err = MDIMain.Acquire(project);
            Assert.Equal((int)Ctl.ErrorSource.ErrorSourceNone, err.ErrorSource);

            Decimation_Class decimation = new Decimation_Class();
            byte[] analyzerSamples = null;
            decimation.ReadSamplesFile(MDIMain.PodAcquisitionFolder(project) + "Samples.dat", ref analyzerSamples);
            byte[] podSamples = MDIMain.PodSamples(analyzerSamples, project.LAList.Count, 0, 0);
            samplesPerLine = podSamples.Length / 5;
            decimation.NumberOfPod = 18;
            decimation.NumberOfDevice = 1;
            decimation.SignalsArray = new ArrayList();
            for (int n = 0; n < 18; n++)
                decimation.SignalsArray.Add(n);
            byte[] lines = null;
            // ConvertFromLogicFormat rebuilds the 18 lines as blocks of samplesPerLine samples,
            // the same layout Waveform writes.
            decimation.ConvertFromLogicFormat(ref podSamples, 1, ref lines, samplesPerLine);
            return lines;
        }

        [Fact]
        public void ThePatternRunOnAPodIsCapturedBackAsDefinedUntilItIsStopped()
        {
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "4PAT0001");
            List<SingleWaveform_Class> waveforms = new List<SingleWaveform_Class>();
            waveforms.Add(Waveform("count", 0x00001, 0x00002, 0x00003, 0x3FFFF));
            waveforms.Add(Waveform("walk", 0x20000, 0x00100, 0x00000));
            // "count" played twice, then "walk" once: 11 vectors, repeated.
            List<SEQInstructionCodeType> sequencer = new List<SEQInstructionCodeType>();
            sequencer.Add(Repeat(0, 1));
            sequencer.Add(Repeat(1, 0));
            // The check indexes this with k % period.Length, so capture sample 12 must equal
            // period[1], 0x00002.
            uint[] period = { 0x00001, 0x00002, 0x00003, 0x3FFFF, 0x00001, 0x00002, 0x00003, 0x3FFFF, 0x20000, 0x00100, 0x00000 };

            byte analyzers = 0;
            // The analyzer startup runs before the pattern is downloaded; the analyzer count it
            // returns isn't used afterwards.
            new DeviceHWInterface().StartUpSequence(ref analyzers);
            PatternHWInterface hw = new PatternHWInterface();
            Ctl.ATError err = MDIMain.DownloadPod(hw, 0, new PatternSettings(), waveforms, sequencer);
            Assert.Equal((int)Ctl.ErrorSource.ErrorSourceNone, err.ErrorSource);
            err = hw.StartSeq(0);
            Assert.Equal((int)Ctl.ErrorSource.ErrorSourceNone, err.ErrorSource);

            int samples;
            byte[] lines = AcquirePodA(out samples);
            // At least two full periods (more than 22 samples) must be captured, so the wrap from
            // the last vector back to the first is checked too.
            Assert.True(samples > 2 * period.Length);
            for (int k = 0; k < samples; k++)
                for (int n = 0; n < 18; n++)
                    Assert.Equal((period[k % period.Length] >> n) & 1, lines[n * samples + k]);

            hw.StopSeq(0);
            lines = AcquirePodA(out samples);
            // After StopSeq every captured line must read 0, not the last vector that was played.
            Assert.All(lines, value => Assert.Equal(0, value));
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", null);
        }
    }
}
