/*
 * Plain data holder for a location and zone pair, with its client, description, auto sign-out
 * hours and text fields. The two flag-like fields are stored as ints.
 */
namespace Syrovex.Models
{
    public class LocationDetailsModel
    {
        public int client_id { get; set; }
        public int location_id { get; set; }
        public string location_name { get; set; }
        public int zone_id { get; set; }
        public string zone_name { get; set; }
        public string description { get; set; }
        public int auto_signout_hours { get; set; }
        public string hs_text { get; set; }
        public int use_BREEAM { get; set; }
        public int is_allow_email_mobile_verification { get; set; }
    }
}
