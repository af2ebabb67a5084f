using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Data.Sqlite;
using Syrovex.Server;
using Xunit;

namespace Syrovex.Tests
{
    // Jobs 3, 6, 7 and 13: signing in and out by PIN and from the manual list through the sign-in chain to the photo
    // and the time log, and the On Site list, run as a user runs them at the host.
    [Collection("App")]
    public class SignInJobTests
    {
        // Keys the PIN on the pad and presses Next.
        internal static void EnterPin(AppSession app, string pin)
        {
            app.WaitFor("==== PinNumberInputPage");
            app.WaitFor("(Next)");
            var taps = pin.Select(digit => "tap " + app.Item("(" + digit + ")")).ToList();
            taps.Add("tap " + app.Item("(Next)"));
            taps.ForEach(app.Do);
        }

        // The item once the newest screen shows it; the host shows a change of a page's content after an empty line.
        static string Shown(AppSession app, string text)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (true)
            {
                try
                {
                    return app.Item(text);
                }
                catch (Xunit.Sdk.XunitException) when (DateTime.UtcNow < deadline)
                {
                    app.Do("");
                    Thread.Sleep(1000);
                }
            }
        }

        // Presses Next once the page has enabled it.
        static void Next(AppSession app)
        {
            app.WaitFor("(Next)\n");
            app.Do("tap " + app.Item("(Next)"));
        }

        // From Identification to the time log: the visit purpose, the travel page, then the photo and the finish
        // button; the app goes back to home.
        static void FinishChain(AppSession app, string finish)
        {
            app.WaitFor("==== IdentificationPage");
            Next(app);
            FinishFromTravel(app, finish);
        }

        // The summary shows who signs in, where the caller names them.
        static void FinishFromTravel(AppSession app, string finish, string who = null)
        {
            app.WaitFor("==== CarbonCapturePage");
            app.WaitFor("pick Select mode of transport");
            if (finish == "Sign In")
            {
                app.Do("type " + Shown(app, "pick Select mode of transport") + " Train");
                app.WaitFor("pick Select mode of transport: Train");
                app.Do("type " + Shown(app, "entry Enter number of miles") + " 12");
                app.WaitFor("Enter number of miles: 12");
            }
            app.Tap("(Next)");
            app.WaitFor("==== SignInOutCameraPage");
            app.Do("photo");
            app.WaitFor("Photo has been successfully taken");
            if (who != null)
                app.WaitFor(who);
            app.Tap("(" + finish + ")");
            app.WaitFor("==== HomePage");
        }

        static object Local(AppSession app, string sql, int userId)
        {
            using var db = new SqliteConnection("Data Source=" + Directory.GetFiles(Path.Combine(app.Home, "Documents"), "*.db3").Single() + ";Pooling=False");
            db.Open();
            var command = db.CreateCommand();
            command.CommandText = sql;
            command.Parameters.AddWithValue("$id", userId);
            return command.ExecuteScalar();
        }

        static string TimeLog(AppSession app, int userId)
        {
            return Local(app, "SELECT IFNULL(logoff_date, 'open') FROM tblTimeLogs WHERE user_id = $id ORDER BY time_id DESC LIMIT 1", userId) as string;
        }

        // Alan signs in by his PIN and a time log is opened; signing out by PIN closes it.
        [Fact]
        public void PinSignInWritesATimeLogAndSignOutCompletesIt()
        {
            using var app = new AppSession();
            app.Register();
            app.Tap("Sign in or out using your pin");
            EnterPin(app, "1001");
            app.WaitFor("Sign In - Identification");
            FinishChain(app, "Sign In");
            Assert.Equal("open", TimeLog(app, 1001));

            app.Tap("Sign in or out using your pin");
            EnterPin(app, "1001");
            app.WaitFor("Sign Out - Identification");
            FinishChain(app, "Sign Out");
            Assert.NotEqual("open", TimeLog(app, 1001));
            Assert.NotNull(TimeLog(app, 1001));
        }

