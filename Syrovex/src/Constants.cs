/*
 * Collects the app's shared constants, plus a few mutable static flags and messages, in nested
 * static classes that callers reach as Constants.Group.Name. Image keys, page identifiers and
 * request keywords use nameof, so each value is exactly its own member name, and the navigation
 * helpers pass such names as routes. The SharedPreferences keys are the storage keys that
 * LocalPropertiesStorage reads and writes, so their values must stay stable across releases.
 */
namespace Syrovex
{
    public partial class Constants
    {
        /// <summary>
        /// This is an in-memory switch with no persistence, so it is false again each time the
        /// process starts.
        /// </summary>
        public static bool UserIdCardRFID;
        /// <summary>
        /// GoToCameraSignInPage reads this flag and clears it as it navigates back, so one setting
        /// affects only one pass through the sign-in flow.
        /// </summary>
        public static bool IsFaceTemplateHomePage { get; set; } = false;
        /// <summary>
        /// Both are const, so their values are copied into each compiled caller rather than read at
        /// runtime.
        /// </summary>
        public const int MinPINLength = 4, MaxPINLength = 8;

        /// <summary>
        /// These ids are held as ints, matching the int that LocalPropertiesStorage.GetClientId
        /// returns, so they can be compared with it directly.
        /// </summary>
        public static class SpecialClientId
        {
            public const int SB_CON = 65;
            public const int SB_UTL = 66;
        }

        /// <summary>
        /// Because of nameof, each value equals its member name: ERROR holds the string "ERROR", so
        /// renaming a member also changes its value.
        /// </summary>
        public static class Images
        {
            public const string ERROR = nameof(ERROR);
            public const string INFORMATION = nameof(INFORMATION);
            public const string SUCCESS = nameof(SUCCESS);
            public const string WARNING = nameof(WARNING);
            public const string NOIMAGE = nameof(NOIMAGE);
        }

        /// <summary>
        /// These are route names for navigation and, as with Images, each value is the member name
        /// itself, so NavigateToPage(nameof(X)) and NavigateToPage(X) pass the same string.
        /// </summary>
        public static class PageIdentifiers
        {
            public const string ConfirmationPage = nameof(ConfirmationPage);
            public const string ConfigPage = nameof(ConfigPage);
            public const string FaceRecognitionSignInOutPage = nameof(FaceRecognitionSignInOutPage);
            public const string CameraPage = nameof(CameraPage);
            public const string EvacuationPage = nameof(EvacuationPage);
            public const string HomePage = nameof(HomePage);
            public const string IdentificationPage = nameof(IdentificationPage);
            public const string PinPage = nameof(PinPage);
            public const string MenuPage = nameof(MenuPage);
            public const string ManageDevicePage = nameof(ManageDevicePage);
            public const string RegullarSyncPage = nameof(RegullarSyncPage);
            public const string SyncPage = nameof(SyncPage);
            public const string SignatureCapturePage = nameof(SignatureCapturePage);
            public const string AppUpgradePage = nameof(AppUpgradePage);
        }

        /// <summary>
        /// Each title carries a leading bar and space as part of its value, unlike PageIdentifiers,
        /// whose values are bare names.
        /// </summary>
        public static class PageTitles
        {
            public const string ConfirmationPage = "| CONFIRMATION";
            public const string CarbonCapturePage = "| CARBON CAPTURE";
            public const string DataProtectionStatementPage = "| DATA PROTECTION";
            public const string EvacuationPage = "| EVACUATION";
            public const string AppUpgradePage = "| APP UPDATE";
        }

        /// <summary>
        /// These are keyword strings in two blocks, and each value equals its identifier through
        /// nameof, so comparing them must match upper case exactly.
        /// </summary>
        public static class HttpRequests
        {
            public const string REQUEST_SELF = nameof(REQUEST_SELF);
            public const string REQUEST_FULL_REFRESH = nameof(REQUEST_FULL_REFRESH);
            public const string REQUEST_NONE = nameof(REQUEST_NONE);

            public const string HTTP_GET = nameof(HTTP_GET);
            public const string HTTP_POST = nameof(HTTP_POST);
            public const string CONTENT_TYPE_JSON = nameof(CONTENT_TYPE_JSON);
            public const string CALL_BACK_URL = nameof(CALL_BACK_URL);
            public const string LIMIT = nameof(LIMIT);
            public const string OFFSET = nameof(OFFSET);
            public const string DEVICE_ID = nameof(DEVICE_ID);

        }

        /// <summary>
        /// These are preference storage keys, and some values differ from the member names:
        /// SERVER_VERSION_ID is stored as "SERV_VER_ID" and SYNC_COUNT_OUTSTANDING as
        /// "SYNC_COUNT_OUT". Changing a value would make the getters miss data already saved under
        /// the old key and fall back to their defaults.
        /// </summary>
        public static class SharedPreferences
        {
            public const string SERVER_VERSION_ID = "SERV_VER_ID";
            public const string DOWNLOAD_PATH = "DOWNLOAD_PATH";
            public const string SYNC_COUNT_OUTSTANDING = "SYNC_COUNT_OUT";
            public const string IS_ATTEMPTING_SYNC = "IS_ATTEMPTING_SYNC";
            public const string SYNC_SCHEDULE_ATTEMPT_DATETIME = "SYNC_SCHEDULE_ATTEMPT_DATETIME";//LastSyncAttemptDateTime
            public const string SYNC_SCHEDULE_MINUTES = "SYNC_SCHEDULE_MINUTES";
            public const string FTP_REPO_URL = "FTP_REPO_URL";
            public const string FTP_API_VER = "FTP_API_VER";
            public const string FTP_FILE_PARAMS = "FTP_FILE_PARAMS"; //File Path
        }

