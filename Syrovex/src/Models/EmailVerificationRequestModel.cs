namespace Syrovex.Models
{
    /// <summary>
    /// Email verification request model
    /// </summary>
    public class EmailVerificationRequestModel
    {
        /// <summary>
        /// Lower-case snake_case names are kept so the serialized field names stay as they are.
        /// </summary>
        public string user_guid { get; set; }
        public string client_id { get; set; }
        public string email { get; set; }
        public string first_name { get; set; }
    }
    /// <summary>
    /// mobile verification request model
    /// </summary>
    public class MobileVerificationRequestModel
    {
        /// <summary>
        /// Same as the e-mail request, with the number and its country code sent as separate
        /// strings.
        /// </summary>
        public string user_guid { get; set; }
        public string client_id { get; set; }
        public string mobile_number { get; set; }
        public string first_name { get; set; }
        public string country_code { get; set; }
    }
    /// <summary>
    /// email mobile verification response model
    /// </summary>
    public class EmailMobileVerificationResponseModel
    {
        /// <summary>
        /// When isSuccess is false, error and message carry the reason.
        /// </summary>
        public bool isSuccess { get; set; }
        public string error { get; set; }
        public string message { get; set; }
    }
}
