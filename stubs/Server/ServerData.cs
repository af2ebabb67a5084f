// Stand-in server's own data: one SQLite file made at start from schema.sql (the tables and columns the app's
// SQL and row classes read) and seed.sql (a client, a project with zones, a pre-registration code, operatives,
// the type tables). Tables named srv_* are the server's own and never go to a device.
using Microsoft.Data.Sqlite;

namespace Syrovex.Server
{
    public class ServerData
    {
        readonly string path;
        readonly object gate = new object();
        // Each device's config_settings as its last snapshot gave them.
        readonly Dictionary<string, string> sentSettings = new Dictionary<string, string>();

        public string DbFileName { get; } = "syrovex_site.db";

        public ServerData(string path)
        {
            this.path = path;
            File.Delete(path);
            using var db = Open();
            Execute(db, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            Execute(db, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.sql")));
        }

        public SqliteConnection Open()
        {
            var db = new SqliteConnection("Data Source=" + path);
            db.Open();
            return db;
        }

        public static int Execute(SqliteConnection db, string sql, params (string name, object value)[] args)
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in args)
            {
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            }
            return command.ExecuteNonQuery();
        }

        public static object Scalar(SqliteConnection db, string sql, params (string name, object value)[] args)
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in args)
            {
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            }
            return command.ExecuteScalar();
        }

        public bool IsSyncUser(string user, string password)
        {
            using var db = Open();
            return Convert.ToInt64(Scalar(db, "SELECT COUNT(*) FROM srv_sync_credentials WHERE sync_un = $u AND sync_pw = $p",
                ("$u", user), ("$p", password))) > 0;
        }

        // Rows a device changed overwrite the server's rows with the same key; tables the server lacks are skipped.
        // Of tblDevices only the syncing device's own row is taken, and the columns the server sets stay as they are;
        // of its config_settings, only the settings the app wrote since its last snapshot.
        public void Merge(string changesFile, string syncUser)
        {
            lock (gate)
            {
                using var db = Open();
                Execute(db, "ATTACH $f AS chg", ("$f", changesFile));
                using var transaction = db.BeginTransaction();
                foreach (var table in Names(db, "SELECT name FROM chg.sqlite_master WHERE type = 'table' AND name IN (SELECT name FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'srv_%')"))
                {
                    var names = Names(db, "SELECT c.name FROM pragma_table_info($t, 'chg') c JOIN pragma_table_info($t, 'main') m ON m.name = c.name", ("$t", table));
                    var columns = string.Join(",", names.Select(n => $"\"{n}\""));
                    var isDevices = table == "tblDevices";
                    var updates = string.Join(",", names.Where(n => !isDevices || !ServerOwnedDeviceColumns.Contains(n)).Select(n => $"\"{n}\" = excluded.\"{n}\""));
                    Execute(db, $"INSERT INTO main.\"{table}\"({columns}) SELECT {columns} FROM chg.\"{table}\" WHERE {(isDevices ? "device_unique_id = $u" : "1")} ON CONFLICT DO UPDATE SET {updates}",
                        ("$u", syncUser));
                    if (isDevices)
                    {
                        MergeWrittenSettings(db, syncUser);
                    }
                }
                transaction.Commit();
                Execute(db, "DETACH chg");
            }
        }

        // The settings the device's row holds that its last snapshot did not give it go into the server's row; the
        // others stay the server's, so a setting changed on the server comes down.
        void MergeWrittenSettings(SqliteConnection db, string syncUser)
        {
            var sent = Settings(sentSettings.GetValueOrDefault(syncUser));
            var written = Settings(Scalar(db, "SELECT config_settings FROM chg.tblDevices WHERE device_unique_id = $u", ("$u", syncUser)))
                .Where(pair => sent.GetValueOrDefault(pair.Key) != pair.Value).ToList();
            if (written.Count > 0)
            {
                var settings = Settings(Scalar(db, "SELECT config_settings FROM main.tblDevices WHERE device_unique_id = $u", ("$u", syncUser)));
                written.ForEach(pair => settings[pair.Key] = pair.Value);
                Execute(db, "UPDATE main.tblDevices SET config_settings = $s WHERE device_unique_id = $u",
                    ("$s", string.Concat(settings.Select(pair => pair.Key + "=" + pair.Value + ";"))), ("$u", syncUser));
            }
        }

        // A "key=value;" settings string as the app reads it: the last value of a key wins.
        static Dictionary<string, string> Settings(object config)
        {
            var settings = new Dictionary<string, string>();
            foreach (var pair in (config as string ?? "").Split(';').Select(segment => segment.Split('=')).Where(pair => pair.Length == 2 && pair[0] != ""))
            {
                settings[pair[0]] = pair[1];
            }
            return settings;
        }

        static readonly string[] ServerOwnedDeviceColumns = { "device_unique_id", "client_id", "location_id", "zone_id", "is_active", "config_settings", "admin_password", "ws_api", "ws_subscription_key" };

        // Rows that belong to a time log or an evacuation, which are bound to a project: table, key, the parent's keys.
        static readonly (string table, string key, string parents)[] ProjectChildren =
        {
            ("tblTimeLogsGeoLocation", "time_id", "SELECT time_id FROM tblTimeLogs"),
            ("tblTimeLogsImages", "time_id", "SELECT time_id FROM tblTimeLogs"),
            ("tblTimeLogsFacialRecognition", "time_id", "SELECT time_id FROM tblTimeLogs"),
            ("tblBREEAM", "time_id_in", "SELECT time_id FROM tblTimeLogs"),
            ("tblEvacuationUsers", "evac_id", "SELECT evac_id FROM tblEvacuation"),
        };

        public byte[] Snapshot(string syncUser)
        {
            var copy = Path.Combine(Path.GetTempPath(), "syrovex-snapshot-" + Guid.NewGuid() + ".db");
            try
            {
                lock (gate)
                {
                    using var db = Open();
                    Execute(db, "VACUUM INTO $f", ("$f", copy));
                    sentSettings[syncUser] = Scalar(db, "SELECT config_settings FROM tblDevices WHERE device_unique_id = $u", ("$u", syncUser)) as string;
                }
                using (var snapshot = new SqliteConnection("Data Source=" + copy))
                {
                    snapshot.Open();
                    foreach (var table in Names(snapshot, "SELECT name FROM sqlite_master WHERE type = 'table' AND name LIKE 'srv_%'"))
                    {
                        Execute(snapshot, $"DROP TABLE \"{table}\"");
                    }
                    Execute(snapshot, "DELETE FROM tblDevices WHERE device_unique_id IS NOT $u", ("$u", syncUser));
                    // The device's own project's time logs, failed events and evacuations, as the app's queries take
                    // every such row as theirs, and the rows hanging on them; the client's tables (its projects, which
                    // a multi-project sign-in lists, types, suppliers, operatives and their tokens) go whole. A kiosk
                    // with MultiProjectSignIn=1 keeps the time logs of every project it lists too.
                    var multiProject = Settings(Scalar(snapshot, "SELECT IFNULL(dc.global_config_settings, '') || ';' || IFNULL(d.config_settings, '') FROM tblDevices AS d " +
                        "LEFT JOIN tblDeviceConfig AS dc ON dc.client_id = d.client_id AND dc.device_model_id = d.device_model_id")).GetValueOrDefault("MultiProjectSignIn") == "1";
                    foreach (var table in new[] { "tblTimeLogs", "tblTimeLogFailEvents", "tblEvacuation" })
                    {
                        var listed = multiProject && table == "tblTimeLogs" ? "SELECT location_id FROM tblLocations WHERE is_active = 1 AND client_id = (SELECT client_id FROM tblDevices) UNION " : "";
                        Execute(snapshot, $"DELETE FROM \"{table}\" WHERE (location_id IN ({listed}SELECT location_id FROM tblDevices)) IS NOT 1");
                    }
                    foreach (var (table, key, parents) in ProjectChildren)
                    {
                        Execute(snapshot, $"DELETE FROM {table} WHERE {key} NOT IN ({parents})");
                    }
                }
                SqliteConnection.ClearAllPools();
                return File.ReadAllBytes(copy);
            }
            finally
            {
                File.Delete(copy);
            }
        }

        public static List<Dictionary<string, object>> Rows(SqliteConnection db, string sql, params (string name, object value)[] args)
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in args)
            {
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            }
            var rows = new List<Dictionary<string, object>>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                var row = new Dictionary<string, object>();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                rows.Add(row);
            }
            return rows;
        }

        public static List<string> Names(SqliteConnection db, string sql, params (string name, object value)[] args)
        {
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var (name, value) in args)
            {
                command.Parameters.AddWithValue(name, value ?? DBNull.Value);
            }
            var names = new List<string>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                names.Add(reader.GetString(0));
            }
            return names;
        }
    }
}
