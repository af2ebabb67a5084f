using System.Linq;
using System.Threading.Tasks;
using Syrovex.Database;
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Services
{
    /// <summary>
    /// The face sign-in settings of the project the operative signs in to, and the operative's own
    /// threshold bypass.
    /// </summary>
    public class FaceRecognitionSignInOutService : IFaceRecognitionSignInOutService
    {
        public async Task<FacialRecognitionSettingsModel> GetProjectSettings()
        {
            int locationId = SignInSignOutRepository.GetInstance().LocationOverride ?? AppSettingsRepository.GetInstance().LocationDetails.location_id;
            var settings = await DatabaseManager.GetInstance().GetSQLiteAsyncConnection.QueryAsync<FacialRecognitionSettingsModel>(
                "SELECT facial_recognition_threshold_percentage, is_bypass_gps_facial_recognition, is_bypass_facial_recognition_threshold " +
                "FROM tblLocations WHERE location_id = ?", locationId);
            return settings.FirstOrDefault() ?? new FacialRecognitionSettingsModel();
        }

        /// <summary>
        /// The threshold is bypassed for the project, or for this operative.
        /// </summary>
        public async Task<bool> IsBypassThreshold()
        {
            return SignInSignOutRepository.GetInstance().IsBypassFacialRecognitionThreshold ||
                   (await GetProjectSettings()).is_bypass_facial_recognition_threshold;
        }

        public async Task<bool> IsBypassGps()
        {
            return (await GetProjectSettings()).is_bypass_gps_facial_recognition;
        }
    }
}
