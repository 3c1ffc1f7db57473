using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// Instrument-wide facts: the sampling clock is synthesized from a 1 GHz reference with a
    /// 32-bit tuning word, so a requested rate runs at the nearest step of 1 GHz / 2^32.
    /// </summary>
    public static class Instrument
    {
        internal const decimal CLOCK_REFERENCE = 1000000000m;
        internal const decimal TUNING_STEPS = 4294967296m;
        internal const decimal MAX_SAMPLING_FREQUENCY = 1000000000m;

        /// <summary>
        /// Gives the rate the instrument runs at for a requested sampling rate; the request is
        /// brought into the range of the clock.
        /// </summary>
        public static void GetRunningFrequency(ref decimal requested, out decimal running)
        {
            decimal step = CLOCK_REFERENCE / TUNING_STEPS;

            if (requested > MAX_SAMPLING_FREQUENCY)
                requested = MAX_SAMPLING_FREQUENCY;
            if (requested < step)
                requested = step;

            running = Math.Round(requested / step) * step;
        }
    }
}
