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
    }
}
