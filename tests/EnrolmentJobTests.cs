using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Data.Sqlite;
using Syrovex.Server;
using Xunit;

namespace Syrovex.Tests
{
    // Jobs 11 and 12: an admin enrols a new operative and edits one, run as a user runs them at the host.
    [Collection("App")]
    public class EnrolmentJobTests
    {
        // Settings: the admin PIN opens the admin options.
        static void OpenAdminOptions(AppSession app)
        {
            app.Tap("tab Settings");
            app.WaitFor("(Next)");
            var keys = new[] { "(2)", "(4)", "(6)", "(8)", "(Next)" }.Select(app.Item).ToList();
            foreach (var key in keys)
                app.Do("tap " + key);
            app.WaitFor("==== AdminOptionsPage");
        }

        // Waits until the newest screen shows the item enabled, and taps it.
        static void TapEnabled(AppSession app, string text)
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                var screen = app.Screen;
                var newest = screen.Substring(Math.Max(screen.LastIndexOf("==== "), 0));
                if (newest.Split('\n').Any(line => line.Contains(text) && line.Contains('[') && !line.Contains("(disabled)")))
                    break;
                if (DateTime.UtcNow > deadline)
                    throw new Xunit.Sdk.XunitException($"no enabled \"{text}\" shown; the host showed:\n{screen}");
                Thread.Sleep(100);
            }
            app.Do("tap " + app.Item(text));
        }

        static void Type(AppSession app, string entry, string text)
        {
            app.WaitFor(entry);
            app.Do("type " + app.Item(entry) + " " + text);
            app.WaitFor(text);
        }

        // The finger is read three times by the sensor; the page then shows its quality and Next goes back to the
        // finger selection.
        static void ScanFinger(AppSession app, string finger)
        {
            app.WaitFor("==== FingerprintCapturePage");
            foreach (var next in new[] { "Scan 2 of 3", "Scan 3 of 3", "Overall fingerprint quality score" })
            {
                app.Do("finger " + finger);
                app.WaitFor(next);
            }
            TapEnabled(app, "(Next)");
            app.WaitFor("==== FingerSelectionPage");
        }

        static SqliteConnection LocalDatabase(AppSession app)
        {
            var db = new SqliteConnection("Data Source=" + Directory.GetFiles(Path.Combine(app.Home, "Documents"), "*.db3").Single() + ";Pooling=False");
            db.Open();
            return db;
        }

        // The admin enrols Erin Walsh: name and contact details, data protection, employer, operative type,
        // trade, two fingers on the sensor, photo and signature. She is saved with her two fingerprint templates.
        [Fact]
        public void AnAdminEnrolsANewOperativeWithTwoFingerprints()
        {
            using var app = new AppSession();
            app.Register();
            OpenAdminOptions(app);
            app.Tap("Enrol new operative");
            Type(app, "search :", "Erin");
            app.WaitFor("Would you like to add this person");
            TapEnabled(app, "(Add)");
            app.WaitFor("==== AddNewOperativePage");
            Type(app, "entry Last name", "Walsh");
            Type(app, "entry E-mail", "erin.walsh@example.com");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== DataProtectionStatementPage");
            app.Tap("check box");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== ContractorSearchPage");
            app.Tap("Apex Scaffolding");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== OperativeTypePage");
            app.Tap("row: Operative");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== TradeTypePage");
            app.Tap("Labourer");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== FingerprintCaptureGuidePage");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== FingerSelectionPage");
            app.Tap("(Right Index)");
            TapEnabled(app, "(Next)");
            ScanFinger(app, "erin-right-index");
            app.Tap("(Left Index)");
            TapEnabled(app, "(Next)");
            ScanFinger(app, "erin-left-index");
            app.WaitFor("Fingerprint scan completed");
            TapEnabled(app, "(Next)");
            app.WaitFor("==== PhotoCapturePage");
            TapEnabled(app, "(Take Profile Photo)");
            TapEnabled(app, "(Capture Photo)");
            app.WaitFor("signature pad");
            app.Tap("signature pad");
            TapEnabled(app, "(Finish)");
            app.WaitFor("Congratulations Erin Walsh you have successfully been registered");
            app.Tap("OK");
            app.WaitFor("==== SettingsPage");

            using var db = LocalDatabase(app);
            var userId = ServerData.Scalar(db, "SELECT user_id FROM tblUsers WHERE first_name = 'Erin' AND last_name = 'Walsh' AND supplier_id = 1 AND trade_id = 3 AND email = 'erin.walsh@example.com'");
            Assert.NotNull(userId);
            var fingers = ServerData.Names(db, "SELECT token_number FROM tblUserTokens WHERE user_id = $u AND token_type_id = 20 AND token_data IS NOT NULL ORDER BY token_number", ("$u", userId));
            Assert.Equal(new[] { "22", "27" }, fingers.ToArray());
        }

        // Finding the operative: a tapped row goes on with the operative (Alan's fingers are on the sensor
        // already); on its tab, a QR code and a MIFARE card find the operative who holds the card.
        [Fact]
        public void TheEnrolmentSearchFindsTheOperativeByNameQRCodeAndMifareCard()
        {
            using var app = new AppSession();
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = config_settings || 'IsMifareNfcScanAvaliable=1;IsFacialRecognition=1;'");
                ServerData.Execute(db, "UPDATE tblUserTokens SET token_number = '12345678' WHERE user_id = 1004 AND token_type_id = 53");
            }
            File.WriteAllText(Path.Combine(app.Home, "00412345.txt"), "regno=00412345\nfullname=Alan Carter\nexpired=0\n");
            app.Register();
            OpenAdminOptions(app);
            app.Tap("Enrol new operative");
            Type(app, "search :", "Alan");
            app.Tap("Alan Carter");
            app.WaitFor("This operative is already registered on this device");
            app.Tap("OK");
            app.Tap("(QR Code)");
            app.WaitFor("(QR scanner: qr TEXT)");
            app.Do("qr 00412345");
            app.WaitFor("BRARIVEL Card number 00412345 is already in use");
            app.Tap("OK");
            app.Tap("Enrol new operative");
            app.Tap("(Mifare)");
            app.WaitFor("Mifare Card Scan");
            app.Do("mifare 12345678");
            app.WaitFor("This card already exists");
        }

        // The admin opens Dana Okafor's fingerprints and answers No to resetting them; the page stays usable,
        // and Reset asks again.
        [Fact]
        public void AnAdminWhoKeepsAnOperativesFingerprintsCanResetThemLater()
        {
            using var app = new AppSession();
            app.Register();
            OpenAdminOptions(app);
            app.Tap("Edit operative details");
            Type(app, "search Search:", "Dana");
            app.Tap("Dana Okafor");
            app.WaitFor("==== OptionsToEditPage");
            app.Tap("Fingerprint");
            app.WaitFor("==== FingerSelectionPage");
            TapEnabled(app, "(Reset)");
            app.WaitFor("Are you sure you want to reset your fingerprints?");
            app.Tap("No");
            TapEnabled(app, "(Reset)");
            app.WaitFor("Are you sure you want to reset your fingerprints?");
        }

        // The admin finds Dana Okafor, opens her mobile number and e-mail, changes the e-mail and saves it;
        // her BRARIVEL cards show their numbers.
        [Fact]
        public void AnAdminEditsAnOperativesEmail()
        {
            using var app = new AppSession();
            using (var server = app.Data.Open())
                ServerData.Execute(server, "UPDATE tblUserTokens SET user_id = 1004 WHERE token_number = '00456789'");
            app.Register();
            OpenAdminOptions(app);
            app.Tap("Edit operative details");
            Type(app, "search Search:", "Dana");
            app.Tap("Dana Okafor");
            app.WaitFor("==== OptionsToEditPage");
            app.Tap("Mobile Number & Email");
            app.WaitFor("==== AddNewOperativePage");
            Type(app, "entry E-mail", "dana.okafor@northbank.example");
            TapEnabled(app, "(Save)");
            app.WaitFor("User Information has been saved successfully.");
            app.Tap("OK");
            app.WaitFor("==== OptionsToEditPage");
            app.Tap("BRARIVEL Card / Virtual Card");
            app.WaitFor("row: 00456789");

            using var db = LocalDatabase(app);
            Assert.Equal("dana.okafor@northbank.example", ServerData.Scalar(db, "SELECT email FROM tblUsers WHERE user_id = 1004"));
        }

        // The admin searches for a company that is not listed, picks a listed one, then adds the new company
        // after all; the page's Add button confirms it, and Dana moves to the new company.
        [Fact]
        public void AnAdminAddsANewCompanyAfterPickingAListedOne()
        {
            using var app = new AppSession();
            app.Register();
            OpenAdminOptions(app);
            app.Tap("Edit operative details");
            Type(app, "search Search:", "Dana");
            app.Tap("Dana Okafor");
            app.WaitFor("==== OptionsToEditPage");
            app.Tap("row: Contractor");
            app.WaitFor("==== ContractorSearchPage");
            Type(app, "search :", "Zenith");
            app.WaitFor("Would you like to add this company?");
            Type(app, "search :", "Apex");
            app.Tap("row: Apex Scaffolding");
            app.WaitFor("(Save)\n");
            app.Tap("(Add new company)");
            app.WaitFor("New company name");
            Type(app, "entry :", "Zenith Roofing");
            app.Do("tap " + app.Item("(Add)"));
            app.WaitFor("Are you sure you wish to add new contractor Zenith Roofing");
            app.Tap("Yes");
            app.WaitFor("Contractor has been updated successfully.");

            using var db = LocalDatabase(app);
            Assert.Equal("Zenith Roofing", ServerData.Scalar(db, "SELECT s.supplier_name FROM tblUsers AS u JOIN tblSuppliers AS s ON s.supplier_id = u.supplier_id WHERE u.user_id = 1004"));
        }
    }
}
