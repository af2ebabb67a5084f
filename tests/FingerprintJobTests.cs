using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Syrovex.Server;
using Xunit;

namespace Syrovex.Tests
{
    // The seed's fingerprints (tblUserTokens, token type 20) are synced to the app and loaded into the sensor; a
    // finger the host puts on the sensor is the template word of the seed: Alan, Beth and Dana's right and left index.
    [Collection("App")]
    public class FingerprintJobTests
    {
        // The site without the carbon capture page, so that the sign-in chain goes from identification straight
        // to the photo.
        internal static void WithoutCarbonCapture(AppSession app)
        {
            using var db = app.Data.Open();
            ServerData.Execute(db, "UPDATE tblLocations SET use_BREEAM = 0 WHERE location_id = 1");
        }

        // A count from the app's own database.
        static long Local(AppSession app, string sql, params (string name, object value)[] args)
        {
            using var db = new SqliteConnection("Data Source=" + Directory.GetFiles(Path.Combine(app.Home, "Documents"), "*.db3").Single());
            db.Open();
            return Convert.ToInt64(ServerData.Scalar(db, sql, args));
        }

        // Alan puts his finger on the sensor on the Fingerprint page; the sensor identifies him, he goes
        // through identification to the photo, and the time log signs him in.
        [Fact]
        public void OperativeSignsInByFingerprint()
        {
            using var app = new AppSession();
            WithoutCarbonCapture(app);
            app.Register();
            SignInAlanByFingerprint(app);
            Assert.Equal(1, Local(app, "SELECT COUNT(*) FROM tblTimeLogs WHERE user_id = 1001 AND logoff_date IS NULL"));
        }

        static void SignInAlanByFingerprint(AppSession app)
        {
            app.TapWhenShown("Sign in or out using your fingerprint");
            app.WaitFor("Place your finger on the sensor");
            app.Do("finger alan-right-index");
            app.WaitFor("Sign In - Identification");
            app.WaitFor("Alan Carter");
            app.TapWhenShown("(Next)");
            app.WaitFor("Sign In - Summary and Photo");
            app.WaitFor("Detecting Image... Please Wait");
            app.Do("photo");
            app.WaitFor("Photo has been successfully taken");
            app.TapWhenShown("(Sign In)");
            app.WaitFor("on site");
        }

