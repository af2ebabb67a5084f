/*
 * Forwards analytics events and handled exceptions to App Center, attaching the key/value pairs
 * that callers have put into shared static dictionaries beforehand. Each send clears its
 * dictionary, so properties must be added just before the matching LogEvent or LogCrash call.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;

namespace Syrovex.Utils
{
    public static class AppCenterLogging
    {
        private static Dictionary<string, string> crashProperties { get; set; }
        public static Dictionary<string, string> CrashProperties
        {
            get
            {
                // Created on first access, so callers can add entries without checking for null.
                if (crashProperties == null)
                    crashProperties = new Dictionary<string, string>();
                return crashProperties;
            }
        }


        private static Dictionary<string, string> analyticsProperties { get; set; }
        public static Dictionary<string, string> AnalyticsProperties
        {
            get
            {
                if (analyticsProperties == null)
                    analyticsProperties = new Dictionary<string, string>();
                return analyticsProperties;
            }
        }

        public static void LogEvent(string analyticsName)
        {
            try
            {
                // Blocks on the async check by reading Result. The properties are cleared even
                // when analytics is disabled, but not when tracking throws.
                var isAnalyticsEnabled = Analytics.IsEnabledAsync().Result;
                if (isAnalyticsEnabled)
                    Analytics.TrackEvent(analyticsName, AnalyticsProperties);

                AnalyticsProperties.Clear();
            }
            catch (Exception ex)
            {
                LocalPropertiesStorage.WriteInLocalLog("AppCenterLogging -> LogEvent -> Error -> " + ex.Message);
                LocalPropertiesStorage.WriteInLocalLog("AppCenterLogging -> LogEvent -> Error -> " + analyticsName);
            }

        }

        public static void LogCrash(Exception exception)
        {
            try
            {
                var isAnalyticsEnabled = Crashes.IsEnabledAsync().Result;
                if (isAnalyticsEnabled)
                    Crashes.TrackError(exception, CrashProperties);

                CrashProperties.Clear();
            }
            catch (Exception ex)
            {
                // Failures go only to the local log, so a crash report that cannot be sent never
                // reaches the caller as an exception.
                LocalPropertiesStorage.WriteInLocalLog("AppCenterLogging -> LogEvent -> Error -> " + ex.Message);
                LocalPropertiesStorage.WriteInLocalLog("AppCenterLogging -> LogCrash -> Error -> " + exception.Message);
            }
        }
    }
}
