/*
 * Gives pages an injectable ILocalStorageService in place of the static LocalPropertiesStorage.
 * Every member forwards straight to the matching static member and keeps no state of its own, so a
 * value written here is the same one that any direct LocalPropertiesStorage caller reads, and the
 * reverse.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Syrovex.Models;
using Syrovex.Utils;

namespace Syrovex.Services
{
    /// <summary>
    /// The pages' access to the device's stored values, over LocalPropertiesStorage.
    /// </summary>
    public class LocalStorageService : ILocalStorageService
    {
        public void WriteInLocalLog(string message) => LocalPropertiesStorage.WriteInLocalLog(message);

        /// <summary>
        /// The getter and setter below pass whole lists, so a caller that changes one entry must
        /// write the full list back with SetUserWBSDefaults.
        /// </summary>
        public List<UserWBSDefaultModel> GetUserWBSDefaults() => LocalPropertiesStorage.GetUserWBSDefaults();

        public void SetUserWBSDefaults(List<UserWBSDefaultModel> list) => LocalPropertiesStorage.SetUserWBSDefaults(list);

        public List<UserLocationDefaultModel> GetUserLocationDefaults() => LocalPropertiesStorage.GetUserLocationDefaults();

        public void SetUserLocationDefaults(List<UserLocationDefaultModel> list) => LocalPropertiesStorage.SetUserLocationDefaults(list);

        public bool GetIsSensorPresent() => LocalPropertiesStorage.GetIsSensorPresent();

        /// <summary>
        /// This only reads the flag that SaveIsAttemptingSync writes; this service has no way to
        /// start or stop a sync.
        /// </summary>
        public bool GetIsSyncRunning() => LocalPropertiesStorage.GetIsSyncRunning();

        public int GetFPRetryCount() => LocalPropertiesStorage.GetFPRetryCount();

        public void SaveFPRetryCount(int count) => LocalPropertiesStorage.SaveFPRetryCount(count);

        /// <summary>
        /// Forwards to SaveIsDBHasChanges, whose name differs from this member's.
        /// </summary>
        public void SaveDBHasChanges(bool hasDBChanged) => LocalPropertiesStorage.SaveIsDBHasChanges(hasDBChanged);

        public void SaveIsAttemptingSync(bool isSyncInProgress) => LocalPropertiesStorage.SaveIsAttemptingSync(isSyncInProgress);

        public string GetSavedLastSyncDateTime() => LocalPropertiesStorage.GetSavedLastSyncDateTime();

        public bool GetIsDBSyncFailed() => LocalPropertiesStorage.GetIsDBSyncFailed();

        /// <summary>
        /// Reads the isFaceRecPage member directly rather than through a getter, so it returns
        /// whatever value was last assigned to it.
        /// </summary>
        public bool IsFaceRecPage() => LocalPropertiesStorage.isFaceRecPage;

        /// <summary>
        /// SetterName keeps its stored spelling, SaveSyncCountoutStanding, and passes the count
        /// through unchanged.
        /// </summary>
        public void SaveSyncCountoutStanding(int count) => LocalPropertiesStorage.SaveSyncCountoutStanding(count);

        /// <summary>
        /// The count comes back as a string, not a number; the member below is the awaitable form
        /// of the same read.
        /// </summary>
        public string GetBlobItemsAwaitingProcessingCount() => LocalPropertiesStorage.GetBlobItemsAwaitingProcessingCount();

        public Task<string> GetBlobItemsAwaitingProcessingCountAsync() => LocalPropertiesStorage.GetBlobItemsAwaitingProcessingCountAsync();

        public int GetDeviceId() => LocalPropertiesStorage.GetDeviceId();

        public bool GetIsFirstOpen() => LocalPropertiesStorage.GetIsFirstOpen();

        /// <summary>
        /// Takes no argument, so the value it stores is decided inside LocalPropertiesStorage.
        /// </summary>
        public void SaveIsFirstOpen() => LocalPropertiesStorage.SaveIsFirstOpen();

        public int GetClientId() => LocalPropertiesStorage.GetClientId();

        public bool IsReqGPS() => LocalPropertiesStorage.IsReqGPS();

        public bool IsResetDB() => LocalPropertiesStorage.IsResetDB();

        /// <summary>
        /// Pairs with GetRegistrationDetails below, which returns the details saved here.
        /// </summary>
        public void SaveRegistrationDetails(RegistrationDetailsModel registrationDetails) => LocalPropertiesStorage.SaveRegistrationDetails(registrationDetails);

        public RegistrationDetailsModel GetRegistrationDetails() => LocalPropertiesStorage.GetRegistrationDetails();
    }
}
