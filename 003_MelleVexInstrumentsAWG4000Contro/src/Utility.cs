namespace MelleVex.Instruments.AWG4000.Control
{
    /// <summary>
    /// Bit helpers for the cached register images.
    /// </summary>
    internal static class Utility
    {
        internal static byte SetHighBit(byte value, int bit)
        {
            return (byte)(value | (1 << bit));
        }

        internal static byte SetLowBit(byte value, int bit)
        {
            return (byte)(value & ~(1 << bit));
        }
    }
}
