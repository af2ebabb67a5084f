namespace Syrovex.Messages
{
    /// <summary>
    /// Stages of camera capture, plus failures.
    /// </summary>
    public enum CameraStatus
    {
        DetectingImage,
        PreparingImage,
        ProcessingImage,
        ImageError,
        VerifyingImage,
        ErrorAcquiringCamera,

        // The Android head's names for the same stages: preview running, picture taken, picture
        // stored, camera failed.
        Launched = DetectingImage,
        PhotoCaptured = ProcessingImage,
        PhotoProcessed = VerifyingImage,
        TermsDenied = ErrorAcquiringCamera
    }
}
