// Stand-in for the server's REST service that Syrovex's RestService calls (every call a POST of JSON naming the device
// by its unique id; unknown devices get 404 or success = false) and for the verification service that the device
// row names (ws_api, with the device's ws_subscription_key in Ocp-Apim-Subscription-Key).
using System.Text.Json;
using Microsoft.Data.Sqlite;
using static Syrovex.Server.ServerData;

namespace Syrovex.Server
{
    public static class RestEndpoints
    {
        public static void Map(WebApplication app, ServerData data)
        {
            // GetSyncAuthApi: the sync server's address, the database file and the device's sync credentials.
            app.MapPost("/api/device/sync-credentials", (JsonElement body, HttpRequest request) =>
            {
                using var db = data.Open();
                var deviceId = DeviceId(db, Text(body, "Unique_device_id"));
                if (deviceId == null)
                {
                    return Results.NotFound();
                }
                Execute(db, "INSERT OR IGNORE INTO srv_device_status (device_id) VALUES ($d)", ("$d", deviceId));
                Execute(db, "UPDATE srv_device_status SET force_sync = $f, last_seen = datetime('now') WHERE device_id = $d",
                    ("$d", deviceId), ("$f", Text(body, "force_sync")));
                return SyncParams(db, deviceId, request, data);
            });

            // PreRegisterDeviceApi: a code the client made binds its prepared device row to this device and activates it.
            app.MapPost("/api/device/pre-register", (JsonElement body, HttpRequest request) =>
            {
                var uniqueId = Text(body, "Unique_device_id");
                using var db = data.Open();
                var deviceId = Scalar(db, "SELECT p.device_id FROM srv_preregistration_codes AS p JOIN tblDevices AS d ON d.device_id = p.device_id " +
                    "WHERE p.code = lower($c) AND (d.device_unique_id IS NULL OR d.device_unique_id = $u)", ("$c", Text(body, "Pre_registration_code")), ("$u", uniqueId));
                if (deviceId == null || string.IsNullOrEmpty(uniqueId))
                {
                    return Results.NotFound();
                }
                Execute(db, "DELETE FROM tblDevices WHERE device_unique_id = $u AND device_id <> $d", ("$u", uniqueId), ("$d", deviceId));
                Register(db, deviceId, uniqueId, true, request);
                return SyncParams(db, deviceId, request, data);
            });

            // RegisterDeviceApi: a registration request; the device gets an inactive row and sync credentials, once.
            app.MapPost("/api/device/register", (JsonElement body, HttpRequest request) =>
            {
                var uniqueId = Text(body, "Unique_device_id");
                using var db = data.Open();
                if (string.IsNullOrEmpty(uniqueId) || Convert.ToInt64(Scalar(db, "SELECT COUNT(*) FROM srv_registration_requests WHERE device_unique_id = $u", ("$u", uniqueId))) > 0)
                {
                    return Success(false);
                }
                Execute(db, "INSERT INTO srv_registration_requests (device_unique_id, full_name, company_name, mobile_number, serial_id, request_date) VALUES ($u, $n, $c, $m, $s, datetime('now'))",
                    ("$u", uniqueId), ("$n", Text(body, "Full_name")), ("$c", Text(body, "Company_name")), ("$m", Text(body, "Mobile_number")), ("$s", Text(body, "Serial_id")));
                var deviceId = DeviceId(db, uniqueId);
                if (deviceId == null)
                {
                    Execute(db, "INSERT INTO tblDevices (is_active, device_model_id) VALUES (0, 1)");
                    Register(db, Scalar(db, "SELECT last_insert_rowid()"), uniqueId, false, request);
                }
                return Success(true);
            });

            // UpdateSyncStatusApi: the outcome of the device's last sync, with its signal, battery and position.
            app.MapPost("/api/device/sync-status", (JsonElement body) =>
            {
                using var db = data.Open();
                var deviceId = DeviceId(db, Text(body, "Unique_device_id"));
                if (deviceId == null)
                {
                    return Success(false);
                }
                Execute(db, "INSERT OR IGNORE INTO srv_device_status (device_id) VALUES ($d)", ("$d", deviceId));
                Execute(db, "UPDATE srv_device_status SET sync_status = $s, sync_desc = $t, cell = $c, wifi = $w, battery_percent = $b, latitude = $la, longitude = $lo, last_seen = datetime('now') WHERE device_id = $d",
                    ("$d", deviceId), ("$s", Number(body, "Sync_status")), ("$t", Text(body, "Sync_desc")), ("$c", Text(body, "Cell")), ("$w", Text(body, "Wifi")),
                    ("$b", Number(body, "Battery_percent")), ("$la", Text(body, "Latitude")), ("$lo", Text(body, "Longitude")));
                return Success(true);
            });

            // UpdateRemoteCmd: the device has carried out the remote command set for it.
            app.MapPost("/api/device/remote-command-done", (JsonElement body) =>
            {
                using var db = data.Open();
                var deviceId = DeviceId(db, Text(body, "Unique_device_id"));
                if (deviceId != null)
                {
                    Execute(db, "UPDATE srv_device_status SET remote_cmd = 0 WHERE device_id = $d", ("$d", deviceId));
                }
                return Success(deviceId != null);
            });

            // GetLocationsListApiAsync: the active projects of the device's client, each with its zones.
            app.MapPost("/api/device/locations", (JsonElement body) =>
            {
                var uniqueId = Text(body, "device_unique_id");
                using var db = data.Open();
                if (DeviceId(db, uniqueId) == null)
                {
                    return Results.NotFound();
                }
                var locations = Rows(db, "SELECT l.location_id, l.location_name FROM tblLocations AS l JOIN tblDevices AS d ON d.client_id = l.client_id " +
                    "WHERE d.device_unique_id = $u AND l.is_active = 1 ORDER BY l.location_name", ("$u", uniqueId));
                return Results.Json(locations.Select(l => new
                {
                    device_unique_id = uniqueId,
                    location_id = l["location_id"],
                    location_name = l["location_name"],
                    Zones = Rows(db, "SELECT zone_id, zone_name FROM tblLocationZones WHERE location_id = $l AND is_active = 1 ORDER BY zone_name", ("$l", l["location_id"]))
                }).ToList());
            });

            // UpdateLocationApiAsync: moves the device to another project of its client and, optionally, one of its zones.
            app.MapPost("/api/device/location", (JsonElement body) =>
            {
                using var db = data.Open();
                var changed = Execute(db, "UPDATE tblDevices SET location_id = $l, zone_id = $z WHERE device_unique_id = $u " +
                    "AND client_id = (SELECT client_id FROM tblLocations WHERE location_id = $l AND is_active = 1) " +
                    "AND ($z = 0 OR $z IN (SELECT zone_id FROM tblLocationZones WHERE location_id = $l))",
                    ("$u", Text(body, "device_unique_id")), ("$l", Number(body, "location_id")), ("$z", Number(body, "zone_id")));
                return Success(changed > 0);
            });

            // SendDSPToEmail: the client's data protection statement goes to the outbox for the address given.
            app.MapPost("/api/device/dsp-email", (JsonElement body) =>
            {
                using var db = data.Open();
                var sent = Execute(db, "INSERT INTO srv_sent_emails (email, subject, body, sent_date) SELECT $e, 'Data protection statement', c.ds_text, datetime('now') " +
                    "FROM tblClients AS c JOIN tblDevices AS d ON d.client_id = c.client_id WHERE d.device_unique_id = $u AND $e LIKE '%_@_%'",
                    ("$u", Text(body, "device_unique_id")), ("$e", Text(body, "email")));
                return Success(sent > 0);
            });

            // GetUserLastLogins: each operative's last sign-in at the device's project, newest first.
            app.MapPost("/api/users/last-logins", (JsonElement body) =>
            {
                using var db = data.Open();
                var stats = Rows(db, "SELECT t.user_id, MAX(t.login_date) AS last_login_date FROM tblTimeLogs AS t JOIN tblDevices AS d ON d.location_id = t.location_id " +
                    "WHERE d.device_unique_id = $u GROUP BY t.user_id ORDER BY last_login_date DESC", ("$u", Text(body, "unique_device_id")));
                return Results.Json(new { Count = stats.Count, UserStats = stats });
            });

            // VerificationForEmail / VerificationForMobile: a verification link is sent to the operative's address.
            foreach (var kind in new[] { "email", "mobile" })
            {
                app.MapPost("/verification/" + kind, (JsonElement body, HttpRequest request) =>
                {
                    using var db = data.Open();
                    var clientId = Scalar(db, "SELECT client_id FROM tblDevices WHERE ws_subscription_key = $k AND is_active = 1",
                        ("$k", request.Headers["Ocp-Apim-Subscription-Key"].ToString()));
                    if (clientId == null)
                    {
                        return Results.Unauthorized();
                    }
                    var address = kind == "email" ? Text(body, "email") : Text(body, "country_code") + Text(body, "mobile_number");
                    var valid = kind == "email" ? address != null && address.Contains('@') : address.Count(char.IsDigit) >= 7;
                    if (!valid)
                    {
                        return Results.Json(new { isSuccess = false, error = "The " + kind + " address given is not valid.", message = (string)null });
                    }
                    Execute(db, "INSERT INTO srv_verifications (user_guid, client_id, kind, address, sent_date) VALUES ($g, $c, $k, $a, datetime('now'))",
                        ("$g", Text(body, "user_guid")), ("$c", clientId), ("$k", kind), ("$a", address));
                    return Results.Json(new { isSuccess = true, error = (string)null, message = "A verification link has been sent to " + address + "." });
                });
            }
        }