        /// <summary>
        /// These are fixed help and tooltip texts, declared const so they cannot change at runtime.
        /// </summary>
        public static class ToolTipMessage
        {
            public const string COUNTER_LIMIT_RESTRICT = "This limit has been reached, Please contact support team";
            public const string COUNTER_LABEL_TOOL_TIP = "Select to increase limit up to 50";
            public const string TOOLBOX_PAGE_HELP_MESSAGE = "Site staff are presented with a radio list, they should chose their activity and indicate if it's related to a live hot work permit or contains residual asbestos.";
            public const string EVACUATION_PAGE_HELP_MESSAGE = "Site staff select delegate to authorise evacuation. Site staff then select their own signature to complete evacuation.";
        }

        /// <summary>
        /// These client ids are strings, unlike the ints in SpecialClientId, so matching one
        /// against the int from GetClientId needs a conversion first.
        /// </summary>
        public static class PrivacyClientIds
        {
            public const string ClientId96 = "96";
            public const string ClientId158 = "158";
            public const string ClientId261 = "261";
            public const string ClientId240 = "240";
        }

        /// <summary>
        /// These messages are shown during face capture and recognition, and unlike the other
        /// groups none of them is const. The entries from GOTO_CAMERA_PAGE_EMPTY_FILEPATH to
        /// TRACK_FACE are settable static properties, and the rest are writable static fields. Any
        /// of them can therefore be replaced at runtime, and every later reader sees the change.
        /// </summary>
        public static class FacialRseult
        {
            public static string GOTO_CAMERA_PAGE_EMPTY_FILEPATH { get; set; } = "Something went wrong! Try again by tapping camera button.";
            public static string RECOGNITION_TEMPLATE_REQ_AGAIN { get; set; } = "Something went wrong! Please scan face again";
            public static string CAMERA_PAGE_FILE_EXCEPTION { get; set; } = "Something went wrong! Try again by tapping camera button.";
            public static string FILE_SAVE_ERROR { get; set; } = "Unable to create template. Please try again.";
            public static string NO_FACE_ERROR { get; set; } = "Please make sure your face is visible & centered.";
            /// <summary>
            /// This has the same text as NO_FACE_ERROR, but the two are separate values, so
            /// replacing one at runtime leaves the other unchanged.
            /// </summary>
            public static string ZERO_FACE { get; set; } = "Please make sure your face is visible & centered.";
            public static string MORE_THAN_ONE_FACE { get; set; } = "Please make sure only single face in screen.";
            public static string LARGE_FACE { get; set; } = "Step back, your face should fill 25% of the screen.";
            public static string CENTRALIZED_FACE { get; set; } = "Step back, your face should fill 25% of the screen.";
            public static string MAKE_SURE_ONLY_ONE_PERSON_IN_SCREEN { get; set; } = "Make sure only one face in screen";
            public static string IMAGE_SHARPNESS_YOUR_DEVICE { get; set; } = "Image should be sharpness needed for your device";
            public static string IMAGE_BRIGHTNESS_THRESHOLD { get; set; } = "Make sure your face is well lit.";
            public static string IMAGE_COMPOSITION { get; set; } = "Try to avoid image should be in composition";
            public static string NO_GAZE_DETECTED { get; set; } = "Point your face directly into camera.";
            public static string BLOCKED_OUT_EYE { get; set; } = "Please remove your scarf or raise the collar";
            public static string WORLD_FACE_NOT_VALID { get; set; } = "Due to accuracy, only currently trust world template";
            public static string WORLD_FACE_THRESHOLD { get; set; } = "Try to avoid image should be in side face";
            public static string FACE_TRACKER_NOT_FOUND { get; set; } = "Something went wrong! Please try again by tapping camera button";
            public static string POINT_DIRECTLY_INTO_CAMERA { get; set; } = "Point your face directly into camera.";
            public static string FACE_DENSITY_THRESHOLD { get; set; } = "Move away from strong lights and don't point camera directly at sunlight";
            public static string TRACK_FACE { get; set; } = "Look directly into the camera";
            public static string PLEASE_TRY_AGAIN = "Something went wrong! Please try again by tapping camera button";
            /// <summary>
            /// The \r\n pair splits the message into two lines wherever it is displayed.
            /// </summary>
            public static string COULD_NOT_FIND_FACE_IN_OUR_DB = "This face could not be found in our database. \r\nIf you are a new user,  you will first need to use the face template capture option to register.";
            public static string RT_ERR_FACE_NOT_FOUND = "No face detected";
            public static string RT_ERR_NOT_RECOGNIZED = "Face not detected or recognized";
            public static string RT_ERR_CLASS_NOT_FOUND = "This face could not be found in our database. \r\nIf you are a new user,  you will first need to use the face template capture option to register.";
            public static string RT_ERR_SERVICE_UNAVAILABLE = "Complete wifi or cellular data  access is required";
            public static string RT_ERR_NO_INTERNET = "This face could not be found in our database. \r\nIf you are a new user,  you will first need to use the face template capture option to register.";
            public static string RT_ERR_FAILED_TO_LOAD_API_KEY = "Something went wrong! Please try again by tapping camera button";
            public static string RT_ERR_UNABLE_TO_LOAD_TEMPLATE = "Something went wrong! Please try again by tapping camera button";
            public static string RT_ERR_INVALID_REQUEST = "Something went wrong! Please try again by tapping camera button";
            public static string RT_ERR_UNABLE_FIND_USER = "This face could not be found in our database. \r\nIf you are a new user,  you will first need to use the face template capture option to register.";
        }
    }
}
