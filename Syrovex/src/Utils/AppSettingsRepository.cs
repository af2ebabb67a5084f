/*
 * Holds one shared, lazily created settings object that every caller of GetInstance shares, so a
 * change made by one page is seen by all. The constructor applies SetDefault. SetConfigSettings
 * then overlays values from the device's config by matching each key to a property name through
 * reflection, and Clear puts the defaults back in place. Several properties are never touched by
 * SetDefault: the flow, the device and hardware details, the GPS position, the verification values
 * and the page flags. Those keep their last values across a Clear.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Syrovex.Models;
using Xamarin.Forms;

namespace Syrovex.Utils
{
    /// <summary>
    /// Single shared holder of the app's settings: the device's config settings (a key names the
    /// property it sets, in any case), the theme, and the flags the pages set while they run.
    /// </summary>
    public class AppSettingsRepository
    {
        /// <summary>
        /// Stays null until the first call to GetInstance.
        /// </summary>
        private static AppSettingsRepository _appSettingsRepository;

        /// <summary>
        /// The first call creates the instance and every later call returns that same object.
        /// </summary>
        public static AppSettingsRepository GetInstance()
        {
            if (_appSettingsRepository == null)
                _appSettingsRepository = new AppSettingsRepository();

            return _appSettingsRepository;
        }

        /// <summary>
        /// Private, so GetInstance is the only way to get an instance. Applying the defaults here
        /// means the colours and sizes never start at their type defaults, such as a zero Color.
        /// </summary>
        private AppSettingsRepository()
        {
            SetDefault();
        }

        public LocationDetailsModel LocationDetails { get; set; }
        public string HeaderTitle { get; set; }
        public string HeaderIcon { get; set; }
        public Color StartGradientColor { get; set; }
        public Color EndGradientColor { get; set; }
        public Color TextColor { get; set; }
        public Color GrayColor { get; set; }
        public Color NormalTextColor { get; set; }
        public Color SelectionColor { get; set; }
        public Color DoneColor { get; set; }

        /// <summary>
        /// The property names are the config keys that SetConfigSettings matches, so renaming a
        /// property changes which key sets it.
        /// </summary>
        public int BRARIVELSettings { get; set; }
        public bool IsBRARIVELOnlineSyncEnabled { get; set; }
        public bool ShouldDrawBRARIVELCard { get; set; }
        public int MultiProjectSignIn { get; set; }
        public int CheckQualifications { get; set; }
        public bool CheckQualificationsIncludingArchived { get; set; }
        public int CheckQualificationsNonArchived { get; set; }
        public bool IsAllowPendingOliUser { get; set; }
        public bool AutoSyncAfterSignInOut { get; set; }
        public int IsSingleUserMode { get; set; }
        public bool IsFacialRecognition { get; set; }
        public bool ShouldConfirmPPE { get; set; }
        public bool ShouldConfirmHealthAndSafety { get; set; }
        public bool IsConfirmPPEDaily { get; set; }
        public int CaptureWBSType { get; set; }
        public int CaptureWBS { get; set; }
        public int NumberOfFaceDetection { get; set; }
        /// <summary>
        /// This is an enum, so SetConfigSettings never sets it, and SetDefault leaves it as it is.
        /// HomePageViewModel.StartFlow sets it before each navigation.
        /// </summary>
        public Core.TypeOfFlow CurrentFlowProcess { get; set; }
        public bool AllowUserEdit { get; set; }
        public int UserEnrolment { get; set; }
        public int PhotoCapture { get; set; }
        public int Preview { get; set; }
        public int Orientation { get; set; }
        public bool IsAdminAccessForViewMoreDetailSigninList { get; set; }
        public int DeviceID { get; set; }
        public bool AdminPIN4FailedIdLog { get; set; }
        public bool ShowSigninOperatives { get; set; }
        public bool IsMifareNfcScanAvaliable { get; set; }
        public int OperativeDetails { get; set; }
        public bool LocationOnlyFingerprints { get; set; }
        public bool RebuildFingerPrintSensor { get; set; }
        public int MaximumStoredFingerprints { get; set; }
        public bool FailedIdLogging { get; set; }
        public bool ShowVehicleReg { get; set; }
        public int ManualSignin { get; set; }
        public bool PINHomeScreenButtonEnabled { get; set; }
        public bool IsMCDIR { get; set; }
        public bool IsGpsRequired { get; set; }
        /// <summary>
        /// SetConfigSettings reads doubles with the invariant culture, so "51.5" is accepted
        /// whatever the device's locale.
        /// </summary>
        public double CurrLatitude { get; set; }
        public double CurrLongitude { get; set; }
        public int SyncFreq { get; set; }
        public int SyncCountOutstanding { get; set; }
        /// <summary>
        /// The default is 15 times Constants.MILLISECOND_PER_MINUTE.
        /// </summary>
        public int SyncTimerTimeout { get; set; }
        public bool IsSignInOut { get; set; }
        public int MaximumWorkingHours { get; set; }
        public string FPMaxUsers { get; set; }
        public string FPCurrentUsers { get; set; }
        public bool IsRebuildRunning { get; set; }
        public string PushKitToken { get; set; }
        public int FaceRecognitionDelay { get; set; }
        public string OS { get; set; }
        public string Hardware { get; set; }
        public string SensorVersion { get; set; }
        public string DeviceBuildVersion { get; set; }
        public bool IsNFCPage { get; set; }
        public bool IsVerify { get; set; }
        public bool IsCardScanForSignIn { get; set; }
        public bool IsFaceTemplate { get; set; }
        public string VerificationAPI { get; set; }
        /// <summary>
        /// A string, so SetConfigSettings takes the config value as given, with no conversion.
        /// </summary>
        public string VerificationKey { get; set; }
        public bool AdminPinLocked { get; set; }
        /// <summary>
        /// Minutes after which a locked admin PIN unlocks itself.
        /// </summary>
        public int AdminAutoUnlockDelay { get; set; }
        public bool CountdownEnabledForEnrolment { get; set; }
        public bool CountdownEnabledForSignInOut { get; set; }
        public bool CountDownInProgress { get; set; }
        public bool ResizeTimelogImage { get; set; }
        public bool ResizeProfileImage { get; set; }
        /// <summary>
        /// Images up to this many bytes are stored as taken.
        /// </summary>
        public int ReszieImageMaxThreshold { get; set; }
        /// <summary>
        /// Both resize sizes default to 600 and both qualities default to 50.
        /// </summary>
        public int ResizeTimelogImageWidthHeight { get; set; }
        public int ResizeTimelogImageQuality { get; set; }
        public int ResizeProfileImageWidthHeight { get; set; }
        public int ResizeProfileImageQuality { get; set; }

        /// <summary>
        /// The values used until the device's config settings are read, and again at each fresh sync.
        /// </summary>
        public void SetDefault()
        {
            // A fresh, empty model, so LocationDetails is not null after a Clear unless a caller
            // later sets it to null.
            LocationDetails = new LocationDetailsModel();
            HeaderTitle = "SYROVEX";
            HeaderIcon = "logo.png";
            StartGradientColor = Color.FromHex("#1B3A5C");
            EndGradientColor = Color.FromHex("#2F6B9A");
            TextColor = Color.FromHex("#1B3A5C");
            GrayColor = Color.FromHex("#8A8A8A");
            NormalTextColor = Color.FromHex("#333333");
            SelectionColor = Color.FromHex("#2F9A5C");
            DoneColor = Color.FromHex("#2F9A5C");

            BRARIVELSettings = 0;
            IsBRARIVELOnlineSyncEnabled = false;
            ShouldDrawBRARIVELCard = false;
            MultiProjectSignIn = 0;
            CheckQualifications = 0;
            CheckQualificationsIncludingArchived = false;
            CheckQualificationsNonArchived = 0;
            IsAllowPendingOliUser = false;
            AutoSyncAfterSignInOut = false;
            IsSingleUserMode = Utils.IsSingleUserMode.Off;
            IsFacialRecognition = false;
            ShouldConfirmPPE = false;
            ShouldConfirmHealthAndSafety = false;
            IsConfirmPPEDaily = false;
            CaptureWBSType = 0;
            CaptureWBS = 0;
            NumberOfFaceDetection = 1;
            AllowUserEdit = true;
            UserEnrolment = 1;
            PhotoCapture = 1;
            Preview = 1;
            Orientation = 0;
            AdminPIN4FailedIdLog = false;
            ShowSigninOperatives = true;
            IsMifareNfcScanAvaliable = false;
            OperativeDetails = Utils.OperativeDetails.Supplier;
            LocationOnlyFingerprints = false;
            RebuildFingerPrintSensor = false;
            // The fingerprint store limit defaults to 1000 entries.
            MaximumStoredFingerprints = 1000;
            FailedIdLogging = true;
            ShowVehicleReg = false;
            ManualSignin = ManualSignInType.ManualSignInAndSignOut;
            PINHomeScreenButtonEnabled = true;
            IsMCDIR = false;
            IsGpsRequired = false;
            SyncFreq = 15;
            SyncCountOutstanding = 0;
            // The default timeout is 15 times the milliseconds-per-minute constant.
            SyncTimerTimeout = Constants.MILLISECOND_PER_MINUTE * 15;
            IsSignInOut = false;
            MaximumWorkingHours = 14;
            FaceRecognitionDelay = 3;
            AdminPinLocked = false;
            AdminAutoUnlockDelay = 30;
            CountdownEnabledForEnrolment = false;
            CountdownEnabledForSignInOut = false;
            ResizeTimelogImage = true;
            ResizeProfileImage = true;
            // With the default of 500000, a 400000-byte image is stored as taken.
            ReszieImageMaxThreshold = 500000;
            ResizeTimelogImageWidthHeight = 600;
            ResizeTimelogImageQuality = 50;
            ResizeProfileImageWidthHeight = 600;
            ResizeProfileImageQuality = 50;
        }

        /// <summary>
        /// Sets each setting named by a key ("1"/"0" or "true"/"false" for the flags); keys that name
        /// no setting and values that do not convert are skipped.
        /// </summary>
        public void SetConfigSettings(Dictionary<string, string> keyValuePairs)
        {
            foreach (var pair in keyValuePairs)
            {
                // The lookup ignores case, so the key "isgpsrequired" sets IsGpsRequired. A key
                // that matches no public instance property gives null.
                var property = GetType().GetProperty(pair.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // A null or empty value leaves the current setting unchanged, so config cannot set
                // a string setting to empty.
                if (property == null || !property.CanWrite || string.IsNullOrEmpty(pair.Value))
                {
                    continue;
                }
                try
                {
                    if (property.PropertyType == typeof(bool))
                    {
                        // Only "1", or "true" in any case, gives true. Any other value, such as
                        // "0", "yes" or "2", gives false rather than being skipped.
                        property.SetValue(this, pair.Value == "1" || pair.Value.Equals("true", StringComparison.OrdinalIgnoreCase));
                    }
                    else if (property.PropertyType == typeof(int) || property.PropertyType == typeof(double) || property.PropertyType == typeof(string))
                    {
                        // "15" becomes 15 for an int. A value such as "abc" or "99999999999" for
                        // an int throws, the catch below handles it, and the property keeps its
                        // value.
                        property.SetValue(this, Convert.ChangeType(pair.Value, property.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else if (property.PropertyType == typeof(Color))
                    {
                        // Properties of any other type, such as LocationDetails or
                        // CurrentFlowProcess, match none of these branches and are left unchanged
                        // without an error.
                        property.SetValue(this, Color.FromHex(pair.Value));
                    }
                }
                catch (Exception e)
                {
                    // Each pair is handled on its own, so one bad value is logged and the rest of
                    // the keys are still applied.
                    Logging.LogException(e);
                }
            }
        }

        /// <summary>
        /// Sets the shared instance back to the defaults in place, so every holder of it sees them.
        /// </summary>
        public void Clear()
        {
            // This resets only what SetDefault sets; the properties it never touches keep their
            // current values.
            SetDefault();
        }
    }
}
