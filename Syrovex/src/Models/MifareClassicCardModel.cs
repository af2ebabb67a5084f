namespace Syrovex.Models
{
    /// <summary>
    /// MifareClassicCardModel Model Class
    /// </summary>
    public class MifareClassicCardModel
    {
        /// <summary>
        /// Pin read from or written to the card.
        /// </summary>
        public string Pin { get; set; }
    }
}
