/*
 * Detects the USB fingerprint reader, keeps fingerprint templates in the local SQLite tables, and
 * writes them into the reader's own user store. Templates are token rows in tblUserTokens, with
 * finger positions kept in the range 21–30. tblFPSensor_Users maps each user's GUID to the numeric
 * ID the reader stores that user under. The usual save path writes templates to the database
 * first; SaveFpInSensor then opens the reader, gets that ID from
 * InsertOrUpdateUserInSensorMappingTable, and writes names and two templates through addUser.
 * Every database call goes through one static DatabaseManager set when the single instance is
 * built, and most methods log failures and return a default (null, empty, false, -1) instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Syrovex.Database;
using static Syrovex.Database.QueryConstants;
using Syrovex.Database.QueryResultModels;
using Syrovex.Database.Tables;
using Syrovex.Com.Syrovex_shared.Exceptions;
using Syrovex.Droid.Utils.FingerprintModels;
using Syrovex.Droid.Utils.FingerprintSensor;
using Syrovex.Models;
using Syrovex.Models.FingerprintModels;
using Syrovex.Utils;
using Java.Lang.Reflect;

namespace Syrovex.Droid.Utils
{
    /// <summary>
    /// Instances come only from GetInstance, since the constructor is private; the members cover
    /// USB detection, template persistence, writes to the reader and queries on the mapping table.
    /// </summary>
    public class FPSensorHelper
    {

        #region Singleton

        /// <summary>
        /// Holds the single instance and stays null until GetInstance is first read.
        /// </summary>
        private static FPSensorHelper _sensorDatabase;
        public static FPSensorHelper GetInstance
        {
            get
            {
                // The first read builds the instance, which also sets the static databaseManager;
                // every later read returns that same object.
                if (_sensorDatabase == null)
                {
                    _sensorDatabase = new FPSensorHelper();
                }

                return _sensorDatabase;
            }
        }

        private FPSensorHelper()
        {
            // Every other instance member depends on this assignment, so the helper must be
            // obtained through GetInstance before any query runs.
            databaseManager = DatabaseManager.GetInstance();
            //for later versions of the app if this table doesn't exist
            databaseManager.GetSQLiteAsyncConnection.CreateTableAsync<TableFPSensorUsers>();
        }
        #endregion

        /// <summary>
        /// Shared by all instance methods; it is static but assigned only in the private
        /// constructor.
        /// </summary>
        static DatabaseManager databaseManager;

        /// <summary>
        /// Function checks USB ports connected device and returns if  MorphoTablet was connected to a port
        /// 
        /// </summary>
        /// <returns></returns>
        public bool HasFingerPrintSensor(int maxRetryOnFail)
        {
            try
            {
                LocalPropertiesStorage.WriteInLocalLog("hasFingerPrintSensor: Checking if we have fp sensor, max retry " + maxRetryOnFail);
                //Lets try to do a restart of the usb port that might enumerate the device in case it was not already enumerated and we dont have it in the "devices" list
                if (!ResetUSB())
                {
                    LocalPropertiesStorage.WriteInLocalLog("hasFingerPrintSensor: Checking if we have fp sensor, max retry " + maxRetryOnFail);
                    LocalPropertiesStorage.WriteInLocalLog("hasFingerPrintSensor: resetUSB failed");
                }

                // retryCount counts the waits already made. Example with maxRetryOnFail = 3: scans
                // 1 to 3 find nothing and each is followed by a one-second wait (retryCount 1, 2,
                // 3), and scan 4 then breaks out, giving at most four scans and about three
                // seconds. Zero or a negative value gives a single scan with no wait.
                int retryCount = 0;
                do
                {
                    //we get the usb manager object
                    var usbManager = (UsbManager)MainActivity.Instance.GetSystemService(Context.UsbService);
                    // The device list is read again on every pass, so a reader enumerated during a
                    // wait is picked up on the next scan.
                    IDictionary<string, UsbDevice> devicelist = usbManager.DeviceList;
                    IDictionary<string, UsbDevice> deviceList = usbManager.DeviceList;

                    if (deviceList.Count > 0)
                    {
                        foreach (var device in devicelist)
                        {
                            int vendorID = device.Value.VendorId;
                            int productID = device.Value.ProductId;
                            // The first attached device whose vendor and product IDs MorphoTools
                            // accepts ends the search with true; unsupported devices are logged
                            // and skipped.
                            if (Droid.Utils.FingerprintSensor.MorphoTools.IsSupported(vendorID, productID)){
                                return true;
                            }
                            else
                            {
                                Logging.LogEvent("hasFingerPrintSensor: MorphoTools.isSupported false - DeviceName = " + device.Value.DeviceName + " vid = " + vendorID + " pid = " + productID);
                            }
                        }
                    }
                    if(maxRetryOnFail > 0 && retryCount < maxRetryOnFail)
                    {
                        LocalPropertiesStorage.WriteInLocalLog("hasFingerPrintSensor: No fp sensor detected, waiting 1 sec...attempt: " + (++retryCount));
                        //Adding a delay in case the device has not being enumerated and we havent detected it because of that
                        try
                        {
                            // Thread.Sleep blocks the calling thread for the whole second between
                            // scans.
                            Thread.Sleep(1000);
                        }
                        catch (Java.Lang.InterruptedException e)
                        {
                            Logging.LogException(e);
                        }
                    }
                    else
                    {
                        break;
                    }
                } while (true);
                // Reached only after the last scan found no supported device; retryCount then
                // equals the number of waits made.
                LocalPropertiesStorage.WriteInLocalLog("hasFingerPrintSensor: max " + retryCount + " retry timed out..no fingerprint sensor");
                return false;
            }
            catch (Exception e)
            {
                // Any exception during detection is logged and reported as no sensor rather than
                // passed to the caller.
                Logging.LogException(e);
                return false;
            }
        }

        //METHOD TO RESET USB PORTS
        private bool ResetUSB()
        {
            // Returns true only when the reflective call below was found and completed; a false
            // result is only logged by HasFingerPrintSensor, which goes on scanning anyway.
            bool returnValue = false;
            //we get the usb manager object
            UsbManager usbManager = (UsbManager)MainActivity.Instance.GetSystemService(Context.UsbService);
            try
            {
                // Looks up the UsbManager's Java class by reflection, because setUsbportSwitch is
                // not part of the bound UsbManager API.
                Method[] methods = usbManager.Class.GetDeclaredMethods();

                // When the platform's UsbManager declares no method of this name, nothing is
                // invoked and false is returned.
                Method method = methods.SingleOrDefault((method) => method.Name == "setUsbportSwitch");
                if (method != null)
                {
                    method.Invoke(usbManager, 2, 1);
                    returnValue = true;
                }
            }
            catch (Java.Lang.IllegalAccessException e)
            {
                Logging.LogException(e);
            }
            catch (InvocationTargetException e)
            {
                Logging.LogException(e);
            }

            return returnValue;
        }

        //METHOD TO RESTART USB PORT
        public bool RestartUSB()
        {
            // Uses the same reflective lookup as ResetUSB but calls the method twice, first with
            // (2, 0) and then with (2, 1), in that order; ResetUSB makes only the second call.
            bool returnValue = false;
            //we get the usb manager object
            UsbManager usbManager = (UsbManager)MainActivity.Instance.GetSystemService(Context.UsbService);
            try
            {
                Method[] methods = usbManager.Class.GetDeclaredMethods();

                Method method = methods.SingleOrDefault((method) => method.Name == "setUsbportSwitch");
                if (method != null)
                {
                    method.Invoke(usbManager, 2, 0);
                    method.Invoke(usbManager, 2, 1);
                    returnValue = true;
                }
            }
            catch (Java.Lang.NoSuchMethodException e)
            {
                Logging.LogException(e);
            }
            catch (Java.Lang.IllegalArgumentException e)
            {
                Logging.LogException(e);
            }
            catch (InvocationTargetException e)
            {
                Logging.LogException(e);
            }

            return returnValue;
        }

        /// <summary>
        /// Reads one tblUsers row and adds a FullName column made of first_name, a space and
        /// last_name, so 'A' and 'B' give 'A B'. Returns the first matching row, or null when no
        /// row matches or the query throws, so a caller cannot tell a missing user from a failure.
        /// </summary>
        public async Task<OperativeDetailModel> LoadAuthUserSettings(int userID)
        {
            // load rights
            try
            {
                List<OperativeDetailModel> operatives = await databaseManager.GetSQLiteAsyncConnection.QueryAsync<OperativeDetailModel>("SELECT first_name || ' ' || last_name AS FullName, * FROM tblUsers WHERE user_id = ?",
                               userID);

                return (operatives.Count > 0) ? operatives[0] : null;
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
                return null;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return null;
            }
        }

        /// <summary>
        /// This function is saving the fingerprint templates in the tblUserTokens
        /// </summary>
        /// <param name="fpUserID"></param>
        /// <param name="fingerprintObj"></param>
        /// <returns></returns>
        public async Task<bool> SaveFingerprintTemplateInDb(int fpUserID, FPUser fingerprintObj)
        {
            // Needs a non-negative user ID and exactly two templates; anything else is logged and
            // returns false without touching the database. A null fingerprintObj is not caught and
            // throws from the check.
            bool isUpdated = false;
            bool firstFPUpdated; 

            if (fpUserID >= 0 && fingerprintObj.getFingerprintTemplates().Count == 2)
            {
                for (int i = 0; i < fingerprintObj.getFingerprintTemplates().Count; i++)
                {
                    var fpTemplate = fingerprintObj.getFingerprintTemplates()[i];

                    // Each template becomes a new tblUserTokens row with the default revision 1.
                    // The loop stops at the first failed insert, so if the second insert fails,
                    // the row written for the first template stays.
                    firstFPUpdated = await InsertUserFingerprintTemplate(fpUserID, fpTemplate);

                    if (!firstFPUpdated)
                    {
                        Logging.LogEvent("SaveFingerprintTemplateInDb: Failed to save fingerprint templates " + i + " in tblUserTokens for user: " + fingerprintObj.getFirstName() + " " + fingerprintObj.getLastName() +
                                " (" + fpUserID + "), finger_position: " + fpTemplate.getFinger_position() + ", revision_no: " + fpTemplate.getRevisionNumber());
                        return false;
                    }
                }
                isUpdated = true;
            }
            else
            {
                Logging.LogEvent("SaveFingerprintTemplateInDb: userID: " + fpUserID + ", or fingerprintObj.FingerPrintTemplate.size(): " + fingerprintObj.getFingerprintTemplates().Count);
            }

            return isUpdated;


        }

        /// <summary>
        /// This Function is updating the existing fingerprint templates in database when user resynced their fingerprints
        /// </summary>
        /// <param name="fpUserID"></param>
        /// <param name="fingerprintObj"></param>
        /// <param name="revisionNo"></param>
        /// <returns></returns>
        public async Task<bool> UpdateFingerprintTemplateInDb(int fpUserID, FPUser fingerprintObj, int revisionNo)
        {
            // Pairs the two incoming templates with the user's stored template rows by list
            // position and writes revisionNo onto them.
            bool isUpdated = false;
            if (fpUserID >= 0 && fingerprintObj.getFingerprintTemplates().Count == 2)
            {
                var tableUserTokensList = await databaseManager.GetTblUserTokens(fpUserID, (int)TokenType.FingerprintTemplate);
                // With no stored rows this returns false, because this method never creates the
                // first records; SaveFingerprintTemplateInDb does that.
                if (tableUserTokensList.Count == 0)
                {
                    //There are no fingerprints in database, so there is nothing to update
                    return isUpdated;
                }

                //From now on there is at least one fingerprint saved in database.
                if(tableUserTokensList.Count == 1)
                {
                    //If there is only one fingerprint saved then we need to update the existing and then save the other
                    var fpTemplateOne = fingerprintObj.getFingerprintTemplates()[0];
                    // With one stored row, template 0 overwrites that row, and template 1 is then
                    // inserted as a new row with the same revisionNo, which leaves two rows.
                    var localUserTokenId = tableUserTokensList[0].user_token_id;

                    var firstFpUpdated = await UpdateUserFingerprintTemplate(fpUserID, localUserTokenId, revisionNo, fpTemplateOne);

                    if (!firstFpUpdated)
                    {
                        Logging.LogEvent("UpdateFingerprintTemplateInDb: Failed to update fingerprint templates 0 in tblUserTokens for user: " + fingerprintObj.getFirstName() + " " + fingerprintObj.getLastName() +
                            " (" + fpUserID + "), finger_position: " + fpTemplateOne.getFinger_position() + ", user_token_id: " + tableUserTokensList[0].user_token_id);
                        return false;
                    }

                    var fpTemplateTwo = fingerprintObj.getFingerprintTemplates()[1];

                    // Runs only after the update succeeded, because a failed update returns false
                    // before any insert.
                    var secondFpUpdated  = await InsertUserFingerprintTemplate(fpUserID , fpTemplateTwo, revisionNo);

                    if (!secondFpUpdated)
                    {
                        Logging.LogEvent("UpdateFingerprintTemplateInDb: Failed to save fingerprint templates 1 in tblUserTokens for user: " + fingerprintObj.getFirstName() + " " + fingerprintObj.getLastName() +
                            " (" + fpUserID + "), finger_position: " + fpTemplateTwo.getFinger_position() + ", revision_no: " + fpTemplateTwo.getRevisionNumber());
                        return false;
                    }

                    isUpdated = true;
                }
                else
                {

                    // With two or more stored rows, the first two are overwritten by templates 0
                    // and 1 in list order, and any rows past index 1 are left as they are.
                    for (int i = 0; i < fingerprintObj.getFingerprintTemplates().Count; i++)
                    {
                        var fpTemplateTwo = fingerprintObj.getFingerprintTemplates()[i];

                        var userTokenId = tableUserTokensList[i].user_token_id;

                        // A failure at index 1 returns false after index 0 has already been
                        // updated.
                        bool secondFpUpdated = await UpdateUserFingerprintTemplate(fpUserID, userTokenId, revisionNo, fpTemplateTwo);

                        if (!secondFpUpdated)
                        {
                            Logging.LogEvent("UpdateFingerprintTemplateInDb: Failed to update fingerprint templates " + i + " in tblUserTokens for user: " + fingerprintObj.getFirstName() + " " + fingerprintObj.getLastName() +
                                " (" + fpUserID + "), finger_position: " + fpTemplateTwo.getFinger_position() + ", user_token_id: " + tableUserTokensList[i].user_token_id);
                            return false;
                        }
                    }


                    isUpdated = true;
                }
            }
            else
            {
                Logging.LogEvent("UpdateFingerprintTemplateInDb: userID: " + fpUserID + ", or fingerprintObj.FingerPrintTemplate.size(): " + fingerprintObj.getFingerprintTemplates().Count);
            }
            return isUpdated;
        }

        /// <summary>
        /// In the finger_position we are using values from 21 to 30 because the dashboard server is checking it this way.
        /// fingerprint data from tablet sensor is stored it finger_position 1 and 2. On the sensor part this enumeration values are not overlapping.
        /// </summary>
        /// <param name="fpTemplate"></param>
        /// <returns></returns>
        public async Task<bool> InsertUserFingerprintTemplate(int fpUserID, FingerprintTemplate fpTemplate, int revisionNo = 1)
        {
            // Positions outside 21–30 are stored as 21, and the position is saved as text in
            // token_number. For example, position 1 is written as "21" and position 24 as "24".
            var fpPosition = fpTemplate.getFinger_position();

            TableUserTokens tableUserTokens = new TableUserTokens()
            {
                user_id = fpUserID,
                is_active = 1,
                revision_no = revisionNo,
                token_type_id = (int)TokenType.FingerprintTemplate,
                token_data = fpTemplate.getTemplate(),
                token_number = ((fpPosition >= 21 && fpPosition <= 30) ? fpPosition : 21).ToString()
            };

            // Returns whatever DatabaseManager.InsertData reports; there is no exception handling
            // here, so a throw reaches the caller.
            bool response = await databaseManager.InsertData(tableUserTokens);

            return response;
        }

        /// <summary>
        /// Applies the same 21–30 clamp as InsertUserFingerprintTemplate but passes the position as
        /// an int. Only userTokenId selects the row, and fpUserID is not passed on to
        /// DatabaseManager.
        /// </summary>
        public async Task<bool> UpdateUserFingerprintTemplate(int fpUserID, int userTokenId, int revisionNo, FingerprintTemplate fpTemplate)
        {
            var fpPosition = fpTemplate.getFinger_position();

            int tokenNumber = (fpPosition >= 21 && fpPosition <= 30) ? fpPosition : 21;

            bool response = await databaseManager.UpdateUserFingerprintTemplate(userTokenId, tokenNumber, revisionNo, fpTemplate.getTemplate());

            return response;
        }

        /// <summary>
        /// Builds an FPUser from the user's stored template rows, parsing token_number back to an
        /// int and giving every template revision 1 whatever the row holds. The first and last name
        /// come from the UserEnrolmentRepository singleton, not from the database. Returns null if
        /// anything throws, such as a non-numeric token_number; a user with no rows gets an FPUser
        /// with an empty list.
        /// </summary>
        public async Task<FPUser> GetFPUserFromDB(int userId)
        {
            FPUser fpUser = null;
            try
            {
                var tableUserTokensList = await databaseManager.GetTblUserTokens(userId, (int)TokenType.FingerprintTemplate);
                List<FingerprintTemplate> fpTemplatesList = new List<FingerprintTemplate>();

                foreach (var tblUserToken in tableUserTokensList)
                {
                    var fpTemplate = new FingerprintTemplate(
                        int.Parse(tblUserToken.token_number),
                        tblUserToken.token_data,
                        1);

                    fpTemplatesList.Add(fpTemplate);
                }

                fpUser = new FPUser(userId, UserEnrolmentRepository.GetInstance().FirstName, UserEnrolmentRepository.GetInstance().LastName, fpTemplatesList);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }


            return fpUser;
        }

        /// <summary>
        /// Deletes the reader's own record stored under userId as text. GetUser returning 0 means
        /// the record was found, and true reflects only that lookup, since the result of DbDelete
        /// does not change it. A missing record returns false without error.
        /// </summary>
        public bool deleteUser(long userId)
        {
            bool deleteCompleted = false;
            global::Com.Morpho.Morphosmart.Sdk.MorphoUser morphoUser = new global::Com.Morpho.Morphosmart.Sdk.MorphoUser();

            var db = MorphoTabletFPSensorDevice.Instance;
            int iError = db.morphoDatabase.GetUser(userId.ToString(), morphoUser);
            if (iError == 0)
            {
                morphoUser.DbDelete();
                deleteCompleted = true;
            }

            return deleteCompleted;
        }

        //Error 82 = Matching job INTEGRITY ERROR
        //Error 56 = failed acquitisiton aborted

        public static int addUser(FPUser fpUser, bool isEditFingerprint)
        {
            // Returns 0 only when every step succeeds; otherwise it returns the first non-zero SDK
            // code and skips the steps after it. The order is field 1 set to the first name, field
            // 2 to the last name, template 0, template 1, then DbStore.
            int iError = 0;

            global::Com.Morpho.Morphosmart.Sdk.MorphoUser morphoUser = new global::Com.Morpho.Morphosmart.Sdk.MorphoUser();

            var userId = fpUser.getSensorID().ToString();
            var db = MorphoTabletFPSensorDevice.Instance;
            // Any record already stored under this sensor ID is loaded into morphoUser. The code
            // this lookup returns is ignored, so an unknown ID goes on with a fresh user object.
            // fpUser must carry its sensor ID before this call; SaveFpInSensor sets it for new
            // users.
            db.morphoDatabase.GetUser(userId, morphoUser);
            if (!isEditFingerprint)
            {
                //We skip the template check because we are saving the two FPs at the same time...we need to manually save the user
                morphoUser.SetNoCheckOnTemplateForDBStore(true);
            }
            iError = morphoUser.PutField(1, fpUser.getFirstName());

            if (iError == 0)
            {
                iError = morphoUser.PutField(2, fpUser.getLastName());

                if (iError == 0)
                {
                    //we need to update it or insert it in the sensor
                    global::Com.Morpho.Morphosmart.Sdk.Template template1 = fpUser.getFingerprintTemplate(0).getMorphoTemplate();
                    // fpUser must hold at least two templates, because indexes 0 and 1 are read
                    // without any check.
                    global::Com.Morpho.Morphosmart.Sdk.Template template2 = fpUser.getFingerprintTemplate(1).getMorphoTemplate();

                    iError = morphoUser.PutTemplate(template1, new Java.Lang.Integer(0));
                    if (iError == 0)
                    {
                        //Here we are trying to put the second fp without checking if there is an user ID already saved in sensor memory for that fp. 
                        iError = morphoUser.PutTemplate(template2, new Java.Lang.Integer(1));
                        if (iError == 0)
                        {
                            // Runs only after both templates were accepted, and its code becomes
                            // the method's result.
                            iError = morphoUser.DbStore();
                        }
                    }
                }

            }
            return iError;
        }

        /// <summary>
        /// Opens the reader if needed, then resolves a reader ID through the mapping table before
        /// touching the reader. It returns true only when the mapping succeeded and addUser reported
        /// no error. The finally block cancels live acquisition on every path,
        /// including early returns and exceptions.
        /// </summary>
        public bool SaveFpInSensor(FPUser fpUser)
        {
            try
            {
                var fingerPrintFPDevice = MorphoTabletFPSensorDevice.Instance;
                if (!fingerPrintFPDevice.IsOpen)
                {
                    // Open returns an SDK code, and anything other than MorphoOk is turned into an
                    // exception so that the catch blocks log it and return false.
                    int iError = fingerPrintFPDevice.Open();
                    if (iError != global::Com.Morpho.Morphosmart.Sdk.ErrorCodes.MorphoOk)
                    {
                        throw new Exception("Failed to open fingerprint sensor when trying to save FP sensor. Error code: " + iError);
                    }
                }

                // Must run before the reader is written, because the ID it returns is the one
                // addUser stores the user under; a value below 1 means the mapping row could not
                // be saved or no GUID was found.
                var sensorId = InsertOrUpdateUserInSensorMappingTable(fpUser);

                if (sensorId < 1)
                {
                    Logging.LogEvent("saveFingerprintTemplateInSensor: Failed to save fp template in mapping table and get sensor id for user ID: " + fpUser.getUserID());
                    return false;
                }
                else
                {
                    int addError;
                    //this way we are able to know when we are in edit mode
                    if (UserEnrolmentRepository.GetInstance().IsEditModeActive)
                    {
                        // Edit mode first deletes the reader record under that ID and then stores
                        // it again with template checking left on. The delete's result is not
                        // checked, so a missing record does not stop the store. fpUser's sensor ID
                        // is not replaced here, so addUser uses the ID fpUser already carries.
                        deleteUser(sensorId);
                        addError = addUser(fpUser, true);
                    }
                    else
                    {
                        // A new user is given the mapping ID before addUser reads it, and is
                        // stored with template checking turned off.
                        fpUser.setSensorID(sensorId);
                        addError = addUser(fpUser, false);
                    }

                    if (addError != global::Com.Morpho.Morphosmart.Sdk.ErrorCodes.MorphoOk)
                    {
                        Logging.LogEvent("saveFingerprintTemplateInSensor: Failed to save fp template in sensor for user ID: " + fpUser.getUserID() + ", error code: " + addError);
                        return false;
                    }

                    return true;
                }

            }
            catch (AddUserException e)
            {
                Logging.LogException(e);
                return false;
            }
            catch (SensorNotOpenException e)
            {
                Logging.LogException(e);
                return false;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return false;
            }
            finally
            {
                MorphoTabletFPSensorDevice.Instance.cancelLiveAcquisition();
            }
        }

        #region tblFPSensor_Users

        /// <summary>
        /// Writes the tblFPSensor_Users row for FPUser and returns the row ID that the reader uses
        /// as the user's ID. A positive sensor ID on FPUser means an update: the row with that ID
        /// gets the GUID parsed from FPUser's GUID string. Otherwise a new row is inserted with the
        /// GUID bytes read from tblUsers. Returns 0 when no GUID is found or the insert affects no
        /// rows.
        /// </summary>
        public long InsertOrUpdateUserInSensorMappingTable(FPUser FPUser)
        {
            long sensorId = 0;
            var tableFPSensorUser = new TableFPSensorUsers();
            try
            {
                sensorId = FPUser.getSensorID();
                // Template 0's revision is written in both branches; an FPUser with no templates
                // throws here and the exception is logged.
                tableFPSensorUser.revision_no = FPUser.getFingerprintTemplates()[0].getRevisionNumber();

                if (sensorId > 0)
                {

                    // The GUID string is parsed and saved through Guid.ToByteArray as 16 bytes; a
                    // string that cannot be parsed throws and is logged.
                    tableFPSensorUser.user_guid = (new Guid(FPUser.getUserGuid())).ToByteArray();
                    tableFPSensorUser.ID = (int)sensorId;
                    int returnedVal = databaseManager.GetSQLiteConnection.Update(tableFPSensorUser);
                    // An update that matches no row is only logged, and the caller still receives
                    // the passed-in sensor ID.
                    if (returnedVal < 1)
                    {
                        Logging.LogEvent("insertOrUpdateUserInSensorMappingTable: Failed to update tblFPSensor_Users for userID: " + FPUser.getUserID() + ", SensorId: " + sensorId);
                    }
                }
                else //Insert
                {
                    var userGuid = GetUserGuid(FPUser.getUserID());

                    if (userGuid != null)
                    {
                        tableFPSensorUser.user_guid = userGuid;
                        var response = databaseManager.GetSQLiteConnection.Insert(tableFPSensorUser);
                        if (response < 1)
                        {
                            Logging.LogEvent("insertOrUpdateUserInSensorMappingTable: Failed to insert row in tblFPSensor_Users for userID: " + FPUser.getUserID());
                        }
                        else
                        {
                            // After a successful insert, the ID is read back from the inserted row
                            // object and becomes the new sensor ID.
                            sensorId = tableFPSensorUser.ID;
                        }
                    }
                    else
                    {
                        Logging.LogEvent("insertOrUpdateUserInSensorMappingTable: No Guid found from userId : " + FPUser.getUserID());
                    }
                }

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
                if (tableFPSensorUser.user_guid != null)
                {
                    Logging.LogEvent("InsertOrUpdateUserInSensorMappingTable->UserGuid : " + tableFPSensorUser.user_guid + ", SensorID:" + tableFPSensorUser.ID);
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return sensorId;
        }

        /// <summary>
        /// Removes the mapping row whose ID is sensorId, but only when userId is positive and at
        /// least one mapping row is linked to that user through user_guid. The lookup does not
        /// compare the row it finds with sensorId; the delete uses the argument as given. Returns
        /// true when a row was deleted.
        /// </summary>
        public bool DeleteUserInMappingFPTable(int userId, long sensorId)
        {
            bool result = false;
            try
            {
                if (userId > 0)
                {
                    int userExist = 0;
                    // checking if the specific user already exists in the database
                    string selectUserQuery = "SELECT fp._ROWID_ FROM tblFPSensor_Users fp LEFT JOIN tblUsers u on u.user_guid = fp.user_guid WHERE u.user_id = ?";
                    List<FPUserMappingResult> targetUser =
                        databaseManager.GetSQLiteConnection.Query<FPUserMappingResult>(selectUserQuery, userId);

                    if (targetUser.Count < 1 || targetUser[0] == null)
                    {
                        userExist = 0;
                    }
                    else
                    {
                        userExist = 1;
                    }

                    if (userExist > 0)
                    {
                        string selectDeleteQuery = "DELETE FROM tblFPSensor_Users WHERE ID = ?";
                        var row = databaseManager.GetSQLiteConnection.Execute(selectDeleteQuery, sensorId);
                        result = row>0;
                    }


                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return result;
        }


        /// <summary>
        /// Returns the raw user_guid bytes from tblUsers, or null when no row matches or the query
        /// throws; InsertOrUpdateUserInSensorMappingTable treats null as no user.
        /// </summary>
        public byte[] GetUserGuid(int userId)
        {
            try
            {
                byte[] guidData = null;
                var guidCall = databaseManager.GetSQLiteConnection.Query<UserGuidResult>("SELECT user_guid FROM tblUsers WHERE user_id = ? LIMIT 1",
                       userId);
                if (guidCall.Count > 0 && guidCall[0] != null)
                {
                    guidData = guidCall[0].user_guid;
                }

                return guidData;
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
                return null;
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                return null;
            }
        }

        /// <summary>
        /// Returns the first device row joined with its location, or null. The location join is
        /// inner, so a device whose location_id has no tblLocations row yields nothing; the zone
        /// join is left, so zone_id and zone_name come back empty when no zone matches.
        /// </summary>
        public LocationDetailsModel GetTblLocation()
        {
            LocationDetailsModel locationDetails = null;

            try
            {

                var sqlquery = "SELECT " +
                                            "d.client_id," +
                                            "d.location_id," +
                                            "l.location_name," +
                                            "d.zone_id," +
                                            "z.zone_name, " +
                                            "use_BREEAM " +
                                            " FROM tblDevices as d " +
                                            " JOIN tblLocations as l ON d.location_id = l.location_id " +
                                            " LEFT JOIN tblLocationZones as z ON d.zone_id = z.zone_id";


                List<LocationDetailsModel> locationDetailsModel = databaseManager.GetSQLiteConnection.Query<LocationDetailsModel>(sqlquery);

                if (locationDetailsModel != null && locationDetailsModel.Count > 0)
                {
                    locationDetails = locationDetailsModel[0];
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }


            return locationDetails;
        }

        /// <summary>
        /// Builds an FPUser from the QGetFingerPrintObject rows: the names come from the first row,
        /// and each row adds one template with its stored revision. Returns null when there are no
        /// rows or the query throws.
        /// </summary>
        public FPUser GetFingerPrintObject(int userID)
        {
            FPUser fingerPrintObject = null;

            try
            {
                var fingerPrintTemplates = new List<FingerprintTemplate>();
                var userFingerPrintObject = databaseManager.GetSQLiteConnection.Query<UserTokensModel>(FingerPrintQueries.QGetFingerPrintObject, userID);

                if (userFingerPrintObject.Count > 0)
                {
                    fingerPrintObject = new FPUser(userID, userFingerPrintObject[0].first_name, userFingerPrintObject[0].last_name);

                    foreach (var fingerPrintObj in userFingerPrintObject)
                    {
                        fingerPrintTemplates.Add(new FingerprintTemplate(int.Parse(fingerPrintObj.token_number), fingerPrintObj.token_data, fingerPrintObj.revision_no));
                    }

                    try
                    {
                        // A failure while attaching the templates is caught on its own, so the
                        // user is still returned with names but without templates.
                        fingerPrintObject.setFingerprintTemplates(fingerPrintTemplates);
                    }
                    catch (Exception e)
                    {
                        Logging.LogException(e);
                    }
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return fingerPrintObject;
        }

        /// <summary>
        /// Returns templates from the QGetFingerprintTemplates rows with their stored revisions. On
        /// an exception, the list built so far is returned, so a bad token_number partway through
        /// leaves only the earlier templates, and a failed query leaves the list empty.
        /// </summary>
        public IEnumerable<FingerprintTemplate> GetFingerprintTemplatesFromDb(int userID)
        {
            var fpTemplates = new List<FingerprintTemplate>();

            try
            {

                var query = databaseManager.GetSQLiteConnection.Query<TableUserTokens>(FingerPrintQueries.QGetFingerprintTemplates, userID);
                foreach (var item in query)
                {
                    fpTemplates.Add(new FingerprintTemplate(int.Parse(item.token_number), item.token_data, item.revision_no));
                }

                return fpTemplates;
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return fpTemplates;

        }

        /// <summary>
        /// Returns the location's auto_signout_hours when it is non-zero and 14 otherwise; for
        /// example, 0 gives 14 and 8 gives 8. Only SQLite errors are caught here, so other
        /// exceptions reach the caller.
        /// </summary>
        public int GetFPUpdateUsers()
        {
            int updateUserInDays = 14;

            try
            {
                List<LocationDetailsModel> locationDetailsModel = databaseManager.GetSQLiteConnection.Query<LocationDetailsModel>(Locations.SelectSignOutHours);
                if (locationDetailsModel.Count > 0)
                {
                    updateUserInDays = (locationDetailsModel[0].auto_signout_hours == 0) ? 14 : locationDetailsModel[0].auto_signout_hours;
                }

                return updateUserInDays;
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }

            //We will resynch in 14 days if we dont find any auto signout hours from location
            return updateUserInDays;
        }

        /// <summary>
        /// Finds a user's mapping row ID by matching tblUsers.user_guid to
        /// tblFPSensor_Users.user_guid; -1 means no mapping row or a failed query.
        /// </summary>
        public long GetSensorIDFromUserID(int userID)
        {

            try
            {
                //checking if the specific user already exists in the database
                var targetUser = databaseManager.GetSQLiteConnection.Query<SensorIDQueryResult>("SELECT fp.ID FROM tblFPSensor_Users fp LEFT JOIN tblUsers u on u.user_guid = fp.user_guid WHERE u.user_id = ? LIMIT 1",
                       userID);

                if (targetUser.Count < 1 || targetUser[0] == null)
                {
                    return -1;
                }
                else
                {
                    return targetUser[0].ID;
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return -1;
        }

        /// <summary>
        /// The reverse of GetSensorIDFromUserID: maps a reader ID back to a user through the shared
        /// user_guid, and returns -1 when no row matches or the query fails.
        /// </summary>
        public int GetUserIDFromSensorID(long sensorID)
        {
            try
            {
                //checking if the specific user already exists in the database
                var targetUser = databaseManager.GetSQLiteConnection.Query<UserFromSensorIDResult>("SELECT u.user_id FROM tblFPSensor_Users fp LEFT JOIN tblUsers u on u.user_guid = fp.user_guid WHERE fp.ID = ? LIMIT 1",
                       sensorID);

                if (targetUser.Count < 1 || targetUser[0] == null)
                {
                    return -1;
                }
                else
                {
                    return targetUser[0].user_id;
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return -1;
        }
        /// <summary>
        /// Deletes the mapping row for one reader ID without checking any user, and returns true
        /// when at least one row was removed. The record on the reader is not touched here.
        /// </summary>
        public bool RemoveUserBySensorId(long sensorId)
        {
            bool isSuccess = false;
            try
            {

                int affectedRows = databaseManager.GetSQLiteConnection.Execute("DELETE FROM tblFPSensor_Users WHERE ID = ? ", sensorId);
                if (affectedRows > 0)
                {
                    isSuccess = true;
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return isSuccess;
        }

        /// <summary>
        /// Picks the query for a device with no location when location is below zero; the location
        /// value itself is never bound. The current time, formatted yyyy-MM-dd HH:mm:ss, fills the
        /// three placeholders. Returns an empty list on error.
        /// </summary>
        public List<UserModel> GetUsersWhoseTemplatesToAdd(int location)
        {
            List<UserModel> userModel = new List<UserModel>();

            try
            {
                string query;
                var currentDate = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss");
                if (location < 0)
                {
                    //No location assigned to the device
                    query = FingerPrintQueries.QGetUsersTemplatesToAddLocZero;
                }
                else
                {
                    query = FingerPrintQueries.QGetUsersTemplatesToAdd;
                }

                userModel = databaseManager.GetSQLiteConnection.Query<UserModel>(query, currentDate, currentDate, currentDate);

                return userModel;

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return userModel;

        }

        /// <summary>
        /// Builds the query text from location_id and binds the current time to its three
        /// placeholders; an empty list can mean either no users or a failed query.
        /// </summary>
        public List<SensorData> GetUsersWhoseTemplatesToDelFromSensor(int location_id)
        {
            List<SensorData> userModel = new List<SensorData>();

            try
            {
                string query;
                var currentDate = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss");
                query = FingerPrintQueries.GetUsersWhoseTemplatesToDelFromSensorQuery(location_id);

                userModel.AddRange(databaseManager.GetSQLiteConnection.Query<SensorData>(query, currentDate, currentDate, currentDate));

                return userModel;

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return userModel;

        }
        /// <summary>
        /// This method is returning -2 in case we can't find the fp mapping table in database, and
        /// makes the table (a reset's new database lacks it)
        /// </summary>
        /// <returns></returns>
        public int GetTblFPSensorCount()
        {
            try
            {
                // Counting the rows forces a read of the table, which is how a missing table is
                // detected.
                var fpSensorCount = databaseManager.GetSQLiteConnection.Table<TableFPSensorUsers>().Count();

                return fpSensorCount;
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
                // A missing table is recognised only by this exact SQLite message; the table is
                // then created and -2 returned. Any other failure gives -1.
                if (e.Message == "no such table: tblFPSensor_Users")
                {
                    databaseManager.GetSQLiteConnection.CreateTable<TableFPSensorUsers>();
                    return -2;
                }
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return -1;
        }

        /// <summary>
        /// Returns location_id from the first tblDevices row. An empty table makes First throw,
        /// which lands in the general catch and returns -1, the same value as a query error.
        /// </summary>
        public int GetDeviceLocationId()
        {
            try
            {
                var device = databaseManager.GetSQLiteConnection.Table<DeviceModel>().First();
                if(device != null)
                {
                    return device.location_id;
                }
                
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
            return -1;
        }

        /// <summary>
        /// Empties only tblFPSensor_Users; records held on the reader itself are not removed here,
        /// and errors are logged but not reported to the caller.
        /// </summary>
        public void RemoveAllUsers()
        {
            try
            {
                databaseManager.GetSQLiteConnection.DeleteAll<TableFPSensorUsers>();
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }
        }
        #endregion

        #region FpTemplates
        /// <summary>
        /// Updates the fingerprint template byte array in db for user. 
        /// </summary>
        /// <returns>
        /// TRUE if update was successful.
        /// </returns>
        /// <param name="fpTemplateID">Fp template I.</param>
        /// <param name="fpTemplateByteArray">Fp template byte array.</param>
        public bool UpdateFingerprintTemplate(int fpTemplateID, int fpPosition, byte[] fpTemplateByteArray, int revisionNumber)
        {
            try
            {
                // Null or empty template bytes are refused before any SQL runs. Positions outside
                // 21–30 are written as 21, so 5 becomes 21 and 30 stays 30. A true result needs at
                // least one row with that user_token_id.
                if (fpTemplateByteArray != null && fpTemplateByteArray.Length > 0)
                {
                    var rowsUpdated = databaseManager.GetSQLiteConnection.Execute("UPDATE tblUserTokens set token_data = ?, token_number = ?, revision_no = ? where user_token_id = ?",
                    fpTemplateByteArray,
                    fpPosition < 21 || fpPosition > 30 ? 21 : fpPosition,
                    revisionNumber,
                    fpTemplateID);

                    return rowsUpdated > 0;
                }
                else
                {
                    Logging.LogEvent("updateFingerprintTemplate: Error, failed to update fingerprint template: " + fpTemplateID + " in tblUserTokens");
                    return false;
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Inserts the fingerprint template in database for given user ID. 
        /// </summary>
        /// <returns>
        /// TRUE if db insertion was successful.
        /// </returns>
        /// <param name="fpUserID">Fp user I.</param>
        /// <param name="fpPosition">Fp position.</param>
        /// <param name="fpTemplateByteArray">Fp template byte array.</param>
        public bool InsertFingerprintTemplate(int fpUserID, int fpPosition, byte[] fpTemplateByteArray, int revisionNumber)
        {
            try
            {
                // Uses the same guard and 21–30 clamp as UpdateFingerprintTemplate but adds a new
                // active row, with the position stored as text; for example, 7 is stored as "21".
                if (fpTemplateByteArray != null && fpTemplateByteArray.Length > 0)
                {
                    TableUserTokens tableUserTokens = new TableUserTokens()
                    {
                        user_id = fpUserID,
                        is_active = 1,
                        revision_no = revisionNumber,
                        token_type_id = (int)TokenType.FingerprintTemplate,
                        token_data = fpTemplateByteArray,
                        token_number = ((fpPosition >= 21 && fpPosition <= 30) ? fpPosition : 21).ToString()
                    };

                    var rowsInserted = databaseManager.GetSQLiteConnection.Insert(tableUserTokens);

                    return rowsInserted > 0;
                }
                else
                {
                    Logging.LogEvent("insertFingerprintTemplate: Failed to save fingerprint templates in tblUserTokens for user: " + fpUserID);
                    return false;
                }
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Runs the same lookup as GetUserIDFromSensorID, with the reader ID bound as a string;
        /// returns -1 when no row matches or the query fails.
        /// </summary>
        public int GetUserIDOfSensorId(string sensorId)
        {
            try
            {
                //checking if any user have this fingerprint.
                var targetUser = databaseManager.GetSQLiteConnection.Query<UserFromSensorIDResult>("SELECT u.user_id FROM tblFPSensor_Users fp LEFT JOIN tblUsers u on u.user_guid = fp.user_guid WHERE fp.ID = ? LIMIT 1",
                       sensorId);

                if (targetUser.Count < 1 || targetUser[0] == null)
                {
                    return -1;
                }
                else
                {
                    return targetUser[0].user_id;
                }

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return -1;
        }

        /// <summary>
        /// Lists each user that has at least one mapping row, once. The inner join drops mapping
        /// rows whose GUID matches no tblUsers row. Returns an empty list on error.
        /// </summary>
        public List<UserModel> GetAllFPSensorUsers()
        {

            List<UserModel> userModel = new List<UserModel>();

            try
            {
                string query = "SELECT DISTINCT u.user_id FROM tblFPSensor_Users fp INNER JOIN tblUsers u on u.user_guid = fp.user_guid";
                userModel = databaseManager.GetSQLiteConnection.Query<UserModel>(query);
                
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return userModel;
        }

        /// <summary>
        /// Runs QGetUsersWithUpdatedFP with the current time bound to both placeholders; an empty
        /// list covers both no match and a failed query.
        /// </summary>
        public List<UserModel> GetUsersWithUpdatedFP()
        {
            List<UserModel> userModel = new List<UserModel>();

            try
            {

                var currentDate = AppDateTime.GetCurrentDateTimeString("yyyy-MM-dd HH:mm:ss");

                userModel = databaseManager.GetSQLiteConnection.Query<UserModel>(FingerPrintQueries.QGetUsersWithUpdatedFP, currentDate, currentDate);

                return userModel;

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return userModel;
        }

        /// <summary>
        /// Stores the flag under LocationOnlyFingerprints as "1" for true or "0" for false through
        /// DatabaseManager's config update, and returns that update's result, or false on an
        /// exception.
        /// </summary>
        public async Task<bool> UpdateDeviceToLocationOnlyAsync(bool locationOnly)
        {
            try
            {
                Dictionary<string, string> configSettings = new Dictionary<string, string>()
                {
                    {"LocationOnlyFingerprints", Convert.ToInt32(locationOnly).ToString() }
                };

               var result = await databaseManager.UpdateConfigSettingInDeviceTable(configSettings);

                return result;

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Parses the first device's config_settings string, in the form key=value;key=value, into
        /// a dictionary. For example, "A=1;;B=2" gives {A: 1, B: 2}. Empty segments are skipped,
        /// and so are segments without exactly one '=', such as "C" or "D=1=2".
        /// </summary>
        public Dictionary<string, string> GetDeviceConfigSettings()
        {
            Dictionary<string, string> config_settings = new Dictionary<string, string>();

            try
            {
                var device = databaseManager.GetSQLiteConnection.Table<DeviceModel>().First();
                if (device != null)
                {
                    string configString = device.config_settings;
                    if (!String.IsNullOrEmpty(configString))
                    {

                        var splitSettings = configString.Split(';');
                        foreach (var setting in splitSettings)
                        {
                            if (!String.IsNullOrEmpty(setting))
                            {
                                var settingKeyValue = setting.Split('=');
                                if (settingKeyValue.Length == 2)
                                {
                                    // A repeated key makes Add throw, and the general catch then
                                    // returns the entries parsed before it; an empty device table
                                    // also ends in that catch and returns an empty dictionary.
                                    config_settings.Add(settingKeyValue[0], settingKeyValue[1]);
                                }
                            }

                        }
                    }
                }
                return config_settings;

            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (IndexOutOfRangeException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return config_settings;
        }

        /// <summary>
        /// Returns the Count from the first row of the GetTotalUsersIdWithFPTemplatesCountQuery
        /// result; returns 0 when the query returns no rows and -1 on an exception.
        /// </summary>
        public int GetTotalFPTemplatesInDB()
        {
            try
            {
                string totalCountQuery = FingerPrintQueries.GetTotalUsersIdWithFPTemplatesCountQuery();
                List<TotalCountQueryResult> queryResultList = databaseManager.GetSQLiteConnection.Query<TotalCountQueryResult>(totalCountQuery);

                if (queryResultList != null && queryResultList.Count > 0)
                {
                    return queryResultList[0].Count;
                }

                return 0;
            }
            catch (SQLite.SQLiteException e)
            {
                Logging.LogException(e);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
            }

            return -1;
        }
    }
}
