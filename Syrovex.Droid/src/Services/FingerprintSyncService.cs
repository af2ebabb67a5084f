/*
 * Keeps the fingerprint templates on the tablet's Morpho sensor in step with the app's local
 * fingerprint tables. Init records once whether a sensor is present. FingerprintDBSync first reads
 * device config to set the location-only and rebuild flags, while DoFPCompleteSync forces a
 * rebuild; both then go through SensorSync, which checks the battery, takes a wake lock and runs
 * ProcessFingerPrintSync. That compares sensor and table counts to choose a differential or
 * complete sync. A complete sync wipes and recreates the sensor database and then runs the same
 * delete-then-insert steps. The callback and the useLocation, rebuild and errorMessage fields
 * carry state between these steps, and the static isSensorOpen tells CloseSync whether live
 * acquisition must be cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Provider;
using Syrovex.Database.Tables;
using Syrovex.Droid.Utils;
using Syrovex.Droid.Utils.FingerprintModels;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Events;
using Syrovex.Com.Syrovex_shared.Exceptions;
using LantaTra;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services.Fingerprint;
using Syrovex.Utils;
using Xamarin.Forms;
using Application = Android.App.Application;
using PowerManager = Android.OS.PowerManager;

[assembly: Xamarin.Forms.Dependency(typeof(Syrovex.Droid.Services.FingerprintSyncService))]
namespace Syrovex.Droid.Services {
  using Com = global::Com;

  /// <summary>
  /// Registered with the Xamarin.Forms DependencyService through the assembly attribute above; the
  /// instance keeps the callback and flags of the most recent sync request.
  /// </summary>
  public class FingerprintSyncService : IFingerprintSyncService {
    /// <summary>
    /// Setting key read in ComposewakeLock; the value read is discarded, so the only visible effect
    /// is a logged SettingNotFoundException when the key is absent.
    /// </summary>
    private const string DEVICE_MORE_CBM_ENABLED = "device_more_cbm_enabled";
    private const int NUMBER_OF_CHECK_RETRIES = 5;

    /// <summary>
    /// Outcome of SyncType that ProcessFingerPrintSync switches on to decide how much of the sensor
    /// to rewrite.
    /// </summary>
    private enum SensorSyncStatus {
      DifferentialSync,
      CompleteSync,
      SensorError,
      CannotAccessDB
    };


    /// <summary>
    /// Progress sink supplied by the public sync entry points; most uses check it for null first.
    /// </summary>
    private ISyncStatusCallback syncStatusCallback;

    /// <summary>
    /// Shared by CheckForSensor, which releases it in its finally block, and ComposewakeLock, which
    /// acquires it with a ten-minute timeout.
    /// </summary>
    private PowerManager.WakeLock wl;

    /// <summary>
    /// Last user-facing error text, set by the low-battery check, the template-limit path and a
    /// failed rebuild.
    /// </summary>
    private string errorMessage;

    private const string SYNC_WAKE_LOCK = "syncwakelock";
    // TimeOut for Wakelock in Millisecs.
    private const int TEN_MINS = 600000;
    // Current Sensor Status
    private static bool isSensorOpen;

    /// <summary>
    /// When true, DifferentialSync filters by the device location id instead of passing -1; nothing
    /// in this class sets it back to false.
    /// </summary>
    private bool useLocation;

    /// <summary>
    /// Forces CompleteSync in SyncType, disables the cancel checks in UpdateAndInsertFingerprints
    /// and skips the per-user delete before insert.
    /// </summary>
    private bool rebuild;

    public FingerprintSyncService() {
    }

    /// <summary>
    /// Any exception from the sensor check is logged and swallowed, so startup continues without a
    /// sensor flag update.
    /// </summary>
    public void Init() {
      try {
        Logging.LogEvent("FingerprintSyncService -> Initialising fingerprint sensor");
        CheckForSensor();
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
    }

    /// <summary>
    /// A full wake lock keeps the device powered while HasSensor is queried; the result is saved so
    /// that SensorSync and SyncType can read it later. Only Java exceptions are caught here.
    /// </summary>
    private void CheckForSensor() {
      Logging.LogEvent("Checking for sensor at start up and acquiring wakelock to power up the sensor");
      // Cleared first so that, if NewWakeLock throws, the finally block does not release a lock
      // left over from an earlier call.
      wl = null;
      try {
        wl = ((PowerManager)MainActivity.Instance.GetSystemService(Context.PowerService)).NewWakeLock(WakeLockFlags.Full | WakeLockFlags.AcquireCausesWakeup | WakeLockFlags.OnAfterRelease, "simeiowakelock");
        Logging.LogEvent("Wakelock Acquired");
        wl.Acquire();
        LocalPropertiesStorage.SaveIsSensorPresent(MorphoTabletFPSensorDevice.Instance.HasSensor());
      }
      catch (Java.Lang.Exception e) {
        Logging.LogException(e);
      }
      finally {
        if (wl != null) {
          wl.Release();
          Logging.LogEvent("Wakelock Released");
        }
      }
    }

    /// <summary>
    /// Normal sync path: the location and rebuild flags are worked out from settings before
    /// syncing.
    /// </summary>
    public void FingerprintDBSync(ISyncStatusCallback mSyncStatusCallback) {
      syncStatusCallback = mSyncStatusCallback;
      StartSensorSyncByDeviceSetting();
    }

    /// <summary>
    /// Skips the settings lookup; with rebuild set, SyncType picks CompleteSync whenever the sensor
    /// count is readable and the table count is not -1.
    /// </summary>
    public void DoFPCompleteSync(ISyncStatusCallback mSyncStatusCallback) {
      syncStatusCallback = mSyncStatusCallback;
      rebuild = true;
      SensorSync();
    }

    /// <summary>
    /// Starts from stored app settings and lets device config override each key that is present,
    /// where "1" means on and any other integer means off. A non-numeric value makes Int32.Parse
    /// throw, which is logged, and then no sync runs.
    /// </summary>
    private void StartSensorSyncByDeviceSetting() {
      var locationSetting = AppSettingsRepository.GetInstance().LocationOnlyFingerprints;
      var rRebuild = AppSettingsRepository.GetInstance().RebuildFingerPrintSensor;
      try {
        var values = FPSensorHelper.GetInstance.GetDeviceConfigSettings();
        if (values.ContainsKey("locationonlyfingerprints")) {
          locationSetting = Int32.Parse(values["locationonlyfingerprints"]) == 1;
        }
        if (values.ContainsKey("rebuildfingerprintsensor")) {
          rRebuild = Int32.Parse(values["rebuildfingerprintsensor"]) == 1;
        }
        // Overrides the stored capacity that GetMaxFingerprintAllowed and DestroyAndCreateDatabase
        // read.
        if (values.ContainsKey("fsr")) {
          AppSettingsRepository.GetInstance().MaximumStoredFingerprints = Int32.Parse(values["fsr"]);
        }

        if (locationSetting) {
          useLocation = true;
        }

        rebuild = rRebuild;
        var locDeatils = FPSensorHelper.GetInstance.GetTblLocation();
        // A location record whose client id differs from the locally stored one means the sensor
        // holds another client's templates, so a full rebuild is forced.
        if (locDeatils != null && locDeatils.client_id != LocalPropertiesStorage.GetClientId()) {
          rebuild = true;
        }

        SensorSync();
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
    }

    /// <summary>
    /// Returns -1 both when no sensor is present and when the sync ran, -2 on low battery and 0 if
    /// an exception escapes; callers in this class ignore the value.
    /// </summary>
    private int SensorSync() {
      if (!LocalPropertiesStorage.GetIsSensorPresent()) {
        Logging.LogEvent("SensorSyncAsyncTask.doInBackground: Skipping fingerprint sensor sync - No sensor available");
        return -1;
      }
      var batteryLevel = DeviceInfoHelper.GetInstance.BatteryLevel;

      // Only levels 1 to 9 skip the sync; for example 5 skips, while 0 or a negative reading
      // proceeds.
      if (batteryLevel > 0 && batteryLevel < 10) {
        Logging.LogEvent("SensorSyncAsyncTask.doInBackground: Skipping fingerprint sensor sync - Battery less than 10%");
        errorMessage = "Battery less than 10% - Skipping sensor sync - Please charge device and sync again";
        if (MainActivity.Instance != null) MainActivity.Instance.ShowToastMessage(errorMessage);
        return -2;
      }

      try {
        // The wake lock is not released in this class; it lapses at its ten-minute timeout.
        ComposewakeLock();
        ProcessFingerPrintSync();
        return -1;
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
      return 0;
    }

    /// <summary>
    /// A new wake lock object is created on every call, so IsHeld is false and Acquire runs each
    /// time.
    /// </summary>
    private void ComposewakeLock() {
      wl = ((PowerManager)MainActivity.Instance.GetSystemService(Context.PowerService)).NewWakeLock(WakeLockFlags.Partial | WakeLockFlags.AcquireCausesWakeup | WakeLockFlags.OnAfterRelease, SYNC_WAKE_LOCK);
      if (!wl.IsHeld) {
        try {
          wl.Acquire(TEN_MINS);
          Settings.System.GetInt(MainActivity.Instance.ContentResolver, DEVICE_MORE_CBM_ENABLED);
        }
        catch (Settings.SettingNotFoundException e) {
          Logging.LogException(e);
        }
      }
    }

    /// <summary>
    /// IsRebuildRunning stays true for the whole run, and the finally block clears it and closes
    /// the sensor whatever happens. CannotAccessDB counts as success, while SensorError returns
    /// false.
    /// </summary>
    private bool ProcessFingerPrintSync() {
      AppSettingsRepository.GetInstance().IsRebuildRunning = true;
      var sResult = false;
      try {
        switch (SyncType()) {
          case SensorSyncStatus.CannotAccessDB:
            Logging.LogEvent("Cannot Access DB Skipping FP Sensor Sync");
            sResult = true;
            break;
          case SensorSyncStatus.SensorError:
            Logging.LogEvent(
            "SyncFPProcess: Error unable to establish fp sync type required, sensor error");
            break;
          case SensorSyncStatus.CompleteSync:
            // The sensor database is destroyed and recreated only when the wipe returned 0; either
            // way the differential steps run next to repopulate the sensor.
            var err = ClearFPSensorDb();
            if (err == 0) {
              int t = CreateMorphoSensorDatabase();
              if (t != 0) {
                Logging.LogEvent("SyncFPProcess: Error created fp sensor database");
              }
            }
            else {
              Logging.LogEvent("SyncFPProcess: Error creating fp sensor database - status " + err);
            }
            sResult = DifferentialSync();
            break;
          case SensorSyncStatus.DifferentialSync:
            sResult = DifferentialSync();
            break;
        }
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
      finally {
        AppSettingsRepository.GetInstance().IsRebuildRunning = false;
        CloseSync();
      }
      return sResult;
    }

    /// <summary>
    /// Waits 1.75 s, opens the sensor and compares counts. For example, sensor 120 vs table 118
    /// gives CompleteSync, equal counts without rebuild give DifferentialSync, and a table count of
    /// -1 gives CannotAccessDB. A null sensor count leaves SensorError.
    /// </summary>
    private SensorSyncStatus SyncType() {
      // There has been a few cases where the fp count from the device is 0 a second or so after opening the sensor, 
      // introducing a sleep before counting the fp template is to over come this.  
      var sensorType = SensorSyncStatus.SensorError;
      try {
        Java.Lang.Thread.Sleep(1750);
      }
      catch (Java.Lang.InterruptedException e) {
        Logging.LogException(e);
      }
      if (LocalPropertiesStorage.GetIsSensorPresent() && FPSensorHelper.GetInstance.HasFingerPrintSensor(4)) {
        try {

          //Check if FPSensor is Open else Open it.
          if (MorphoTabletFPSensorDevice.Instance.Open() != 0) {
            LocalPropertiesStorage.WriteInLocalLog("SyncType: Error opening the FPSensor");
            return sensorType;
          }
          // Marks the sensor open so CloseSync in ProcessFingerPrintSync cancels live acquisition.
          isSensorOpen = true;

          var dBSensorUsersCount = FPSensorHelper.GetInstance.GetTblFPSensorCount();
          var sensorFPCount = MorphoTabletFPSensorDevice.Instance.getSensorFPCount();
          if (sensorFPCount != null) {
            if (dBSensorUsersCount == -1) {
              sensorType = SensorSyncStatus.CannotAccessDB;
            }
            else if ((long)sensorFPCount != dBSensorUsersCount || rebuild) {
              sensorType = SensorSyncStatus.CompleteSync;
            }
            else {
              sensorType = SensorSyncStatus.DifferentialSync;
            }
          }
        }
        catch (Exception e) {
          Logging.LogException(e);
          // Only this exact missing-base message recreates the database and forces a complete
          // sync; any other exception leaves SensorError.
          if (e.Message.Contains("Error getting number of database records: The specified base does not exist. (-13)")) {
            CreateMorphoSensorDatabase();
            sensorType = SensorSyncStatus.CompleteSync;
          }
        }
      }
      else {
        Logging.LogEvent("typeOfFPSyncNeeded: No fp sensor found");
      }

      return sensorType;
    }

    /// <summary>
    /// Returns the sensor's delete status, where 0 means success, or -1 if a
    /// MorphoDatabaseException is thrown before a status arrives.
    /// </summary>
    private int ClearFPSensorDb() {
      var logMsg = "";
      var status = -1;
      try {
        //Remove All Users From Tablet FingerPrint Device
        status = MorphoTabletFPSensorDevice.Instance.DeleteAllUserFromSensorDB();

        // The mapping table is cleared only after the sensor wipe succeeded, so the two do not
        // drift apart.
        if (status == 0) {
          //Remove All Users from SensorMap
          FPSensorHelper.GetInstance.RemoveAllUsers();
        }
        else {
          logMsg = "clearFPSensorDb: Error Deleting User From Sensor DB ErrorCode " + status;
          Logging.LogEvent(logMsg);
        }
      }
      catch (MorphoDatabaseException e) {
        Logging.LogException(e);
      }
      return status;
    }

    /// <summary>
    /// A location of -1 means no location filter. Archived templates are removed before new ones
    /// are inserted, and the result is true whenever no exception escaped.
    /// </summary>
    private bool DifferentialSync() {
      var sResult = false;
      try {
        var location = -1;
        if (useLocation) {
          location = FPSensorHelper.GetInstance.GetDeviceLocationId();
        }
        var updateStatusMessage = "Starting fingerprint sensor sync...";
        if (syncStatusCallback != null) syncStatusCallback.SyncProgressCallback(updateStatusMessage, 0, false);
        //Compare fingerprint samples with sensor and database - Delete archived records
        DeleteArchivedRecords(location);

        //Compare new records - update fingerprints updated after last sync only
        UpdateAndInsertFingerprints(location);

        // Return value is discarded here.
        MorphoTabletFPSensorDevice.Instance.getSensorDetails();

        Logging.LogEvent("Sensor Update Completed");
        sResult = true;
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
      return sResult;
    }

    /// <summary>
    /// Each user's ID string is parsed as the sensor id. A user is counted only when both the
    /// sensor delete and the mapping removal succeed, and because of &amp;&amp; the mapping is kept
    /// if the sensor delete fails. A parse failure ends the whole loop through the catch.
    /// </summary>
    private int DeleteArchivedRecords(int location_id) {
      var counter = 0;
      var list = FPSensorHelper.GetInstance.GetUsersWhoseTemplatesToDelFromSensor(location_id);
      try {
        if (list.Count > 0) {
          foreach (var user in list) {
            if (MorphoTabletFPSensorDevice.Instance.DeleteUser(new Java.Lang.Long(Java.Lang.Long.ParseLong(user.ID))) &&
            FPSensorHelper.GetInstance.RemoveUserBySensorId(Java.Lang.Long.ParseLong(user.ID))) {
              counter++;
            }
          }
        }
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
      return counter;
    }

    /// <summary>
    /// Builds the candidate list from updated and to-add users plus everyone already on the sensor.
    /// If it is over the limit it narrows by location, then by most recent sign-in. Sensor users
    /// missing from the final list are deleted, and final users not already on the sensor are
    /// inserted.
    /// </summary>
    private void UpdateAndInsertFingerprints(int location) {
      // Also stores the sensor's capacity as MaximumStoredFingerprints, so the threshold checks
      // below use capacity minus 20; for example, a capacity of 500 gives a threshold of 480 and
      // Take(480).
      var maxUsers = GetMaxTemplateOnDevice();
      var counter = 0;
      var logPrefix = location < 0 ? "Syncing all templates. " : "Syncing project inducted templates only. ";
      List<UserModel> currentSensorUsers = FPSensorHelper.GetInstance.GetAllFPSensorUsers();
      var users = GetFPUpdateUsers(location).Concat(currentSensorUsers).ToList();

      if (users.Count == 0) {
        // Nothing to add or keep, so success is reported without touching the sensor.
        syncStatusCallback.SyncProgressCallback("Fingerprint Sync Successful", 0, false, true);
        return;
      }

      var initialUsers = users;

      // IF COUNT IS TOO HIGH FILTER BY PROJECT
      // Device settings will be replaced on next location change
      if (HasUsersMaxedCountThreshold(users.Count) && location < 0) {
        Logging.LogEvent($"updateAndInsertFingerprints: User count - {users.Count}. Limiting templates by project.");

        users = GetFPUpdateUsers(FPSensorHelper.GetInstance.GetDeviceLocationId()).Concat(currentSensorUsers)
          .ToList();
        logPrefix = "Limiting templates by project. ";
        UpdateDeviceLocationOnly(true);
        Logging.LogEvent($"updateAndInsertFingerprints: User count - {initialUsers.Count}. Theis device has been set to location only users. ");
      }

      // Still over the limit: an inner join drops users without a login stat, and the rest are
      // ordered newest sign-in first, with unparseable dates sorting last as DateTime.MinValue;
      // only the first maxUsers-20 are kept. The REST call blocks on Result.
      if (HasUsersMaxedCountThreshold(users.Count)) {
        // This device has been set to only sync fingerprints for users associated with the location 
        UpdateDeviceLocationOnly(true);

        // STILL OVER LIMIT SO FILTER BY LAST SIGN IN
        Logging.LogEvent(
          $"updateAndInsertFingerprints: User count - {users.Count}. Limiting templates to last signin ");
        var restService = new RestService();
        var stats = restService.GetUserLastLogins().Result;
        // Without stats the list stays over the limit and only errorMessage is set; the sync still
        // goes on with the full list.
        if (stats != null && stats.Count > 0) {
          users = users.Join(stats.UserStats.ToList(), u => u.user_id, s => s.user_id, (u, s) => new { u, s })
            .OrderByDescending(a => {
              DateTime parsedDate;
              return DateTime.TryParse(a.s.last_login_date, out parsedDate) ? parsedDate : DateTime.MinValue;
            })
            .Select(a => a.u)
            .Take(maxUsers - 20).ToList();

          Logging.LogEvent($"updateAndInsertFingerprints: User count - {initialUsers.Count}. {initialUsers.Count - users.Count} were not downloaded ");

          // When no user remained after the join or Take, both dates are null.
          var firstLogin = stats.UserStats.FirstOrDefault(a => a.user_id == users.FirstOrDefault()?.user_id)?.last_login_date;
          var lastLogin = stats.UserStats.LastOrDefault(a => a.user_id == users.LastOrDefault()?.user_id)?.last_login_date;
          if (firstLogin != null && lastLogin != null) {
            // Users are ordered newest first, so lastLogin is the oldest kept date and firstLogin
            // the newest.
            logPrefix = "Limiting templates to last sign in between " + lastLogin + " and " + firstLogin + ". ";
          }
          else {
            logPrefix = "Limiting templates to last signin. ";
          }
        }
        else {
          errorMessage = "Too many templates to sync to fingerprint sensor and unable to reduce.";
        }
      }

      try {
        var updateCounter = 0;
        var fpSensorID = 0L;
        var retryComplete = false;
        var retry = 0;
        // The split relies on UserModel equality: sensor users not in the kept list are removed,
        // and kept users already on the sensor are not inserted again.
        var archivedUsers = currentSensorUsers.Except(users).ToList();
        users = users.Except(currentSensorUsers).ToList();

        foreach (UserModel user in archivedUsers) {
          // Cancels when the sync-running flag has been cleared, unless rebuilding; templates
          // already changed stay as they are.
          if (!LocalPropertiesStorage.GetIsSyncRunning() && !rebuild) {
            CancelFingerprintSync(logPrefix, users, updateCounter);
            break;
          }
          fpSensorID = FPSensorHelper.GetInstance.GetSensorIDFromUserID(user.user_id);
          // -1 means the user has no sensor mapping.
          if (fpSensorID > -1) {
            MorphoTabletFPSensorDevice.Instance.DeleteUser(fpSensorID);
          }
        }

        foreach (UserModel user in users) {
          if (!LocalPropertiesStorage.GetIsSyncRunning() && !rebuild) {
            CancelFingerprintSync(logPrefix, users, updateCounter);
            break;
          }
          updateCounter++;

          var syncMessage = logPrefix + "Updating Sensor - Update count " + updateCounter + " of " + users.Count;

          if (syncStatusCallback != null) {
            // For example, the 3rd of 12 users reports 0.25.
            var progress = (float)updateCounter / users.Count;
            syncStatusCallback.SyncProgressCallback(syncMessage, progress, true);
          }

          // The old template is removed first, and its sensor id is passed to InsertFingerprint so
          // the mapping can reuse it.
          if (!rebuild) {
            //Remove user fingerprint if it exists. Get seonsor ID for existing user.
            fpSensorID = FPSensorHelper.GetInstance.GetSensorIDFromUserID(user.user_id);
            if (fpSensorID > -1) {
              MorphoTabletFPSensorDevice.Instance.DeleteUser(fpSensorID);
            }
          }
          // Insert or Update Fingerprint
          retryComplete = false;
          retry = 0;
          // With retry < 1 there is only one attempt. A failed insert skips this user and the
          // loop moves on to the next one.
          while (!retryComplete && retry < 1) {
            if (!LocalPropertiesStorage.GetIsSyncRunning() && !rebuild) {
              CancelFingerprintSync(logPrefix, users, updateCounter);
              break;
            }
            retryComplete = InsertFingerprint(user.user_id, fpSensorID);

            if (!retryComplete) {
              retry++;
              syncMessage = logPrefix + "Updating Sensor - Update count " + updateCounter + " of " + users.Count + " retry " + retry;

              if (syncStatusCallback != null) {
                var progress = (float)updateCounter / users.Count;
                syncStatusCallback.SyncProgressCallback(syncMessage, progress, true);
              }

              // A failed insert is logged and this user is skipped; the remaining users still sync.
              Logging.LogEvent("updateAndInsertFingerprints: Failed to add user templates for user " + user.user_id);
              break;
            }
            // Counts successful inserts for the final log line.
            counter++;
          }
        }
        if (syncStatusCallback != null) syncStatusCallback.SyncProgressCallback("Fingerprint Sync Successful", 0, false, true);
      }
      catch (Exception e) {
        Logging.LogException(e);
        // An exception ends the remaining inserts, and this message is reported as a failed sync.
        errorMessage = "Fingerprint Rebuild Failed... Please reboot and try again";
        syncStatusCallback.SyncProgressCallback(errorMessage, 0, false, false);
      }
      Logging.LogEvent("updateAndInsertFingerprints : Total number of fingerprints added: " + counter);
    }

    /// <summary>
    /// Reports how far the sync got when it stopped; it does not undo any changes.
    /// </summary>
    private void CancelFingerprintSync(string syncMsgPrefix, List<UserModel> users, int counter) {
      var syncMessage = syncMsgPrefix + "Sync Timed out - " + counter + " of " + users.Count +
                        " fingerprints updated";

      if (syncStatusCallback != null) {
        var progress = (float)counter / users.Count;
        syncStatusCallback.SyncProgressCallback(syncMessage, progress, true);
      }
    }

    /// <summary>
    /// For example, a stored capacity of 500 allows 480, so 481 users exceed it.
    /// </summary>
    private bool HasUsersMaxedCountThreshold(int userCount) {
      return userCount > GetMaxFingerprintAllowed();
    }

    private int GetMaxFingerprintAllowed() {
      return AppSettingsRepository.GetInstance().MaximumStoredFingerprints - 20;
    }

    /// <summary>
    /// Updated-fingerprint users are followed by users to add for the location; null results count
    /// as empty and any exception yields an empty list. AddRange appends to the list the helper
    /// returned.
    /// </summary>
    private List<UserModel> GetFPUpdateUsers(int location) {
      try {
        List<UserModel> updateFpUsers = FPSensorHelper.GetInstance.GetUsersWithUpdatedFP();
        List<UserModel> addFpUsers = FPSensorHelper.GetInstance.GetUsersWhoseTemplatesToAdd(location);
        List<UserModel> users = updateFpUsers == null ? new List<UserModel>() : updateFpUsers;
        List<UserModel> addUsers = addFpUsers == null ? new List<UserModel>() : addFpUsers;

        users.AddRange(addUsers);
        return users;
      }
      catch (Exception e) {
        Logging.LogException(e);
      }
      return new List<UserModel>();
    }

    /// <summary>
    /// Saves the flag locally and blocks on the async device update; callers ignore the returned
    /// result.
    /// </summary>
    private bool UpdateDeviceLocationOnly(bool locationOnly) {
      AppSettingsRepository.GetInstance().LocationOnlyFingerprints = locationOnly;
      return FPSensorHelper.GetInstance.UpdateDeviceToLocationOnlyAsync(locationOnly).Result;
    }

    // Insert or Update User Fingerprint to Sensor and SensorMap
    private bool InsertFingerprint(int userID, long sensorIdForUpdate) {
      FPUser FPUser = FPSensorHelper.GetInstance.GetFingerPrintObject(userID);
      bool status = false;
      // Only users with exactly two templates are inserted; any other user returns false and is
      // skipped by the caller.
      if (FPUser != null && FPUser.getFingerprintTemplates().Count == 2) {
        FPUser.setSensorID(sensorIdForUpdate);
        try {
          // The mapping table supplies the sensor id to use, and -1 means the mapping failed.
          var sensorIDFromSensorMapping = FPSensorHelper.GetInstance.InsertOrUpdateUserInSensorMappingTable(FPUser);
          if (sensorIDFromSensorMapping != -1) {
            FPUser.setSensorID(sensorIDFromSensorMapping);
            int result = FPSensorHelper.addUser(FPUser, false);
            if (result == 0) {
              status = true;
            }
            else {
              // A failed sensor add removes the mapping entry just written, so the table does not
              // list a template the sensor lacks.
              FPSensorHelper.GetInstance.deleteUser(sensorIDFromSensorMapping);
            }
          }
        }
        catch (AddUserException e) {
          Logging.LogException(e);
          status = false;
        }
      }
      return status;
    }


    /// <summary>
    /// Cancels live acquisition only when this class opened the sensor; if the cancel throws, the
    /// flag stays true.
    /// </summary>
    private void CloseSync() {
      if (isSensorOpen) {
        try {
          MorphoTabletFPSensorDevice.Instance.cancelLiveAcquisition();
          isSensorOpen = false;
        }
        catch (SensorCloseException e) {
          Logging.LogException(e);
        }
      }
    }

    /// <summary>
    /// Returns 0 on success or -1 on MorphoDatabaseException; other exceptions propagate. The value
    /// from GetMaxFingerprintAllowed is discarded.
    /// </summary>
    private int CreateMorphoSensorDatabase() {
        try {
          DestroyAndCreateDatabase();
          GetMaxFingerprintAllowed();
        }
        catch (MorphoDatabaseException e) {
          Logging.LogException(e);
          return -1;
        }
      return 0;
    }

    /// <summary>
    /// Destroys the base and reloads it. When the reload reports -13, the missing-base code also
    /// matched in SyncType, it defines two public 14-byte fields and creates a base sized by the
    /// stored capacity. A non-zero create result throws, and success reloads the base. If the first
    /// reload returns 0, nothing is created and 0 is returned.
    /// </summary>
    private int DestroyAndCreateDatabase() {
      MorphoTabletFPSensorDevice.Instance.morphoDatabase.DbDelete(Com.Morpho.Morphosmart.Sdk.MorphoTypeDeletion.MorphoDestroyBase);

      var maxUsers = AppSettingsRepository.GetInstance().MaximumStoredFingerprints;

      var returned = MorphoTabletFPSensorDevice.Instance.morphoDevice.GetDatabase(0, MorphoTabletFPSensorDevice.Instance.morphoDatabase);

      if (returned != 0) {
        if (returned == -13) {
          //
          //User database doesn't exist so create a new database
          //
          Com.Morpho.Morphosmart.Sdk.CustomInteger customInteger = new Com.Morpho.Morphosmart.Sdk.CustomInteger();
          Com.Morpho.Morphosmart.Sdk.MorphoField morphoField = new Com.Morpho.Morphosmart.Sdk.MorphoField();
          morphoField.Name = "First";
          morphoField.MaxSize = 14;
          morphoField.FieldAttribute = Com.Morpho.Morphosmart.Sdk.FieldAttribute.MorphoPublicField;
          MorphoTabletFPSensorDevice.Instance.morphoDatabase.PutField(morphoField, customInteger);

          Com.Morpho.Morphosmart.Sdk.CustomInteger customInteger1 = new Com.Morpho.Morphosmart.Sdk.CustomInteger();
          Com.Morpho.Morphosmart.Sdk.MorphoField morphoField1 = new Com.Morpho.Morphosmart.Sdk.MorphoField();
          morphoField1.Name = "Last";
          morphoField1.MaxSize = 14;
          morphoField1.FieldAttribute = Com.Morpho.Morphosmart.Sdk.FieldAttribute.MorphoPublicField;
          MorphoTabletFPSensorDevice.Instance.morphoDatabase.PutField(morphoField1, customInteger1);

          returned = MorphoTabletFPSensorDevice.Instance.morphoDatabase.DbCreate(maxUsers, 2, Com.Morpho.Morphosmart.Sdk.TemplateType.MorphoPkComp, 0, false);
        }
        if (returned != 0) {
          //this error shouldn't happen
          throw new MorphoDatabaseException("createDatabase: Error creating database - " + returned + " - " + Com.Morpho.Morphosmart.Sdk.ErrorCodes.GetError(returned, -1));
        }
        //After create or delete the database we need to call getDatabase to update MorphoDatabase object
        if (returned == 0) {
          MorphoTabletFPSensorDevice.Instance.morphoDevice.GetDatabase(0, MorphoTabletFPSensorDevice.Instance.morphoDatabase);
        }
      }
      return returned;
    }

    /// <summary>
    /// Returns the sensor's detail string, or an empty string when Open fails or a Java exception
    /// is thrown; the finally block closes the sensor each time.
    /// </summary>
    public string GetSensorDetails() {
      try {
        MorphoTabletFPSensorDevice morpho = MorphoTabletFPSensorDevice.Instance;
        var status = morpho.Open();
        if (status != 0) {
          Logging.LogEvent("Failed to open fingerprint sensor when getting sensor details. Error code: " + status);
          return "";
        }
        isSensorOpen = true;

        var details = MorphoTabletFPSensorDevice.Instance.getSensorDetails();
        LocalPropertiesStorage.WriteInLocalLog("GetSensorDetails " + details);
        return details;
      }
      catch (Java.Lang.Exception e) {
        Logging.LogException(e);
      }
      finally {
        CloseSync();
      }
      return "";
    }

    /// <summary>
    /// Stores the sensor's capacity in settings and returns it; on any exception the stored value
    /// is left unchanged and 20 is returned.
    /// </summary>
    public int GetMaxTemplateOnDevice() {
      try {
        var maxCount = new Java.Lang.Long(0L);
        maxCount = MorphoTabletFPSensorDevice.Instance.getSensorMaxFPCount();
        AppSettingsRepository.GetInstance().MaximumStoredFingerprints = Convert.ToInt32(maxCount);
        return Convert.ToInt32(maxCount);
      }
      catch (System.Exception ex) {
        Logging.LogException(ex);
      }
      return 20;
    }
  }
}
