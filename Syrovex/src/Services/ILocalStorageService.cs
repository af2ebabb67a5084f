/*
 * Declares locally stored settings and flags, mostly as getter and saver pairs. It covers WBS and
 * location defaults, sensor, sync and DB-change status, retry and outstanding counts, and
 * first-open state. It also covers device and client ids and registration details.
 */
using Syrovex.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface ILocalStorageService
    {
        void WriteInLocalLog(string message);

        List<UserWBSDefaultModel> GetUserWBSDefaults();
        void SetUserWBSDefaults(List<UserWBSDefaultModel> list);

        List<UserLocationDefaultModel> GetUserLocationDefaults();
        void SetUserLocationDefaults(List<UserLocationDefaultModel> list);

        bool GetIsSensorPresent();
        bool GetIsSyncRunning();
        int GetFPRetryCount();
        void SaveFPRetryCount(int count);
        void SaveDBHasChanges(bool hasDBChanged);
        void SaveIsAttemptingSync(bool isSyncInProgress);
        string GetSavedLastSyncDateTime();
        bool GetIsDBSyncFailed();
        bool IsFaceRecPage();
        void SaveSyncCountoutStanding(int count);
        /// <summary>
        /// The blob count comes back as a string, in both a synchronous and an asynchronous form.
        /// </summary>
        string GetBlobItemsAwaitingProcessingCount();
        Task<string> GetBlobItemsAwaitingProcessingCountAsync();
        int GetDeviceId();
        bool GetIsFirstOpen();
        void SaveIsFirstOpen();
        int GetClientId();
        bool IsReqGPS();
        bool IsResetDB();
        void SaveRegistrationDetails(RegistrationDetailsModel registrationDetails);
        RegistrationDetailsModel GetRegistrationDetails();
    }
}
