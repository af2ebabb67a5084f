/*
 * Camera control: take a photo with face detection on or off, retake, capture, close.
 */
namespace Syrovex.Services
{
    public interface ICustomCamera
    {
        void TakePhoto(bool isFaceDetectionOn);

        void RetakePhoto();

        void CapturePhoto();

        void CloseCamera();
    }
}
