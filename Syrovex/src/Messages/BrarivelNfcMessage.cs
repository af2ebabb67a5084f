using Syrovex.Models;

namespace Syrovex.Messages
{
    /// <summary>
    /// Progress, errors and the read card from a BRARIVEL NFC read, sent under BrarivelMessage.
    /// </summary>
    public class BrarivelNfcMessage
    {
        public const string BrarivelMessage = "BrarivelMessage";
        public BrarivelNfcMessageStatus BrarivelNfcMessageStatus{ get; set; }
        public string OnProgressUpdate { get; set; }
        public string OnErrorMessage { get; set; }
        public string ReadingStarted { get; set; }
        public BRARIVELCardModel cardModel { get; set; }        
    }
}
