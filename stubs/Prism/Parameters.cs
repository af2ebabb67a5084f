// Stand-in for Prism's navigation parameters and results (Prism.Navigation, from Prism.Core/Prism.Forms, not
// served here). Parameters are an ordered list of key/value pairs, read from a navigation URI's query or added
// in code; reading converts to the asked type as Prism does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Prism.Navigation
{
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        int Count { get; }

        IEnumerable<string> Keys { get; }

        object this[string key] { get; }

        void Add(string key, object value);

        bool ContainsKey(string key);

        T GetValue<T>(string key);

        IEnumerable<T> GetValues<T>(string key);

        bool TryGetValue<T>(string key, out T value);
    }

    /// <summary>
    /// Prism's NavigationParameters also keeps a separate internal store behind
    /// INavigationParametersInternal, which holds the navigation mode. This class has only the
    /// public entries.
    /// </summary>
    public class NavigationParameters : INavigationParameters
    {
        readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        public NavigationParameters()
        {
        }

        /// <summary>
        /// Reads "?a=1&b=2". A value runs to the next '&', so a nested "Page=X?Page=Y" keeps "X?Page=Y" whole.
        /// </summary>
        public NavigationParameters(string query)
        {
            if (string.IsNullOrWhiteSpace(query))
                return;

            int length = query.Length;
            for (int i = query.Length > 0 && query[0] == '?' ? 1 : 0; i < length; i++)
            {
                int start = i;
                int equals = -1;
                while (i < length)
                {
                    char ch = query[i];
                    if (ch == '=')
                    {
                        if (equals < 0)
                            equals = i;
                    }
                    else if (ch == '&')
                    {
                        break;
                    }
                    i++;
                }

                if (equals >= 0)
                {
                    string key = query.Substring(start, equals - start);
                    string value = query.Substring(equals + 1, i - equals - 1);
                    Add(Uri.UnescapeDataString(key), Uri.UnescapeDataString(value));
                }
            }
        }

        public object this[string key]
        {
            get
            {
                foreach (var entry in _entries)
                {
                    if (string.Compare(entry.Key, key, StringComparison.Ordinal) == 0)
                        return entry.Value;
                }
                return null;
            }
        }

        public int Count => _entries.Count;

        public IEnumerable<string> Keys => _entries.Select(x => x.Key);

        public void Add(string key, object value)
        {
            _entries.Add(new KeyValuePair<string, object>(key, value));
        }

        public bool ContainsKey(string key)
        {
            return _entries.Any(x => string.Compare(x.Key, key, StringComparison.Ordinal) == 0);
        }

        public T GetValue<T>(string key)
        {
            foreach (var entry in _entries)
            {
                if (string.Compare(entry.Key, key, StringComparison.Ordinal) == 0)
                {
                    if (TryConvert(entry.Value, typeof(T), out object value))
                        return (T)value;
                    throw new InvalidCastException($"Unable to convert the value of Type '{entry.Value.GetType().FullName}' to '{typeof(T).FullName}' for the key '{key}' ");
                }
            }
            return default;
        }

        public IEnumerable<T> GetValues<T>(string key)
        {
            var values = new List<T>();
            foreach (var entry in _entries)
            {
                if (string.Compare(entry.Key, key, StringComparison.Ordinal) == 0 && TryConvert(entry.Value, typeof(T), out object value))
                    values.Add((T)value);
            }
            return values;
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            foreach (var entry in _entries)
            {
                if (string.Compare(entry.Key, key, StringComparison.Ordinal) == 0)
                {
                    bool success = TryConvert(entry.Value, typeof(T), out object converted);
                    value = success ? (T)converted : default;
                    return success;
                }
            }
            value = default;
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        static bool TryConvert(object source, Type type, out object value)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            value = type.IsValueType ? Activator.CreateInstance(type) : null;
            if (source == null)
                return true;
            if (type.IsInstanceOfType(source))
            {
                value = source;
                return true;
            }
            if (target.IsEnum)
            {
                if (source is string text && Enum.IsDefined(target, text))
                {
                    value = Enum.Parse(target, text);
                    return true;
                }
                if (Enum.IsDefined(target, source))
                {
                    value = Enum.ToObject(target, source);
                    return true;
                }
                return false;
            }
            if (source is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                try
                {
                    value = Convert.ChangeType(source, target, System.Globalization.CultureInfo.InvariantCulture);
                    return true;
                }
                catch (FormatException)
                {
                    return false;
                }
            }
            return false;
        }
    }

    public interface INavigationResult
    {
        bool Success { get; }

        Exception Exception { get; }
    }

    public class NavigationResult : INavigationResult
    {
        public bool Success { get; set; }

        public Exception Exception { get; set; }
    }

    public class NavigationException : Exception
    {
        public NavigationException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
