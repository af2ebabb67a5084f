/*
 * Declares asynchronous face detection on raw image bytes, returning a list of
 * FaceDetectionResult.
 */
using Syrovex.Models.FacialRecognition;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IFaceDetectionService
    {
        Task<List<FaceDetectionResult>> DetectFaces(byte[] image);
    }
}
