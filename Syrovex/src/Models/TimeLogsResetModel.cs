/*
 * Extends TimeLogsModel with the user's first and last names, the supplier name, and user and
 * supplier GUID strings.
 */
using Syrovex.Database.Tables;
namespace Syrovex.Models
{
    public class TimeLogsResetModel:TimeLogsModel
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string supplier_name { get; set; }

        public string user_guid { get; set; }
        public string supplier_guid { get; set; }
    }
}
