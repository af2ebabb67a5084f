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
        Nil,

        // The Android head's names for the same levels.
        Low = Red,
        Medium = Yellow,
        High = Green,
        NoImage = Nil
    }
}
