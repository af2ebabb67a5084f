namespace Syrovex.Core
{
    /// <summary>
    /// Imported with "using static" by the logging; the enums it needs stand on their own in
    /// Syrovex.Core and Syrovex.Utils.
    /// </summary>
    public static class Enums
    {
    }
}
