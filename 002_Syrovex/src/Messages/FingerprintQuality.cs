namespace Syrovex.Messages
{
    /// <summary>
    /// Nil means no quality has been assessed.
    /// </summary>
    public enum FingerprintQuality
    {
        Red,
        Yellow,
        Green,
        Nil
    }
}
