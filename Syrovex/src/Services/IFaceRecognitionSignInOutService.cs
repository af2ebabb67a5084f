/*
 * Declares asynchronous reads of facial recognition project settings and of two bypass flags, for
 * threshold and GPS.
 */
using Syrovex.Models;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IFaceRecognitionSignInOutService
    {
        Task<FacialRecognitionSettingsModel> GetProjectSettings();
        Task<bool> IsBypassThreshold();
        Task<bool> IsBypassGps();
    }
}
