/*
 * Runs the function generator's main window without showing it. Start sets the attached serials
 * (none gives demo mode), creates MainPanel and calls its Load and Shown handlers directly. Tests
 * then change controls or invoke private handlers by reflection, and read private fields to check
 * the result; PlotData reads a WaveformPlot's Y values, which is how previews are measured.
 * DismissingDialogs closes or answers the modal dialogs that handlers open. Tests that change
 * process-wide state (the shared settings, the thread's culture, the compensation file) restore it
 * in finally blocks.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ArbStudioFunctGen;
using MelleVex.Instruments.AWG4000.Control;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using Action = System.Action;

namespace MelleVex.Tests.FunctGen
{
    /// <summary>
    /// The function generator's jobs, driven through MainPanel's own handlers on a form that is
    /// created but not shown, with a simulated instrument or none (demo mode).
    /// </summary>
    [Collection("atlausb")]
    public class MainPanelTests
    {
        private static object Call(MainPanel panel, string name, params object[] args)
        {
            // A wrong name makes GetMethod return null and the call throw NullReferenceException.
            // An exception thrown inside the handler arrives wrapped in TargetInvocationException.
            return typeof(MainPanel).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, args);
        }

        private static T Get<T>(MainPanel panel, string name)
        {
            // A wrong field name or type fails the test with an exception rather than an
            // assertion.
            return (T)typeof(MainPanel).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
        }

        private static double[] PlotData(WaveformPlot plot)
        {
            // GetYDataInternal is a non-public WaveformPlot method taking no arguments. Its
            // result's length is the preview length.
            return (double[])typeof(WaveformPlot).GetMethod("GetYDataInternal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plot, null);
        }

        /// <summary>Closes any message box or dialog that the action opens, then returns.</summary>
        private static void DismissingDialogs(Action action, Action<Form> onDialog = null)
        {
            // A Windows Forms timer ticks only while a message loop runs on this thread. A modal
            // dialog's own loop provides one, so the tick fires while action() is blocked inside
            // ShowDialog or MessageBox.Show.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        // The timer stops before acting, so only the first modal form found is
                        // handled.
                        timer.Stop();
                        // Given onDialog, the test fills in and confirms the dialog itself instead
                        // of having it closed.
                        if (onDialog != null)
                            onDialog(form);
                        else
                            form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // If action opens no dialog, the timer never fires; stopping and disposing it
                // keeps it from ticking during a later test.
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>Creates the main window and runs its Load and Shown steps.</summary>
        private static MainPanel Start(string serials)
        {
            Environment.SetEnvironmentVariable("ATLAUSB_SERIALS", serials);
            MainPanel panel = new MainPanel();
            // Load runs on its own, and Shown runs inside DismissingDialogs so that any message
            // box it opens is closed.
            Call(panel, "MainPanel_Load", panel, EventArgs.Empty);
            DismissingDialogs(() => Call(panel, "MainPanel_Shown", panel, EventArgs.Empty));
            return panel;
        }

        private static ChannelStatus Status(Device device, int index)
        {
            ChannelStatus status;
            Assert.Equal(0, device.GetChannel(index).ReadStatus(out status).ErrorSource);
            return status;
        }

        [Fact]
        public void StartWithoutInstrumentRunsInDemoModeWithPreviewsDrawnAndStartDisabled()
        {
            // A null serial list removes ATLAUSB_SERIALS, so no instrument is found.
            using (MainPanel panel = Start(null))
            {
                Assert.True(Get<bool>(panel, "demoMode"));
                Assert.False(Get<Button>(panel, "btnStartStop").Enabled);
                // 1 MHz sine: one period of 250 samples, previewed twice
                double[] ch1 = PlotData(Get<WaveformPlot>(panel, "waveformPlotCH1"));
                Assert.Equal(500, ch1.Length);
                // the designer's 1 V at 90 degrees: the preview starts at its peak
                Assert.Equal(1, ch1[0], 6);
                Assert.Equal(-1, Min(ch1), 6);
                // The right pair's preview is drawn at start too, with the same 500 samples.
                Assert.Equal(500, PlotData(Get<WaveformPlot>(panel, "waveformPlotCH4")).Length);
                Assert.Equal(250e6, Get<double>(panel, "leftFrequency"));
            }
        }

        [Fact]
        public void StartWithTwoChannelInstrumentRemovesTheSecondPair()
        {
            using (MainPanel panel = Start("2FG00001"))
            {
                Assert.False(Get<bool>(panel, "demoMode"));
                // With a two-channel device only one tab page is left, and the third channel's
                // checkbox is disabled.
                Assert.Single(Get<TabControl>(panel, "tabControl1").TabPages);
                Assert.False(Get<CheckBox>(panel, "chCH3StartStop").Enabled);
                Assert.True(Get<Button>(panel, "btnStartStop").Enabled);
                Assert.Equal("Ready", Get<Label>(panel, "MessageLabel1").Text);
            }
        }

        [Fact]
        public void StartAndStopGenerateTheLoadedWaveformsOnTheCheckedChannels()
        {
            using (MainPanel panel = Start("4FG00001"))
            {
                Device device = Get<Device>(panel, "device");
                Button startStop = Get<Button>(panel, "btnStartStop");
                // Unchecking CH2 before starting must keep channel index 1 out of the run.
                Get<CheckBox>(panel, "chCH2StartStop").Checked = false;

                // The same click handler starts and stops; the button text shows which action
                // comes next.
                Call(panel, "btnStartStop_Click", startStop, EventArgs.Empty);
                Assert.Equal("STOP", startStop.Text);
                // Status takes zero-based indices: 0 is CH1, 1 is CH2 and 3 is CH4.
                Assert.Equal(ChannelStatus.Busy, Status(device, 0));
                Assert.Equal(ChannelStatus.Ready, Status(device, 1));
                Assert.Equal(ChannelStatus.Busy, Status(device, 3));
                int index;
                ((ARBChannel)device.GetChannel(3)).ReadRunningWaveformIndex(out index);
                Assert.Equal(0, index);

                Call(panel, "btnStartStop_Click", startStop, EventArgs.Empty);
                Assert.Equal("START", startStop.Text);
                Assert.Equal(ChannelStatus.Ready, Status(device, 0));
                Assert.Equal(ChannelStatus.Ready, Status(device, 3));
            }
        }

        [Fact]
        public void PickingSquareSetsItsRangeShowsDutyAndResetsPhaseAndDuty()
        {
            using (MainPanel panel = Start(null))
            {
                Knob knob = Get<Knob>(panel, "pairLeftknobFrequency");
                // Setting Checked raises the radio button's change handler even though the form is
                // never shown, and that is what switches the shape.
                Get<RadioButton>(panel, "pairLeftbtnSquare").Checked = true;

                // Square's frequency ceiling is half that of sine (62.5 MHz against 125 MHz), and
                // the 1 MHz setting lies under both.
                Assert.Equal(62.5e6, knob.Range.Maximum);
                Assert.Equal(1e6, Get<NumericEdit>(panel, "pairLeftFrequency").Value);
                Assert.True(Get<Knob>(panel, "CH2KnobDutyCycle").Enabled);
                Assert.Equal(50, Get<Knob>(panel, "CH1KnobDutyCycle").Value);
                Assert.Equal(0, Get<Knob>(panel, "CH1KnobPhase").Value);
                // XYStep draws the square preview as steps rather than as slopes between samples.
                Assert.Equal(LineStep.XYStep, Get<WaveformPlot>(panel, "waveformPlotCH1").LineStep);

                Get<RadioButton>(panel, "pairLeftbtnSine").Checked = true;
                Assert.Equal(125e6, knob.Range.Maximum);
                Assert.False(Get<Knob>(panel, "CH2KnobDutyCycle").Enabled);
                // Going back to sine resets the phase to 90 degrees and disables duty again.
                Assert.Equal(90, Get<Knob>(panel, "CH1KnobPhase").Value);
            }
        }

        [Fact]
        public void TypedFrequencyReplansThePairAndRestartsGeneration()
        {
            using (MainPanel panel = Start("4FG00002"))
            {
                Device device = Get<Device>(panel, "device");
                // Generation is started first, so that the change below can be seen to restart it.
                Call(panel, "btnStartStop_Click", Get<Button>(panel, "btnStartStop"), EventArgs.Empty);

                // Setting Value raises the edit's change handler, which replans the right pair.
                Get<NumericEdit>(panel, "pairRightFrequency").Value = 4e6;

                // 4 MHz sine: 62.5 samples a period, so 250 samples hold 4 periods at 250 MHz
                Assert.Equal(250e6, Get<double>(panel, "rightFrequency"));
                // 2 * 250 / 4 is integer arithmetic and gives 125 samples, two periods of 62.5.
                Assert.Equal(2 * 250 / 4, PlotData(Get<WaveformPlot>(panel, "waveformPlotCH3")).Length);
                // The frequency now moves in steps of 100000.
                Assert.Equal(100000, Get<NumericEdit>(panel, "pairRightFrequency").CoercionInterval);
                Assert.Equal(ChannelStatus.Busy, Status(device, 2));
                Assert.Equal(ChannelStatus.Busy, Status(device, 3));
            }
        }

        [Fact]
        public void FrequencyKnobDragReplansAndSetsThePhaseAndDutyStepsWhenReleased()
        {
            using (MainPanel panel = Start(null))
            {
                Knob knob = Get<Knob>(panel, "pairLeftknobFrequency");
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                Get<RadioButton>(panel, "pairLeftbtnTriangle").Checked = true;

                // During the drag the numeric edit follows the knob; the rate, preview and step
                // checks come only after MouseUp.
                Call(panel, "CH_Knob_MouseDown", knob, mouse);
                knob.Value = 2e6;
                Assert.Equal(2e6, Get<NumericEdit>(panel, "pairLeftFrequency").Value);
                Call(panel, "CH_KnobFrequency_MouseUp", knob, mouse);

                // 2 MHz triangle: 124 samples a period at 248 MHz, previewed twice
                Assert.Equal(248e6, Get<double>(panel, "leftFrequency"));
                Assert.Equal(248, PlotData(Get<WaveformPlot>(panel, "waveformPlotCH2")).Length);
                Assert.Equal(100000, knob.CoercionInterval);
                // one sample of the period: 720 * 2 MHz / 248 MHz degrees for a triangle, 100 * 2 / 248 % duty
                Assert.Equal(720 * 2 / 248.0, Get<Knob>(panel, "CH2KnobPhase").CoercionInterval, 4);
                Assert.Equal(100 * 2 / 248.0, Get<Knob>(panel, "CH1KnobDutyCycle").CoercionInterval, 4);
            }
        }

        [Fact]
        public void ChannelAmplitudeOffsetAndDutyShapeItsPreviewAndRestartGeneration()
        {
            using (MainPanel panel = Start("4FG00003"))
            {
                Device device = Get<Device>(panel, "device");
                Call(panel, "btnStartStop_Click", Get<Button>(panel, "btnStartStop"), EventArgs.Empty);
                Get<RadioButton>(panel, "pairLeftbtnSquare").Checked = true;

                Get<NumericEdit>(panel, "CH2Amplitude").Value = 2;
                Get<NumericEdit>(panel, "CH2Offset").Value = 1;
                Get<NumericEdit>(panel, "CH2DutyCycle").Value = 25;

                double[] y = PlotData(Get<WaveformPlot>(panel, "waveformPlotCH2"));
                // Amplitude 2 around offset 1 puts the square between 1 - 2 = -1 and 1 + 2 = 3.
                Assert.Equal(3, Max(y), 6);
                Assert.Equal(-1, Min(y), 6);
                // 25 % duty keeps about a quarter of the samples at the high level; the ±2 allows
                // for rounding at each period's edges.
                Assert.InRange(Count(y, 3), y.Length / 4 - 2, y.Length / 4 + 2);
                Assert.Equal(ChannelStatus.Busy, Status(device, 1));
            }
        }

        [Fact]
        public void LockingThePreviewAxisFixesItAtSixVolts()
        {
            using (MainPanel panel = Start(null))
            {
                CheckBox lockAxis = Get<CheckBox>(panel, "chLockAxisPairLeft");
                YAxis axis = Get<WaveformGraph>(panel, "waveformGraphLeftPair").YAxes[0];

                // Checking the box fixes the Y axis at ±6. Unchecking returns it to loose
                // autoscale rather than to a fixed range.
                lockAxis.Checked = true;
                Assert.Equal(AxisMode.Fixed, axis.Mode);
                Assert.Equal(-6, axis.Range.Minimum);
                Assert.Equal(6, axis.Range.Maximum);

                lockAxis.Checked = false;
                Assert.Equal(AxisMode.AutoScaleLoose, axis.Mode);
            }
        }

        [Fact]
        public void SettingsDialogChangesColoursAndMaxSamples()
        {
            // Settings.Default is shared by every test in the process, and the finally block
            // resets it so that later tests start from the defaults.
            var settings = ArbStudioFunctGen.Properties.Settings.Default;
            try
            {
                using (MainPanel panel = Start(null))
                {
                    // The dialog is answered inside the tick: MaxSamples and the CH1 colour label
                    // are set through private fields, then OK is clicked, so btnSettings_Click can
                    // go on and apply the values.
                    DismissingDialogs(() => Call(panel, "btnSettings_Click", panel, EventArgs.Empty), dialog =>
                    {
                        Type type = dialog.GetType();
                        ((NumericUpDown)type.GetField("MaxSamples", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Value = 65536;
                        ((Label)type.GetField("labelCH1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).BackColor = System.Drawing.Color.Blue;
                        ((Button)type.GetField("btnOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    });

                    Assert.Equal(65536UL, settings.MaxSamples);
                    // The frequency knob's minimum follows MaxSamples and becomes 4 / 65536 after
                    // the change.
                    Assert.Equal(4d / 65536, Get<Knob>(panel, "pairLeftknobFrequency").Range.Minimum);
                    Assert.Equal(System.Drawing.Color.Blue, Get<WaveformPlot>(panel, "waveformPlotCH1").LineColor);
                    Assert.Equal(System.Drawing.Color.Blue, Get<Panel>(panel, "panelLCH1").BackColor);
                }
            }
            finally
            {
                settings.Reset();
            }
        }

        [Fact]
        public void SwitchingToTheSecondPairSelectsItsShape()
        {
            using (MainPanel panel = Start(null))
            {
                TabControl tabs = Get<TabControl>(panel, "tabControl1");
                Assert.False(Get<RadioButton>(panel, "pairRightbtnSine").Checked);
                // Reading Handle creates the tab control's window. Without one, a TabControl only
                // stores SelectedIndex and raises no selection event.
                Assert.NotEqual(IntPtr.Zero, tabs.Handle);
                tabs.SelectedIndex = 1;

                // Selecting the second tab is what checks pairRightbtnSine.
                Assert.True(Get<RadioButton>(panel, "pairRightbtnSine").Checked);
            }
        }

        [Fact]
        public void CompensationIsReadFromTheChannelFileAtStartUp()
        {
            string file;
            // A throwaway panel supplies CH1's compensation file name from its private field, so
            // the test writes exactly where MainPanel reads.
            using (MainPanel probe = new MainPanel())
                file = Application.StartupPath + Get<string>(probe, "Ch1FreqCompFileName");
            // Each line holds a frequency, a tab and a factor. The points are in descending order
            // and end with a blank line, and reading must cope with both.
            File.WriteAllText(file, "2000000\t1.2\n1000000\t1.0\n\n");
            try
            {
                using (MainPanel panel = Start("4FG00004"))
                {
                    // 1.5 MHz lies halfway between 1 MHz and 2 MHz, and 1.1 lies halfway between
                    // their factors 1.0 and 1.2. Channel 2 has no file and gets 1.0.
                    Assert.Equal(1.1, (double)Call(panel, "GetUserCompensationFactor", 1, 1.5e6), 9);
                    Assert.Equal(1.0, (double)Call(panel, "GetUserCompensationFactor", 2, 1.5e6));
                }
            }
            finally
            {
                // The file sits beside the program, so it is deleted even when an assertion fails,
                // keeping later Start calls from loading it.
                File.Delete(file);
            }
        }

        [Fact]
        public void KeypadEntryUnderACommaCultureKeepsTheDecimalPoint()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE the value 2.5 is shown as "2,500", which the keypad round trip must
            // survive; the previous culture is restored in finally.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (MainPanel panel = Start(null))
                {
                    MelleVex.Instruments.AWG4000.Classes.MyNumericControl amplitude = Get<MelleVex.Instruments.AWG4000.Classes.MyNumericControl>(panel, "CH2Amplitude");
                    amplitude.Value = 2.5;
                    // OnMouseClick is protected, so it is invoked by reflection with a left click
                    // inside the control.
                    MethodInfo click = amplitude.GetType().GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                    click.Invoke(amplitude, new object[] { mouse });
                    // the keypad opens on the shown text "2,500" and writes its point as '.'
                    foreach (string[] keys in new[] { new[] { "OK" }, new[] { "1", ".", "5", "OK" } })
                    {
                        // The first round presses only OK and must leave 2.5; the second types 1,
                        // '.', 5 and must give 1.5. Each handler is registered before the click
                        // that opens the keyboard, and it is handed that keyboard to press keys
                        // on.
                        MelleVex.Tests.AWGUI.Forms.When<MelleVex.Instruments.Utilities.OnScreenKeyboard>(k =>
                        {
                            foreach (string key in keys)
                                Key(k, key).PerformClick();
                        });
                        click.Invoke(amplitude, new object[] { mouse });
                        Assert.Equal(keys.Length == 1 ? 2.5 : 1.5, amplitude.Value);
                    }
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private static Button Key(System.Windows.Forms.Control parent, string text)
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                // The search is depth-first: any control that isn't the wanted button is searched
                // through its own children.
                Button b = c is Button && c.Text == text ? (Button)c : Key(c, text);
                if (b != null)
                    return b;
            }
            // Returns null when no button has that text, and the caller's PerformClick then
            // throws.
            return null;
        }

        private static double Max(double[] y) { double m = double.MinValue; foreach (double v in y) m = Math.Max(m, v); return m; }
        /// <summary>
        /// On an empty array Max stays double.MinValue and Min stays double.MaxValue. Count matches
        /// values within 1e-6, so computed levels such as 3 are still counted.
        /// </summary>
        private static double Min(double[] y) { double m = double.MaxValue; foreach (double v in y) m = Math.Min(m, v); return m; }
        private static int Count(double[] y, double value) { int n = 0; foreach (double v in y) if (Math.Abs(v - value) < 1e-6) n++; return n; }
    }
}
