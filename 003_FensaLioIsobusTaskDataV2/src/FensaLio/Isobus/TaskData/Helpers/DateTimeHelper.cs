/*
 * Converts between DateTime and DateTimeOffset, treating null and each type's MinValue as the same
 * empty value: null or DateTime.MinValue becomes null, and null or DateTimeOffset.MinValue becomes
 * DateTime.MinValue.
 */
using System;

namespace FensaLio.Isobus.TaskData.Helpers
{
    public static class DateTimeHelper
    {
        public static DateTimeOffset? GetDateTimeOffset(DateTime? value)
        {
            if(value == null)
            {
                return null;
            }
            return GetDateTimeOffset(value.Value);
        }

        public static DateTimeOffset? GetDateTimeOffset(DateTime value)
        {
            // This is checked first because new DateTimeOffset on MinValue with a local offset
            // east of UTC would fall below the supported range and throw.
            if(value == DateTime.MinValue) {
                return null;
            }
            return new DateTimeOffset(value);
        }

        public static DateTime GetDateTime(DateTimeOffset? value)
        {
            if(value != null)
            {
                return GetDateTime(value.Value);
            }
            return DateTime.MinValue;
        }

        public static DateTime GetDateTime(DateTimeOffset value)
        {
            if(value == DateTimeOffset.MinValue)
            {
                return DateTime.MinValue;
            }
            // The same instant as local time, so it is written with the local offset.
            return value.LocalDateTime;
        }
    }
}
