using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ArbStudioFunctGen;
using Xunit;

namespace MelleVex.Tests.FunctGen
{
    /// <summary>
    /// The rules the waveforms rest on: the frequency plan on the 250 MHz base clock and the
    /// per-channel amplitude compensation table.
    /// </summary>
    [Collection("atlausb")]
    public class FrequencyPlanTests
    {
        private static object Call(MainPanel panel, string name, object[] args)
        {
            return typeof(MainPanel).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, args);
        }

        // MaxRestoringPeriods: 2 sine, -1 triangle, 0 square (default MaxSamples 32768)
        [Theory]
        [InlineData(1e6, 2, 250e6, 250UL, 1UL)]      // whole samples per period
        [InlineData(4e6, 2, 250e6, 250UL, 4UL)]      // 62.5 samples: 2 periods restore 250 MHz, then made even
        [InlineData(3e6, 2, 249e6, 166UL, 2UL)]      // 83.3 samples: no period count fits, 83 at 249 MHz, made even
        [InlineData(50e6, 2, 250e6, 10UL, 2UL)]      // 5 samples made even
        [InlineData(1e6, -1, 248e6, 248UL, 1UL)]     // triangle: half a period must be even
        [InlineData(3e6, 0, 246e6, 82UL, 1UL)]       // square: even count
        [InlineData(1.0, 2, 32768.0, 32768UL, 1UL)]  // capped at MaxSamples, the rate drops
        public void PlanGivesSamplesPeriodsAndSamplingRate(double fout, int restoring, double fs, ulong samples, ulong periods)
        {
            using (MainPanel panel = new MainPanel())
            {
                object[] args = { fout, restoring, 0d, 0UL, 0UL };
                Assert.Equal(0, Call(panel, "FunctionGeneratorFreequencyPlan", args));
                Assert.Equal(fs, (double)args[2], 3);
                Assert.Equal(samples, args[3]);
                Assert.Equal(periods, args[4]);
            }
        }

        [Theory]
        [InlineData(125.1e6)]
        [InlineData(1e-4)]
        public void PlanRefusesFrequenciesOutOfRange(double fout)
        {
            using (MainPanel panel = new MainPanel())
            {
                object[] args = { fout, 2, 0d, 0UL, 0UL };
                Assert.Equal(1, Call(panel, "FunctionGeneratorFreequencyPlan", args));
                Assert.Equal(0UL, args[3]);
            }
        }

        [Fact]
        public void CompensationInterpolatesBetweenSortedPointsAndHoldsTheEnds()
        {
            string file;
            using (MainPanel panel = new MainPanel())
            {
                file = Application.StartupPath + (string)typeof(MainPanel).GetField("Ch2FreqCompFileName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                File.WriteAllText(file, "3000000\t0.8\n1000000\t1.0\n200000000\t9\n2000000\t1.2\n");
                try
                {
                    Call(panel, "ReadTextFile2Columns", new object[] { 2 });
                }
                finally
                {
                    File.Delete(file);
                }

                Assert.Equal(1.0, Call(panel, "GetUserCompensationFactor", new object[] { 2, 5e5 }));   // below the table
                Assert.Equal(1.0, Call(panel, "GetUserCompensationFactor", new object[] { 2, 1e6 }));
                Assert.Equal(1.1, (double)Call(panel, "GetUserCompensationFactor", new object[] { 2, 1.5e6 }), 9);
                Assert.Equal(1.0, (double)Call(panel, "GetUserCompensationFactor", new object[] { 2, 2.5e6 }), 9);
                Assert.Equal(0.8, Call(panel, "GetUserCompensationFactor", new object[] { 2, 100e6 }));  // above 125 MHz skipped, last held

                // a missing file leaves no compensation
                Call(panel, "ReadTextFile2Columns", new object[] { 2 });
                Assert.Equal(1.0, Call(panel, "GetUserCompensationFactor", new object[] { 2, 1.5e6 }));
            }
        }
    }
}
