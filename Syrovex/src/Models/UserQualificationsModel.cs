/*
 * Holds one user qualification. Setting its end date also fills a display copy in dd/MM/yyyy form
 * through AppDateTime.
 */
using Syrovex.Utils;

namespace Syrovex.Models
{
    public class UserQualificationsModel
    {
        private string _qualification_endDate;
        public int qualification_list_id { get; set; }
        public string qualification_enddate
        {
            get
            {
                return _qualification_endDate;
            }
            set
            {
                _qualification_endDate = value;
                // The getter is read after the field is stored, so this tests the new value. A
                // null or empty value leaves QualificationEndDateFormatted as it was, so an
                // earlier formatted date stays.
                if (!string.IsNullOrEmpty(qualification_enddate))
                {
                    QualificationEndDateFormatted = AppDateTime.GetFormatedDateTimeString(qualification_enddate, "dd/MM/yyyy");
                }
            }
        }
        public string qualification_name { get; set; }

        public bool is_archived { get; set; }

        public string QualificationEndDateFormatted { get; set; }
    }
}
