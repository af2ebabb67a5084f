/*
 * Builds time log rows from the shared sign-in state and writes them through the injected query
 * objects. The outcome reaches the caller through ISignInOutCallback rather than a return value.
 * Sign-in inserts the time log first, reads back its new id by user, and then attaches
 * geolocation, WBS type, photo and travel rows to it. Only the time log insert itself can end in
 * OnFailure; the rows written after it do not change the outcome. Every successful path sets the
 * has-changes flag in LocalPropertiesStorage.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Syrovex.Core;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Tables;
using Syrovex.Events;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils;

namespace Syrovex.Database
{
    /// <summary>
    /// Writes the operative held in SignInSignOutRepository to the time logs: the sign-in row with
    /// its position, work breakdown, photo and travel, or the sign-out on the open row; and the
    /// failed identification held in ReportFailedSignInOutRepository. The answers the operative
    /// gave on the way (data protection, health and safety, PPE, visit purpose) are stored with the
    /// sign-in. Photos go to the payload service's upload queue and the row keeps their blob id.
    /// </summary>
    public class SignInOutUtil : ISignInOutUtil
    {
        /// <summary>
        /// Uses the same text format as the other stored dates, so dates written here sort and
        /// compare correctly as strings.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private readonly ITimeLogQueries _timeLogQueries;
        private readonly IUserQueries _userQueries;
        private readonly IBreeamTemplateQueries _breeamTemplateQueries;
        private readonly IBlobItemHelper _blobItemHelper;

        public SignInOutUtil(ITimeLogQueries timeLogQueries, IUserQueries userQueries, IBreeamTemplateQueries breeamTemplateQueries, IBlobItemHelper blobItemHelper)
        {
            _timeLogQueries = timeLogQueries;
            _userQueries = userQueries;
            _breeamTemplateQueries = breeamTemplateQueries;
            _blobItemHelper = blobItemHelper;
        }

        public async Task UpdateOnSignInTime(ISignInOutCallback signInOutCallback)
        {
            var repository = SignInSignOutRepository.GetInstance();
            var settings = AppSettingsRepository.GetInstance();
            // LocationOverride wins when it is set, so the sign-in is logged against that site.
            // The same id is used for the data protection, health and safety and PPE updates
            // further down.
            int locationId = repository.LocationOverride ?? settings.LocationDetails.location_id;

            var timeLog = new TimeLogsModel
            {
                location_id = locationId,
                supplier_id = repository.SupplierID,
                user_id = repository.UserID,
                user_type_id = repository.UserTypeId,
                trade_id = repository.TradeID,
                visit_type_id = repository.VisitTypeId,
                location_wbs_id = repository.WBSId,
                login_device_id = LocalPropertiesStorage.GetDeviceId(),
                login_date = AppDateTime.GetCurrentDateTimeString(DateFormat),
                is_login_manual_entry = IsManualEntry(),
                is_failed_identification = false
            };
            // When this insert fails, nothing else is written and OnSuccess is never called.
            if (!await _timeLogQueries.InsertTimeLog(timeLog))
            {
                signInOutCallback.OnFailure(SignInOutError.FAIL_TO_ADD, "Sign in could not be saved. Please try again.");
                return;
            }
            // The new row's id is read back as the user's latest time log, so this needs no other
            // time log for the same user to be inserted in between.
            int timeId = await _timeLogQueries.GetLatestTimeLogIdByUserId(repository.UserID);

            await _timeLogQueries.InsertTimeLogGeoLocation(settings.CurrLatitude, settings.CurrLongitude, timeId,
                repository.LoginZoneId > 0 ? repository.LoginZoneId : settings.LocationDetails.zone_id);
            if (repository.TimeLogsLocationWBSId.HasValue)
            {
                await _timeLogQueries.AddOrUpdateTimeLogGeoLocationWBSTypeId(timeId, repository.TimeLogsLocationWBSId.Value);
            }
            if (repository.SignInOutPhoto != null)
            {
                // If the photo could not be queued, QueueImage gives null. The image row is still
                // written, but without a login blob id.
                await _timeLogQueries.InsertTimeLogImage(new TimeLogsImagesModel
                {
                    time_id = timeId,
                    login_blob_id = await QueueImage(repository.SignInOutPhoto, "timelogimage-login")
                });
            }
            if (repository.breeamTemplateModel != null)
            {
                await _breeamTemplateQueries.InsertBreeamTimeModel(timeId, repository.breeamTemplateModel);
            }

            if (repository.IsUpdateDataProtection)
            {
                await _userQueries.UpdateDataProtectionVisible(locationId, repository.UserID);
            }
            if (repository.IsUpdateHealthAndSafety)
            {
                await _userQueries.UpdateHealthAndSafetyVisible(locationId, repository.UserID);
            }
            if (repository.IsUpdateJobSafety)
            {
                // PPE answers are replaced, not merged: this user's old rows for the location are
                // deleted before the new choices are inserted. A null selection leaves no rows at
                // all.
                await _userQueries.UpdatePPEJobSafetyVisible(locationId, repository.UserID);
                await _userQueries.DeleteUserPPEDataForUserAndLocation(repository.UserID, locationId);
                if (repository.SelectedPPEList != null)
                {
                    await _userQueries.InsertUserPPEData(repository.UserID, locationId, repository.SelectedPPEList.ToList());
                }
            }
            if (repository.IsUpdateVisitType)
            {
                await _userQueries.UpdateUserByVisitPurpose(repository.UserID, repository.VisitTypeId);
            }

            LocalPropertiesStorage.SaveIsDBHasChanges(true);
            signInOutCallback.OnSuccess();
        }

        /// <summary>
        /// Completes the operative's open time log, found by its sign-in time.
        /// </summary>
        public async Task UpdateOnSignOutTime(ISignInOutCallback signInOutCallback)
        {
            var repository = SignInSignOutRepository.GetInstance();
            var settings = AppSettingsRepository.GetInstance();

            // The open row is looked up by user id together with the sign-in time held in the
            // repository, so LoginDate must match that row's login_date.
            var timeLog = await _timeLogQueries.GetTimeLogsData(repository.LoginDate, repository.UserID);
            if (timeLog == null)
            {
                signInOutCallback.OnFailure(SignInOutError.NOT_FOUND, "No sign in was found to sign out from.");
                return;
            }
            timeLog.logoff_date = AppDateTime.GetCurrentDateTimeString(DateFormat);
            timeLog.logoff_device_id = LocalPropertiesStorage.GetDeviceId();
            timeLog.is_logoff_manual_entry = IsManualEntry();
            // The work breakdown chosen at sign-out replaces the one from sign-in. UpdateTimeLog's
            // second argument is true only when WBSId is above 0.
            timeLog.location_wbs_id = repository.WBSId;
            if (!await _timeLogQueries.UpdateTimeLog(timeLog, repository.WBSId > 0))
            {
                signInOutCallback.OnFailure(SignInOutError.FAIL_TO_ADD, "Sign out could not be saved. Please try again.");
                return;
            }

            await _timeLogQueries.UpdateTimeLogGeoLocation(settings.CurrLatitude, settings.CurrLongitude, timeLog.time_id,
                repository.LogoutZoneId > 0 ? repository.LogoutZoneId : settings.LocationDetails.zone_id);
            if (repository.TimeLogsLocationWBSId.HasValue)
            {
                await _timeLogQueries.AddOrUpdateTimeLogGeoLocationWBSTypeId(timeLog.time_id, repository.TimeLogsLocationWBSId.Value);
            }
            if (repository.SignInOutPhoto != null)
            {
                string blobId = await QueueImage(repository.SignInOutPhoto, "timelogimage-logoff");
                // The sign-out photo goes onto the sign-in photo's image row when that row exists.
                // Otherwise a new row is created holding only logoff_blob_id.
                var image = await _timeLogQueries.GetTimeLogsImage(timeLog.time_id);
                if (image == null)
                {
                    await _timeLogQueries.InsertTimeLogImage(new TimeLogsImagesModel { time_id = timeLog.time_id, logoff_blob_id = blobId });
                }
                else
                {
                    image.logoff_blob_id = blobId;
                    await _timeLogQueries.UpdateTimeLogImage(image);
                }
            }
            if (repository.breeamTemplateModel != null)
            {
                await _breeamTemplateQueries.UpdateBreeamTimeModel(timeLog.time_id, timeLog.time_id, repository.breeamTemplateModel);
            }

            LocalPropertiesStorage.SaveIsDBHasChanges(true);
            signInOutCallback.OnSuccess();
        }

        public async Task<bool> SaveDataForFailedSignInOut()
        {
            var failed = ReportFailedSignInOutRepository.GetInstance();
            var settings = AppSettingsRepository.GetInstance();

            var failEvent = new TimeLogFailEventsTable
            {
                user_id = failed.UserID,
                supplier_id = failed.SupplierID,
                user_type_id = failed.UserTypeId,
                trade_id = failed.TradeId,
                visit_type_id = failed.VisitTypeId,
                location_id = SignInSignOutRepository.GetInstance().LocationOverride ?? settings.LocationDetails.location_id,
                log_date = AppDateTime.GetCurrentDateTimeString(DateFormat),
                device_id = LocalPropertiesStorage.GetDeviceId(),
                is_manual_entry = IsManualEntry(),
                gps_longitude = (int)(settings.CurrLongitude * 1000000),
                gps_latitude = (int)(settings.CurrLatitude * 1000000),
                zone_id = failed.ZoneId,
                is_login = failed.IsLogin,
                failed_ident_retry_count = failed.FailedIdentRetryCount,
                logged_by_user_id = failed.LoggedByUserId,
                failed_token_type_id = failed.FailedTokenTypeId,
                note = failed.Note,
                face_recognition_match_percent = failed.FaceRecognitionMatchPercent,
                face_recognition_fail_reason = failed.FaceRecognitionFailReason
            };
            if (failed.CapturePhoto != null)
            {
                failEvent.blob_id = await QueueImage(failed.CapturePhoto, "timelogfailevent");
            }

            bool isInserted = await _timeLogQueries.InsertTimeLogFailedEvent(failEvent);
            // The failed-attempt state is reset only after a successful insert, so a failed save
            // keeps it for another try.
            if (isInserted)
            {
                LocalPropertiesStorage.SaveIsDBHasChanges(true);
                failed.Reset();
            }
            return isInserted;
        }

        private static bool IsManualEntry()
        {
            // Only these three flows count as manual entry; every other flow is stored as not
            // manual.
            var flow = AppSettingsRepository.GetInstance().CurrentFlowProcess;
            return flow == Core.TypeOfFlow.ManualPinSignInOut || flow == Core.TypeOfFlow.ManualSignIn || flow == Core.TypeOfFlow.ManualSignOut;
        }

        private async Task<string> QueueImage(byte[] image, string typeId)
        {
            // A new GUID is used as the blob id. When AddNewBinaryImage reports false, null is
            // returned and the caller stores no blob id.
            string blobId = Guid.NewGuid().ToString();
            return await _blobItemHelper.AddNewBinaryImage(image, typeId, blobId) ? blobId : null;
        }
    }
}
