// Stand-in for the sync server that the native sync library (stubs/lanvadex) talks to.
// POST /sync/{dbfile}: basic auth with the sync credentials that GetSyncAuthApi handed out, the auth scheme
// in X-Lanvadex-Auth-Scheme, and as body an SQLite file of the rows the device changed since its last sync.
// The rows are merged into the server's data and the answer is the server's database, less its own srv_
// tables, other devices' rows and the time logs, failed events and evacuations of projects other than the
// device's (a kiosk with MultiProjectSignIn=1 keeps the time logs of the projects it lists), which the device then
// applies with the key counters (sqlite_sequence).
using System.Text;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace Syrovex.Server
{
    public static class SyncEndpoint
    {
        public static void Map(WebApplication app, ServerData data)
        {
            app.MapPost("/sync/{dbfile}", async (string dbfile, HttpRequest request) =>
            {
                if (!IsTableScheme(request.Headers["X-Lanvadex-Auth-Scheme"]))
                {
                    return Results.BadRequest("invalid auth scheme");
                }
                if (dbfile != data.DbFileName)
                {
                    return Results.NotFound();
                }
                var credentials = BasicCredentials(request.Headers.Authorization);
                if (credentials == null || !data.IsSyncUser(credentials.Value.user, credentials.Value.password))
                {
                    return Results.Unauthorized();
                }
                var changes = Path.Combine(Path.GetTempPath(), "syrovex-changes-" + Guid.NewGuid() + ".db");
                try
                {
                    await using (var file = File.Create(changes))
                    {
                        await request.Body.CopyToAsync(file);
                    }
                    if (new FileInfo(changes).Length > 0)
                    {
                        data.Merge(changes, credentials.Value.user);
                    }
                    return Results.File(data.Snapshot(credentials.Value.user), "application/octet-stream");
                }
                finally
                {
                    SqliteConnection.ClearAllPools();
                    File.Delete(changes);
                }
            });
        }

        static bool IsTableScheme(string scheme)
        {
            try
            {
                using var json = JsonDocument.Parse(scheme ?? "");
                return json.RootElement.TryGetProperty("scheme_type", out var type) && type.GetString() == "table";
            }
            catch (JsonException)
            {
                return false;
            }
        }

        static (string user, string password)? BasicCredentials(string header)
        {
            if (header == null || !header.StartsWith("Basic "))
            {
                return null;
            }
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
            return pair.Length == 2 ? (pair[0], pair[1]) : null;
        }
    }
}
