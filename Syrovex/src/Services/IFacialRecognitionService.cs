/*
 * Declares asynchronous comparison of two face images against a caller-supplied similarity
 * threshold.
 */
using Syrovex.Models;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IFacialRecognitionService
    {
        Task<FacialRecognitionResult> MatchFaces(byte[] sourceImage, byte[] targetImage, float similarityThreshold);
    }
}
