/*
 * Exercises the waveform file import dialog as the sequencer drives it. Each test writes a
 * one-value-a-line file into a new folder, then sets the dialog's target rate, memory limit and
 * component. It fills the file name, header lines, file rate and decimal separator controls, then
 * runs ReadFile and CalculateMaxSamples. Clicking OK then produces ResampledValues and a
 * DialogResult, which the tests check. CalculateMaxSamples must run again after any later change
 * to the memory limit or the overflow and interpolation choices, or OK works from the limits of
 * the first read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using MelleVex.Instruments.AWG4000;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Tests.AWGUI
{
    /// <summary>
    /// The import dialog reading a txt or csv file of one value a line: header lines skipped, the
    /// chosen decimal separator, resampling from the file's rate to the generator's.
    /// </summary>
    [Collection("gen")]
    public class WaveformFileImportTests
    {
        // The dialog as the sequencer opens it for a target rate, with a file chosen as the Open
        // button chooses it.
        private static WaveformFileImport Import(double targetRate, double fileRate, int headerLines, bool commaDecimals, params string[] lines)
        {
            // The extension follows the separator, csv for comma decimals and txt otherwise, so
            // both file types are opened.
            string file = Path.Combine(GenerationSettingsTests.NewFolder(), commaDecimals ? "data.csv" : "data.txt");
            File.WriteAllLines(file, lines);
            WaveformComponent component = new WaveformComponent("Component1", 0);
            component.ComponentSignal = SignalType.FromFile;
            WaveformFileImport dialog = new WaveformFileImport();
            dialog.SampleRate = targetRate;
            // 2^21 = 2097152 samples, far more than any file here resamples to, so overflow
            // handling stays out of the way unless a test lowers the limit.
            dialog.MaxMemorySamples = 1 << 21;
            dialog.Component = component;
            dialog.Show();
            Application.DoEvents();
            Forms.Field<TextBox>(dialog, "tbWaveformFileName").Text = file;
            Forms.Field<NumericEdit>(dialog, "tbLinesRemove").Value = headerLines;
            Forms.Field<NumericEdit>(dialog, "tbSampleRate").Value = fileRate;
            // Index 0 picks the dot separator and index 1 the comma.
            Forms.Field<ComboBox>(dialog, "cbDecSeparator").SelectedIndex = commaDecimals ? 1 : 0;
            Forms.Call(dialog, "ReadFile", file, 2);
            Forms.Call(dialog, "CalculateMaxSamples");
            return dialog;
        }

        private static string[] Values(int count, Func<int, string> text)
        {
            // Line i is text(i) for i from 0 to count - 1, e.g. Values(3, i => i + ".25") gives
            // "0.25", "1.25", "2.25".
            return Enumerable.Range(0, count).Select(text).ToArray();
        }

        [Fact]
        public void CsvWithCommaDecimalsIsReadAfterItsHeaderLines()
        {
            // The two header lines are skipped, and each "i,5" read with comma decimals becomes i
            // + 0.5. Equal rates leave the 8 values as they are.
            WaveformFileImport dialog = Import(1000, 1000, 2, true, new[] { "Time,Value", "s,V" }.Concat(Values(8, i => i + ",5")).ToArray());
            Forms.Click(dialog, "btnOK_Click");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(Enumerable.Range(0, 8).Select(i => i + 0.5).ToArray(), dialog.ResampledValues);
            // Frequency is 1000 here, which equals both the file and the target rate.
            Assert.Equal(1000, dialog.Component.ListParameter.Find(p => p.Parameter == ParameterType.Frequency).ParameterValue);
            Assert.Equal(2, dialog.Component.ListParameter.Find(p => p.Parameter == ParameterType.FileHeadLines).ParameterValue);
            dialog.Close();
        }

        [Fact]
        public void DotDecimalsAreReadOnAMachineWithCommaDecimals()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a culture-bound parse of "0.25"
            // would not give 0.25. The dot choice must still read it right.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                WaveformFileImport dialog = Import(1000, 1000, 0, false, Values(8, i => i + ".25"));
                Forms.Click(dialog, "btnOK_Click");

                Assert.Equal(Enumerable.Range(0, 8).Select(i => i + 0.25).ToArray(), dialog.ResampledValues);
                dialog.Close();
            }
            finally
            {
                // Restored in finally so a failure does not leave later tests on the German
                // culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FileOfALowerRateIsUpsampledBetweenItsPoints()
        {
            // Doubling the rate puts a midpoint between each pair of neighbours. Values 0 to 7
            // give the 14 points 0, 0.5, ..., 6.5, which stop half a step before the last value.
            WaveformFileImport dialog = Import(2000, 1000, 0, false, Values(8, i => i.ToString()));
            Forms.Click(dialog, "btnOK_Click");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(Enumerable.Range(0, 14).Select(i => i * 0.5).ToArray(), dialog.ResampledValues);
            dialog.Close();
        }

        [Fact]
        public void FileOfAHigherRateIsDownsampled()
        {
            // One header line is skipped, and halving the rate keeps every second value of 0 to
            // 15.
            WaveformFileImport dialog = Import(2000, 4000, 1, false, new[] { "header" }.Concat(Values(16, i => i.ToString())).ToArray());
            Forms.Click(dialog, "btnOK_Click");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(new double[] { 0, 2, 4, 6, 8, 10, 12, 14 }, dialog.ResampledValues);
            dialog.Close();
        }

        [Fact]
        public void FileDownsampledByANonWholeRatioIsInterpolatedBetweenTheSamplesAround()
        {
            // 3 kS/s to 2 kS/s: the outputs fall on source points 0, 1.5, 3, 4.5, ... of i * i
            WaveformFileImport dialog = Import(2000, 3000, 0, false, Values(12, i => (i * i).ToString()));
            Forms.Click(dialog, "btnOK_Click");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            // Linear interpolation gives these values. Source point 1.5 lies halfway between 1 and
            // 4, so 2.5, and 4.5 lies halfway between 16 and 25, so 20.5.
            double[] expected = { 0, 2.5, 9, 20.5, 36, 56.5, 81 };
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], dialog.ResampledValues[i], 9);
            dialog.Close();
        }

        // 1000 values of a ramp at 1 kS/s make 10000 points at 10 kS/s, twice the 5000 free.
        [Theory]
        [InlineData(1, 0, 0.0, 0.1, 5000)]     // linear, cut the tail: the first 500 ms
        [InlineData(0, 0, 500.0, 0.1, 4990)]   // linear, cut the head: from value 500 to the last interval
        [InlineData(1, 1, 0.0, 0.0, 5000)]     // coerce, cut the tail: each value ten times
        [InlineData(0, 1, 500.0, 0.0, 5000)]   // coerce, cut the head
        public void ResampledFileBeyondTheFreeMemoryKeepsTheEndTheOverflowChoiceLeaves(int overflow, int interpolation, double first, double step, int count)
        {
            WaveformFileImport dialog = Import(10000, 1000, 0, false, Values(1000, i => i.ToString()));
            // The limit is lowered after Import has already run CalculateMaxSamples, so that call
            // is repeated below.
            dialog.MaxMemorySamples = 5000;
            // Index 1 cuts the tail and index 0 cuts the head, as the data rows say.
            Forms.Field<ComboBox>(dialog, "cbMemoryOverflow").SelectedIndex = overflow;
            // Index 0 interpolates linearly and index 1 coerces.
            Forms.Field<ComboBox>(dialog, "cbInterpolation").SelectedIndex = interpolation;
            Forms.Call(dialog, "CalculateMaxSamples");
            Forms.Click(dialog, "btnOK_Click");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(count, dialog.ResampledValues.Length);
            for (int i = 0; i < count; i++)
                Assert.Equal(first + (step == 0 ? i / 10 : i * step), dialog.ResampledValues[i], 9);
            dialog.Close();
        }

        [Fact]
        public void FileWithATextLineIsRefused()
        {
            // "two" cannot be parsed as a number.
            WaveformFileImport dialog = Import(1000, 1000, 0, false, "1.0", "2.0", "two", "4.0");
            string message = null;
            // Armed before the click because the error box opens during OK. It answers OK and
            // keeps the box's text.
            Forms.AnswerMessageBox(DialogResult.OK, m => message = m);
            Forms.Click(dialog, "btnOK_Click");

            // A refused file leaves the dialog with Cancel.
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            Assert.StartsWith("An error occured during parse file:", message);
            dialog.Close();
        }
    }
}
