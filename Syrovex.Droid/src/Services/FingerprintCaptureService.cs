/*
 * Drives fingerprint enrolment against a Morpho sensor, with state shared through the
 * UserFingerprintRepository and UserEnrolmentRepository singletons. Callers first store finger
 * positions and capture results in the repository. The quality tests then grade the stored quality
 * strings and, for good captures, store and immediately delete the templates in the sensor
 * database. SaveFingerprintInDB and UpdateFingerprintInSensorDB then persist an FPUser to both the
 * app database and the sensor through FPSensorHelper, in opposite orders, and report the outcome
 * as a FingerprintEnrolStatus.
 */
using Com.Morpho.Morphosmart.Sdk;
using Syrovex.Droid.Utils;
using Syrovex.Droid.Utils.FingerprintModels;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Com.Syrovex_shared.Exceptions;
using Syrovex.Messages;
using Syrovex.Models;
using Syrovex.Models.FingerprintModels;
using Syrovex.Services.Fingerprint;
using Syrovex.Utils;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Syrovex.Droid.Services
{
    public class FingerprintCaptureService : IFingerprintCaptureService
    {
        /// <summary>
        /// This is the longest first or last name written into a sensor user field; GetSensorName
        /// truncates names to it.
        /// </summary>
        const int MORPHOSENSORMAXNAMESIZE = 13;
        public int GetFingerPosition1()
        {
            return UserFingerprintRepository.GetInstance.FingerPosition1;
        }
        public int GetFingerPosition2()
        {
            return UserFingerprintRepository.GetInstance.FingerPosition2;
        }
        public void ResetFingerPosition1()
        {
            UserFingerprintRepository.GetInstance.FingerPosition1 = -1;
        }

        public void ResetFingerPosition2()
        {
            UserFingerprintRepository.GetInstance.FingerPosition2 = -1;
        }
        public void ResetFPSensorUser()
        {
            try
            {
                MorphoTabletFPSensorDevice tabletSensorInstance = MorphoTabletFPSensorDevice.Instance;
                tabletSensorInstance.Open();
                // UserGuid is set from the helper's value for the current UserID. new Guid throws
                // on a string that is not a valid GUID; that exception is logged here and the
                // delete below is skipped.
                UserEnrolmentRepository.GetInstance().UserGuid = new Guid(FPSensorHelper.GetInstance.GetUserGuid(UserEnrolmentRepository.GetInstance().UserID)).ToString();
                long sensorID = FPSensorHelper.GetInstance.GetSensorIDFromUserID(UserEnrolmentRepository.GetInstance().UserID);
                // The old sensor record is deleted before SensorID is stored, so a failed delete
                // leaves SensorID at its previous value. SaveFingerprintInDB later copies a
                // positive SensorID onto the new FPUser.
                tabletSensorInstance.DeleteUser(sensorID);
                UserFingerprintRepository.GetInstance.SensorID = sensorID;
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
            }
        }
        
        
        public void ResetFingerprintRepository()
        {
            UserFingerprintRepository.GetInstance.Reset();
        }
        public void SetFingerPosition1(int fingerPosition)
        {
            try
            {
                // The stored position is the list index plus 21, so index 0 becomes 21 and index 3
                // becomes 24, while the name is read at the raw index. An index outside the list
                // throws after the position has already been written, leaving only the name
                // unchanged.
                UserFingerprintRepository.GetInstance.FingerPosition1 = fingerPosition + 21;
                UserFingerprintRepository.GetInstance.SelectedFingerName1 = Constants.TOTAL_FINGER_LIST[fingerPosition];
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
            }
        }

        public void SetFingerPosition2(int fingerPosition)
        {
            try
            {
                UserFingerprintRepository.GetInstance.FingerPosition2 = fingerPosition + 21;
                UserFingerprintRepository.GetInstance.SelectedFingerName2 = Constants.TOTAL_FINGER_LIST[fingerPosition];
            }
            catch (System.Exception ex)
            {
                Logging.LogException(ex);
            }
        }
        public void SetIsCapturedFP(bool hasCaptured)
        {
            UserFingerprintRepository.GetInstance.IsCapturedFP = hasCaptured;
        }
        public FingerprintEnrolStatus FingerprintQualityTestForFinger1()
        {
            int nFingerPrintQuality;
            try
            {
                // Quality is parsed from a string, and text that is not a number counts as 0,
                // which grades as FINGER_TOO_BAD.
                nFingerPrintQuality = int.Parse(UserFingerprintRepository.GetInstance.FingerprintTemplateQuality1);
            }
            catch (System.FormatException ex)
            {
                Logging.LogException(ex);
                nFingerPrintQuality = 0;
            }
            // A quality of 50 or below is too bad and 51 to 85 is medium; only above 85 is the
            // single template stored in the sensor.
            if (nFingerPrintQuality <= 50)
            {
                return FingerprintEnrolStatus.FINGER_TOO_BAD;
            }
            else if (nFingerPrintQuality <= 85)
            {
                return FingerprintEnrolStatus.FINGER_TOO_MEDIUM;
            }
            else
            {
                return SaveUserTemplateInSensorDB(true);
            }
        }

        public FingerprintEnrolStatus FingerprintQualityTest()
        {
            int nFingerPrintQuality1, nFingerPrintQuality2;
            try
            {
                nFingerPrintQuality1 = int.Parse(UserFingerprintRepository.GetInstance.FingerprintTemplateQuality1);
                nFingerPrintQuality2 = int.Parse(UserFingerprintRepository.GetInstance.FingerprintTemplateQuality2);
            }
            catch (System.FormatException ex)
            {
                // A parse failure in either string zeroes both qualities, so one bad value fails
                // the pair.
                Logging.LogException(ex);
                nFingerPrintQuality1 = 0;
                nFingerPrintQuality2 = 0;
            }

            // The worse finger decides: qualities of 90 and 60 give FINGER_TOO_MEDIUM, and 90 and
            // 40 give FINGER_TOO_BAD. Both must exceed 85 to reach the sensor store.
            if (nFingerPrintQuality1 <= 50 || nFingerPrintQuality2 <= 50)
            {
                return FingerprintEnrolStatus.FINGER_TOO_BAD;
            }
            else if (nFingerPrintQuality1 <= 85 || nFingerPrintQuality2 <= 85)
            {
                return FingerprintEnrolStatus.FINGER_TOO_MEDIUM;
            }
            else
            {
                return SaveUserTemplateInSensorDB();
            }
        }

        private FingerprintEnrolStatus SaveUserTemplateInSensorDB(bool isFingerprintTemplate1 = false)
        {
            string userId = "0";
            string firstName = GetSensorName(UserEnrolmentRepository.GetInstance().FirstName);
            string lastName = GetSensorName(UserEnrolmentRepository.GetInstance().LastName);
            MorphoUser morphoUser = new MorphoUser();

            // Each step runs only while nRet is still 0, so the first non-zero sensor code skips
            // the remaining steps and is mapped to a status at the end. Sensor user "0" is fetched
            // into morphoUser, and fields 1 and 2 take the first and last names, each cut to 13
            // characters.
            int nRet = MorphoTabletFPSensorDevice.Instance.morphoDatabase.GetUser(userId, morphoUser);
            if (nRet == 0)
            {
                nRet = morphoUser.PutField(1, firstName);
            }

            if (nRet == 0)
            {
                nRet = morphoUser.PutField(2, lastName);
            }

            if (nRet == 0)
            {
                if (isFingerprintTemplate1)
                {
                    // Template1 goes into slot 0 and Template2 into slot 1.
                    nRet = morphoUser.PutTemplate(UserFingerprintRepository.GetInstance.Template1, new Java.Lang.Integer(0));
                }
                else
                {
                    morphoUser.PutTemplate(UserFingerprintRepository.GetInstance.Template1, new Java.Lang.Integer(0));
                    nRet = morphoUser.PutTemplate(UserFingerprintRepository.GetInstance.Template2, new Java.Lang.Integer(1));
                }
            }
            if (nRet == 0)
            {
                nRet = morphoUser.DbStore();
            }
            if (nRet == 0)
            {
                // After a successful store the record is deleted again and CAPTURE_SUCCESS is
                // returned. Writing the enrolled user to the sensor is done by SaveFpInSensor
                // inside SaveFingerprintInDB.
                morphoUser.DbDelete();
                return FingerprintEnrolStatus.CAPTURE_SUCCESS;
            }
            else
            {
                // Sensor codes -12, -30 and -28 map to USER_NOT_FOUND, NAME_TOO_LARGE and
                // FINGER_ALREADY_ENROLLED; any other non-zero code gives CAPTURE_FAIL.
                if (nRet == -12)
                {
                    return FingerprintEnrolStatus.USER_NOT_FOUND;
                }
                else if (nRet == -30)
                {
                    return FingerprintEnrolStatus.NAME_TOO_LARGE;
                }
                else if (nRet == -28)
                {
                    return FingerprintEnrolStatus.FINGER_ALREADY_ENROLLED;
                }
                return FingerprintEnrolStatus.CAPTURE_FAIL;
            }
        }

        public async Task<FingerprintEnrolStatus> SaveFingerprintInDB(int userId)
        {
            bool isFPSavedInDB = false, isUserExist = false;
            FPUser fpUser;
            try
            {
                FPSensorHelper sensorDatabase = FPSensorHelper.GetInstance;
                // If the fingers are in the app database but not in the sensor, the existing
                // record is loaded. Otherwise a new FPUser is built from both captured templates
                // at revision 1 and either saved (new user) or updated (edit mode) in the
                // database.
                if (UserEnrolmentRepository.GetInstance().IsFingerAvailableInDBNotInSensor)
                {
                    fpUser = await sensorDatabase.GetFPUserFromDB(userId);
                    isUserExist = fpUser != null;
                } else
                {
                    List<FingerprintTemplate> FPTemplates = new List<FingerprintTemplate>();
                    FingerprintTemplate FPTemplate1, FPTemplate2;


                    int finger_position = UserFingerprintRepository.GetInstance.FingerPosition1;
                    FPTemplate1 = new FingerprintTemplate(finger_position, UserFingerprintRepository.GetInstance.Template1.GetData(), 1);
                    FPTemplates.Add(FPTemplate1);
                    finger_position = UserFingerprintRepository.GetInstance.FingerPosition2;
                    FPTemplate2 = new FingerprintTemplate(finger_position, UserFingerprintRepository.GetInstance.Template2.GetData(), 1);
                    FPTemplates.Add(FPTemplate2);

                    fpUser = new FPUser(userId, UserEnrolmentRepository.GetInstance().FirstName, UserEnrolmentRepository.GetInstance().LastName, FPTemplates);
                    fpUser.setUserGuid(UserEnrolmentRepository.GetInstance().UserGuid);
                    // SensorID is positive only after ResetFPSensorUser stored one; otherwise
                    // setSensorID is not called.
                    if (UserFingerprintRepository.GetInstance.SensorID > 0)
                    {
                        fpUser.setSensorID(UserFingerprintRepository.GetInstance.SensorID);
                    }
                    //Write In database
                    if (!UserEnrolmentRepository.GetInstance().IsEditModeActive)
                    {
                        isUserExist = await sensorDatabase.SaveFingerprintTemplateInDb(userId, fpUser);
                    }
                    else
                    {
                        isUserExist = await sensorDatabase.UpdateFingerprintTemplateInDb(userId, fpUser, 1);
                    }
                }
                //Write In Sensor
                if (isUserExist)
                {
                    isFPSavedInDB = sensorDatabase.SaveFpInSensor(fpUser);
                }
                else
                {
                    return FingerprintEnrolStatus.NOT_SAVED_IN_DB;
                }
                if (!isFPSavedInDB)
                {
                    return FingerprintEnrolStatus.FAIL_TO_SAVE;
                }
            }
            catch (TemplateIndexException ex)
            {
                // Only TemplateIndexException is caught and mapped to IndexAlreadyExist; any other
                // exception, such as one from a missing template, reaches the caller.
                Logging.LogException(ex);
                return FingerprintEnrolStatus.IndexAlreadyExist;
            }
            return FingerprintEnrolStatus.SAVED_IN_DB;
        }

        private string GetSensorName(string name)
        {
            // Blank or whitespace-only names become empty, and longer names keep their first 13
            // characters, so a 20-character name loses its last 7.
            if (string.IsNullOrWhiteSpace(name))
            {
                return string.Empty;
            }
            if (name.Length > MORPHOSENSORMAXNAMESIZE)
            {
                return name.Substring(0, MORPHOSENSORMAXNAMESIZE);
            }
            return name;
        }

        public void SetFingerprintTemplateRevisionNumber(int revisionNo)
        {
            // UpdateFingerprintInSensorDB adds one to this stored revision, so it must be set
            // before an update.
            UserFingerprintRepository.GetInstance.FingerprintTemplateRevisionNumber = revisionNo;
        }

        public async Task<FingerprintEnrolStatus> UpdateFingerprintInSensorDB(int userId)
        {
            try
            {
                FPSensorHelper sensorDatabase = FPSensorHelper.GetInstance;
                // The sensor is written first and the database second, the reverse of
                // SaveFingerprintInDB. Both new templates carry the stored revision plus one: a
                // stored revision of 3 produces templates and a database update at revision 4.
                var oldRevisionNumber = UserFingerprintRepository.GetInstance.FingerprintTemplateRevisionNumber;

                FingerprintTemplate FPTemplate1, FPTemplate2;

                int finger_position = UserFingerprintRepository.GetInstance.FingerPosition1;
                FPTemplate1 = new FingerprintTemplate(finger_position, UserFingerprintRepository.GetInstance.Template1.GetData(), oldRevisionNumber + 1);
                finger_position = UserFingerprintRepository.GetInstance.FingerPosition2;
                FPTemplate2 = new FingerprintTemplate(finger_position, UserFingerprintRepository.GetInstance.Template2.GetData(), oldRevisionNumber + 1);

                FPUser fpUser = new FPUser(userId, UserEnrolmentRepository.GetInstance().FirstName, UserEnrolmentRepository.GetInstance().LastName);
                fpUser.addFingerprintTemplate(FPTemplate1);
                fpUser.addFingerprintTemplate(FPTemplate2);

                bool isFPSavedInSensor = sensorDatabase.SaveFpInSensor(fpUser);

                if (isFPSavedInSensor)
                {
                    OperativeDetailModel operativeDetailModel = await Database.DatabaseManager.GetInstance().GetUserById(fpUser.getUserID());
                    // The GUID comes from the user's record in the app database, not from the
                    // enrolment repository.
                    fpUser.setUserGuid(operativeDetailModel.UserGuid.ToString());
                    //Write In database
                    bool isFPSavedInDB = await sensorDatabase.UpdateFingerprintTemplateInDb(userId, fpUser, oldRevisionNumber+1);
                    if (!isFPSavedInDB)
                    {
                        Logging.LogEvent("UpdateFingerprintInSensorDB-> Failed to update FP in DB for user : " + userId);
                        return FingerprintEnrolStatus.NOT_SAVED_IN_DB;
                    }
                }
                else
                {
                    Logging.LogEvent("UpdateFingerprintInSensorDB-> Failed to update FP in sensor for user : " + userId);
                    //Insert Old FP templates in the sensor if not updated new templates
                    InsertOldFingerprintTemplates(userId);
                    return FingerprintEnrolStatus.FAIL_TO_SAVE;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from any step, including the database lookup, is logged and
                // reported as IndexAlreadyExist.
                Logging.LogException(ex);
                return FingerprintEnrolStatus.IndexAlreadyExist;
            }
            return FingerprintEnrolStatus.SAVED_IN_DB;
        }

        private void InsertOldFingerprintTemplates(int userId)
        {
            // The user's previous FPUser is rebuilt through FPSensorHelper and written back to the
            // sensor. A failed write is only logged, so UpdateFingerprintInSensorDB returns
            // FAIL_TO_SAVE either way.
            var fpUser = FPSensorHelper.GetInstance.GetFingerPrintObject(userId);
            var isInserted = FPSensorHelper.GetInstance.SaveFpInSensor(fpUser);
            if (!isInserted)
            {
                Logging.LogEvent("Failed to write old fingerprints back to sensor for user:" + userId);
            }
        }
    }
}
