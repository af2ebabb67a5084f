/*
 * Declares two enums: four face-detection problem kinds, and three levels whose default is Empty.
 */
namespace Syrovex.Models.FacialRecognition
{
    public enum FaceDetectionError
    {
        Brightness,
        FaceIsNotSharp,
        FaceSize,
        FaceIsCropped
    }

    public enum FaceDetectionErrorValue
    {
        Empty,
        TooLow,
        TooHigh
    }
}
