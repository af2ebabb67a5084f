/*
 * Runs the data layer against a real SQLite file and the REST client against a small HTTP listener
 * on 127.0.0.1. The constructor gives each test a fresh folder in SYROVEX_DATA, resets the
 * singleton repositories, points App.DatabasePath into that folder, runs the Schema statements and
 * stores the device's unique id. Tests then call queries and utilities directly and check the rows
 * or responses. LocalServer publishes its address in SYROVEX_SERVER_URL, which Dispose clears.
 * Environment variables and singletons are shared by the whole process, so the tests in this
 * collection run one after another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LantaTra;
using Syrovex.Core;
using Syrovex.Database;
using Syrovex.Database.Interfaces;
using Syrovex.Database.Queries;
using Syrovex.Database.Tables;
using Syrovex.Events;
using Syrovex.Models;
using Syrovex.Network;
using Syrovex.Services;
using Syrovex.Services.BlobItem;
using Syrovex.Utils;
using Xunit;

namespace Syrovex.Tests
{
    /// <summary>
    /// The data layer on a real SQLite file (the tables as the sync brings them, with a small seed)
    /// and the REST service against an HTTP endpoint on 127.0.0.1.
    /// </summary>
    [Collection("Data layer")]
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// Matches the seeded tblUsers row (Sean O'Brien) and his token row, so lookups by this id
        /// find exactly one operative.
        /// </summary>
        private const int UserId = 7;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and database
        /// file.
        /// </summary>
        private readonly string _folder;

        public DataLayerTests()
        {
            // The Guid suffix keeps each instance's folder apart from other runs.
            _folder = Path.Combine(Path.GetTempPath(), "syrovex-data-tests-" + Guid.NewGuid());
            Directory.CreateDirectory(_folder);
            // Set process-wide, so any code in this process that reads SYROVEX_DATA sees this
            // test's folder.
            Environment.SetEnvironmentVariable("SYROVEX_DATA", _folder);

            // The singletons are reset and the path is set before the connection is read below, so
            // the schema lands in this test's file rather than in state left by an earlier test.
            DatabaseManager.GetInstance().ClearInstance();
            AppSettingsRepository.GetInstance().Clear();
            SignInSignOutRepository.GetInstance().Clear();
            ReportFailedSignInOutRepository.GetInstance().Clear();
            // The database file name inside the per-test folder.
            App.DatabasePath = Path.Combine(_folder, "Syrovex0.db3");

            var db = DatabaseManager.GetInstance().GetSQLiteConnection;
            // Each statement in Schema ends with a semicolon and a newline, except the last
            // INSERT, which is the final piece; pieces that are empty or only whitespace are
            // dropped before Execute.
            foreach (var statement in Schema.Split(";\n").Where(s => !string.IsNullOrWhiteSpace(s)))
            {
                db.Execute(statement);
            }
            // Matches device_unique_id in the seeded tblDevices row; the REST tests expect this
            // value in request bodies. Wait blocks because a constructor cannot await.
            LocalPropertiesStorage.SaveUniqueIdSecure("device-unique-1").Wait();
        }

        public void Dispose()
        {
            // Clearing SYROVEX_SERVER_URL keeps a later test from picking up the address of a
            // LocalServer that is already closed.
            DatabaseManager.GetInstance().ClearInstance();
            Environment.SetEnvironmentVariable("SYROVEX_SERVER_URL", null);
        }

        [Fact]
        public async Task DeviceRowAndConfigSettingsReachTheSettings()
        {
            // Loads settings from the seed. The device row says SyncFreq=20 and the client's
            // global config says SyncFreq=30 and IsFacialRecognition=1, so the asserts expect the
            // device row to win for SyncFreq (20) while IsFacialRecognition still comes from the
            // global config.
            await CommonUtil.UpdateRepository(null);

            var settings = AppSettingsRepository.GetInstance();
            Assert.Equal(1, LocalPropertiesStorage.GetDeviceId());
            Assert.Equal(3, LocalPropertiesStorage.GetClientId());
            Assert.Equal(20, settings.SyncFreq);
            Assert.True(settings.IsFacialRecognition);
            // Zone 11 is the device row's zone_id; tblLocationZones names it Gate.
            Assert.Equal("Gate", settings.LocationDetails.zone_name);
        }

        [Fact]
        public async Task ChangedConfigSettingIsStoredAndApplied()
        {
            IDeviceQueries deviceQueries = new DeviceQueries();
            // The asserts expect the pair to be stored in config_settings as "AdminPinLocked=1;"
            // and also applied to the settings repository, without a separate reload.
            bool updated = await deviceQueries.UpdateConfigSettingInDeviceTable(new Dictionary<string, string> { { "AdminPinLocked", "1" } });

            Assert.True(updated);
            Assert.Contains("AdminPinLocked=1;", (await DatabaseManager.GetInstance().GetDeviceModel()).config_settings);
            Assert.True(AppSettingsRepository.GetInstance().AdminPinLocked);
        }

        [Fact]
        public async Task SignInWritesTheTimeLogAndTheOperativesAnswers()
        {
            await CommonUtil.UpdateRepository(null);
            // The sign-in goes through the SignIn helper below with zone 11 and the
            // health-and-safety flag set.
            var callback = await SignIn();

            Assert.True(callback.Succeeded);
            var timeLog = DatabaseManager.GetInstance().GetSQLiteConnection.Table<TimeLogsModel>().Single();
            Assert.Equal(UserId, timeLog.user_id);
            // Location 5 and device 1 come from the seeded device row; the log stays open, so
            // logoff_date is null.
            Assert.Equal(5, timeLog.location_id);
            Assert.Equal(1, timeLog.login_device_id);
            Assert.Null(timeLog.logoff_date);
            // The geo row shares the time log's time_id; zone 11 is the LoginZoneId that SignIn
            // sets.
            Assert.Equal(11, DatabaseManager.GetInstance().GetSQLiteConnection.Find<TimeLogsGeoLocationModel>(timeLog.time_id).login_zone_id);
            // Expected because SignIn sets IsUpdateHealthAndSafety, which records the operative's
            // induction answer.
            Assert.True(DatabaseManager.GetInstance().GetSQLiteConnection.Table<UserLocationModel>().Single().is_inducted);
        }

        [Fact]
        public async Task SignOutCompletesTheOpenTimeLog()
        {
            await CommonUtil.UpdateRepository(null);
            await SignIn();
            // An empty filter lists everyone signed in; Single asserts that exactly one open
            // sign-in exists before the sign-out.
            var signedIn = (await new UserQueries().GetManualSignOutList("")).Single();
            SignInSignOutRepository.GetInstance().SetData(signedIn);

            var callback = new Callback();
            await NewSignInOutUtil().UpdateOnSignOutTime(callback);

            Assert.True(callback.Succeeded);
            Assert.NotNull(DatabaseManager.GetInstance().GetSQLiteConnection.Table<TimeLogsModel>().Single().logoff_date);
            // Once the time log has a logoff_date, the operative no longer appears among those to
            // sign out.
            Assert.Empty(await new UserQueries().GetManualSignOutList(""));
        }

        [Fact]
        public async Task SignOutWithoutAnOpenSignInIsNotFound()
        {
            // No UpdateRepository and no time log: the repository names a user and a login date
            // that match no open row, so the sign-out reports NOT_FOUND.
            SignInSignOutRepository.GetInstance().UserID = UserId;
            SignInSignOutRepository.GetInstance().LoginDate = "2020-01-01 08:00:00";

            var callback = new Callback();
            await NewSignInOutUtil().UpdateOnSignOutTime(callback);

            Assert.Equal(SignInOutError.NOT_FOUND, callback.Error);
        }

        [Fact]
        public async Task FailedIdentificationIsStored()
        {
            await CommonUtil.UpdateRepository(null);
            var failed = ReportFailedSignInOutRepository.GetInstance();
            // Reset comes before SetData so fields left on the shared singleton by earlier use
            // don't reach the stored event.
            failed.Reset();
            failed.SetData((await new UserQueries().GetManualSignInList("")).Single());
            failed.Note = "finger not read";

            // The asserts expect one tblTimeLogFailEvents row carrying the operative's id and the
            // note set above.
            bool saved = await NewSignInOutUtil().SaveDataForFailedSignInOut();

            Assert.True(saved);
            var failEvent = DatabaseManager.GetInstance().GetSQLiteConnection.Table<TimeLogFailEventsTable>().Single();
            Assert.Equal(UserId, failEvent.user_id);
            Assert.Equal("finger not read", failEvent.note);
        }

        [Fact]
        public async Task OperativeSearchTakesTheTextAsAValue()
        {
            // Both searches contain a quote. The first expects to match O'Brien by name prefix;
            // the second holds SQL keywords and must be matched as plain text, so it finds no one.
            var found = await new UserQueries().FindOperatives("O'Br");
            var none = await new UserQueries().FindOperatives("' OR 1=1 --");

            Assert.Equal("O'Brien", found.Single().last_name);
            Assert.Empty(none);
        }

        [Fact]
        public async Task PinSignInFindsTheOperativeByUserId()
        {
            // With manual sign-in and sign-out both allowed, the PIN looked up below is the user
            // id as text ("7").
            AppSettingsRepository.GetInstance().ManualSignin = ManualSignInType.ManualSignInAndSignOut;

            var operatives = await DatabaseManager.GetInstance().GetManualUserByPin(UserId.ToString());

            Assert.Equal("Sean", operatives.Single().first_name);
            // Sean has no open time log in the seed, so he is listed as someone to sign in.
            Assert.True(operatives.Single().IsSignInItem);
        }

        [Fact]
        public async Task AdminPinIsCheckedAgainstTheDevice()
        {
            // The seeded device row's admin_password is '4321'; any other text is refused.
            Assert.True(await DatabaseManager.GetInstance().IsAdminPasswordCorrect("4321"));
            Assert.False(await DatabaseManager.GetInstance().IsAdminPasswordCorrect("1234"));
        }

        [Fact]
        public async Task PPEPageShowsWithDailyConfirmationBeforeTheFirstSignInOfTheDay()
        {
            // With daily confirmation on and no time log for user 7 at location 5, the PPE page is
            // expected to show.
            Assert.True(await new DeviceQueries().IsPPEPageVisible(true, UserId, 5, null));
        }

        [Fact]
        public async Task SupplierListEndsWithTheDevicesClientAsItsDirectEntry()
        {
            var suppliers = await new SupplierQueries().GetSupplierList();

            // The active supplier comes first, then the device's client (client 3, Builder Ltd)
            // with " (DIR)" added.
            Assert.Equal(new[] { "Scaffold Co", "Builder Ltd (DIR)" }, suppliers.Select(s => s.supplier_name));
        }

        [Fact]
        public async Task SyncHistoryKeepsTheNewestRows()
        {
            var syncQueries = new SyncQueries();
            // Inserts SYNC_MAX_AMOUNT + 3 rows. If the constant were 10, runs 0 to 12 would go in,
            // runs 3 to 12 would stay, and the first row read back would be run 12.
            for (int i = 0; i < QueryConstants.SYNC_MAX_AMOUNT + 3; i++)
            {
                await syncQueries.InsertRow(new DeviceSyncLogTable { sync_status = "Success", sync_log = "run " + i });
            }

            await syncQueries.DeleteOldRows();

            var rows = await syncQueries.GetAllRows();
            Assert.Equal(QueryConstants.SYNC_MAX_AMOUNT, rows.Count);
            // GetAllRows is expected to return the newest row first, so the first entry is the
            // last one inserted.
            Assert.Equal("run " + (QueryConstants.SYNC_MAX_AMOUNT + 2), rows.First().sync_log);
        }

        [Fact]
        public async Task SyncCredentialsComeFromTheServer()
        {
            // The canned JSON is what the client should parse; the server also keeps the request's
            // path and body for the asserts.
            using (var server = new LocalServer(200, "{\"sync_ws\":\"http://127.0.0.1/sync\",\"sync_dbfile\":\"site.db\",\"sync_un\":\"device-unique-1\",\"sync_pw\":\"pw\"}"))
            {
                // The "0" argument is expected to reach the body as force_sync, next to the stored
                // unique id.
                var response = await new RestService().GetSyncAuthApi("0");

                Assert.Equal("/api/device/sync-credentials", server.Path);
                Assert.Contains("\"Unique_device_id\":\"device-unique-1\"", server.Body);
                Assert.Contains("\"force_sync\":\"0\"", server.Body);
                Assert.Equal("site.db", response.sync_dbfile);
                Assert.Equal("device-unique-1", response.sync_un);
            }
        }

        [Fact]
        public async Task UnregisteredDeviceGetsNoSyncCredentials()
        {
            // A 404 with an empty body stands for a device the server does not know; the client is
            // expected to return null.
            using (new LocalServer(404, ""))
            {
                Assert.Null(await new RestService().GetSyncAuthApi());
            }
        }

        [Fact]
        public async Task ProjectsOfTheDeviceComeFromTheServer()
        {
            using (var server = new LocalServer(200, "[{\"location_id\":5,\"location_name\":\"North Site\",\"Zones\":[{\"zone_id\":11,\"zone_name\":\"Gate\"}]}]"))
            {
                var locations = await new RestService().GetLocationsListApiAsync();

                Assert.Equal("/api/device/locations", server.Path);
                Assert.Contains("\"device_unique_id\":\"device-unique-1\"", server.Body);
                Assert.Equal("North Site", locations.Single().location_name);
                Assert.Equal("Gate", locations.Single().Zones.Single().zone_name);
            }
        }

        [Fact]
        public async Task AFailedImageDownloadLeavesTheOthersToDownload()
        {
            var db = DatabaseManager.GetInstance().GetSQLiteConnection;
            // Two time logs, each with an image blob id and login_blob_is_processed set to 1.
            db.Execute("INSERT INTO tblTimeLogs (time_id, user_id, location_id, login_device_id) VALUES (1, 7, 5, 1), (2, 7, 5, 1)");
            db.Execute("INSERT INTO tblTimeLogsImages (time_id, login_blob_id, login_blob_is_processed) VALUES (1, 'blob-a', 1), (2, 'blob-b', 1)");
            var files = new Downloads();
            // The first request gets a 500 and the second a 200 with a blob. Saved ending as only
            // blob-b shows blob-a was asked for first, failed, and did not stop the second
            // download.
            using (new LocalServer((500, ""), (200, "{\"Value\":{\"SuccessfulRetrieval\":true,\"BlobItem\":\"/9j/4A==\"}}")))
            {
                // Read inside the using block, because LocalServer's constructor is what sets
                // SYROVEX_SERVER_URL.
                var options = new BlobItemServiceOptions { BaseURL = Environment.GetEnvironmentVariable("SYROVEX_SERVER_URL"), SubscriptionKey = "key" };
                var helper = new BlobItemHelper(new BlobItemService(new HttpClientWrapper(), options),
                    new BlobItemQueries(new AppSettingsService(AppSettingsRepository.GetInstance())), files);

                // The overall result is still true even though one of the two downloads failed.
                Assert.True(await helper.RequestImagesToDownload());
            }
            Assert.Equal(new[] { "blob-b" }, files.Saved);
        }

        private static async Task<Callback> SignIn()
        {
            // Resets the shared sign-in repository, loads the single operative who can sign in,
            // sets the login zone and asks for the health-and-safety answers to be saved, then
            // runs the sign-in and hands back the callback.
            var repository = SignInSignOutRepository.GetInstance();
            repository.Reset();
            repository.SetData((await new UserQueries().GetManualSignInList("")).Single());
            repository.LoginZoneId = 11;
            repository.IsUpdateHealthAndSafety = true;

            var callback = new Callback();
            await NewSignInOutUtil().UpdateOnSignInTime(callback);
            return callback;
        }

        private static SignInOutUtil NewSignInOutUtil()
        {
            // Unlike the download test, this helper uses the real FileManager and a
            // BlobItemService built without options.
            var blobItemHelper = new BlobItemHelper(new BlobItemService(new HttpClientWrapper()),
                new BlobItemQueries(new AppSettingsService(AppSettingsRepository.GetInstance())), new FileManager(new FileHelper()));
            return new SignInOutUtil(new TimeLogQueries(), new UserQueries(), new BreeamTemplateQueries(), blobItemHelper);
        }

        /// <summary>
        /// Records the outcome of a sign-in or sign-out; the message is ignored, and Error stays
        /// null unless OnFailure runs.
        /// </summary>
        private class Callback : ISignInOutCallback
        {
            public bool Succeeded { get; private set; }
            public SignInOutError? Error { get; private set; }

            public void OnSuccess() => Succeeded = true;

            public void OnFailure(SignInOutError errorEnum, string message) => Error = errorEnum;
        }

        /// <summary>
        /// Keeps the names of the images saved; the device holds none yet.
        /// </summary>
        private class Downloads : IFileManager
        {
            /// <summary>
            /// Holds the image names in the order SaveBytesAsImage receives them.
            /// </summary>
            public List<string> Saved { get; } = new List<string>();

            /// <summary>
            /// Only saving is recorded; the other members do nothing or return null or empty, as
            /// for a device with no images yet.
            /// </summary>
            public void SaveBytesAsImage(string folderPath, string imageName, byte[] image) => Saved.Add(imageName);
            public void MoveItemIntoDownloads(string imageLocation, string targetLocation, string imageName) { }
            public void DeleteItem(string imageLocation) { }
            public byte[] GetImageAsBytes(string blobId) => null;
            public System.Collections.ObjectModel.ObservableCollection<OperativeDetailModel> GetImagesForOperativeList(System.Collections.ObjectModel.ObservableCollection<OperativeDetailModel> operatives) => operatives;
            public string GetImageAsBase64String(string imageLocation) => null;
            public List<string> GetFilesOnLocalDevice() => new List<string>();
            public List<string> GetLocalDownloadedFiles() => new List<string>();
        }

        /// <summary>
        /// Answers requests on 127.0.0.1, one for each status and body given in turn, and keeps what the last one got.
        /// </summary>
        private class LocalServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Task _serving;

            /// <summary>
            /// Both are set before the response is written, so once the client's call has its
            /// answer they hold that request's values.
            /// </summary>
            public string Path { get; private set; }
            public string Body { get; private set; }

            /// <summary>
            /// A server with a single answer.
            /// </summary>
            public LocalServer(int status, string answer) : this((status, answer))
            {
            }

            public LocalServer(params (int status, string answer)[] answers)
            {
                // Binding to port 0 lets the system pick a free port, which is freed again and
                // then claimed by the HttpListener prefix.
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
                port.Stop();
                _listener.Prefixes.Add(url);
                _listener.Start();
                // Publishes the address where the tests read it; DataLayerTests.Dispose clears it
                // again.
                Environment.SetEnvironmentVariable("SYROVEX_SERVER_URL", url);
                _serving = Task.Run(async () =>
                {
                    // Answers one request per entry, in order; once the entries run out the loop
                    // ends and later requests get no answer from it.
                    foreach (var (status, answer) in answers)
                    {
                        var context = await _listener.GetContextAsync();
                        Path = context.Request.Url.AbsolutePath;
                        using (var reader = new StreamReader(context.Request.InputStream))
                        {
                            Body = await reader.ReadToEndAsync();
                        }
                        // The status must be set before the first write, because HttpListener
                        // sends the headers when the body starts.
                        context.Response.StatusCode = status;
                        var bytes = Encoding.UTF8.GetBytes(answer);
                        await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                });
            }

            public void Dispose()
            {
                // Stops listening and gives the port back.
                _listener.Close();
            }
        }

        /// <summary>
        /// The tables these tests touch, as the sync brings them, and a device at location 5 (zone
        /// 11) of client 3 with one operative.
        /// </summary>
        private const string Schema = @"
CREATE TABLE tblDevices (device_id INTEGER PRIMARY KEY, device_unique_id TEXT, client_id INTEGER, device_model_id INTEGER, location_id INTEGER, zone_id INTEGER, is_active INTEGER, config_settings TEXT, os TEXT, software_version TEXT, software_version_url TEXT, software_version_url_encrypt TEXT, software_user_api_token TEXT, software_app_secret TEXT, software_update_group TEXT, software_check_date TEXT, software_installed_date TEXT, ws_api TEXT, ws_subscription_key TEXT, admin_password TEXT);
CREATE TABLE tblDeviceConfig (client_id INTEGER, device_model_id INTEGER, global_config_settings TEXT);
CREATE TABLE tblClients (client_id INTEGER PRIMARY KEY, client_name TEXT, is_active INTEGER, ds_text TEXT, total_credit INTEGER, credit_usage INTEGER, aws_access_key TEXT, aws_secret_key TEXT);
CREATE TABLE tblLocations (location_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, is_24hour INTEGER, job_ref TEXT, location_name TEXT, auto_signout_hours INTEGER, hs_text TEXT, use_BREEAM INTEGER, facial_recognition_threshold_percentage INTEGER, is_bypass_gps_facial_recognition INTEGER, is_bypass_facial_recognition_threshold INTEGER);
CREATE TABLE tblLocationZones (zone_id INTEGER PRIMARY KEY, location_id INTEGER, zone_name TEXT);
CREATE TABLE tblUsers (user_id INTEGER PRIMARY KEY, user_guid BLOB, client_id INTEGER, supplier_id INTEGER, is_active INTEGER, first_name TEXT, last_name TEXT, user_type_id INTEGER, visit_type_id INTEGER, trade_id INTEGER, mobile TEXT, photo BLOB);
CREATE TABLE tblSuppliers (supplier_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, supplier_name TEXT);
CREATE TABLE tblUserTypes (user_type_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, user_type_name TEXT);
CREATE TABLE tblTrades (trade_id INTEGER PRIMARY KEY, client_id INTEGER, is_active INTEGER, trade_name TEXT);
CREATE TABLE tblUserTokens (user_token_id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, is_active INTEGER, revision_no INTEGER, token_type_id INTEGER, token_data BLOB, token_number TEXT, valid_from TEXT, valid_to TEXT, enrolled_device_id INTEGER);
CREATE TABLE tblUserLocations (user_location_id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, location_id INTEGER, is_jobsafety INTEGER, is_inducted INTEGER, inducted_date TEXT, is_ds_accepted INTEGER, ds_ack_date TEXT, jobsafety_ack_date TEXT, oli_inducted INTEGER);
CREATE TABLE tblTimeLogs (time_id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, supplier_id INTEGER, user_type_id INTEGER, trade_id INTEGER, visit_type_id INTEGER, location_id INTEGER, location_wbs_id INTEGER, login_date TEXT, logoff_date TEXT, login_device_id INTEGER, logoff_device_id INTEGER, is_login_manual_entry INTEGER, is_logoff_manual_entry INTEGER, is_failed_identification INTEGER);
CREATE TABLE tblTimeLogsGeoLocation (time_id INTEGER PRIMARY KEY, login_gps_longitude INTEGER, logoff_gps_longitude INTEGER, login_gps_latitude INTEGER, logoff_gps_latitude INTEGER, login_zone_id INTEGER, logoff_zone_id INTEGER, wbs_type_id INTEGER);
CREATE TABLE tblTimeLogsImages (time_id INTEGER PRIMARY KEY, login_image BLOB, logoff_image BLOB, login_blob_id TEXT, logoff_blob_id TEXT, login_blob_is_processed INTEGER, logoff_blob_is_processed INTEGER);
CREATE TABLE tblTimeLogFailEvents (failed_ident_id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, supplier_id INTEGER, user_type_id INTEGER, trade_id INTEGER, visit_type_id INTEGER, location_id INTEGER, log_date TEXT, device_id INTEGER, is_manual_entry INTEGER, gps_longitude INTEGER, gps_latitude INTEGER, zone_id INTEGER, location_wbs_id INTEGER, is_login INTEGER, failed_ident_retry_count INTEGER, logged_by_user_id INTEGER, failed_token_type_id INTEGER, image BLOB, image_data TEXT, note TEXT, face_recognition_match_percent INTEGER, face_recognition_fail_reason TEXT, blob_id TEXT);
CREATE TABLE tblDeviceSyncLogs (log_id INTEGER PRIMARY KEY AUTOINCREMENT, sync_start_time TEXT, sync_stop_time TEXT, sync_start_by TEXT, sync_status TEXT, sync_log TEXT, sync_running_time TEXT);
INSERT INTO tblDevices (device_id, device_unique_id, client_id, device_model_id, location_id, zone_id, is_active, config_settings, software_version, admin_password) VALUES (1, 'device-unique-1', 3, 2, 5, 11, 1, 'SyncFreq=20;', '2.0(1)', '4321');
INSERT INTO tblDeviceConfig VALUES (3, 2, 'SyncFreq=30;IsFacialRecognition=1;');
INSERT INTO tblClients (client_id, client_name, is_active) VALUES (3, 'Builder Ltd', 1);
INSERT INTO tblLocations (location_id, client_id, is_active, location_name, auto_signout_hours, use_BREEAM) VALUES (5, 3, 1, 'North Site', 12, 0);
INSERT INTO tblLocationZones VALUES (11, 5, 'Gate');
INSERT INTO tblSuppliers VALUES (4, 3, 1, 'Scaffold Co');
INSERT INTO tblUsers (user_id, user_guid, client_id, supplier_id, is_active, first_name, last_name, user_type_id, visit_type_id, trade_id) VALUES (7, x'0102030405060708090A0B0C0D0E0F10', 3, 4, 1, 'Sean', 'O''Brien', 1, 1, 1);
INSERT INTO tblUserTokens (user_id, is_active, revision_no, token_type_id) VALUES (7, 1, 1, 41)";
    }
}
