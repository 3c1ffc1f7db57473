/*
 * Opens the standard waveform editor at 1 MS/s with its default of 250 samples and one cycle, then
 * sets its combo box, numeric boxes, lock buttons and unit check boxes. After each change it reads
 * back both the shown boxes and the WaveComponent the editor rebuilds. The lock tests trace one
 * relation, frequency = cycles × sample rate / length, and show that the locked quantity is the
 * one recomputed when another is typed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// The standard waveform dialog: the function types, the locked one of length, cycles and
    /// frequency, and the samples/time and frequency/period units.
    /// </summary>
    [Collection("gen")]
    public class WaveformStandardEditorTests
    {
        /// <summary>
        /// At 1e6 S/s, 250 samples holding one cycle give 1e6 / 250 = 4000 Hz, the frequency the
        /// tests start from.
        /// </summary>
        private const double SampleRate = 1e6;

        // The dialog as the sequencer opens it for a new waveform: 250 samples, one cycle.
        private static WaveformStandardEditor Editor()
        {
            WaveformStandardEditor ed = new WaveformStandardEditor();
            ed.SampleRate = SampleRate;
            ed.WaveformName = "Waveform1";
            ed.ExistingWaveformNames = new string[0];
            ed.Show();
            Application.DoEvents();
            return ed;
        }

        private static NumericEdit Box(WaveformStandardEditor ed, string name)
        {
            return Forms.Field<NumericEdit>(ed, name);
        }

        private static double Parameter(WaveformStandardEditor ed, ParameterType type)
        {
            // First throws when the component has no parameter of that type.
            return ed.WaveComponent.ListParameter.First(p => p.Parameter == type).ParameterValue;
        }

        [Fact]
        public void EachFunctionTypeGivesItsSignal()
        {
            WaveformStandardEditor ed = Editor();
            // Listed in the combo box's order, so index i must give types[i], always with the
            // default 250 samples.
            SignalType[] types = { SignalType.DCLevel, SignalType.IncreaseRamp, SignalType.Sine, SignalType.Triangle, SignalType.Sawtooth, SignalType.Rectangle };
            Box(ed, "tbOffset").Value = 0.5;
            for (int i = 0; i < types.Length; i++)
            {
                Forms.Field<ComboBox>(ed, "cbFunctionType").SelectedIndex = i;
                Application.DoEvents();
                Assert.Equal(types[i], ed.WaveComponent.ComponentSignal);
                Assert.Equal(250, ed.WaveComponent.WaveComponentValues.Length);
            }
            Forms.Field<ComboBox>(ed, "cbFunctionType").SelectedIndex = 0;
            // With the offset at 0.5, the DC level gives 0.5 in every sample.
            Assert.All(ed.WaveComponent.WaveComponentValues, v => Assert.Equal(0.5, v));
            Forms.Field<ComboBox>(ed, "cbFunctionType").SelectedIndex = 2;
            // The sine swings 1 above and below the 0.5 offset; three decimals allow for 250
            // samples per cycle not landing exactly on the peak.
            Assert.Equal(1.5, ed.WaveComponent.WaveComponentValues.Max(), 3);
            Assert.Equal(-0.5, ed.WaveComponent.WaveComponentValues.Min(), 3);
            ed.Dispose();
        }

        [Fact]
        public void TheLockedQuantityFollowsTheOtherTwo()
        {
            WaveformStandardEditor ed = Editor();
            Assert.Equal(4000, Box(ed, "tbFrequency").Value, 6);

            // cycles locked: a longer waveform holds more cycles
            Box(ed, "tbWaveLength").Value = 500;
            // 4000 Hz over 500 samples at 1 MS/s holds 4000 × 500 / 1e6 = 2 cycles, and the stored
            // frequency is unchanged.
            Assert.Equal(2, Box(ed, "tbCycles").Value, 6);
            Assert.Equal(4000, Parameter(ed, ParameterType.Frequency), 6);

            // frequency locked: more cycles in the same length raise it
            Forms.Field<RadioButton>(ed, "btnLockFrequency").Checked = true;
            Box(ed, "tbCycles").Value = 4;
            // 4 cycles in 500 samples give 4 × 1e6 / 500 = 8000 Hz.
            Assert.Equal(8000, Box(ed, "tbFrequency").Value, 6);
            Assert.Equal(4, Parameter(ed, ParameterType.Cycles), 6);

            // length locked: a lower frequency lengthens it
            Forms.Field<RadioButton>(ed, "btnLockLength").Checked = true;
            Box(ed, "tbFrequency").Value = 2000;
            // 4 cycles at 2000 Hz need 4 × 1e6 / 2000 = 2000 samples, and the generated values
            // follow that length.
            Assert.Equal(2000, Box(ed, "tbWaveLength").Value, 6);
            Assert.Equal(2000, ed.WaveComponent.WaveComponentValues.Length);
            ed.Dispose();
        }

        [Fact]
        public void LengthInTimeAndFrequencyAsPeriodShowTheSameWaveform()
        {
            WaveformStandardEditor ed = Editor();
            Forms.Field<CheckBox>(ed, "btn_Samples_Time").Checked = true;
            // In time units the length reads 250 / 1e6 = 250e-6 s.
            Assert.Equal(250e-6, Box(ed, "tbWaveLength").Value, 12);
            Forms.Field<CheckBox>(ed, "btn_Freq_Period").Checked = true;
            // As a period the frequency reads 1 / 4000 = 250e-6 s, while the stored frequency
            // parameter stays 4000 Hz.
            Assert.Equal(250e-6, Box(ed, "tbFrequency").Value, 12);
            Assert.Equal(250, ed.WaveComponent.WaveComponentValues.Length);
            Assert.Equal(4000, Parameter(ed, ParameterType.Frequency), 6);

            // a period of 125 us with the cycles locked doubles them
            Box(ed, "tbFrequency").Value = 125e-6;
            // A period of 125e-6 s is 8000 Hz, and 8000 × 250 / 1e6 = 2 cycles.
            Assert.Equal(2, Box(ed, "tbCycles").Value, 6);

            Forms.Field<CheckBox>(ed, "btn_Samples_Time").Checked = false;
            Assert.Equal(250, Box(ed, "tbWaveLength").Value);
            ed.Dispose();
        }
    }
}
