using System;
using System.Globalization;

namespace Syrovex.Utils
{
    /// <summary>
    /// Date and time text as the app stores and shows it. Dates in the database are
    /// "yyyy-MM-dd HH:mm:ss", so they compare as text; shown and saved-preference times are
    /// "dd/MM/yy @ HH:mm:ss".
    /// </summary>
    public static class AppDateTime
    {
        private const string DatabaseFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly string[] KnownFormats =
        {
            DatabaseFormat, "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy-MM-dd", "dd/MM/yy @ HH:mm:ss", "dd/MM/yyyy @ HH:mm", "dd/MM/yyyy", "dd/MM/yy"
        };

        public static string GetCurrentDateTimeString(string format = DatabaseFormat)
        {
            return GetCurrentDateTimeString(DateTime.Now, format);
        }

        public static string GetCurrentDateTimeString(DateTime dateTime, string format)
        {
            return dateTime.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a date in any of the app's formats, or as the culture writes it.
        /// </summary>
        public static DateTime GetFormatedDateTime(string dateTime)
        {
            if (DateTime.TryParseExact(dateTime, KnownFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result))
            {
                return result;
            }
            return DateTime.Parse(dateTime, CultureInfo.GetCultureInfo("en-GB"));
        }

        /// <summary>
        /// The same moment in another format, e.g. "2024-03-05 14:07:09" to "05/03/24 @ 14:07:09".
        /// Empty text stays empty.
        /// </summary>
        public static string GetFormatedDateTimeString(string dateTime, string format)
        {
            if (string.IsNullOrEmpty(dateTime))
            {
                return dateTime;
            }
            return GetCurrentDateTimeString(GetFormatedDateTime(dateTime), format);
        }

        /// <summary>
        /// The time the given hours ago, in the database format: sign-ins after it still count.
        /// </summary>
        public static string GetLessDateTimeFromCurrent(int hours)
        {
            return GetCurrentDateTimeString(DateTime.Now.AddHours(-hours), DatabaseFormat);
        }

        /// <summary>
        /// The day the given days ahead, in the database format: the end of the window in which a
        /// qualification counts as due to expire.
        /// </summary>
        public static string GetLessDayDateTimeFromCurrent(int days)
        {
            return GetCurrentDateTimeString(DateTime.Now.AddDays(days), "yyyy-MM-dd");
        }

        /// <summary>
        /// Minutes from the given time ("dd/MM/yy @ HH:mm:ss" or another known format) to now.
        /// </summary>
        public static int GetDateTimeMinutesDifferenceFromCurrent(string dateTime)
        {
            return (int)(DateTime.Now - GetFormatedDateTime(dateTime)).TotalMinutes;
        }

        public static int GetDateTimeDifferenceInDaysFromCurrent(string dateTime, string format)
        {
            return (int)(DateTime.Now - DateTime.ParseExact(dateTime, format, CultureInfo.InvariantCulture)).TotalDays;
        }

        /// <summary>
        /// The time from start to stop as "hh:mm:ss".
        /// </summary>
        public static string GetDateTimeDifference(string start, string stop)
        {
            return (GetFormatedDateTime(stop) - GetFormatedDateTime(start)).ToString(@"hh\:mm\:ss");
        }
    }
}
