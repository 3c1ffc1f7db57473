/*
 * Drives the main window's static link, run and status helpers against simulated instruments. The
 * ATLAUSB_SERIALS environment variable lists the instruments each test expects to find attached.
 * Each test builds a linked workspace with one of the two builders and runs it. It then reads the
 * generator back, either through the native library or through a control channel, passes
 * ReadChannelsStatus to a new status window and stops the device. The collection attribute stops
 * these tests from running in parallel with the other classes of the same collection, because the
 * native library and the environment variable are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// The main window's Run and Stop and the channel status it passes to the status window, on a
    /// simulated four-channel instrument.
    /// </summary>
    [Collection("atlausb")]
    public class GenerationTests
    {
        /// <summary>
        /// Reads back a channel's downloaded sequence from the native library. For the given
        /// channel and device number it fills the two arrays with up to Count waveform indexes and
        /// repetition counts, and the test treats a return of 1 as success.
        /// </summary>
        [DllImport("atlausb.dll")]
        private static extern int AWG_READ_SEQUENCE(byte Channel, uint[] pWaveformIndex, ulong[] pRepetitions, uint Count, byte DeviceNumber);

        /// <summary>
        /// Builds a one-segment waveform whose only component is a DC level. The Offset parameter
        /// carries the level and the segment Duration carries the length in samples, so Dc("First",
        /// 1.0, 64) gives 64 samples at 1 V.
        /// </summary>
        private static Waveform Dc(string name, double volts, double samples)
        {
            WaveformComponent dc = new WaveformComponent("dc", 0);
            dc.ListParameter.Find(p => p.Parameter == ParameterType.Offset).ParameterValue = volts;
            WaveformSegment segment = new WaveformSegment("segment", 0);
            segment.Duration = samples;
            segment.ComponentList.Add(dc);
            Waveform wave = new Waveform();
            wave.Name = name;
            wave.SegmentList.Add(segment);
            return wave;
        }

        // A workspace of one attached four-channel instrument, joined as the main window joins it,
        // with CH1's waveform library holding "First" (64 samples) and "Second" (32 samples) and
        // every ARB channel an empty sequence, as the sequencer leaves them.
        /// <summary>
        /// A linked workspace of one device whose channel <paramref name="index"/> is DDS with a carrier of 2048
        /// samples, a profile of one component and a law of one entry at a base frequency of 1 MHz.
        /// </summary>
        private static Workspace LinkedDdsWorkspace(string serial, int channels, int index, ModulationType modulation, double coefficient)
        {
            // Set before linking so that this serial is the one instrument the simulated library
            // reports as attached.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", serial);
            Workspace ws = new Workspace();
            ws.Devices.Add(MainWindowTests.WizardDevice(serial, channels));
            Channel ch = ws.Devices[0].Channels[index];
            // DDS is chosen before LinkDevices because the link builds each channel's control
            // object from its functionality; MainWindowTests sees an FSKChannel for a DDS channel
            // after linking.
            ch.ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            MDIMain.LinkDevices(ws);
            // The carrier, amplitude profile and law are attached after linking, so RunWorkspace
            // finds them on the channel when it downloads.
            ch.WaveformList = new WaveformCollection();
            ch.WaveformList.Add(Dc("carrier", 1.0, 2048));
            ch.AmplitudeProfileDefinition = new WaveformAmplitudeProfile();
            ch.AmplitudeProfileDefinition.IntermediateSegment.ComponentList.Add(new WaveformComponent("dc", 0));
            ch.ModulationDefinition = new WaveformModulation();
            ch.ModulationDefinition.Modulation = modulation;
            ch.ModulationDefinition.BaseFrequency = 1e6;
            // One entry of index 1, held for 1 ms. Its coefficient is in Hz for a frequency law
            // and in degrees for a phase law, as the callers pass 2.5e6 and 90.
            WaveformModulationEntry entry = new WaveformModulationEntry();
            entry.Index = 1;
            entry.Coefficient = coefficient;
            entry.Duration = 1e-3;
            ch.ModulationDefinition.EntryList.Add(entry);
            return ws;
        }

        private static Workspace LinkedWorkspaceWithLibrary(string serial)
        {
            // Like the DDS builder, the serial is set first so that LinkDevices finds the
            // instrument.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", serial);
            Workspace ws = new Workspace();
            ws.Devices.Add(MainWindowTests.WizardDevice(serial, 4));
            ws.ControlDeviceSet = new Ctl.DeviceSet();
            MDIMain.LinkDevices(ws);
            Channel ch1 = ws.Devices[0].Channels[0];
            ch1.WaveformList = new WaveformCollection();
            ch1.WaveformList.Add(Dc("First", 1.0, 64));
            ch1.WaveformList.Add(Dc("Second", -1.0, 32));
            // Every channel gets an empty SequenceCollection, not only CH1, so that a run and a
            // status read find a sequence on each channel; the refusal test depends on all four
            // being empty.
            for (int i = 0; i < 4; i++)
                ws.Devices[0].Channels[i].WaveformSequenceDefinition = new SequenceCollection();
            return ws;
        }

        [Fact]
        public void RunDownloadsTheSequenceAndTheStatusWindowShowsTheRunningWaveformUntilStop()
        {
            Workspace ws = LinkedWorkspaceWithLibrary("4RUN0001");
            Device device = ws.Devices[0];
            // "Second" repeated long enough to be the one playing whenever the status is read.
            SequenceCollection sequence = device.Channels[0].WaveformSequenceDefinition;
            sequence.Add(new WaveformSequence(0, "Second", WaveformTypeEnum.WaveformComplex, 1000000000000));
            sequence.Add(new WaveformSequence(1, "First", WaveformTypeEnum.WaveformComplex, 1));

            Assert.Equal(0, MDIMain.RunWorkspace(ws).ErrorSource);

            uint[] indexes = new uint[2];
            ulong[] repetitions = new ulong[2];
            // Reads two sequence slots of channel 0 on device 0.
            Assert.Equal(1, AWG_READ_SEQUENCE(0, indexes, repetitions, 2, 0));
            // The download stores library positions, not names. "First" was added to the library
            // first (index 0) and "Second" next (index 1), so the sequence Second, First reads
            // back as 1, 0.
            Assert.Equal(new uint[] { 1, 0 }, indexes);
            Assert.Equal(new ulong[] { 1000000000000, 1 }, repetitions);
            ControlAWG status = new ControlAWG();
            status.CurrentDevice = device;
            // Builds one tree node per channel; child node 1 of each holds the waveform or
            // modulating line that UpdateChannelsStatus fills from the statuses read with demo
            // mode off.
            status.CreateChannelsStatus();
            TreeView tree = status.Controls.OfType<TreeView>().Single();
            status.UpdateChannelsStatus(MDIMain.ReadChannelsStatus(device, false));
            Assert.Equal("Waveform: Second", tree.Nodes[0].Nodes[1].Text);
            // CH2's sequence is empty, so its line shows a dash.
            Assert.Equal("Waveform: -", tree.Nodes[1].Nodes[1].Text);

            Assert.Equal(0, device.ControlDevice.STOP().ErrorSource);
            status.UpdateChannelsStatus(MDIMain.ReadChannelsStatus(device, false));
            // After STOP the same line falls back to a dash, so the window follows the instrument
            // and not the workspace's sequence.
            Assert.Equal("Waveform: -", tree.Nodes[0].Nodes[1].Text);
        }

        [Fact]
        public void RunDownloadsADdsChannelsCarrierAndLawAndTheStatusWindowShowsTheLawsFrequency()
        {
            Workspace ws = LinkedDdsWorkspace("2DDS0001", 2, 0, ModulationType.Frequency, 2.5e6);
            Device device = ws.Devices[0];

            Assert.Equal(0, MDIMain.RunWorkspace(ws).ErrorSource);

            double frequency;
            ((Ctl.FSKChannel)device.ControlDevice.GetChannel(0)).ReadModulatingFrequency(out frequency);
            Assert.Equal(2.5e6, frequency);
            ControlAWG status = new ControlAWG();
            status.CurrentDevice = device;
            status.CreateChannelsStatus();
            status.UpdateChannelsStatus(MDIMain.ReadChannelsStatus(device, false));
            // The frequency is printed in plain digits, so 2.5e6 shows as "2500000 Hz".
            Assert.Equal("Modulating: 2500000 Hz", status.Controls.OfType<TreeView>().Single().Nodes[0].Nodes[1].Text);
            Assert.Equal(0, device.ControlDevice.STOP().ErrorSource);
        }

        [Fact]
        public void RunAfterTheLawsTypeChangedShowsTheNewTypeAndFrequencyInTheStatusWindow()
        {
            // CH4 shown with a phase law of one 90 degree entry
            Workspace ws = LinkedDdsWorkspace("4PSK0001", 4, 3, ModulationType.Phase, 90);
            Channel ch4 = ws.Devices[0].Channels[3];
            WaveformModulationEntry entry = ch4.ModulationDefinition.EntryList[0];
            using (MDIMain main = new MDIMain())
            {
                main.Show();
                // Opens the workspace as the menu command would; DoEvents lets the shown window
                // handle pending messages before its status tree is read.
                Forms.Call(main, "OpenWorkspace", ws);
                Application.DoEvents();
                TreeView tree = Forms.Field<TreeView>(Forms.Field<ControlAWG>(main, "controlAWG"), "treeViewChannels");
                Assert.Equal("Type: DDS PSK", tree.Nodes[3].Nodes[0].Text);

                // the law becomes a frequency law of a 9.5 MHz entry, then Run
                ch4.ModulationDefinition.Modulation = ModulationType.Frequency;
                entry.Coefficient = 9.5e6;
                Forms.Click(main, "menuRun_Click");
                // Calls the status timer's tick once to refresh the tree instead of waiting for
                // the timer.
                Forms.Click(main, "timerStatus_Tick");

                Assert.Equal("Type: DDS FSK", tree.Nodes[3].Nodes[0].Text);
                Assert.Equal("Modulating: 9500000 Hz", tree.Nodes[3].Nodes[1].Text);
                Assert.Equal(0, ws.Devices[0].ControlDevice.STOP().ErrorSource);
            }
        }

        [Fact]
        public void RunWithOnlyEmptySequencesIsRefusedAndNoChannelIsStarted()
        {
            Workspace ws = LinkedWorkspaceWithLibrary("4RUN0002");

            // Every sequence is empty, so RunWorkspace must refuse with
            // E_CHANNEL_GENERATION_SEQUENCE_NULL before starting anything; all four channels then
            // still read Ready.
            Ctl.ATError err = MDIMain.RunWorkspace(ws);

            Assert.Equal(Ctl.ErrorCodes.E_CHANNEL_GENERATION_SEQUENCE_NULL, err.ErrorCode);
            Assert.All(MDIMain.ReadChannelsStatus(ws.Devices[0], false), s => Assert.Equal(ChannelStatus.Ready, s));
        }

        [Fact]
        public void TheStatusWindowListsADdsChannelBesideTheOthers()
        {
            Device device = MainWindowTests.WizardDevice("4DEM0002", 4);
            device.Channels[1].ChannelConfiguration.WaveFunctionality = Functionality.DDS;
            // The DDS channel at CH2 must still get its own node after the sequences are loaded,
            // four nodes in all.
            MDIMain.LoadChannelSequences(device, System.IO.Path.GetTempPath());

            using (ControlAWG status = new ControlAWG())
            {
                status.CurrentDevice = device;
                status.CreateChannelsStatus();
                Assert.Equal(4, ((TreeView)status.Controls.Find("treeViewChannels", true)[0]).Nodes.Count);
            }
        }

        [Fact]
        public void InDemoModeEveryChannelShowsTheDemoStatusWithoutAnInstrument()
        {
            Device device = MainWindowTests.WizardDevice("4DEM0001", 4);

            // The device is never linked, so the Demo status on all four channels comes from the
            // demo flag alone.
            Assert.All(MDIMain.ReadChannelsStatus(device, true), s => Assert.Equal(ChannelStatus.Demo, s));
        }
    }
}
