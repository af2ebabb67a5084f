/*
 * Device-level queries: model id, config key-value settings, client limits, address countries,
 * page visibility checks, and app and firmware details.
 */
using Syrovex.Database.Tables;
using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Database.Interfaces
{
    public interface IDeviceQueries
    {
        //Get

        Task<int> GetDeviceModelId(int deviceId);

        //Update

        Task<bool> UpdateDeviceModelId(int updatedModelId, int deviceId);

        /// <summary>
        /// updateRepository defaults to true, so callers that omit it get true.
        /// </summary>
        Task<bool> UpdateConfigSettingInDeviceTable(Dictionary<string, string> keyValuePairs, bool updateRepository = true);

        /// <summary>
        /// Async and synchronous forms of the same read; the synchronous form blocks its caller
        /// until the dictionary is built.
        /// </summary>
        Task<Dictionary<string, string>> GetConfigSettingValuePairsAsync();

        Dictionary<string, string> GetConfigSettingValuePairs();

        Task<Dictionary<string, string>> GetGlobalConfigSettingValuePairs();

        Task<ClientsModel> GetClientCreditLimits();

        /// <summary>
        /// Returns a bare Task, so whatever it fetches is stored somewhere rather than returned to
        /// the caller.
        /// </summary>
        Task GetVerficationServerURLAndAPIKey();

        Task<List<AddressModel>> GetAllAddressCountries();

        /// <summary>
        /// The two visibility checks order their arguments differently: here locationOverride comes
        /// first, while IsPPEPageVisible starts with confirmPPEDaily and userId.
        /// </summary>
        Task<bool> IsHSPageVisible(int? locationOverride, LocationDetailsModel locationDetailsModel, int userId);

        Task<bool> IsPPEPageVisible(bool confirmPPEDaily, int userId, int? locationOverride, LocationDetailsModel locationDetailsModel);

        Task<bool> IsDataAvailableInDB(string uniqueId);

        Task<bool> UpdateAppVersionInDevice(string appVersion, DeviceModel device);

        Task<bool> UpdateFirmwareInformation(string osVersion, string hardware, string sensorVersion, string buildNumber);

        Task<DeviceModel> GetDeviceModel();
    }
}
