using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Syrovex.Server;
using Xunit;

namespace Syrovex.Tests
{
    [Collection("App")]
    public class CardJobTests
    {
        // Alan Carter's site card, as the card reader reads it: a file of its fields ("photo" is the holder's picture,
        // hex) in the host's working folder, where a QR code's card number is looked up.
        const string AlanCard = "regno=00412345\nfullname=Alan Carter\nphoto=FFD8FFE0\nexpired=0\ncolour=Blue\nbottom=Scaffolder\n";

        // How many open time logs (signed in, not yet out) the app's own database holds for the operative.
        static long OpenTimeLogs(AppSession app, int userId)
        {
            using var db = new SqliteConnection("Data Source=" + Directory.GetFiles(Path.Combine(app.Home, "Documents"), "*.db3").Single());
            db.Open();
            return Convert.ToInt64(ServerData.Scalar(db, "SELECT COUNT(*) FROM tblTimeLogs WHERE user_id = $u AND logoff_date IS NULL", ("$u", userId)));
        }

        // Alan shows his card's QR code on the BRARIVEL Card page; the card reader looks the number up, the
        // card's holder goes through identification to the photo, and the time log signs him in. An expired card (its
        // own flag, or Beth's token past its end) is refused and the scanner starts again.
        [Fact]
        public void OperativeSignsInByTheQRCodeOfTheirCard()
        {
            using var app = new AppSession();
            var alan = Path.Combine(app.Home, "00412345.txt");
            File.WriteAllText(alan, AlanCard.Replace("expired=0", "expired=1"));
            File.WriteAllText(Path.Combine(app.Home, "00456789.txt"), "regno=00456789\nfullname=Beth Morgan\n");
            FingerprintJobTests.WithoutCarbonCapture(app);
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblUserTokens SET valid_to = datetime('now', '-1 days') WHERE token_number = '00456789'");
            }
            app.Register();
            app.Tap("BRARIVEL Card");
            foreach (var card in new[] { "00412345", "00456789" })
            {
                app.WaitFor("(QR scanner: qr TEXT)");
                app.Do("qr " + card);
                app.WaitFor("Card Error: Your card is expired.");
                app.Tap("OK");
            }
            File.WriteAllText(alan, AlanCard);
            app.WaitFor("(QR scanner: qr TEXT)");
            app.Do("qr 00412345");
            app.WaitFor("Sign In - Identification");
            app.WaitFor("Alan Carter");
            app.Tap("(Next)");
            app.WaitFor("Sign In - Summary and Photo");
            app.Do("photo");
            app.WaitFor("Photo has been successfully taken");
            app.Tap("(Sign In)");
            app.WaitFor("on site");
            Assert.Equal(1L, OpenTimeLogs(app, 1001));
        }

        // A card QR code with the holder's initial and surname but no full name: the card's own expired flag still
        // refuses it.
        [Fact]
        public void AnExpiredCardWithoutTheFullNameIsRefused()
        {
            using var app = new AppSession();
            File.WriteAllText(Path.Combine(app.Home, "00412345.txt"), "regno=00412345\ninitialsurname=A Carter\nexpired=1\n");
            app.Register();
            app.Tap("BRARIVEL Card");
            app.WaitFor("(QR scanner: qr TEXT)");
            app.Do("qr 00412345");
            app.WaitFor("Card Error: Your card is expired.");
        }

        // The Verify page reads a site card held to the NFC reader and shows its details; Cancel goes home.
        [Fact]
        public void VerifyShowsTheDetailsOfACardHeldToTheReader()
        {
            using var app = new AppSession();
            var card = Path.Combine(app.Home, "00412345.txt");
            File.WriteAllText(card, AlanCard);
            app.Register();
            app.Tap("Verify");
            app.WaitFor("Place your card on the scanner");
            app.Do("card " + card);
            app.WaitFor("Card scan successful");
            app.WaitFor("Card Number: 00412345");
            app.WaitFor("Card Type: Scaffolder");
            app.Tap("(Cancel)");
            app.WaitFor("1 operative on site");
        }

        // With facial recognition on, Alan's sign-in by PIN ends at the face page, which matches the camera's
        // photo against his face template (token type 54), a photo of his face: Beth's face is refused, his own signs
        // him in, once.
        [Fact]
        public void OperativeSignsInByFaceRecognition()
        {
            using var app = new AppSession();
            var alan = (Android.Media.Image)typeof(Android.Media.Image).GetMethod("BlankJpeg", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "alan" } });
            var buffer = alan.GetPlanes()[0].Buffer;
            var photo = new byte[buffer.Remaining()];
            buffer.Get(photo);
            using (var db = app.Data.Open())
            {
                ServerData.Execute(db, "UPDATE tblDevices SET config_settings = config_settings || 'IsFacialRecognition=1;' WHERE device_id = 1");
                ServerData.Execute(db, "INSERT INTO tblUserTokens (user_id, is_active, revision_no, token_type_id, token_number, token_data, valid_from, enrolled_device_id) " +
                    "VALUES (1001, 1, 1, 54, '1001', $d, datetime('now', '-1 days'), 0)", ("$d", photo));
            }
            FingerprintJobTests.WithoutCarbonCapture(app);
            app.Register();
            foreach (var face in new[] { "beth", "alan" })
            {
                app.Tap("Pin Number");
                app.WaitFor("Enter your PIN");
                var keys = "1001".Select(digit => app.Item("(" + digit + ")")).Append(app.Item("(Next)")).ToList();
                app.Do("photo " + face);
                keys.ForEach(key => app.Do("tap " + key));
                app.WaitFor("Sign In - Identification");
                app.Tap("(Next)");
                app.WaitFor(face == "beth" ? "Face Recognition has failed" : "Sign in successful");
                app.WaitFor("on site");
                Assert.Equal(face == "beth" ? 0L : 1L, OpenTimeLogs(app, 1001));
            }
        }
    }
}
