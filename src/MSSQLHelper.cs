/*
 * Parses text to an integer, or returns the default (null unless given) for null, empty or
 * unparsable text.
 */
namespace ImporterMeldaFen {
    class MSSQLHelper {
        public static int? GetNullableInt32(string s, int? defaultValue = null) {
            int i;
            if (!string.IsNullOrEmpty(s) && int.TryParse(s, out i))
                return i;

            return defaultValue;
        }
    }
}
