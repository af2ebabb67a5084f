// Stand-in for Xamarin.Essentials Preferences and SecureStorage (the served package's netstandard build only
// throws). Both are kept as JSON files in the app's data folder: the folder named by the SYROVEX_DATA
// environment variable, or else <LocalApplicationData>/Syrovex. Preferences go to preferences.json,
// SecureStorage to secure_storage.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    static class AppDataFolder
    {
        public static string Path
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("SYROVEX_DATA");
                if (string.IsNullOrEmpty(folder))
                    folder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Syrovex");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }

    /// <summary>
    /// A key/value file; every change is written through.
    /// </summary>
    class KeyValueFile
    {
        readonly string _fileName;
        readonly object _locker = new object();

        public KeyValueFile(string fileName)
        {
            _fileName = fileName;
        }

        string FilePath => System.IO.Path.Combine(AppDataFolder.Path, _fileName);

        Dictionary<string, string> Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
                return new Dictionary<string, string>();
            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
        }

        void Save(Dictionary<string, string> values)
        {
            var path = FilePath;
            var temp = path + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(values));
            File.Move(temp, path, true);
        }

        public bool TryGet(string key, out string value)
        {
            lock (_locker)
            {
                return Load().TryGetValue(key, out value);
            }
        }

        public void Set(string key, string value)
        {
            lock (_locker)
            {
                var values = Load();
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
                Save(values);
            }
        }

        public bool Remove(string key)
        {
            lock (_locker)
            {
                var values = Load();
                bool removed = values.Remove(key);
                if (removed)
                    Save(values);
                return removed;
            }
        }

        public void Clear()
        {
            lock (_locker)
            {
                Save(new Dictionary<string, string>());
            }
        }
    }

    /// <summary>
    /// This stub has no overloads that take a sharedName, so every value goes to the one
    /// preferences.json. Xamarin.Essentials' Preferences has such overloads, which keep values in a
    /// named shared container.
    /// </summary>
    public static class Preferences
    {
        static readonly KeyValueFile _file = new KeyValueFile("preferences.json");

        public static bool ContainsKey(string key) => _file.TryGet(key, out _);

        public static void Remove(string key) => _file.Remove(key);

        public static void Clear() => _file.Clear();

        public static string Get(string key, string defaultValue) => _file.TryGet(key, out var value) ? value : defaultValue;

        public static bool Get(string key, bool defaultValue) => Read(key, defaultValue, bool.TryParse);

        public static int Get(string key, int defaultValue) => Read(key, defaultValue, (string s, out int v) => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v));

        public static long Get(string key, long defaultValue) => Read(key, defaultValue, (string s, out long v) => long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v));

        public static double Get(string key, double defaultValue) => Read(key, defaultValue, (string s, out double v) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v));

        public static float Get(string key, float defaultValue) => Read(key, defaultValue, (string s, out float v) => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v));

        public static DateTime Get(string key, DateTime defaultValue) => DateTime.FromBinary(Get(key, defaultValue.ToBinary()));

        public static void Set(string key, string value) => _file.Set(key, value);

        public static void Set(string key, bool value) => _file.Set(key, value.ToString());

        public static void Set(string key, int value) => _file.Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, long value) => _file.Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static void Set(string key, double value) => _file.Set(key, value.ToString("R", CultureInfo.InvariantCulture));

        public static void Set(string key, float value) => _file.Set(key, value.ToString("R", CultureInfo.InvariantCulture));

        public static void Set(string key, DateTime value) => Set(key, value.ToBinary());

        delegate bool Parser<T>(string text, out T value);

        static T Read<T>(string key, T defaultValue, Parser<T> parse)
        {
            return _file.TryGet(key, out var text) && parse(text, out var value) ? value : defaultValue;
        }
    }

    public static class SecureStorage
    {
        /// <summary>
        /// Values are kept as plain JSON text in secure_storage.json in this stub.
        /// Xamarin.Essentials' SecureStorage encrypts them with keys from the platform's key store.
        /// </summary>
        static readonly KeyValueFile _file = new KeyValueFile("secure_storage.json");

        public static Task<string> GetAsync(string key)
        {
            return Task.FromResult(_file.TryGet(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            _file.Set(key, value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => _file.Remove(key);

        public static void RemoveAll() => _file.Clear();
    }
}
