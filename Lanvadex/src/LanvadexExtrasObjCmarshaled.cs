/*
 * Names the native result codes and sync phases: LanvadexResult values match
 * LanvadexException.ErrorCode, and SyncQuarantine treats Partial as success, while LanvadexPhase
 * values match the phase argument of progress callbacks.
 */
using Java.Lang;

namespace Lanvadex
{
    public enum LanvadexResult
    {
        Error = 200,
        Partial = 201,
        NetworkConnectionFailed = 456,
        AuthenticationFailed = 712,
        PermissionDenied = 968,
        Http400 = 1224,
        Http406 = 1480,
        Http500 = 1736,
        Http404 = 1992,
        Http502 = 2248,
        HttpOther = 2504,
        ConstraintViolation = 2760,
        UniqueConstraintViolation = 3016,
        CheckConstraintViolation = 3272,
        ForeignKeyConstraintViolation = 3528,
        SyncRejectByRule = 3784,
        WrongDbfile = 4040,
        ServerRollbackDetected = 4296,
        DbfileNotFound = 4552,
        TooManyDeadlocks = 4808,
        LicenseError = 5064,
        InvalidArg = 7880,
        InvalidDbfileName = 13000,
        InvalidAuthSchemeString = 13256,
        Unsupported = 13512,
        DifferentCredentials = 13768,
        Cancelled = 14024,
    }

    /// <summary>
    /// Values run from 1 to 5 and arrive in callbacks as plain ints, so cast before comparing.
    /// </summary>
    public enum LanvadexPhase
    {
        Preparing = 1,
        Uploading = 2,
        WaitingForResponse = 3,
        Downloading = 4,
        Applying = 5,
    }
}
