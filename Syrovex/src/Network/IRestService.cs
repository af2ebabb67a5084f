using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Network
{
    /// <summary>
    /// Interface defining the individual application rest api calls
    /// </summary>
    public interface IRestService
    {

        /// <summary>
        /// Network calls to the server.
        /// </summary>
        Task<List<LocationApiResultModel>> GetLocationsListApiAsync();

        Task<bool> UpdateLocationApiAsync(UpdateLocationZoneToServerModel locationZoneToServerModel);

        Task<bool> UpdateSyncStatusApi(UpdateSyncStatusModel updateSyncStatusModel);

        /// <summary>
        /// force_sync is sent as the string "1" by default.
        /// </summary>
        Task<SyncParamsResponse> GetSyncAuthApi(string force_sync = "1");

        Task<bool> UpdateRemoteCmd();

        Task<bool> RegisterDeviceApi(RegistrationDetailsModel detailsModel);

        /// <summary>
        /// Returns sync parameters for a device being registered with a code and serial number.
        /// </summary>
        Task<SyncParamsResponse> PreRegisterDeviceApi(string registrationCode, string serialNo);

        Task<bool> SendDSPToEmail(string email);

        /// <summary>
        /// Get most recently logged in users data
        /// </summary>
        /// <returns></returns>
        Task<UserStatsModel> GetUserLastLogins();

        /// <summary>
        /// Verifies users' mobile number
        /// </summary>
        /// <param name="mobileVerificationRequestModel"></param>
        /// <returns></returns>
        Task<EmailMobileVerificationResponseModel> VerificationForMobile(MobileVerificationRequestModel mobileVerificationRequestModel);

        Task<EmailMobileVerificationResponseModel> VerificationForEmail(EmailVerificationRequestModel emailVerificationRequestModel);
    }
}
