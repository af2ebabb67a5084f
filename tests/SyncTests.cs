using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Lanvadex;
using Microsoft.Data.Sqlite;
using Syrovex.Server;
using Xunit;

namespace Syrovex.Tests
{
    // The sync job as BaseSyncService runs it: 017's LanvadexClient over the native sync library stand-in,
    // against the server stand-in, with the credentials the server hands a pre-registered device.
    public class SyncTests : IDisposable
    {
        const string Scheme = "{\"scheme_type\":\"table\",\"table\":\"users\"}";
        readonly Microsoft.AspNetCore.Builder.WebApplication server;
        readonly ServerData data;
        readonly string folder = Directory.CreateTempSubdirectory("syrovex-sync").FullName;
        readonly JsonElement credentials;

        public SyncTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = ServerHost.Build(new string[0], port.ToString(), out data);
            server.StartAsync().Wait();
            using var http = new HttpClient();
            var body = "{\"Unique_device_id\":\"test-device\",\"Pre_registration_code\":\"5d1c7a3e-2b9f-4e61-8c0a-7f3e9b2d4a15\"}";
            var answer = http.PostAsync($"http://127.0.0.1:{port}/api/device/pre-register", new StringContent(body, Encoding.UTF8, "application/json")).Result;
            credentials = JsonDocument.Parse(answer.Content.ReadAsStringAsync().Result).RootElement;
        }

        public void Dispose()
        {
            server.StopAsync().Wait();
        }

        void Sync(string file, string password, List<int> phases = null)
        {
            LanvadexClient.Sync(file, null, credentials.GetProperty("sync_ws").GetString(), credentials.GetProperty("sync_dbfile").GetString(), Scheme,
                credentials.GetProperty("sync_un").GetString(), password, (token, phase, soFar, total) => phases?.Add(phase));
        }

        string Password => credentials.GetProperty("sync_pw").GetString();

        static object Scalar(string file, string sql)
        {
            using var db = new SqliteConnection("Data Source=" + file + ";Pooling=False");
            db.Open();
            using var command = db.CreateCommand();
            command.CommandText = sql;
            return command.ExecuteScalar();
        }

        [Fact]
        public void FirstSyncFillsTheDeviceAndLaterSyncsCarryItsChangesToTheServer()
        {
            var device = Path.Combine(folder, "device.db");
            var phases = new List<int>();
            Sync(device, Password, phases);
            Assert.Equal(4L, Scalar(device, "SELECT COUNT(*) FROM tblUsers"));
            Assert.Contains((int)LanvadexPhase.Preparing, phases);
            Assert.Contains((int)LanvadexPhase.Applying, phases);

            Scalar(device, "UPDATE tblUsers SET last_name = 'Renamed' WHERE user_id = 1001");
            Sync(device, Password);
            using var db = data.Open();
            Assert.Equal("Renamed", ServerData.Scalar(db, "SELECT last_name FROM tblUsers WHERE user_id = 1001"));

            var second = Path.Combine(folder, "second.db");
            Sync(second, Password);
            Assert.Equal("Renamed", Scalar(second, "SELECT last_name FROM tblUsers WHERE user_id = 1001"));
        }

        [Fact]
        public void WrongPasswordFailsAsAuthenticationError()
        {
            var e = Assert.ThrowsAny<LanvadexException>(() => Sync(Path.Combine(folder, "device.db"), "wrong"));
            Assert.Equal((int)LanvadexResult.AuthenticationFailed, e.ErrorCode);
        }

        [Fact]
        public void RevertedLocalChangesAreReplacedByTheServerRowsAtTheNextSync()
        {
            var device = Path.Combine(folder, "device.db");
            Sync(device, Password);
            var name = Scalar(device, "SELECT last_name FROM tblUsers WHERE user_id = 1002");
            Scalar(device, "UPDATE tblUsers SET last_name = 'Unsent' WHERE user_id = 1002");
            var qid = LanvadexClient.QuarantineSinceLastSync(device, null);
            Assert.True(qid > 0);
            Sync(device, Password);
            Assert.Equal(name, Scalar(device, "SELECT last_name FROM tblUsers WHERE user_id = 1002"));
            LanvadexClient.DeleteQuarantine(device, null, qid);
        }
    }
}
