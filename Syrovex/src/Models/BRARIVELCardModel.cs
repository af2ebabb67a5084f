/*
 * Plain data holder for a card record: front and back images and the holder's picture as raw
 * bytes, the holder's name parts and mobile, and card details such as registration number, type,
 * colour and expiry.
 */
namespace Syrovex.Models
{
    public class BRARIVELCardModel 
    {
        public byte[] BackImage { get; set; }
        public byte[] FrontImage { get; set; }

        public string CardRegNo { get; set; }
        public string HolderFullName { get; set; }
        public byte[] HolderPicture { get; set; }
        /// <summary>
        /// CardExpired is stored separately from the ExpiryDate string, and nothing here derives
        /// one from the other.
        /// </summary>
        public bool CardExpired { get; set; }
        public string CardType { get; set; }
        public string CardColor { get; set; }
        public string Bottom { get; set; }
        public string ExpiryDate { get; set; }
        public string Initial { get; set; }
        public string Surname { get; set; }
        public string Mobile { get; set; }

    }
}
