namespace MelleVex.Instruments.AWG4000.Classes
{
    /// <summary>
    /// The noise that replaces a modulation shape: none, white, or (any other value) Gaussian.
    /// </summary>
    internal enum NoiseType
    {
        None,
        White
    }
}
