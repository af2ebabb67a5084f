/*
 * Settings shared across pages: location details, header and colours, feature flags, flow state,
 * device and sensor details, and current coordinates. Get-only members are read-only to callers,
 * while those with setters are shared mutable state that one page can change for the next.
 */
using Syrovex.Core;
using Syrovex.Models;
using System.Drawing;

namespace Syrovex.Services
{
    public interface IAppSettingsService
    {
        LocationDetailsModel LocationDetails { get; }

        string HeaderTitle { get; }

        string HeaderIcon { get; }

        /// <summary>
        /// Color here is System.Drawing.Color, per the using directive.
        /// </summary>
        Color StartGradientColor { get; }

        Color EndGradientColor { get; }

        Color TextColor { get; }

        Color SelectionColor { get; }

        Color DoneColor { get; }

        Color GrayColor { get; }

        Color NormalTextColor { get; }

        /// <summary>
        /// Several feature switches are ints rather than bools, so the type does not limit their
        /// values to 0 and 1.
        /// </summary>
        int BRARIVELSettings { get; }

        int MultiProjectSignIn { get; }

        int CheckQualifications { get; }

        /// <summary>
        /// These two match in type the includingArchived and nonArchieved parameters of
        /// IUserQueries.GetUserQualifications.
        /// </summary>
        bool CheckQualificationsIncludingArchived { get; }

        int CheckQualificationsNonArchived { get; }

        bool IsAllowPendingOliUser { get; }

        bool AutoSyncAfterSignInOut { get; }

        int IsSingleUserMode { get; }

        bool IsFacialRecognition { get; }

        bool ShouldConfirmPPE { get; }

        /// <summary>
        /// Settable, unlike ShouldConfirmPPE above, so pages can change it at run time.
        /// </summary>
        bool ShouldConfirmHealthAndSafety { get; set; }

        bool IsConfirmPPEDaily { get; set; }

        int CaptureWBSType { get; }

        int CaptureWBS { get; }

        int NumberOfFaceDetection { get; }

        TypeOfFlow CurrentFlowProcess { get; set; }

        bool AllowUserEdit { get; set; }

        int UserEnrolment { get; set; }
        int PhotoCapture { get; set; }
        int Preview { get; set; }
        int Orientation { get; set; }

        bool IsAdminAccessForViewMoreDetailSigninList { get; set; }

        int DeviceId { get; set; }

        bool AdminPinForFailedLog { get; set; }

        bool IsAdminViewSelected { get; set; }

        bool ShowSignedInOperatives { get; set; }

        bool IsMifareNfcScanAvaliable { get; set; }

        int OperativeDetails { get; set; }

        bool LocationOnlyFingerprints { get; set; }
        bool FailedIdLogging { get; set; }
        bool ShowVehicleReg { get; set; }
        int ManualSignIn { get; set; }
        bool PINHomeScreenButtonEnabled { get; set; }

        bool IsMCDIR { get; set; }

        /// <summary>
        /// Doubles, the same type as the latitude and longitude taken by
        /// ITimeLogQueries.InsertTimeLogGeoLocation.
        /// </summary>
        double CurrLatitude { get; set; }
        double CurrLongitude { get; set; }

        int SyncFrequency { get; set; }
        /// <summary>
        /// The fingerprint user limit and count are strings, so comparing them needs parsing first.
        /// </summary>
        string FPMaxUsers { get; set; }
        string FPCurrentUsers { get; set; }

        bool IsRebuildRunning { get; set; }

        string PushKitToken { get; set; }

        int FaceRecognitionDelay { get; set; }

        string OS { get; set; }
        string Hardware { get; set; }
        string SensorVersion { get; set; }
        string DeviceBuildVersion { get; set; }
        bool IsNFCPage { get; set; }

        bool IsVerifyPage { get; set; }
    }
}
