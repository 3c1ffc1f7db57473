using ArbStudioPWMGen;
using Xunit;

namespace MelleVex.Tests.PWMGen
{
    /// <summary>
    /// The planning rules the PWM generator rests on: one period per waveform in 8..4104 even
    /// samples at 250 MHz / prescaler, a shared pair clock, and modulation steps of whole periods.
    /// </summary>
    public class PWMLibTests
    {
        private static ulong Plan(double even, double odd, out ulong nEven, out ulong nOdd, out ulong pEven, out ulong pOdd,
            out double fs, out double fEven, out double fOdd)
        {
            ulong ne = 0, no = 0, pe = 0, po = 0;
            double s = 0, re = 0, ro = 0, err = 0;
            ulong result = new PWMLib().FrequencyPlanning(even, odd, ref ne, ref no, ref pe, ref po, ref s, ref re, ref ro, ref err);
            nEven = ne; nOdd = no; pEven = pe; pOdd = po; fs = s; fEven = re; fOdd = ro;
            return result;
        }

        [Fact]
        public void PeriodFitsEvenSampleCountAtTheSmallestPrescaler()
        {
            ulong nEven, nOdd, pEven, pOdd;
            double fs, fEven, fOdd;

            // 11 kHz needs prescaler 6 (at 4 it would take more than 4104 samples); 3787 rounds down to even
            Assert.Equal(0UL, Plan(11e3, 20e6, out nEven, out nOdd, out pEven, out pOdd, out fs, out fEven, out fOdd));
            Assert.Equal(6UL, pEven);
            Assert.Equal(3786UL, nEven);
            // 20 MHz runs undivided, 12 samples a period
            Assert.Equal(1UL, pOdd);
            Assert.Equal(12UL, nOdd);
            // the pair clock is the harmonic mean of both channels' clocks, each result follows from it
            double a = 11e3 * 3786 * 6, b = 20e6 * 12;
            Assert.Equal(2 * a * b / (a + b), fs, 3);
            Assert.Equal(fs / (3786 * 6), fEven, 6);
            Assert.Equal(fs / 12, fOdd, 6);
        }

        [Fact]
        public void EvenMultipleFrequenciesKeepAnIntegerPeriodRatio()
        {
            ulong nEven, nOdd, pEven, pOdd;
            double fs, fEven, fOdd;

            // planned apart, 3 MHz takes 82 samples and 750 kHz 332 (not 4 x 82); the slower channel is
            // rebuilt from the faster one's count so both come out exact
            Assert.Equal(0UL, Plan(3e6, 750e3, out nEven, out nOdd, out pEven, out pOdd, out fs, out fEven, out fOdd));
            Assert.Equal(82UL, nEven);
            Assert.Equal(4 * nEven * pEven, nOdd * pOdd);
            Assert.Equal(246e6, fs, 3);
            Assert.Equal(3e6, fEven, 6);
            Assert.Equal(750e3, fOdd, 6);
        }

        [Fact]
        public void FrequencyBelowTheLargestDividerIsRefused()
        {
            ulong nEven, nOdd, pEven, pOdd;
            double fs, fEven, fOdd;

            Assert.Equal(1UL, Plan(0.001, 1e3, out nEven, out nOdd, out pEven, out pOdd, out fs, out fEven, out fOdd));
        }

        [Fact]
        public void ModulationStepsAreWholePulsePeriods()
        {
            PWMLib pwm = new PWMLib();
            ulong samples = 0, prescaler = 0;
            double result = 0, err = 0;

            // 1 kHz from a 1 MHz pulse: 500 steps of 2 periods each
            Assert.Equal(0UL, pwm.ModulationPlanning(1e6, 1e3, ref samples, ref prescaler, ref result, ref err));
            Assert.Equal(2UL, prescaler);
            Assert.Equal(500UL, samples);
            Assert.Equal(1e3, result, 9);

            // fewer than 2 pulse periods per modulation period is refused
            Assert.Equal(1UL, pwm.ModulationPlanning(1e6, 6e5, ref samples, ref prescaler, ref result, ref err));
        }

        [Fact]
        public void DutyCycleSharesTheFlatPartLeftByTheEdges()
        {
            double[] s = new double[1000];

            new PWMLib().CreatePWMPulse(1000, ref s, 10f, 10f, 1f, -1f, 25f, 0f);

            // rise Vl->Vh over 100 samples, 25 % of the 800 flat samples high, fall over 100, the rest low
            Assert.Equal(-1.0, s[0], 6);
            Assert.Equal(0.98, s[99], 6);
            Assert.All(new[] { s[100], s[200], s[299] }, v => Assert.Equal(1.0, v, 6));
            Assert.Equal(1.0, s[300], 6);
            Assert.Equal(-0.98, s[399], 6);
            Assert.All(new[] { s[400], s[700], s[999] }, v => Assert.Equal(-1.0, v, 6));

            // the phase rotates the whole period: 90 degrees moves it right by a quarter
            double[] r = new double[1000];
            new PWMLib().CreatePWMPulse(1000, ref r, 10f, 10f, 1f, -1f, 25f, 90f);
            for (int i = 0; i < 1000; i++)
                Assert.Equal(s[i], r[(i + 250) % 1000], 6);
        }
    }
}
