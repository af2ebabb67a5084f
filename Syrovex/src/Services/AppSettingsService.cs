/*
 * Exposes application settings through IAppSettingsService as a pass-through over an injected
 * AppSettingsRepository. Every property reads, and where it has a setter writes, the matching
 * repository member on each access. Nothing is cached here, so a change made through either object
 * is seen by the other. Appearance values (header, colours, location) and several feature switches
 * are read-only. Flow state, device details, coordinates and screen toggles can also be set.
 * Several properties map to repository members with different spellings, and two properties share
 * one member.
 */
using System.Drawing;
using Syrovex.Core;
using Syrovex.Models;
using Syrovex.Permissions;

namespace Syrovex.Services
{
    public class AppSettingsService : IAppSettingsService
    {
        /// <summary>
        /// The only state this class holds, so any other holder of the same repository instance
        /// sees values set through this service.
        /// </summary>
        private readonly Utils.AppSettingsRepository _appSettingsRepository;

        /// <summary>
        /// No null check is made here, so a null repository is stored as given and fails with
        /// NullReferenceException at the first property access rather than at construction.
        /// </summary>
        public AppSettingsService(Utils.AppSettingsRepository appSettingsRepository)
        {
            _appSettingsRepository = appSettingsRepository;
        }

        /// <summary>
        /// Getter-only members from here down to NumberOfFaceDetection cannot be changed through
        /// this service.
        /// </summary>
        public LocationDetailsModel LocationDetails => _appSettingsRepository.LocationDetails;
        public string HeaderTitle => _appSettingsRepository.HeaderTitle;
        public string HeaderIcon => _appSettingsRepository.HeaderIcon;
        /// <summary>
        /// Each colour property applies an explicit cast to System.Drawing.Color on every read, so
        /// the repository value must be convertible to Color at that moment.
        /// </summary>
        public Color StartGradientColor => (Color)_appSettingsRepository.StartGradientColor;
        public Color EndGradientColor => (Color)_appSettingsRepository.EndGradientColor;
        public Color TextColor => (Color)_appSettingsRepository.TextColor;
        public Color GrayColor => (Color)_appSettingsRepository.GrayColor;
        public Color NormalTextColor => (Color)_appSettingsRepository.NormalTextColor;
        public Color SelectionColor => (Color)_appSettingsRepository.SelectionColor;
        public Color DoneColor => (Color) _appSettingsRepository.DoneColor;

        public int BRARIVELSettings => _appSettingsRepository.BRARIVELSettings;

        /// <summary>
        /// Several switches in this block are int rather than bool; this class gives their values
        /// no meaning and returns them unchanged.
        /// </summary>
        public int CheckQualifications => _appSettingsRepository.CheckQualifications;
        public int MultiProjectSignIn => _appSettingsRepository.MultiProjectSignIn;
        public bool CheckQualificationsIncludingArchived => _appSettingsRepository.CheckQualificationsIncludingArchived;
        public int CheckQualificationsNonArchived => _appSettingsRepository.CheckQualificationsNonArchived;
        public bool IsAllowPendingOliUser => _appSettingsRepository.IsAllowPendingOliUser;
        public bool AutoSyncAfterSignInOut => _appSettingsRepository.AutoSyncAfterSignInOut;
        public int IsSingleUserMode => _appSettingsRepository.IsSingleUserMode;
        public bool IsFacialRecognition => _appSettingsRepository.IsFacialRecognition;

        public bool ShouldConfirmPPE => _appSettingsRepository.ShouldConfirmPPE;
        public int CaptureWBSType => _appSettingsRepository.CaptureWBSType;
        public int CaptureWBS => _appSettingsRepository.CaptureWBS;
        public int NumberOfFaceDetection => _appSettingsRepository.NumberOfFaceDetection;

        /// <summary>
        /// Read-write from here down: each setter assigns straight into the repository with no
        /// validation, so any value, including an out-of-range int, is stored exactly as given.
        /// </summary>
        public TypeOfFlow CurrentFlowProcess
        {
            get => _appSettingsRepository.CurrentFlowProcess;
            set => _appSettingsRepository.CurrentFlowProcess = value;
        }

        public bool AllowUserEdit
        {
            get => _appSettingsRepository.AllowUserEdit;
            set => _appSettingsRepository.AllowUserEdit = value;
        }

        public int UserEnrolment
        {
            get => _appSettingsRepository.UserEnrolment;
            set => _appSettingsRepository.UserEnrolment = value;
        }

        public int PhotoCapture
        {
            get => _appSettingsRepository.PhotoCapture;
            set => _appSettingsRepository.PhotoCapture = value;
        }

        public int Preview
        {
            get => _appSettingsRepository.Preview;
            set => _appSettingsRepository.Preview = value;
        }

        public int Orientation
        {
            get => _appSettingsRepository.Orientation;
            set => _appSettingsRepository.Orientation = value;
        }

        public bool IsAdminAccessForViewMoreDetailSigninList
        {
            get => _appSettingsRepository.IsAdminAccessForViewMoreDetailSigninList;
            set => _appSettingsRepository.IsAdminAccessForViewMoreDetailSigninList = value;
        }

        /// <summary>
        /// The public name differs from the repository member DeviceID, so renaming either side
        /// means updating this mapping.
        /// </summary>
        public int DeviceId
        {
            get => _appSettingsRepository.DeviceID;
            set => _appSettingsRepository.DeviceID = value;
        }

        /// <summary>
        /// Backed by the differently named repository member AdminPIN4FailedIdLog.
        /// </summary>
        public bool AdminPinForFailedLog
        {
            get => _appSettingsRepository.AdminPIN4FailedIdLog;
            set => _appSettingsRepository.AdminPIN4FailedIdLog = value;
        }

