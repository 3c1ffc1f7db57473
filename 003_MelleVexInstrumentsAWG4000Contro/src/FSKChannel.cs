using System;

namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// A DDS channel generating a frequency-shift keyed carrier.
    /// </summary>
    public class FSKChannel : Channel
    {
        public FSKChannel()
        {
        }

        /// <summary>
        /// Reads back the frequency (Hz) the channel's clock register holds.
        /// </summary>
        public ATError ReadModulatingFrequency(out double frequency)
        {
            byte[] data;

            errorResult.ClearError();
            frequency = 0;
            errorResult = HWInterface.ReadRegister(FPGAAddress(0x200), 8, out data);
            if (errorResult.ErrorSource == (int)ErrorSource.ErrorSourceNone)
            {
                frequency = BitConverter.ToUInt64(data, 0) / 1000.0;
            }
            return errorResult;
        }
    }
}