        // Binds the device row to the device, sets where its verification service is and gives it new sync credentials.
        static void Register(SqliteConnection db, object deviceId, string uniqueId, bool active, HttpRequest request)
        {
            Execute(db, "UPDATE tblDevices SET device_unique_id = $u, is_active = $a, ws_api = $w, ws_subscription_key = IFNULL(ws_subscription_key, lower(hex(randomblob(16)))) WHERE device_id = $d",
                ("$d", deviceId), ("$u", uniqueId), ("$a", active), ("$w", BaseUrl(request)));
            Execute(db, "DELETE FROM srv_sync_credentials WHERE device_id = $d OR sync_un = $u; INSERT INTO srv_sync_credentials VALUES ($d, $u, lower(hex(randomblob(16))))",
                ("$d", deviceId), ("$u", uniqueId));
        }

        // The sync user is the device's unique id, which the app checks against its device row after the first sync.
        static IResult SyncParams(SqliteConnection db, object deviceId, HttpRequest request, ServerData data)
        {
            var credentials = Rows(db, "SELECT sync_un, sync_pw FROM srv_sync_credentials WHERE device_id = $d", ("$d", deviceId));
            if (credentials.Count == 0)
            {
                return Results.NotFound();
            }
            return Results.Json(new { sync_ws = BaseUrl(request) + "sync", sync_dbfile = data.DbFileName, sync_un = credentials[0]["sync_un"], sync_pw = credentials[0]["sync_pw"] });
        }

        static object DeviceId(SqliteConnection db, string uniqueId)
        {
            return Scalar(db, "SELECT device_id FROM tblDevices WHERE device_unique_id = $u", ("$u", uniqueId));
        }

        static string BaseUrl(HttpRequest request)
        {
            return request.Scheme + "://" + request.Host + "/";
        }

        static IResult Success(bool success)
        {
            return Results.Json(new { success, code = success ? 0 : 1 });
        }

        static long Number(JsonElement body, string name)
        {
            return long.TryParse(Text(body, name), out var number) ? number : 0;
        }

        static string Text(JsonElement body, string name)
        {
            return body.ValueKind == JsonValueKind.Object && body.TryGetProperty(name, out var value) && value.ValueKind != JsonValueKind.Null
                ? (value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText())
                : null;
        }
    }
}