        /// <summary>
        /// Reads and writes the same repository member as IsAdminAccessForViewMoreDetailSigninList,
        /// so the two properties always hold the same value and setting one changes the other.
        /// </summary>
        public bool IsAdminViewSelected
        {
            get => _appSettingsRepository.IsAdminAccessForViewMoreDetailSigninList;
            set => _appSettingsRepository.IsAdminAccessForViewMoreDetailSigninList = value;
        }

        /// <summary>
        /// Backed by the repository member ShowSigninOperatives, spelled differently from this
        /// property.
        /// </summary>
        public bool ShowSignedInOperatives
        {
            get => _appSettingsRepository.ShowSigninOperatives;
            set => _appSettingsRepository.ShowSigninOperatives = value;
        }

        public bool IsMifareNfcScanAvaliable
        {
            get => _appSettingsRepository.IsMifareNfcScanAvaliable;
            set => _appSettingsRepository.IsMifareNfcScanAvaliable = value;
        }

        public int OperativeDetails
        {
            get => _appSettingsRepository.OperativeDetails;
            set => _appSettingsRepository.OperativeDetails = value;
        }

        public bool LocationOnlyFingerprints
        {
            get => _appSettingsRepository.LocationOnlyFingerprints;
            set => _appSettingsRepository.LocationOnlyFingerprints = value;
        }

        public bool FailedIdLogging
        {
            get => _appSettingsRepository.FailedIdLogging;
            set => _appSettingsRepository.FailedIdLogging = value;
        }

        public bool ShowVehicleReg
        {
            get => _appSettingsRepository.ShowVehicleReg;
            set => _appSettingsRepository.ShowVehicleReg = value;
        }

        /// <summary>
        /// Backed by ManualSignin and typed int, not bool, like the other mode settings here.
        /// </summary>
        public int ManualSignIn
        {
            get => _appSettingsRepository.ManualSignin;
            set => _appSettingsRepository.ManualSignin = value;
        }

        public bool PINHomeScreenButtonEnabled
        {
            get => _appSettingsRepository.PINHomeScreenButtonEnabled;
            set => _appSettingsRepository.PINHomeScreenButtonEnabled = value;
        }
        public bool IsMCDIR
        {
            get => _appSettingsRepository.IsMCDIR;
            set => _appSettingsRepository.IsMCDIR = value;
        }

        /// <summary>
        /// Latitude and longitude are separate properties with no locking, so a reader between the
        /// two setter calls can see a new latitude paired with the old longitude.
        /// </summary>
        public double CurrLatitude
        {
            get => _appSettingsRepository.CurrLatitude;
            set => _appSettingsRepository.CurrLatitude = value;
        }
        public double CurrLongitude
        {
            get => _appSettingsRepository.CurrLongitude;
            set => _appSettingsRepository.CurrLongitude = value;
        }

        /// <summary>
        /// Backed by the repository's SyncFreq member under a longer public name.
        /// </summary>
        public int SyncFrequency
        {
            get => _appSettingsRepository.SyncFreq;
            set => _appSettingsRepository.SyncFreq = value;
        }

        /// <summary>
        /// Fingerprint user counts are held as strings, so callers must parse them before
        /// comparing; no parsing or checking happens here.
        /// </summary>
        public string FPMaxUsers
        {
            get => _appSettingsRepository.FPMaxUsers;
            set => _appSettingsRepository.FPMaxUsers = value;
        }
        public string FPCurrentUsers
        {
            get => _appSettingsRepository.FPCurrentUsers;
            set => _appSettingsRepository.FPCurrentUsers = value;
        }
        /// <summary>
        /// A plain flag with no locking: two callers that each check it and then set it can both
        /// read false before either writes true.
        /// </summary>
        public bool IsRebuildRunning
        {
            get => _appSettingsRepository.IsRebuildRunning;
            set => _appSettingsRepository.IsRebuildRunning = value;
        }

        public string PushKitToken
        {
            get => _appSettingsRepository.PushKitToken;
            set => _appSettingsRepository.PushKitToken = value;
        }

        /// <summary>
        /// Passed through as an int with no range check; zero or a negative value is stored as
        /// given.
        /// </summary>
        public int FaceRecognitionDelay
        {
            get => _appSettingsRepository.FaceRecognitionDelay;
            set => _appSettingsRepository.FaceRecognitionDelay = value;
        }
        public bool ShouldConfirmHealthAndSafety
        {
            get => _appSettingsRepository.ShouldConfirmHealthAndSafety;
            set => _appSettingsRepository.ShouldConfirmHealthAndSafety = value;
        }

        public bool IsConfirmPPEDaily
        {
            get => _appSettingsRepository.IsConfirmPPEDaily;
            set => _appSettingsRepository.IsConfirmPPEDaily = value;
        }

        public string OS
        {
            get => _appSettingsRepository.OS;
            set => _appSettingsRepository.OS = value;
        }

        public string Hardware
        {
            get => _appSettingsRepository.Hardware;
            set => _appSettingsRepository.Hardware = value;
        }

        public string SensorVersion
        {
            get => _appSettingsRepository.SensorVersion;
            set => _appSettingsRepository.SensorVersion = value;
        }

        public string DeviceBuildVersion
        {
            get => _appSettingsRepository.DeviceBuildVersion;
            set => _appSettingsRepository.DeviceBuildVersion = value;
        }

        public bool IsNFCPage
        {
            get => _appSettingsRepository.IsNFCPage;
            set => _appSettingsRepository.IsNFCPage = value;
        }

        /// <summary>
        /// Backed by the repository member IsVerify, whose name lacks the Page suffix.
        /// </summary>
        public bool IsVerifyPage
        {
            get => _appSettingsRepository.IsVerify;
            set => _appSettingsRepository.IsVerify = value;
        }
    }
}
