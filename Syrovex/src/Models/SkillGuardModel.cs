namespace Syrovex.Models
{
    /// <summary>
    /// Card details returned for a scanned card, used to sign a worker in.
    /// </summary>
    public class SkillGuardModel
    {
        public string SkillSafeNumber { get; set; }

        public string JobRole { get; set; }

        public bool Cancelled { get; set; }

        /// <summary>
        /// The contractors first name
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// The contractors surname
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// The issue number of the card
        /// </summary>
        public string IssueNumber { get; set; }

        /// <summary>
        /// Indicates whether the card has expired
        /// </summary>
        public bool Expired { get; set; }

        /// <summary>
        /// The date/time that the ID card expires on
        /// </summary>
        public string Expires { get; set; }

        /// <summary>
        /// Custom label/value pair from the card service, kept as raw strings.
        /// </summary>
        public string CustomValue_AnnualSubscriptionEnd { get; set; }

        public string CustomLabel_AnnualSubscriptionEnd { get; set; }

        public string Logo { get; set; }

        /// <summary>
        /// Suspended and Cancelled are separate from Expired; each must be checked on its own.
        /// </summary>
        public bool Suspended { get; set; }

        /// <summary>
        /// The contractors photo in a base64 encoded format
        /// </summary>
        public byte[] Photo { get; set; }

        /// <summary>
        /// Raw card face images, as opposed to the Photo field above.
        /// </summary>
        public byte[] BackImage { get; set; }

        public byte[] FrontImage { get; set; }
    }
}
