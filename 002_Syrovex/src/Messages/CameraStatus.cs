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
        ErrorAcquiringCamera
    }
}
