/*
 * Carries a camera status under the CaptureMessage key string.
 */
namespace Syrovex.Messages
{
    public class CameraCaptureMessage
    {
        public const string CaptureMessage = "PhotoClicked";
        public CameraStatus CameraMessageStatus{ get; set; }
    }
}
