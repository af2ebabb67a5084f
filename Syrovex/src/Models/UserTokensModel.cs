/*
 * Describes one user token: ids, a retry count and its date, an active flag, the token number,
 * validity bounds as strings, a revision number, raw token bytes and the holder's names.
 */
using System;

namespace Syrovex.Models
{
    public class UserTokensModel
    {
        public int user_id { get; set; }
        public int user_token_id { get; set; }
        public int retry_count { get; set; }
        public string retry_count_date { get; set; }
        public bool is_active { get; set; }
        public string token_number { get; set; }
        public string valid_from { get; set; }
        public string valid_to { get; set; }
        public int revision_no { get; set; }
        public Byte[] token_data { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
    }
}
