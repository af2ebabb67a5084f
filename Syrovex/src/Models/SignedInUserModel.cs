/*
 * Holds two strings, a single-user-mode value stored as an int, and a zone id.
 */
namespace Syrovex.Models
{
    public class SignedInUserModel
    {
        public string first { get; set; }
        public string second { get; set; }
        public int singleUserMode { get; set; }
        public int zoneID { get; set; }
    }
}
