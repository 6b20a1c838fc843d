using System;
using System.Globalization;

namespace TVAMS.UTIL
{
    public class DateTimeUtil
    {
        public static DateTime GetFirstDateOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        //ISO 8601, read the same way whatever the server's date format
        public static string StandardizeDateTime(DateTime date)
        {
            return date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
