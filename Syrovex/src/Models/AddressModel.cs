namespace Syrovex.Models
{
    /// <summary>
    /// A row of tblAddressCountries: the countries a client's mobile numbers may come from.
    /// </summary>
    public class AddressModel
    {
        public int country_id { get; set; }

        public int client_id { get; set; }

        public string country_name { get; set; }

        public string country_code_alpha2 { get; set; }

        public bool is_verification { get; set; }

        public bool is_default { get; set; }

        public bool is_active { get; set; }
    }
}
