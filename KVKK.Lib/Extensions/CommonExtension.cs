using System;
using System.Globalization;

namespace KVKK.Lib.Extensions
{
    public static class CommonExtension
    {
        /// <summary>
        /// The date part as ISO 8601 text, e.g. 2024-03-09, whatever the current culture.
        /// </summary>
        public static string ToISO8601DateString(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True for null and for an empty string.
        /// </summary>
        public static bool NotAssigned(this object value)
        {
            return value == null || value as string == string.Empty;
        }

        /// <summary>
        /// A grid cell's value as bool; null is false.
        /// </summary>
        public static bool ToBool(this object value)
        {
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A grid cell's value as int; null is 0.
        /// </summary>
        public static int ToInt(this object value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }
}