        // With labour tracking, Alan picks a work package in zone A, then opens zone B and goes on; he is signed
        // in to zone B without zone A's work package.
        [Fact]
        public void LabourTrackingKeepsNoWorkPackageOfAnotherZone()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = config_settings || 'CaptureWBS=1;' WHERE device_id = 1");
            FingerprintJobTests.WithoutCarbonCapture(app);
            app.Register();
            app.Tap("Sign in or out using your pin");
            EnterPin(app, "1001");
            app.WaitFor("Sign In - Identification");
            Next(app);
            app.Tap("Zone A - Core (down_arrow.png)");
            app.Tap("row: Core walls");
            app.WaitFor("(Next)\n");
            app.Tap("Zone B - Podium (down_arrow.png)");
            app.WaitFor("row: Podium slab");
            Next(app);
            app.WaitFor("==== SignInOutCameraPage");
            app.Do("photo");
            app.WaitFor("Photo has been successfully taken");
            app.Tap("(Sign In)");
            app.WaitFor("==== HomePage");
            Assert.Equal(2L, Local(app, "SELECT g.login_zone_id FROM tblTimeLogs AS t JOIN tblTimeLogsGeoLocation AS g ON g.time_id = t.time_id WHERE t.user_id = $id", 1001));
            Assert.Equal(0L, Local(app, "SELECT IFNULL(location_wbs_id, 0) FROM tblTimeLogs WHERE user_id = $id", 1001));
        }

        // With qualifications checked, Chris's expired one is shown and an admin PIN lets him on; having
        // accepted nothing yet, he goes through data protection (having a copy sent to him), health and safety and
        // PPE (confirmed only once the mandatory items are ticked), which are stored with his sign-in.
        [Fact]
        public void ExpiredQualificationTakesTheAdminPinAndEachStepIsStored()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = config_settings || 'CheckQualifications=1;' WHERE device_id = 1");
            }
            app.Register();
            app.Tap("Sign in or out using your pin");
            EnterPin(app, "1003");
            app.WaitFor("==== QualificationPopupView");
            app.WaitFor("Site Management Safety Training");
            app.Tap("(OK)");
            app.WaitFor("Sign In - Identification");
            Next(app);
            EnterPin(app, "2468");
            app.Tap("(Get a Copy)");
            app.Do("type " + Shown(app, "entry Full name") + " Chris Patel");
            app.Do("type " + Shown(app, "entry E-mail") + " chris@example.com");
            app.Tap("(Send)");
            app.WaitFor("has been sent to your email address");
            app.Tap("(Close)");
            foreach (var page in new[] { "DataProtectionStatementPage", "HealthAndSafetyPage" })
            {
                app.WaitFor("==== " + page);
                app.Tap("check box [ ]");
                Next(app);
            }
            app.WaitFor("==== PPEPage");
            app.WaitFor("I confirm");
            app.Do("tap " + app.Item("check box [ ]"));
            app.WaitFor("Sorry you also need mandatory PPE.");
            app.Tap("OK");
            foreach (var item in new[] { "Hard hat", "Hi-vis vest", "Safety boots" })
                app.Tap("row: " + item + " Mandatory");
            app.WaitFor("I confirm");
            app.Do("tap " + app.Item("check box [ ]"));
            Next(app);
            FinishFromTravel(app, "Sign In", "Chris Patel\nApex Scaffolding");
            Assert.Equal("open", TimeLog(app, 1003));
            Assert.Equal(3L, Local(app, "SELECT COUNT(*) FROM tblUserPPE WHERE user_id = $id", 1003));
            Assert.Equal(1L, Local(app, "SELECT COUNT(*) FROM tblUserLocations WHERE user_id = $id AND location_id = 1 AND is_ds_accepted = 1 AND is_inducted = 1", 1003));
        }

        // With no visit purpose marked for Alan, Next asks him to pick one; he picks Work and goes on.
        [Fact]
        public void NextWithoutAVisitPurposeAsksForOneAndTheSignInGoesOn()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblVisitTypes SET is_default = 0");
                ServerData.Execute(db, "UPDATE tblUsers SET visit_type_id = -1 WHERE user_id = 1001");
            }
            app.Register();
            app.Tap("Sign in or out using your pin");
            EnterPin(app, "1001");
            app.WaitFor("Sign In - Identification");
            Next(app);
            app.WaitFor("Please select one of the options from the list before proceeding with the sign in.");
            app.Tap("OK");
            app.Tap("Work");
            Next(app);
            FinishFromTravel(app, "Sign In");
            Assert.Equal("open", TimeLog(app, 1001));
        }

        // Dana is found in the manual sign-in list, confirms with her PIN and is signed in.
        [Fact]
        public void ManualListSignInWritesATimeLog()
        {
            using var app = new AppSession();
            app.Register();
            app.Tap("Sign in with manual selection");
            app.WaitFor("Sign in - Your Name");
            app.Do("type " + app.Item("search :") + " Dana");
            app.Tap("row: (man_tmp.jpg) Dana Okafor");
            // The device's ManualSignin setting asks for the operative's id as the PIN.
            EnterPin(app, "1004");
            app.WaitFor("Sign In - Identification");
            FinishChain(app, "Sign In");
            Assert.Equal("open", TimeLog(app, 1004));
        }

        // The On Site tab lists the operative the home page counts, with one details button; her row opens her
        // sign-in details with the admin PIN, and Cancel leaves them.
        [Fact]
        public void OnSiteListsTheSignedInOperatives()
        {
            using var app = new AppSession();
            app.Register();
            app.Tap("tab On Site");
            app.WaitFor("Currently 1 operative on site");
            app.WaitFor("Beth Morgan");
            Thread.Sleep(1000);
            app.Do("");
            app.WaitFor("All Zones");
            Assert.Single(app.Screen.Split('\n'), line => line.Contains("(Operative Details)"));
            app.Tap("row: (man_tmp.jpg) Beth Morgan");
            EnterPin(app, "2468");
            app.WaitFor("==== SigninDetailPage");
            app.Tap("(Cancel)");
            app.Tap("Yes");
            app.WaitFor("==== OnSitePage");
        }

        // With project sign-in on, Alan picks the project he signs in to, and the list marks his choice.
        [Fact]
        public void ProjectSignInMarksTheChosenProject()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = config_settings || 'MultiProjectSignIn=1;' WHERE device_id = 1");
            }
            app.Register();
            app.Tap("Sign in or out using your pin");
            EnterPin(app, "1001");
            app.WaitFor("Sign In - Identification");
            Next(app);
            app.Tap("row: Canal Street Depot");
            Shown(app, "row: Canal Street Depot (tick_icon.png)");
        }
    }
}
