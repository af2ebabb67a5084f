using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Data.Sqlite;
using Syrovex.Server;
using Xunit;

namespace Syrovex.Tests
{
    // Jobs 15-21: sync history, device info and logs, the admin options, app update, start-up error pages and the
    // background sync, run as a user runs them at the host.
    [Collection("App")]
    public class AdminJobTests
    {
        // The host shows a page again when it changes; a change of its content alone shows after an empty line.
        internal static void WaitForShown(AppSession app, string text, int seconds = 60)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                app.Do("");
                Thread.Sleep(1000);
                if (app.Screen.Contains(text))
                    return;
                if (DateTime.UtcNow > deadline)
                    throw new Xunit.Sdk.XunitException($"\"{text}\" not shown; the host showed:\n{app.Screen}");
            }
        }

        // Waits until the query on the app's local database gives a value, and gives it.
        static object WaitForLocal(AppSession app, string sql, int seconds)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                using (var db = new SqliteConnection("Data Source=" + Directory.GetFiles(Path.Combine(app.Home, "Documents"), "*.db3").Single() + ";Pooling=False"))
                {
                    db.Open();
                    var command = db.CreateCommand();
                    command.CommandText = sql;
                    var value = command.ExecuteScalar();
                    if (value != null && value != DBNull.Value)
                        return value;
                }
                if (DateTime.UtcNow > deadline)
                    throw new Xunit.Sdk.XunitException($"no answer to {sql}; the host showed:\n{app.Screen}");
                Thread.Sleep(1000);
            }
        }

        // The admin options' hidden rows show after five taps on their heading: taps one of them.
        internal static void TapHiddenAdminRow(AppSession app, string row)
        {
            OpenAdminOptions(app);
            var header = app.Item("Admin Options");
            for (int i = 0; i < 5; i++)
                app.Do("tap " + header);
            WaitForShown(app, "row: " + row);
            app.Do("tap " + app.Item("row: " + row));
        }

        // Settings: the admin PIN opens the admin options.
        internal static void OpenAdminOptions(AppSession app)
        {
            app.Tap("tab Settings");
            app.WaitFor("(Next)");
            var keys = new[] { "(2)", "(4)", "(6)", "(8)", "(Next)" }.Select(app.Item).ToList();
            foreach (var key in keys)
                app.Do("tap " + key);
            app.WaitFor("==== AdminOptionsPage");
            app.WaitFor("Upload device database");
        }

        // Sync Now runs a sync that adds a row to the history under the first sync's; a row opens its log.
        [Fact]
        public void SyncNowAddsAHistoryRowThatOpensItsLog()
        {
            using var app = new AppSession();
            app.Register();
            app.Tap("tab Sync");
            app.WaitFor("row: ");
            app.Tap("(Sync Now)");
            WaitForShown(app, "Sync completed at");
            app.Tap("tab Home");
            app.Tap("tab Sync");
            app.WaitFor("(Sync Now)");
            Assert.Equal(2, app.Screen.Split("row: ").Length - 1);
            app.Tap("row: ");
            app.WaitFor("==== SyncDescriptionPage: Sync Log ");
            app.WaitFor("Sync completed successfully");
        }

        // Device Info opens the log files the app writes: today's log first, and the one kept before the
        // device had an id.
        [Fact]
        public void DeviceInfoShowsTheAppsLogFiles()
        {
            using var app = new AppSession();
            app.Register();
            app.Tap("tab Device Info");
            // The rows fill in after the page opens, and move the button down.
            app.WaitFor("Sensor Current Users");
            WaitForShown(app, "(Logs)");
            app.Do("tap " + app.Item("(Logs)"));
            app.WaitFor("pick : Log_1_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            app.WaitFor("OnNavigatedTo: HomePage");
            app.Do("type " + app.Item("pick :") + " Logs.txt");
            app.WaitFor("App started v");
        }

        // The admin finds another of the client's projects by its name and moves the device to it; after the
        // sync the home shows it.
        [Fact]
        public void TheAdminChangesTheProjectAndTheHomeShowsIt()
        {
            using var app = new AppSession();
            app.Register();
            OpenAdminOptions(app);
            app.Tap("row: Change to different project");
            WaitForShown(app, "-- Riverside Tower");
            app.Do("type " + app.Item("search :") + " canal");
            // Only the project found is listed: the Back button after it is item 3.
            app.WaitFor("[3] (Back)");
            app.Tap("Canal Street Depot");
            app.Tap("row: Yard");
            WaitForShown(app, "(Update)");
            app.Do("tap " + app.Item("(Update)"));
            app.Tap("Yes");
            app.WaitFor("==== SettingsPage", 120);
            app.Tap("tab Home");
            app.WaitFor("Canal Street Depot - Yard");
            // Beth, signed in at Riverside Tower, is not counted at the new project.
            app.WaitFor("0 operatives on site");
            using var db = app.Data.Open();
            Assert.Equal(2L, ServerData.Scalar(db, "SELECT location_id FROM tblDevices WHERE device_id = 1"));
        }

        // The admin switches the device to another server: the database is reset, the app starts again on
        // its first sync and comes home with the new server.
        [Fact]
        public void TheAdminChangesTheServerAndTheAppStartsAgainOnIt()
        {
            using var app = new AppSession();
            app.Register();
            TapHiddenAdminRow(app, "Change database");
            app.Tap("Staging");
            WaitForShown(app, "(circle_green_filled.png) Staging");
            app.Do("tap " + app.Item("(Done)"));
            app.Tap("Yes");
            app.Tap("Yes");
            app.WaitFor("Do you want to continue for server change", 120);
            app.Tap("Yes");
            app.WaitFor("==== FirstSyncPage");
            app.Tap("Close", 120);
            app.WaitFor("on site");
            app.Tap("tab Device Info");
            app.WaitFor("row: Server Staging");
        }

        // The admin uploads the device's log files to the file share the settings name.
        [Fact]
        public void TheAdminUploadsTheLogFiles()
        {
            using var app = new AppSession();
            app.Register();
            OpenAdminOptions(app);
            app.Do("tap " + app.Item("row: Upload device log files"));
            WaitForShown(app, "Logs uploaded");
            var zip = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "syrovex-files", "logs", "Device_Data", "Live", "1",
                "Logs_1_" + DateTime.Now.ToString("yyyyMMdd") + ".zip");
            Assert.True(System.IO.File.Exists(zip));
        }

        // A device the server has made inactive is sent to the error page by its next sync.
        [Fact]
        public void ASyncThatBringsAnInactiveDeviceRowShowsTheInactiveDevicePage()
        {
            using var app = new AppSession();
            app.Register();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDevices SET is_active = 0 WHERE device_id = 1");
            }
            app.Tap("tab Sync");
            app.WaitFor("row: ");
            app.Tap("(Sync Now)");
            app.WaitFor("==== ErrorMessagePage");
            app.WaitFor("Device is inactive.");
        }

        // A sync asks the release service for the device's update group; a release above the app's version is
        // downloaded, Home shows the banner and tapping it hands the package to Android's installer. A release that is
        // not above the app's version shows no banner.
        [Fact]
        public void ASyncFindsANewerReleaseAndTheBannerHandsItToTheInstaller()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE srv_app_releases SET short_version = '0.0'");
            }
            app.Register();
            WaitForLocal(app, "SELECT software_check_date FROM tblDevices", 60);
            app.Tap("tab Sync");
            app.Tap("tab Home");
            app.WaitFor("Last sync");
            Assert.DoesNotContain("A new version of the App", app.Screen);
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE srv_app_releases SET short_version = '1.1'");
            }
            app.Tap("tab Sync");
            app.Tap("(Sync Now)");
            WaitForShown(app, "Sync completed at");
            // Home looks for the downloaded package each time it is shown.
            var deadline = DateTime.UtcNow.AddSeconds(60);
            do
            {
                app.Tap("tab Home");
                app.WaitFor("Last sync");
                if (!app.Screen.Contains("A new version of the App"))
                    app.Tap("tab Sync");
            } while (!app.Screen.Contains("A new version of the App") && DateTime.UtcNow < deadline);
            app.Tap("A new version of the App");
            app.WaitFor("(installer) Install com.syrovex.syrovexv2 version 1.1 (2) from content://com.syrovex.syrovexv2.fileProvider/SyrovexV1.1.apk");
        }

        // Background sync: the tablet's boot schedules the sync job, which then syncs by itself once the time between
        // syncs has passed (here the job's floor is lowered to 90 seconds and the device's config sets no wait).
        [Fact]
        public void TheSyncJobThatTheBootSchedulesSyncsByItself()
        {
            using var app = new AppSession("SYROVEX_JOB_MIN_PERIOD_SECONDS=90");
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDeviceConfig SET global_config_settings = replace(global_config_settings, 'SyncFreq=15', 'SyncFreq=0')");
            }
            app.Register();
            WaitForLocal(app, "SELECT log_id FROM tblDeviceSyncLogs WHERE sync_start_by = 'Scheduler sync request' AND sync_status = 'Success'", 240);
        }
    }
}
