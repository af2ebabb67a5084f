/*
 * Holds only the key string for a camera-initialisation message and carries no data.
 */
namespace Syrovex.Messages
{
    public class CameraCaptureInitMessage
    {
        public const string CAPTURE_MESSAGE = "InitCamera";
    }
}
