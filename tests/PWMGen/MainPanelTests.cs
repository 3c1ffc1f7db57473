/*
 * Starts the PWM generator's main window the way the program does, with the Load handler and then
 * the Shown handler, and uses the ATLAUSB_SERIALS environment variable to choose the attached
 * simulated instruments. The tests then drive the window through its private handlers and
 * controls. Results are checked on the window's controls and on the instrument itself, through the
 * Control classes: the loaded sequence, the channel status and the running waveform. WithDialogs
 * counts and handles the dialogs the program opens, from a timer. Each test uses its own serial,
 * and Plug changes the instruments during a test by rewriting the variable. The class sits in the
 * atlausb collection, so xUnit does not run it in parallel with other classes in that collection
 * while this process-wide variable changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ArbStudioPWMGen;
using MelleVex.Instruments.AWG4000.Classes;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using Ctl = MelleVex.Instruments.AWG4000.Control;

namespace MelleVex.Tests.PWMGen
{
    /// <summary>
    /// The PWM generator's jobs, driven through its own handlers on a window that is built, loaded
    /// and shown as the program does it (the instruments are the simulated ones).
    /// </summary>
    [Collection("atlausb")]
    public class MainPanelTests
    {
        /// <summary>
        /// Only non-public instance members are searched, so Get and Call cannot reach public or
        /// static members.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Casts the field's value to T; a wrong name makes GetField return null and GetValue throw
        /// a NullReferenceException.
        /// </summary>
        private static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        private static object Call(object owner, string method, params object[] args)
        {
            // The handler's own exception is rethrown in place of the reflection wrapper, so
            // assertions and test output see its real type.
            try
            {
                return owner.GetType().GetMethod(method, Private).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Runs action while a timer hands every dialog the program opens to onDialog; returns how
        /// many dialogs were handled.
        /// </summary>
        private static int WithDialogs(Action action, Action<Form> onDialog)
        {
            // Forms open before action are recorded and skipped, and the main window is left out,
            // so only dialogs opened during action are handed to onDialog and counted; a dialog
            // that onDialog leaves open is handed over and counted again at the next tick.
            int handled = 0;
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            // A Windows Forms timer ticks through the message loop, which a modal dialog keeps
            // running, so the tick reaches a dialog while action is blocked by it; the using block
            // stops and disposes the timer once action returns or throws.
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form.Visible && !before.Contains(form) && !(form is MainPanel))
                        {
                            handled++;
                            onDialog(form);
                        }
                };
                timer.Start();
                action();
            }
            return handled;
        }

        private static int ClosingMessageBoxes(Action action)
        {
            // Closes each dialog without answering it and returns how many were closed; tests
            // compare this count with the message boxes they expect.
            return WithDialogs(action, form => form.Close());
        }

        /// <summary>The window as Program.Main starts it, with the given instruments attached.</summary>
        private static MainPanel Start(string serials)
        {
            // A null value removes the variable, and Start(null) uses this for the case with no
            // instrument.
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", serials);
            MainPanel panel = new MainPanel();
            // Load runs before Shown, the order in which Windows Forms raises them; both handlers
            // are called directly on the new window.
            Call(panel, "MainPanel_Load", panel, EventArgs.Empty);
            Call(panel, "MainPanel_Shown", panel, EventArgs.Empty);
            return panel;
        }

        /// <summary>Plugs in (or, with "", unplugs) the instruments while the window is open.</summary>
        private static void Plug(string serials)
        {
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", serials);
            // A new DeviceSet is built after the variable changes, and it is not kept.
            new Ctl.DeviceSet();
        }

        private static MyNumericControl Edit(MainPanel panel, string name)
        {
            return Get<MyNumericControl>(panel, name);
        }

        /// <summary>Both channels of the first pair at 1 MHz: 250 samples a period, prescaler 1.</summary>
        private static void PulsesAt1MHz(MainPanel panel)
        {
            // Both channels of a pair are planned together on one pair clock, so CH2 is set too;
            // the start tests build their expected sequence numbers on this 1 MHz setup.
            Edit(panel, "PulseFreqDesCh1").Value = 1e6;
            Edit(panel, "PulseFreqDesCh2").Value = 1e6;
        }

        private static void ClickStartStop(MainPanel panel)
        {
            Call(panel, "btnStartStop_Click", panel, EventArgs.Empty);
        }

        private static Ctl.ARBChannel Channel(MainPanel panel, int index)
        {
            // Indexes are zero-based: Channel(panel, 0) is the channel driven by the CH1 controls,
            // and 1 is CH2.
            return (Ctl.ARBChannel)Get<Ctl.Device>(panel, "device").GetChannel(index);
        }

        /// <summary>The generation sequence the instrument holds, if it has exactly count steps.</summary>
        private static uint[] Sequence(Ctl.ARBChannel channel, int count)
        {
            // The read must succeed with count slots and fail with count + 1, which pins the
            // stored sequence at exactly count steps; the repetitions are read but not returned.
            uint[] indexes = new uint[count];
            ulong[] repetitions = new ulong[count];
            Assert.Equal(0, channel.HWInterface.ReadSequence(channel.ChannelIndex, indexes, repetitions).ErrorSource);
            Assert.NotEqual(0, channel.HWInterface.ReadSequence(channel.ChannelIndex, new uint[count + 1], new ulong[count + 1]).ErrorSource);
            return indexes;
        }

        private static Ctl.ChannelStatus Status(Ctl.ARBChannel channel)
        {
            Ctl.ChannelStatus status;
            // The test fails unless the status read reports ErrorSource 0.
            Assert.Equal(0, channel.ReadStatus(out status).ErrorSource);
            return status;
        }

        private static int RunningWaveform(Ctl.ARBChannel channel)
        {
            int index;
            Assert.Equal(0, channel.ReadRunningWaveformIndex(out index).ErrorSource);
            return index;
        }

        [Fact]
        public void StartUpInitialisesTheFourChannelInstrument()
        {
            using (MainPanel panel = Start("4PWM0001"))
            {
                Assert.False(Get<bool>(panel, "demoMode"));
                // The 4PWM serial gives four channel tabs; the 2PWM serial in the next test gives
                // two.
                Assert.Equal(4, Get<TabControl>(panel, "PWMTab").TabPages.Count);
                Assert.True(Get<Button>(panel, "btnStartStop").Enabled);
                Assert.True(Get<CheckBox>(panel, "chCH4StartStop").Enabled);
                Assert.Equal("Ready", Get<Label>(panel, "MessageLabel1").Text);
                // Each channel label carries its output impedance, 50Ohm before any settings
                // change; the settings test changes it to LowZ.
                Assert.Equal("CH1 (50Ohm)", Get<CheckBox>(panel, "chCH1StartStop").Text);
                // the saved channel colours survive the control colour reset
                Assert.Equal(Color.Gold, Get<Panel>(panel, "panelLCH1").BackColor);
                Assert.Equal(Color.Gold, Get<Knob>(panel, "PulseFreqKnobCH1").PointerColor);
            }
        }

        [Fact]
        public void StartUpOnATwoChannelInstrumentDropsChannels3And4()
        {
            using (MainPanel panel = Start("2PWM0002"))
            {
                Assert.False(Get<bool>(panel, "demoMode"));
                Assert.Equal(2, Get<TabControl>(panel, "PWMTab").TabPages.Count);
                // Channels 3 and 4 keep their checkboxes, but disabled, while the tabs drop to
                // two.
                Assert.False(Get<CheckBox>(panel, "chCH3StartStop").Enabled);
                Assert.False(Get<CheckBox>(panel, "chCH4StartStop").Enabled);
                Assert.True(Get<Button>(panel, "btnStartStop").Enabled);
            }
        }

        [Fact]
        public void StartUpWithoutInstrumentRunsTheDemo()
        {
            MainPanel panel = null;

            // Start(null) finds no instrument; exactly one message box is expected, and it is
            // closed before the demo carries on.
            Assert.Equal(1, ClosingMessageBoxes(() => panel = Start(null)));
            using (panel)
            {
                Assert.True(Get<bool>(panel, "demoMode"));
                Assert.False(Get<Button>(panel, "btnStartStop").Enabled);
                Assert.Equal("Ready", Get<Label>(panel, "MessageLabel1").Text);
                // the previews still plan and show the resulting frequency
                Edit(panel, "PulseFreqDesCh3").Value = 11e3;
                // The 11 kHz request must come back within ±10 Hz, about 0.1 %.
                Assert.InRange(Edit(panel, "PulseFreqRealCh3").Value, 10.99e3, 11.01e3);
            }
        }

        [Fact]
        public void StartUpWhoseInitialisationFailsRunsTheDemo()
        {
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", "4PWM0015");
            MainPanel panel = new MainPanel();
            // Only Load runs here; Shown is called later under ClosingMessageBoxes, after the
            // label handler below has been attached.
            Call(panel, "MainPanel_Load", panel, EventArgs.Empty);
            // the instrument is found, then unplugged before it is initialised
            Get<Label>(panel, "MessageLabel1").TextChanged += (s, e) =>
            {
                // Matches the label text exactly as the window spells it, so the unplug happens
                // during Shown, after the instrument has been found.
                if (((Label)s).Text == "Initilizing")
                    Plug("");
            };

            // The failed initialisation shows exactly one message box, after which the window is
            // in demo mode.
            Assert.Equal(1, ClosingMessageBoxes(() => Call(panel, "MainPanel_Shown", panel, EventArgs.Empty)));
            using (panel)
            {
                Assert.True(Get<bool>(panel, "demoMode"));
                Assert.False(Get<Button>(panel, "btnStartStop").Enabled);
                Assert.Equal("Ready", Get<Label>(panel, "MessageLabel1").Text);
                Assert.Equal("CH1 (50Ohm)", Get<CheckBox>(panel, "chCH1StartStop").Text);
                // In demo mode the controls still get their defaults: the impedance label text and
                // the first modulation shape.
                Assert.Equal(0, Get<ComboBox>(panel, "ModShapeCh1").SelectedIndex);
                // the demo covers the whole 0.1 Hz .. 20 MHz pulse range
                Edit(panel, "PulseFreqDesCh1").Value = 3e6;
                // At 3 MHz the knob follows the typed value, and the planned frequency stays
                // within 1 %, between 2.97 and 3.03 MHz.
                Assert.Equal(3e6, Get<Knob>(panel, "PulseFreqKnobCH1").Value);
                Assert.InRange(Edit(panel, "PulseFreqRealCh1").Value, 2.97e6, 3.03e6);
            }
        }

        [Fact]
        public void TypedPulseFrequencyIsPlannedAndBoundsTheModulation()
        {
            using (MainPanel panel = Start("4PWM0003"))
            {
                Edit(panel, "PulseFreqDesCh1").Value = 3e6;

                // The knob follows the typed value; the modulation knob's maximum then becomes 3
                // MHz / 3 = 1 MHz, compared to three decimal places.
                Assert.Equal(3e6, Get<Knob>(panel, "PulseFreqKnobCH1").Value);
                // planned together with CH2 (1 MHz) on one pair clock: within 1 %
                Assert.InRange(Edit(panel, "PulseFreqRealCh1").Value, 2.97e6, 3.03e6);
                // modulation up to a third of the pulse frequency
                Assert.Equal(1e6, Get<Knob>(panel, "ModFreqKnobCh1").Range.Maximum, 3);
            }
        }

        [Fact]
        public void KnobPulseFrequencyIsPlannedWhenTheKnobIsReleased()
        {
            using (MainPanel panel = Start("4PWM0004"))
            {
                Knob knob = Get<Knob>(panel, "PulseFreqKnobCH1");
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                Edit(panel, "PulseFreqDesCh1").Value = 1e3;

                // MouseDown marks the knob as held before its value changes.
                Call(panel, "CH_Knob_MouseDown", knob, mouse);
                knob.Value = 5e3;
                // While the knob is held, the desired value follows it, but the real value stays
                // at the 1 kHz planned before.
                Assert.Equal(5e3, Edit(panel, "PulseFreqDesCh1").Value);
                Assert.Equal(1e3, Edit(panel, "PulseFreqRealCh1").Value, 3);

                // Releasing the knob plans 5 kHz, checked to whole hertz.
                Call(panel, "CH_KnobFrequency_MouseUp", knob, mouse);
                Assert.Equal(5e3, Edit(panel, "PulseFreqRealCh1").Value, 0);
            }
        }

        [Fact]
        public void PeriodEntryShowsTheSameSettingAsAPeriod()
        {
            using (MainPanel panel = Start("4PWM0005"))
            {
                // 2 Hz is chosen so that the period is exactly 0.5 s.
                Edit(panel, "PulseFreqDesCh1").Value = 2;

                // Unchecking switches the channel to period entry; the box title, the knob and the
                // real value all convert, 1 / 2 Hz = 0.5 s.
                Get<CheckBox>(panel, "btn_FreqPer_Ch1").Checked = false;

                Assert.Equal("Period [s]", Get<GroupBox>(panel, "PulseFreqBoxCh1").Text);
                Assert.Equal(0.5, Get<Knob>(panel, "PulseFreqKnobCH1").Value, 12);
                Assert.Equal(0.5, Edit(panel, "PulseFreqRealCh1").Value, 9);
                // 0.1 Hz .. 20 MHz as periods
                Assert.Equal(10.0, Get<Knob>(panel, "PulseFreqKnobCH1").Range.Maximum, 9);
                // 1 / 0.1 Hz = 10 s and 1 / 20 MHz = 50 ns, so the frequency limits swap ends as
                // periods.
                Assert.Equal(50e-9, Get<Knob>(panel, "PulseFreqKnobCH1").Range.Minimum, 15);
            }
        }

        [Fact]
        public void PulseLevelsAndEdgesStayWithinTheLimits()
        {
            using (MainPanel panel = Start("4PWM0006"))
            {
                // 50 Ohm allows 6 V: the amplitude is clamped and the offset has no room left
                Edit(panel, "PulseAmplitudeCh1").Value = 10;
                Assert.Equal(6, Edit(panel, "PulseAmplitudeCh1").Value);
                Assert.False(Edit(panel, "PulseOffsetCh1").Enabled);

                // With a 2 V amplitude the offset range opens again, up to 6 − 2 = 4 V.
                Edit(panel, "PulseAmplitudeCh1").Value = 2;
                Assert.Equal(4, Edit(panel, "PulseOffsetCh1").Range.Maximum, 9);

                // rise and fall share one period
                Edit(panel, "PulseRiseTimeCh1").Value = 70;
                // The fall time's maximum follows the rise time: 100 − 70 = 30.
                Assert.Equal(30, Edit(panel, "PulseFallTimeCh1").Range.Maximum, 9);
            }
        }

        [Fact]
        public void NegativeAmplitudeBeyondTheLimitKeepsItsSign()
        {
            using (MainPanel panel = Start("4PWM0014"))
            {
                // an inverted pulse stays inverted at the 6 V limit of 50 Ohm
                Edit(panel, "PulseAmplitudeCh1").Value = -10;
                Assert.Equal(-6, Edit(panel, "PulseAmplitudeCh1").Value);
            }
        }

        [Fact]
        public void ModulationFrequencyIsPlannedInWholePulsePeriods()
        {
            using (MainPanel panel = Start("4PWM0007"))
            {
                PulsesAt1MHz(panel);

                // With pulses at 1 MHz, a 1 kHz modulation is 1000 whole pulse periods, so it is
                // met exactly to six decimals.
                Edit(panel, "ModFreqDesCh1").Value = 1e3;
                Assert.Equal(1e3, Edit(panel, "ModFreqRealCh1").Value, 6);

                // In period entry the modulation knob shows 1 / 1 kHz = 1 ms.
                Get<CheckBox>(panel, "btn_FreqPerModCh1").Checked = false;
                Assert.Equal(1e-3, Get<Knob>(panel, "ModFreqKnobCh1").Value, 12);
                Assert.Equal("Period [s]", Get<GroupBox>(panel, "ModFreqBoxCh1").Text);
            }
        }

        [Fact]
        public void StartLoads511WaveformsAndTheSequenceThenStopEndsGeneration()
        {
            using (MainPanel panel = Start("4PWM0008"))
            {
                PulsesAt1MHz(panel);
                Edit(panel, "ModFreqDesCh1").Value = 1e3;
                Ctl.ARBChannel channel = Channel(panel, 0);

                // Starting loads the duty-step waveforms and the sequence, and then sets the
                // channel generating.
                ClickStartStop(panel);

                // While the channel runs, the button reads STOP and the frequency entry is locked.
                Assert.Equal("STOP", Get<Button>(panel, "btnStartStop").Text);
                Assert.False(Edit(panel, "PulseFreqDesCh1").Enabled);
                Assert.Equal(Ctl.ChannelStatus.Busy, Status(channel));
                // 500 modulation steps of 2 pulse periods, a 30..70 % sine (waveforms 153..357 of 0..510)
                uint[] sequence = Sequence(channel, 500);
                // 500 steps of 2 periods of 1 µs make 1 ms, one 1 kHz modulation period; 30 % and
                // 70 % of 510 are 153 and 357, and the ranges allow a few waveforms of rounding.
                Assert.InRange(sequence.Min(), 150u, 154u);
                Assert.InRange(sequence.Max(), 352u, 358u);
                // The CH2 channel stays Ready.
                Assert.Equal(Ctl.ChannelStatus.Ready, Status(Channel(panel, 1)));

                ClickStartStop(panel);

                Assert.Equal("START", Get<Button>(panel, "btnStartStop").Text);
                Assert.True(Edit(panel, "PulseFreqDesCh1").Enabled);
                Assert.Equal(Ctl.ChannelStatus.Ready, Status(channel));
                // the waveform table holds one pulse per duty step, 0..510
                Ctl.GenerationSequenceStruct[] last = new Ctl.GenerationSequenceStruct[1];
                // Index 510 loads and 511 is refused, so the table ends at 510: 511 waveforms in
                // all.
                last[0].WaveformIndex = 510;
                last[0].Repetitions = 1;
                Assert.Equal(0, channel.LoadGenerationSequence(last, Ctl.TransferMode.Partial, true).ErrorSource);
                last[0].WaveformIndex = 511;
                Assert.NotEqual(0, channel.LoadGenerationSequence(last, Ctl.TransferMode.Partial, true).ErrorSource);
            }
        }

        [Fact]
        public void TriangleModulationReachesTheInstrumentAsATriangle()
        {
            using (MainPanel panel = Start("4PWM0009"))
            {
                PulsesAt1MHz(panel);
                Edit(panel, "ModFreqDesCh1").Value = 1e3;
                // Shape index 1 selects the triangle.
                Get<ComboBox>(panel, "ModShapeCh1").SelectedIndex = 1;

                ClickStartStop(panel);

                // 30..70 % (offset 50, amplitude 20) in straight lines: no step longer than one
                // waveform, both extremes reached once per period
                int[] sequence = Sequence(Channel(panel, 0), 500).Select(i => (int)i).ToArray();
                // The full swing is 357 − 153 = 204 waveforms, with a few either way allowed.
                Assert.InRange(sequence.Max() - sequence.Min(), 200, 206);
                // Skip(1) shifts the sequence by one, so the Select index i pairs sequence[i + 1]
                // with sequence[i], and each entry is the step between neighbours.
                int[] steps = sequence.Skip(1).Select((v, i) => v - sequence[i]).ToArray();
                // 204 up and 204 down over 500 steps average about 0.8 waveforms a step, so the
                // check allows steps of up to 2.
                Assert.All(steps, d => Assert.InRange(Math.Abs(d), 0, 2));
                Assert.InRange(sequence.Count(i => i == sequence.Max()), 1, 4);
                ClickStartStop(panel);
            }
        }

        [Fact]
        public void ManualDutyCycleRunsOneWaveformAndFollowsTheKnobWhileRunning()
        {
            using (MainPanel panel = Start("4PWM0010"))
            {
                PulsesAt1MHz(panel);
                // Shape index 4 selects the manual duty cycle.
                Get<ComboBox>(panel, "ModShapeCh1").SelectedIndex = 4;
                Get<Knob>(panel, "ModKnobDutyCycleCh1").Value = 50;
                Ctl.ARBChannel channel = Channel(panel, 0);

                ClickStartStop(panel);

                // 50 % is waveform 255 of the 0..100 % table
                Assert.Equal(new uint[] { 255 }, Sequence(channel, 1));
                // The running waveform is the single step of the sequence, 0.5 × 510 = 255.
                Assert.Equal(255, RunningWaveform(channel));

                // Changing the duty value while the channel runs switches it to 0.2 × 510 = 102
                // without a restart, and the channel stays Busy.
                Edit(panel, "ModDutyCycleValueCh1").Value = 20;
                Assert.Equal(102, RunningWaveform(channel));
                Assert.Equal(Ctl.ChannelStatus.Busy, Status(channel));
                ClickStartStop(panel);
            }
        }

        [Fact]
        public void StartSendsTheClockPlannedForTheCurrentSettings()
        {
            using (MainPanel panel = Start("4PWM0011"))
            {
                PulsesAt1MHz(panel);
                // the knob is held, so nothing is planned for the preview
                Call(panel, "CH_Knob_MouseDown", Get<Knob>(panel, "PulseFreqKnobCH1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // 2 MHz is typed while the knob is held, so it is not planned for the preview, and
                // Start has to plan it itself.
                Edit(panel, "PulseFreqDesCh1").Value = 2e6;

                ClickStartStop(panel);

                ulong n1 = 0, n2 = 0, p1 = 0, p2 = 0;
                double fs = 0, f1 = 0, f2 = 0, err = 0;
                // The expected sample clock is planned with the same library for CH1 at 2 MHz and
                // CH2 at 1 MHz, and the left pair's clock must equal it exactly once converted to
                // decimal.
                new PWMLib().FrequencyPlanning(2e6, 1e6, ref n1, ref n2, ref p1, ref p2, ref fs, ref f1, ref f2, ref err);
                Assert.Equal((decimal)fs, Get<Ctl.Device>(panel, "device").PairLeft.UserFrequency);
                ClickStartStop(panel);
            }
        }

        [Fact]
        public void FailedStartLeavesStartUsable()
        {
            using (MainPanel panel = Start("4PWM0012"))
            {
                // With CH1 unchecked, no channel is selected.
                Get<CheckBox>(panel, "chCH1StartStop").Checked = false;

                // "No channels selected"
                Assert.Equal(1, ClosingMessageBoxes(() => ClickStartStop(panel)));

                // After the refused start every control is usable again, and the button still
                // reads START.
                Assert.True(Get<Button>(panel, "btnStartStop").Enabled);
                Assert.Equal("START", Get<Button>(panel, "btnStartStop").Text);
                Assert.True(Get<CheckBox>(panel, "chCH1StartStop").Enabled);
                Assert.True(Edit(panel, "PulseFreqDesCh1").Enabled);
            }
        }

        [Fact]
        public void FailedUploadStartsNothingAndTheNextStartLoadsTheWaveformsAgain()
        {
            using (MainPanel panel = Start("4PWM0016"))
            {
                PulsesAt1MHz(panel);
                Edit(panel, "ModFreqDesCh1").Value = 1e3;
                Ctl.ARBChannel channel = Channel(panel, 0);

                // unplugged: the waveforms cannot be loaded
                Plug("");
                // At least one message box reports the failed upload; the button stays on START
                // and enabled.
                Assert.NotEqual(0, ClosingMessageBoxes(() => ClickStartStop(panel)));
                Assert.Equal("START", Get<Button>(panel, "btnStartStop").Text);
                Assert.True(Get<Button>(panel, "btnStartStop").Enabled);

                // plugged in again, the same settings start without an error
                Plug("4PWM0016");
                // After the instrument is plugged in again no dialog appears, so this start
                // uploads the waveforms again and does not count on the failed attempt.
                Assert.Equal(0, ClosingMessageBoxes(() => ClickStartStop(panel)));
                Assert.Equal("STOP", Get<Button>(panel, "btnStartStop").Text);
                Assert.Equal(Ctl.ChannelStatus.Busy, Status(channel));
                // A maximum near 357, as in the sine test, confirms that the whole sequence
                // arrived.
                Assert.InRange(Sequence(channel, 500).Max(), 352u, 358u);
                ClickStartStop(panel);
            }
        }

        [Fact]
        public void WidthChangesOfOddPixelsMoveTheBoxesWithTheTab()
        {
            using (MainPanel panel = Start("4PWM0017"))
            {
                TabControl tab = Get<TabControl>(panel, "PWMTab");
                GroupBox pulse = Get<GroupBox>(panel, "PulseGroupBoxCh1");
                GroupBox modulation = Get<GroupBox>(panel, "ModGroupBoxCh4");
                // The sizes and position are taken before any resizing.
                int tabWidth = tab.Width, pulseWidth = pulse.Width, modulationLeft = modulation.Left;

                // a window edge dragged one pixel at a time, 21 pixels wider
                for (int i = 0; i < 21; i++)
                    panel.Width += 1;

                // The tab takes all 21 pixels and each box gets half of them, rounded down to 10;
                // reaching 10 after 21 one-pixel steps shows that the odd pixels carry over, since
                // halving each step on its own and rounding down would give 0.
                Assert.Equal(21, tab.Width - tabWidth);
                Assert.Equal(10, pulse.Width - pulseWidth);
                Assert.Equal(10, modulation.Left - modulationLeft);

                // and back again
                for (int i = 0; i < 21; i++)
                    panel.Width -= 1;

                // Shrinking by the same 21 pixels puts the boxes back exactly where they were.
                Assert.Equal(pulseWidth, pulse.Width);
                Assert.Equal(modulationLeft, modulation.Left);
            }
        }

        [Fact]
        public void SettingsDialogStoresImpedanceAndColourAndTheWindowAppliesThem()
        {
            using (MainPanel panel = Start("4PWM0013"))
            {
                try
                {
                    // WithDialogs hands the settings dialog to the lambda, which sets CH1 to Low
                    // impedance and a blue colour and then presses OK.
                    int dialogs = WithDialogs(() => Call(panel, "btnSettings_Click", panel, EventArgs.Empty), dialog =>
                    {
                        Get<ComboBox>(dialog, "ImpCh1").SelectedItem = "Low";
                        Get<Label>(dialog, "labelCH1").BackColor = Color.Blue;
                        Get<Button>(dialog, "btnOK").PerformClick();
                    });

                    Assert.Equal(1, dialogs);
                    // The choices are stored in the application settings, and the window relabels
                    // CH1 and recolours its panel.
                    Assert.Equal("Low", ArbStudioPWMGen.Properties.Settings.Default.OutputImpedanceCh1);
                    Assert.Equal(Color.Blue, ArbStudioPWMGen.Properties.Settings.Default.Channel1BackColor);
                    Assert.Equal("CH1 (LowZ)", Get<CheckBox>(panel, "chCH1StartStop").Text);
                    Assert.Equal(Color.Blue, Get<Panel>(panel, "panelLCH1").BackColor);
                    // Low impedance allows 12 V
                    Edit(panel, "PulseAmplitudeCh1").Value = 10;
                    // 10 V is within that limit, so it is kept, unlike the 6 V clamp at 50 Ohm.
                    Assert.Equal(10, Edit(panel, "PulseAmplitudeCh1").Value);
                }
                finally
                {
                    // Reset puts the stored settings back to their defaults, so later tests do not
                    // inherit Low impedance and blue.
                    ArbStudioPWMGen.Properties.Settings.Default.Reset();
                }
            }
        }
    }
}
