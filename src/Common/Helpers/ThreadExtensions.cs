/*
 * Copies a thread's formatting culture and UI culture from another thread, or sets both from
 * culture names read from app settings. The parameterless SetCultures reads the "Culture" and
 * "UICulture" keys of the configuration app settings.
 */
using System.Collections.Specialized;
using System.Globalization;
using System.Threading;

namespace ImporterMeldaFen.Common.Helpers
{
    public static class ThreadExtensions
    {
        public static void CloneCurrentThreadCultures(this Thread thread)
        {
            thread.CloneThreadCultures(Thread.CurrentThread);
        }

        public static void CloneThreadCultures(this Thread thread, Thread sourceThread)
        {
            thread.CurrentCulture = sourceThread.CurrentCulture;
            thread.CurrentUICulture = sourceThread.CurrentUICulture;
        }

        public static void SetCultures(
            this Thread thread, NameValueCollection appSettings, string cultureKey, string uiCultureKey)
        {
            // "pl-PL" is passed to GetString as the fallback value. A null or empty result leaves
            // the thread's culture unchanged instead of building a CultureInfo from it.
            var culture = appSettings.GetString(cultureKey, "pl-PL");
            if (!string.IsNullOrEmpty(culture))
            {
                thread.CurrentCulture = new CultureInfo(culture);
            }

            // The UI culture is read and checked on its own, so one setting can be empty while the
            // other is still applied.
            culture = appSettings.GetString(uiCultureKey, "pl-PL");
            if (!string.IsNullOrEmpty(culture))
            {
                thread.CurrentUICulture = new CultureInfo(culture);
            }
        }

        public static void SetCultures(this Thread thread)
        {
            thread.SetCultures(NameValueCollectionExtensions.ConfigurationAppSettings, "Culture", "UICulture");
        }
    }
}
