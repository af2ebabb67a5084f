using System;
using System.IO;

namespace Syrovex
{
    /// <summary>
    /// The app's keys, shared run-time flags and fixed lists. Syrovex.Utils.Constants derives from
    /// this class, so code in Syrovex.Utils and LantaTra reaches the same members and flags.
    /// </summary>
    public partial class Constants
    {
        public const string APP_SECRET = "00000000-0000-0000-0000-000000000000";
        public const string USER_API_TOKEN = "";
        public const int MILLISECOND_PER_MINUTE = 60000;
        public const string SYNC_SERVICE_BUSY = "Sync is in progress, please try again when it has finished.";

        /// <summary>
        /// Set by the sync schedule before it starts a sync, cleared once the start is decided.
        /// </summary>
        public static bool SCHEDULER_TRIGGERED_SYNC;
        public static bool EnrollmentInProgress;
        public static bool IsFinalEnrolmentScreen;
        public static bool IS_CAMERA_IN_USE;

        /// <summary>
        /// Finger names by finger number: 0–4 right thumb to little, 5–9 left thumb to little. A
        /// fingerprint token's number is the finger number plus 21.
        /// </summary>
        public static readonly string[] TOTAL_FINGER_LIST =
        {
            "Right Thumb", "Right Index", "Right Middle", "Right Ring", "Right Little",
            "Left Thumb", "Left Index", "Left Middle", "Left Ring", "Left Little"
        };

        /// <summary>
        /// The NFC technologies a site card tag offers.
        /// </summary>
        public static readonly string[] BRARIVELTechList = { "android.nfc.tech.IsoDep", "android.nfc.tech.NfcA" };

        /// <summary>
        /// Folders of the images kept for the payload service; both paths end with "/".
        /// </summary>
        public static class PayloadService
        {
            public static readonly string UPLOADS_FOLDER_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "uploads") + "/";
            public static readonly string DOWNLOADS_FOLDER_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "downloads") + "/";
        }
    }
}

namespace Syrovex.Utils
{
    /// <summary>
    /// Syrovex.Constants as seen from the utilities, plus the default values and navigation
    /// parameter names that pages import with "using static".
    /// </summary>
    public class Constants : global::Syrovex.Constants
    {
        public static class DeviceSettingDefaultValues
        {
            public const int CAMERA_COUNTDOWN_TIMER = 3;
        }

        public static class NavigationParameterNames
        {
            /// <summary>
            /// How a page was left, passed under "NavigationType".
            /// </summary>
            public enum NavigationTypes
            {
                ToPage,
                Back,
                BackToRoot
            }
        }
    }
}
