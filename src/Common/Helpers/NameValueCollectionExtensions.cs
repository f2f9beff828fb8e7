/*
 * Reads typed values from a name/value settings collection, with a caller-supplied default for
 * each lookup. ConfigurationAppSettings loads the application's appSettings section once and keeps
 * it in a static field, substituting an empty collection if loading throws. Each extension method
 * fetches the raw string for a key with the collection indexer and hands it, together with the
 * default, to the matching Strings helper, which does the conversion.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;

namespace ImporterMeldaFen.Common.Helpers
{
    public static class NameValueCollectionExtensions
    {
        /// <summary>
        /// Cache for ConfigurationAppSettings; it stays null until the property is first read, then
        /// holds either the configuration section or the empty fallback.
        /// </summary>
        private static NameValueCollection appSettings;
        public static NameValueCollection ConfigurationAppSettings
        {
            get {
                // Only the first read touches ConfigurationManager; later reads return the cached
                // instance, so a failure is not retried.
                if (appSettings == null)
                {
                    try
                    {
                        appSettings = ConfigurationManager.AppSettings;
                    }
                    catch (Exception)
                    {
                        // With an empty collection, every later lookup through these extensions
                        // sees null, so callers get their default values instead of an exception
                        // from a broken configuration file.
                        appSettings = new NameValueCollection();
                    }
                }
                    return appSettings; }
        }

        /// <summary>
        /// The parameter named appSettings hides the static field, so these methods read whichever
        /// collection they are called on, not necessarily the cached one. The indexer returns null
        /// for a missing key, leaving the Strings helper to decide between a parsed value and
        /// defaultValue.
        /// </summary>
        public static string GetString(this NameValueCollection appSettings, string key, string defaultValue)
        {
            return Strings.GetString(appSettings[key], defaultValue);
        }

        public static bool GetBoolean(this NameValueCollection appSettings, string key, bool defaultValue)
        {
            return Strings.GetBoolean(appSettings[key], defaultValue);
        }
        /// <summary>
        /// Nullable variants pass a nullable default through, so null can be supplied as the
        /// fallback result.
        /// </summary>
        public static bool? GetNullableBoolean(this NameValueCollection appSettings, string key, bool? defaultValue)
        {
            return Strings.GetNullableBoolean(appSettings[key], defaultValue);
        }

        public static byte GetByte(this NameValueCollection appSettings, string key, byte defaultValue)
        {
            return Strings.GetByte(appSettings[key], defaultValue);
        }
        public static byte? GetNullableByte(this NameValueCollection appSettings, string key, byte? defaultValue)
        {
            return Strings.GetNullableByte(appSettings[key], defaultValue);
        }

        public static short GetInt16(this NameValueCollection appSettings, string key, short defaultValue)
        {
            return Strings.GetInt16(appSettings[key], defaultValue);
        }
        public static short? GetNullableInt16(this NameValueCollection appSettings, string key, short? defaultValue)
        {
            return Strings.GetNullableInt16(appSettings[key], defaultValue);
        }

        public static int GetInt32(this NameValueCollection appSettings, string key, int defaultValue)
        {
            return Strings.GetInt32(appSettings[key], defaultValue);
        }
        public static int? GetNullableInt32(this NameValueCollection appSettings, string key, int? defaultValue)
        {
            return Strings.GetNullableInt32(appSettings[key], defaultValue);
        }

        public static long GetInt64(this NameValueCollection appSettings, string key, long defaultValue)
        {
            return Strings.GetInt64(appSettings[key], defaultValue);
        }
        public static long? GetNullableInt64(this NameValueCollection appSettings, string key, long? defaultValue)
        {
            return Strings.GetNullableInt64(appSettings[key], defaultValue);
        }

        public static decimal GetDecimal(this NameValueCollection appSettings, string key, decimal defaultValue)
        {
            return Strings.GetDecimal(appSettings[key], defaultValue);
        }
        public static decimal? GetNullableDecimal(this NameValueCollection appSettings, string key, decimal? defaultValue)
        {
            return Strings.GetNullableDecimal(appSettings[key], defaultValue);
        }

        public static double GetDouble(this NameValueCollection appSettings, string key, double defaultValue)
        {
            return Strings.GetDouble(appSettings[key], defaultValue);
        }
        public static double? GetNullableDouble(this NameValueCollection appSettings, string key, double? defaultValue)
        {
            return Strings.GetNullableDouble(appSettings[key], defaultValue);
        }

        public static float GetSingle(this NameValueCollection appSettings, string key, float defaultValue)
        {
            return Strings.GetSingle(appSettings[key], defaultValue);
        }
        public static float? GetNullableSingle(this NameValueCollection appSettings, string key, float? defaultValue)
        {
            return Strings.GetNullableSingle(appSettings[key], defaultValue);
        }
        
        /// <summary>
        /// Dates come only in nullable form here; the raw string goes to
        /// Strings.GetNullableDateTime unchanged, so that helper's format rules apply.
        /// </summary>
        public static DateTime? GetNullableDateTime(this NameValueCollection appSettings, string key, DateTime? defaultValue)
        {
            return Strings.GetNullableDateTime(appSettings[key], defaultValue);
        }
    }
}
