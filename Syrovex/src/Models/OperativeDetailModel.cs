/*
 * Holds one operative's record with snake_case field names and derives display values from it. It
 * reads app-wide settings from AppSettingsRepository.GetInstance() on every property get.
 * OperativeName, CompanyName and Pin choose between stored fields based on the current
 * OperativeDetails, IsSingleUserMode and ManualSignin settings. over_time_message and the
 * qualification text turn the login time and stored counts into sentences. Only IsSelected raises
 * change notifications; the derived properties are recomputed on each read, so bindings see
 * changed settings only when they read again.
 */
using Syrovex;
using Syrovex.Utils;
using Prism.Mvvm;
using System;
using System.Text;

namespace Syrovex.Models
{
    public class OperativeDetailModel : BindableBase
    {
        private bool _isSelected;

        public int user_id { get; set; }
        public byte[] user_guid_raw { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string user_guid { get; set; }
        public string supplier_name { get; set; }
        public string client_name { get; set; }
        public int client_id { get; set; }
        public string mobile { get; set; }
        public string email { get; set; }
        public string mobile_country_id { get; set; }
        public int? email_verification_status_id { get; set; }
        public int? mobile_verification_status_id { get; set; }
        public string email_verified_date { get; set; }
        public string mobile_verified_date { get; set; }
        public string temp_user_guid { get; set; }
        public string token_number { get; set; }
        public int user_type_id { get; set; }
        public string user_type_name { get; set; }
        public bool is_active { get; set; }
        public int retry_count { get; set; }
        public byte[] photo { get; set; }
        public int supplier_id { get; set; }
        public string login_date { get; set; }
        public int visit_type_id { get; set; }
        public int token_type_id { get; set; }
        public int trade_id { get; set; }
        public int zone_id { get; set; }
        public string zone_name { get; set; }
        public int login_device_id { get; set; }
        public byte[] login_image { get; set; }
        public bool is_bypass_facial_recognition_threshold { get; set; }
        public string trade_name { get; set; }
        public int TokenCount { get; set; }
        public string valid_from { get; set; }
        public string valid_to { get; set; }
        public int isTokenActive { get; set; }
        public bool isNotExpiredAndActive { get; set; }
        public string CardNumber { get; set; }
        public bool IsDualAuth { get; set; }
        public bool IsSignInItem { get; set; }
        public bool IsNotValid { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// depending on the configuration returns, operative name can have supplier, trade, usertype or Operative No as name
        /// </summary>
        public string OperativeName
        {
            get
            {
                // OperativeNumber and any value not listed give an empty name; the other three
                // settings pick the matching stored name field.
                switch (AppSettingsRepository.GetInstance().OperativeDetails)
                {
                    case OperativeDetails.OperativeNumber:
                        return ""; 
                    case OperativeDetails.Supplier:
                        return supplier_name;
                    case OperativeDetails.Trade:
                        return trade_name;
                    case OperativeDetails.UserType:
                        return user_type_name;
                    default:
                        return "";
                }
            }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            set => SetProperty(ref _isSelected, value);
        }

        public string Pin
        {
            get
            {
                // && binds tighter than ||, so user_id is used in two cases. The first is
                // single-user mode off with ManualSignin set to ManualSignInAndSignOut or
                // ManualSignInPlusWorksLogic. The second is single-user mode on with ManualSignin
                // below 6 as an int. For example, single-user on with ManualSignin at 3 and
                // user_id 42 gives "42"; anything else gives token_number.
                if (AppSettingsRepository.GetInstance().IsSingleUserMode == IsSingleUserMode.Off && (AppSettingsRepository.GetInstance().ManualSignin == ManualSignInType.ManualSignInAndSignOut || AppSettingsRepository.GetInstance().ManualSignin == ManualSignInType.ManualSignInPlusWorksLogic) || (AppSettingsRepository.GetInstance().IsSingleUserMode == IsSingleUserMode.On && (int)AppSettingsRepository.GetInstance().ManualSignin < 6))
                    return user_id.ToString();
                else
                    return token_number;
            }
        }

        public bool is_over_time { get; set; }

        public string over_time_message
        {
            get
            {
                if (is_over_time)
                {
                    // login_date is reformatted to the "dd/MM/yy @ HH:mm:ss" pattern before being
                    // passed to the minute-difference helper.
                    int timeDifferenceInMinutes = AppDateTime.GetDateTimeMinutesDifferenceFromCurrent(AppDateTime.GetFormatedDateTimeString(login_date, "dd/MM/yy @ HH:mm:ss"));
                    // The allowance is converted to minutes and subtracted. For example, 600
                    // minutes with MaximumWorkingHours 8 leaves 600 - 480 = 120.
                    int overTimeDifference = timeDifferenceInMinutes - (AppSettingsRepository.GetInstance().MaximumWorkingHours * 60);


                    TimeSpan t = TimeSpan.FromMinutes(overTimeDifference);
                    // Hours come from TotalHours truncated to int, so they do not wrap into days:
                    // 1500 minutes gives "25:00" and 90 minutes gives "01:30".
                    string answer = string.Format("{0:00}:{1:00}", (int)t.TotalHours, t.Minutes);

                    StringBuilder msgStrBuilder = new StringBuilder();
                    msgStrBuilder.Append(string.Format("Max working hours exceeded by {0}", answer));

                    // Only more than one hour takes the plural. Exactly 60 minutes gives "01:00"
                    // with " hour ", and 90 minutes gives " hours ".
                    msgStrBuilder.Append(t.TotalHours > 1 ? " hours " : " hour ");

                    return msgStrBuilder.ToString();
                }
                else
                {
                    // Null, rather than an empty string, is returned when the operative is not
                    // over time.
                    return null;
                }
            }
        }

        public bool IsDirOperative { get; set; }

        public string CompanyName
        {
            get
            {
                if (IsDirOperative)
                {
                    // DIR operatives show the client name with a " (DIR)" suffix; everyone else
                    // gets the setting-driven OperativeName.
                    return client_name + " (DIR)";
                }
                else
                {
                    return OperativeName;
                }
            }
        }

        /// <summary>
        /// Built from the raw bytes, not from the user_guid string. A null array gives Guid.Empty,
        /// and a non-null array must be exactly 16 bytes for the Guid constructor.
        /// </summary>
        public Guid UserGuid => user_guid_raw == null ? Guid.Empty : new Guid(user_guid_raw);

        public int ExpiredQualificationsCount { get; set; }

        public string ExpiredQualificationsCountText
        {
            get
            {
                // Zero and one both take the singular word; two or more take the plural.
                string grammarCorrectWord = ExpiredQualificationsCount > 1 ? " qualifications" : " qualification";

                return $"{ExpiredQualificationsCount} {grammarCorrectWord} expired ";
            }
        }

        public bool IsExpiredQualificationsCountVisible
        {
            // Shown only when at least one qualification has expired and the CheckQualifications
            // setting is above zero.
            get { return ExpiredQualificationsCount > 0 && AppSettingsRepository.GetInstance().CheckQualifications > 0; }
        }

        public string login_blob_id { get; set; }
    }
}