        // With the card check: where the settings ask for it (BRARIVEL setting 5) and the operative holds a
        // dual-authentication card, the fingerprint leads to the card check, and his own card to identification.
        [Fact]
        public void FingerprintAsksForTheCardWhenTheSettingsRequireIt()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = replace(config_settings, 'BRARIVELSettings=3', 'BRARIVELSettings=5')");
                ServerData.Execute(db, "UPDATE tblUserTokens SET token_type_id = 52 WHERE user_id = 1001 AND token_type_id = 50");
            }
            var card = Path.Combine(app.Home, "00412345.txt");
            File.WriteAllText(card, "regno=00412345\nfullname=Alan Carter\nexpired=0\n");
            app.Register();
            app.TapWhenShown("Sign in or out using your fingerprint");
            app.WaitFor("Place your finger on the sensor");
            app.Do("finger alan-left-index");
            app.WaitFor("Verify the details of your BRARIVEL card");
            app.Do("card " + card);
            app.WaitFor("Sign In - Identification");
            app.WaitFor("Alan Carter");
        }

        // An unknown finger leads to the unidentified page; Report, the operative picked by name, a photo
        // and a note, then the reporter's fingerprint save the failed event for the operative, logged by Dana.
        [Fact]
        public void UnidentifiedFingerprintIsReportedAsAFailedEvent()
        {
            using var app = new AppSession();
            WithoutCarbonCapture(app);
            app.Register();
            app.TapWhenShown("Sign in or out using your fingerprint");
            app.WaitFor("Place your finger on the sensor");
            app.Do("finger unknown-finger");
            app.WaitFor("Unable to identify");
            app.TapWhenShown("(Report)");
            app.WaitFor("Report a Problem - Identification");
            app.Do("type " + app.Item("search") + " Alan");
            app.TapWhenShown("Alan Carter");
            app.WaitFor("Detecting Image... Please Wait");
            // A face shown at once is never taken on the report's camera page; one shown a few seconds later is.
            System.Threading.Thread.Sleep(5000);
            app.Do("photo");
            app.WaitFor("Photo has been successfully taken");
            app.TapWhenShown("(Next)");
            app.WaitFor("Please describe what happened");
            app.Do("type " + app.Item("text box") + " Cut finger, the sensor cannot read it");
            app.WaitFor("Cut finger");
            app.TapWhenShown("(Next)");
            app.WaitFor("Authoriser: place your finger on the sensor");
            app.Do("finger dana-right-index");
            app.WaitFor("Is Dana Okafor confirming the fingerprint report?");
            app.TapWhenShown("Yes");
            app.WaitFor("Report saved successfully!");
            Assert.Equal(1, Local(app, "SELECT COUNT(*) FROM tblTimeLogFailEvents WHERE user_id = 1001 AND logged_by_user_id = 1004 " +
                                       "AND failed_token_type_id = 20 AND note = 'Cut finger, the sensor cannot read it'"));
            // The saved report is done with: the next fingerprint sign-in's photo is its own, and its time log is written.
            app.TapWhenShown("OK");
            app.TapWhenShown("Sign in or out using your fingerprint");
            app.WaitFor("Place your finger on the sensor");
            app.Do("finger alan-right-index");
            app.TapWhenShown("(Next)");
            // The face is still in front of the camera: the photo is taken, and with it Alan is signed in.
            app.WaitFor("Photo has been successfully taken");
            app.WaitFor("on site");
            Assert.Equal(1, Local(app, "SELECT COUNT(*) FROM tblTimeLogs WHERE user_id = 1001 AND logoff_date IS NULL"));
        }

        // A first sync that meets an operative with a single fingerprint: he is left off the sensor, and
        // the operatives after him are still put on it, so Dana's finger identifies her.
        [Fact]
        public void AnOperativeWithOneFingerprintKeepsNoOneElseOffTheSensor()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
                ServerData.Execute(db, "INSERT INTO tblUserTokens (user_id, is_active, revision_no, token_type_id, token_number, token_data, valid_from, valid_to, enrolled_device_id) " +
                                       "VALUES (1003, 1, 1, 20, '22', CAST('chris-right-index' AS BLOB), datetime('now', '-1 days'), NULL, 0)");
            app.Register();
            app.TapWhenShown("Sign in or out using your fingerprint");
            app.WaitFor("Place your finger on the sensor");
            app.Do("finger dana-right-index");
            app.WaitFor("Sign In - Identification");
            app.WaitFor("Dana Okafor");
        }

        // Waits until the newest screen shows all the texts and not the hidden one.
        static void WaitForNewest(AppSession app, string hidden, params string[] shown)
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                var screen = app.Screen;
                var newest = screen.Substring(Math.Max(screen.LastIndexOf("==== "), 0));
                if (shown.All(newest.Contains) && !newest.Contains(hidden))
                    return;
                if (DateTime.UtcNow > deadline)
                    throw new Xunit.Sdk.XunitException($"{string.Join(", ", shown)} without \"{hidden}\" not shown; the host showed:\n{screen}");
                System.Threading.Thread.Sleep(100);
            }
        }

        // Alan is signed in beside Beth, and a fire drill is opened from On Site with neither accounted for.
        static void OpenFireDrillWithBethAndAlanOnSite(AppSession app)
        {
            using (var db = app.Data.Open())
                ServerData.Execute(db, "INSERT INTO tblTimeLogs (time_id, user_id, supplier_id, user_type_id, trade_id, visit_type_id, location_id, location_wbs_id, login_date, " +
                                       "login_device_id, is_login_manual_entry, is_logoff_manual_entry, is_failed_identification) " +
                                       "SELECT 2, 1001, 1, 1, 1, 1, 1, 0, login_date, 1, 1, 0, 0 FROM tblTimeLogs WHERE time_id = 1");
            app.Register();
            app.TapWhenShown("tab On Site");
            app.WaitFor("Currently 2 operatives on site");
            app.TapWhenShown("(Log Evac/Toolbox)");
            app.TapWhenShown("row: Fire drill");
            app.WaitFor("(0 of 2)");
        }

        // A fire drill from On Site with Beth and Alan signed in; a name typed in the search filters the
        // list, Beth is accounted for by her fingerprint and the switch then shows only Alan, Dana confirms by
        // hers, the signature page names her, she signs, and the evacuation is saved with Beth on it.
        [Fact]
        public void EvacuationRollCallBySensorIsSavedWithTheSignature()
        {
            using var app = new AppSession();
            OpenFireDrillWithBethAndAlanOnSite(app);
            app.Do("type " + app.Item("search :") + " Alan");
            WaitForNewest(app, "Beth Morgan", "Alan Carter", "(Next)");
            app.Do("finger beth-right-index");
            WaitForNewest(app, "(0 of 2)", "(1 of 2)", "(Next)");
            app.Do("tap " + app.Item("switch off"));
            WaitForNewest(app, "Beth Morgan", "Alan Carter", "(Next)");
            app.TapWhenShown("(Next)");
            app.WaitFor("You have only accounted for 1 out of 2");
            app.TapWhenShown("OK");
            app.WaitFor("Authoriser: place your finger on the sensor");
            app.Do("finger dana-left-index");
            app.WaitFor("Capture Signature");
            app.WaitFor("Dana Okafor");
            app.TapWhenShown("signature pad");
            app.WaitFor("(signed)");
            app.TapWhenShown("(Finish)");
            app.WaitFor("Currently 2 operatives on site");
            Assert.Equal(1, Local(app, "SELECT COUNT(*) FROM tblEvacuation AS e JOIN tblEvacuationUsers AS eu ON eu.evac_id = e.evac_id " +
                                       "WHERE e.evac_type_id = 1 AND e.user_id = 1004 AND eu.user_id = 1002 AND e.evac_signature IS NOT NULL"));
        }

        // Beth is accounted for by her fingerprint, the contact details switch asks for the admin PIN, and back on
        // the list, with the details shown, she is still accounted for: the Unaccounted Only switch shows only Alan.
        [Fact]
        public void EvacuationKeepsThoseAccountedForAfterTheAdminPin()
        {
            using var app = new AppSession();
            OpenFireDrillWithBethAndAlanOnSite(app);
            app.Do("finger beth-right-index");
            WaitForNewest(app, "(0 of 2)", "(1 of 2)", "(Next)");
            // The contact details switch is the one after the fingerprint switch.
            app.Do("tap " + (int.Parse(app.Item("switch on")) + 1));
            SignInJobTests.EnterPin(app, "2468");
            WaitForNewest(app, "(0 of 2)", "(1 of 2)", "07700900102", "(Next)");
            app.Do("tap " + app.Item("switch off"));
            WaitForNewest(app, "Beth Morgan", "Alan Carter", "(Next)");
        }

        // A toolbox talk: Alan, found by name, is added, and the Selected Operatives tab lists him.
        [Fact]
        public void ToolboxTalkListsTheOperativeAddedByName()
        {
            using var app = new AppSession();
            app.Register();
            app.TapWhenShown("tab On Site");
            app.WaitFor("Currently 1 operative on site");
            app.TapWhenShown("(Log Evac/Toolbox)");
            app.TapWhenShown("row: Toolbox talk");
            app.WaitFor("search Search:");
            app.Do("type " + app.Item("search Search:") + " Alan");
            app.TapWhenShown("Alan Carter");
            app.TapWhenShown("(Selected Operatives(1))");
            WaitForNewest(app, "Fingerprint Confirmation", "Alan Carter", "(Next)");
        }

        // Alan signs in, then after a reset the first sync rebuilds the sensor from the new
        // database (the server's, where his sign-in was not synced), and his finger identifies him again.
        [Fact]
        public void AfterAResetTheFingerprintSignsInAgain()
        {
            using var app = new AppSession();
            WithoutCarbonCapture(app);
            app.Register();
            SignInAlanByFingerprint(app);
            AdminJobTests.TapHiddenAdminRow(app, "Reset database");
            app.Tap("Yes");
            app.WaitFor("==== FirstSyncPage");
            app.TapWhenShown("Close", 120);
            app.WaitFor("on site");
            app.TapWhenShown("Sign in or out using your fingerprint");
            app.WaitFor("Place your finger on the sensor");
            app.Do("finger alan-right-index");
            app.WaitFor("Sign In - Identification");
            app.WaitFor("Alan Carter");
            Assert.Equal("Syrovex1.db3", Path.GetFileName(Directory.GetFiles(Path.Combine(app.Home, "Documents"), "*.db3").Single()));
        }

        // A sensor of 20 records, all of them the spare ones: the admin's rebuild keeps no operative on it,
        // and still finishes and says so.
        [Fact]
        public void ARebuildThatKeepsNoOperativeStillFinishes()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = config_settings || 'fsr=20;rebuildfingerprintsensor=1;'");
            app.Register();
            AdminJobTests.OpenAdminOptions(app);
            app.TapWhenShown("row: Rebuild fingerprint sensor templates");
            AdminJobTests.WaitForShown(app, "Fingerprint Sync Successful");
        }
    }
}
