/*
 * Treats a list of string/object pairs as a loosely typed property bag. Keys may repeat, and
 * lookups use the first matching entry. GetRawValue finds a value and converts it to the requested
 * type, throwing on any failure. The public getters wrap it so a missing or unconvertible value
 * becomes a default or false, and only GetOrAddValue writes a missing key back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class PropertiesExtensions
    {
        /// <summary>
        /// Appends without checking for an existing key, so duplicates can build up; use
        /// AddOrUpdate to keep one entry per key.
        /// </summary>
        public static void Add(this List<KeyValuePair<string, object>> properties, string key, object value)
        {
            properties.Add(new KeyValuePair<string, object>(key, value));
        }

        public static void Remove(this List<KeyValuePair<string, object>> properties, string key)
        {
            // Removes every entry with the key, not just the first.
            properties.RemoveAll(o => o.Key == key);
        }

        private static T GetRawValue<T>(this List<KeyValuePair<string, object>> properties, string key)
        {
            var type = typeof(T);

            // The existence check must come first, because FirstOrDefault returns a pair with a
            // null value for a missing key, which would look the same as a stored null.
            if (!properties.Any(o => o.Key == key))
                throw new KeyNotFoundException(string.Format("A property with the key \"{0}\" was not found.", key));

            var raw = properties.FirstOrDefault(o => o.Key == key).Value;
            if (raw != null)
            {
                // Conversion is tried in order: exact type, then enum from a name string, then
                // enum from a number, then Guid from a string, then Convert.ChangeType with
                // invariant culture, so "3.5" becomes 3.5 whatever the current culture is. A
                // stored null always throws, even for reference types.
                if (raw is T value)
                    return value;

                if (type.IsEnum)
                {
                    if (raw is string str)
                        return (T) Enum.Parse(type, str);

                    if (raw is IConvertible convertible)
                        return (T) Enum.ToObject(type, convertible.ToInt32(CultureInfo.InvariantCulture));
                }

                // A non-string raw value reaches Guid.Parse as null and throws, which the public
                // getters catch.
                if (type == typeof(Guid))
                    return (T) (object) Guid.Parse(raw as string);

                if (raw is IConvertible)
                    return (T) Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
            }

            throw new Exception("Error getting property value.");
        }

        public static T GetValue<T>(this List<KeyValuePair<string, object>> properties, string key, T defaultValue = default(T))
        {
            try
            {
                // Any failure, whether a missing key, a failed parse or an invalid cast, is
                // swallowed, and the list is left unchanged.
                return properties.GetRawValue<T>(key);
            }
            catch (Exception)
            {
            }

            return defaultValue;
        }

        public static T GetOrAddValue<T>(this List<KeyValuePair<string, object>> properties, string key, T defaultValue = default(T))
        {
            try
            {
                // Only a missing key adds defaultValue to the list; a value that exists but cannot
                // be converted returns defaultValue and is left as stored.
                return properties.GetRawValue<T>(key);
            }
            catch (KeyNotFoundException)
            {
                properties.Add(key, defaultValue);
            }
            catch (Exception)
            {
            }

            return defaultValue;

        }

        public static bool TryGetValue<T>(this List<KeyValuePair<string, object>> properties, string key, out T value)
        {
            try
            {
                value = properties.GetRawValue<T>(key);
                return true;
            }
            catch (Exception)
            {
            }

            // On failure the out value is default(T), not a caller-supplied default.
            value = default(T);
            return false;
        }

        // includes a TryGet call plus default case which throws no exceptions
        public static T Get<T>(this List<KeyValuePair<string, object>> properties, string key, T defaultValue = default)
        {
            return properties.TryGetValue(key, out T ret) ? ret : defaultValue;
        }

        public static T? GetNullable<T>(this List<KeyValuePair<string, object>> properties, string key) where T : struct
        {
            // Returns null both when the key is missing and when its value cannot be converted to
            // T.
            return properties.TryGetValue(key, out T value) ? (T?)value : null;
        }

        public static void AddOrUpdate(this List<KeyValuePair<string, object>> properties, string key, object value)
        {
            // Removing first guarantees exactly one entry for the key, placed at the end of the
            // list.
            properties.Remove(key);
            properties.Add(key, value);
        }
    }

}
