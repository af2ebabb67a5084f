/*
 * Declares the enumerations used across the app: sign-in and sign-out flows, upload and
 * camera-preview states, face-detection feedback, operative edit steps and project settings. A
 * member without an explicit value takes the previous number plus one, starting at 0. Reordering
 * or inserting such members therefore changes the numbers behind any value that is stored or cast.
 */
namespace Syrovex.Core
{
    /// <summary>
    /// FingerprintSignInOut is 0 and MifareClassicSignInOut is 12; adding new flows at the end
    /// keeps the existing numbers unchanged.
    /// </summary>
    public enum TypeOfFlow
    {
        FingerprintSignInOut,
        BRARIVELSignInOut,
        ManualPinSignInOut,
        ManualSignIn,
        ManualSignOut,
        Enrol,
        Evacuation,
        Settings,
        VerifyBRARIVEL,
        BrarivelQRCode,
        OnSite,
        FaceRecognitionSignInOut,
        MifareClassicSignInOut
    }

    public enum SignInOutError
    {
        NOT_FOUND,
        FAIL_TO_ADD
    }

    public enum UploadState
    {
        /// <summary>
        /// Initilization is 0, so an UploadState that was never assigned reads as Initilization.
        /// </summary>
        Initilization,
        Uploading,
        Success,
        Failed
    }

    public enum PreviewSetting
    {
        /// <summary>
        /// PreviewOff is 0, so an unset setting turns the preview off.
        /// </summary>
        PreviewOff,
        PreviewWithFaceDetection,
        PreviewWithoutFaceDetection,
        PreviewWithMandatoryFaceDetection
    }
    
    public enum FileNameEnumeration
    {
        LogFile,
        LogZipFile,
        DBZipFile,

        // The Android head's names for the same files.
        WithDeviceId = LogFile,
        Log = LogZipFile,
        DB = DBZipFile
    }

    /// <summary>
    /// Explicit values starting at 1 leave 0 as no option.
    /// </summary>
    public enum OperativeEditOptions
    {
        MobileNumber = 1,
        Contractor = 2,
        Trade = 3,
        OperativeType = 4,
        Fingerprint = 5,
        Photo = 6,
        BRARIVELCard = 7,
        Mifare = 8,
        FaceTemplate = 9
    }

    public enum EditFingerPrintSteps
    {
        /// <summary>
        /// The steps start at 1, so a default 0 matches no step.
        /// </summary>
        STEP1FINGERPRINTGUIDE = 1,
        STEP2TAKEFINGERPRINT = 2,
        STEP3TAKEFINGERPRINT = 3,
    }

    public enum IconType
    {
        RedCross,
        OrangeExclamation,
        GreenTick
    }

    public enum FaceDetectionError
    {
        Brightness,
        FaceIsNotSharp,
        FaceSize,
        FaceIsCropped
    }

    public enum FaceDetectionErrorValue
    {
        /// <summary>
        /// Empty is 0, so an unset value reads as Empty rather than TooLow or TooHigh.
        /// </summary>
        Empty,
        TooLow,
        TooHigh,
    }

    public enum ManualSelectingUserFor
    {
        Evacuation,
        LogFPReport,
        LogFPReportVerify
    }

    public enum NextPageType
    {
        FPPresentInDbNotInSensor,
        FPNotFound,
        NewUser,
        ManualNotFound
    }

    public enum FPVerifyFor
    {
        EvacuationVerify,
        LogFPReportVerify,
    }

    public enum PageType
    {
        SignIn,
        SignOut,
        FailedReport
    }

    /// <summary>
    /// CaptureWBSType and CaptureWBS share numbers, so a value casts between them unchanged.
    /// </summary>
    public enum CaptureWBSType
    {
        Disabled = 0,
        AtSignIn = 1,
        AtSignOut = 2
    }

    public enum CaptureWBS
    {
        Disabled = 0,
        AtSignIn = 1,
        AtSignOut = 2
    }

    /// <summary>
    /// Numbered from 1, so a default 0 matches no state.
    /// </summary>
    public enum OnlineInductionState
    {
        Pending = 1,
        Accepted = 2,
        Rejected = 3
    }

    /// <summary>
    /// Unverified is 0, so an unset value reads as Unverified.
    /// </summary>
    public enum EnrollmentAllowedUserVerificationStatus
    {
        Unverified = 0,
        Pending = 1,
        Verified = 2
    }

    public enum MultiProjectSignIn
    {
        /// <summary>
        /// Disabled is 0, so an unset value leaves multi-project sign-in off.
        /// </summary>
        Disabled = 0,
        Enabled = 1
    }
}
