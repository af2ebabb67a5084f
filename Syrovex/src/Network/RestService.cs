/*
 * Wraps RestSharp. Each public method fills a request model, mostly with the device's unique id
 * from DeviceInfoHelper and the stored device id, and hands it to PostAsync. PostAsync serialises
 * the body with Json.NET and deserialises a successful reply into the requested type. Calls that
 * only need a yes or no go through PostForSuccessAsync, which reads the reply's success flag.
 * Failures never throw to the caller: PostAsync logs them and returns null. The two verification
 * calls take their base URL and key from the settings repository.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LantaTra;
using Newtonsoft.Json;
using RestSharp;
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Network
{
    /// <summary>
    /// The device's calls to the server's REST service, at WebServerSettings.GetServerUrl(). Every
    /// call is a POST of JSON that names the device; an answer other than 2xx, or no answer, gives
    /// null or false. The verification calls go to the verification service the device row names.
    /// </summary>
    public class RestService : IRestService
    {
        /// <summary>
        /// Allows 30 seconds per request; RestSharp's Timeout is in milliseconds.
        /// </summary>
        private const int TimeoutMilliseconds = 30000;

        public async Task<SyncParamsResponse> GetSyncAuthApi(string force_sync = "1")
        {
            var request = await DeviceStatus();
            // force_sync is sent as text and defaults to "1".
            request.force_sync = force_sync;
            return await PostAsync<SyncParamsResponse>(WebServerSettings.GetServerUrl(), "api/device/sync-credentials", request);
        }

        public async Task<SyncParamsResponse> PreRegisterDeviceApi(string registrationCode, string serialNo)
        {
            var request = new RegisterDeviceModel
            {
                Unique_device_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId(),
                Pre_registration_code = registrationCode,
                Serial_id = serialNo,
                Device_id = DeviceInfoHelper.GetInstance.Reg_device_id,
                Device_model_info = DeviceInfoHelper.GetInstance.DeviceModel
            };
            return await PostAsync<SyncParamsResponse>(WebServerSettings.GetServerUrl(), "api/device/pre-register", request);
        }

        public async Task<bool> RegisterDeviceApi(RegistrationDetailsModel detailsModel)
        {
            var request = new RegisterDeviceModel
            {
                Unique_device_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId(),
                Full_name = detailsModel.Name,
                Company_name = detailsModel.Company,
                Mobile_number = detailsModel.Mobile,
                Serial_id = detailsModel.SerialNumber,
                Device_id = DeviceInfoHelper.GetInstance.Reg_device_id,
                Device_model_info = DeviceInfoHelper.GetInstance.DeviceModel
            };
            return await PostForSuccessAsync("api/device/register", request);
        }

        /// <summary>
        /// Reports a sync's outcome with the device's signal, battery and position.
        /// </summary>
        public async Task<bool> UpdateSyncStatusApi(UpdateSyncStatusModel updateSyncStatusModel)
        {
            var deviceInfo = DeviceInfoHelper.GetInstance;
            var settings = AppSettingsRepository.GetInstance();
            // The caller's model is changed in place: the device ids and the signal, battery and
            // position readings overwrite whatever it held.
            updateSyncStatusModel.Unique_device_id = await deviceInfo.GetUniqueDeviceId();
            updateSyncStatusModel.device_id = LocalPropertiesStorage.GetDeviceId();
            updateSyncStatusModel.Cell = deviceInfo.CellPhoneSignal;
            // The Wi-Fi reading is sent as text, while the battery level keeps its own type.
            updateSyncStatusModel.Wifi = deviceInfo.WifiSignal.ToString();
            updateSyncStatusModel.Battery_percent = deviceInfo.BatteryLevel;
            updateSyncStatusModel.Latitude = settings.CurrLatitude;
            updateSyncStatusModel.Longitude = settings.CurrLongitude;
            return await PostForSuccessAsync("api/device/sync-status", updateSyncStatusModel);
        }

        /// <summary>
        /// Tells the server the remote command it set for the device has been carried out.
        /// </summary>
        public async Task<bool> UpdateRemoteCmd()
        {
            // The body carries only the unique device id and the stored device id.
            return await PostForSuccessAsync("api/device/remote-command-done", await DeviceStatus());
        }

        public async Task<List<LocationApiResultModel>> GetLocationsListApiAsync()
        {
            var request = new GetProjectsModel { device_unique_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId() };
            return await PostAsync<List<LocationApiResultModel>>(WebServerSettings.GetServerUrl(), "api/device/locations", request);
        }

        public async Task<bool> UpdateLocationApiAsync(UpdateLocationZoneToServerModel locationZoneToServerModel)
        {
            // The caller's model is changed in place to name this device before it is posted.
            locationZoneToServerModel.device_unique_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId();
            return await PostForSuccessAsync("api/device/location", locationZoneToServerModel);
        }

        /// <summary>
        /// Asks the server to email the client's data protection statement.
        /// </summary>
        public async Task<bool> SendDSPToEmail(string email)
        {
            var request = new GetProjectsModel { device_unique_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId(), email = email };
            return await PostForSuccessAsync("api/device/dsp-email", request);
        }

        public async Task<UserStatsModel> GetUserLastLogins()
        {
            var request = new UsersLastLoginsRequestDto { unique_device_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId() };
            return await PostAsync<UserStatsModel>(WebServerSettings.GetServerUrl(), "api/users/last-logins", request);
        }

        public Task<EmailMobileVerificationResponseModel> VerificationForMobile(MobileVerificationRequestModel mobileVerificationRequestModel)
        {
            var settings = AppSettingsRepository.GetInstance();
            // Only the verification calls pass a key, and PostAsync adds the subscription key
            // header only when a key is given.
            return PostAsync<EmailMobileVerificationResponseModel>(settings.VerificationAPI, "verification/mobile", mobileVerificationRequestModel, settings.VerificationKey);
        }

        public Task<EmailMobileVerificationResponseModel> VerificationForEmail(EmailVerificationRequestModel emailVerificationRequestModel)
        {
            var settings = AppSettingsRepository.GetInstance();
            return PostAsync<EmailMobileVerificationResponseModel>(settings.VerificationAPI, "verification/email", emailVerificationRequestModel, settings.VerificationKey);
        }

        /// <summary>
        /// Shared by the sync credentials call and the remote command call. A new model is built
        /// each time, so callers can set extra fields on it.
        /// </summary>
        private static async Task<UpdateSyncStatusModel> DeviceStatus()
        {
            return new UpdateSyncStatusModel
            {
                Unique_device_id = await DeviceInfoHelper.GetInstance.GetUniqueDeviceId(),
                device_id = LocalPropertiesStorage.GetDeviceId()
            };
        }

        private async Task<bool> PostForSuccessAsync(string path, object body)
        {
            var response = await PostAsync<ServerResponseModel>(WebServerSettings.GetServerUrl(), path, body);
            // A null reply (failure, timeout or unreadable body) counts as false, just like an
            // explicit success of false.
            return response != null && response.success;
        }

        private async Task<T> PostAsync<T>(string baseUrl, string path, object body, string subscriptionKey = null) where T : class
        {
            try
            {
                // A new client is made for each call, so the base URL can differ from one call to
                // the next.
                var client = new RestClient(baseUrl) { Timeout = TimeoutMilliseconds };
                var request = new RestRequest(path, Method.POST);
                if (subscriptionKey != null)
                {
                    request.AddHeader("Ocp-Apim-Subscription-Key", subscriptionKey);
                }
                // The JSON string is sent as the raw body with the application/json content type.
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);

                IRestResponse response = await client.ExecuteAsync(request);
                // IsSuccessful is true only for a completed 2xx response. A timeout or network
                // error makes it false and is logged with status 0 and RestSharp's error message.
                if (response.IsSuccessful)
                {
                    // An empty reply body deserialises to null, which callers treat as failure.
                    return JsonConvert.DeserializeObject<T>(response.Content);
                }
                Logging.LogEvent("RestService -> " + path + " -> " + (int)response.StatusCode + " " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                // Serialisation errors, malformed JSON in the reply and anything RestSharp throws
                // all end up here and give null.
                Logging.LogException(e);
            }
            return null;
        }
    }
}
