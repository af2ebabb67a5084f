namespace Syrovex.Messages
{
    /// <summary>
    /// Card images from a BRARIVEL read, sent under a key distinct from BrarivelNfcMessage.
    /// </summary>
    public class BrarivelNfcMessageImages
    {
        public const string BrarivelMessage = "BrarivelNfcMessageImages";
        public BrarivelNfcMessageStatus BrarivelNfcMessageStatus { get; set; }
        public byte[] BackImage { get; set; }
        public byte[] FrontImage { get; set; }
        public string ReadingStarted { get; set; }
        public string CardNum { get; set; }
    }
}
