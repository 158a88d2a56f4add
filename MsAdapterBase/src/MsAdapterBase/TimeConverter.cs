/*
 * Converts between millisecond counts since a local-time 1970 epoch and DateTime values, in
 * double, int and string forms. Each From method adds the count to the shared epoch, then adds
 * that year's daylight-saving hours if the result falls in daylight time. Each To method first
 * subtracts those hours, then measures from the same epoch.
 */
using System;

namespace MsAdapterBase
{
    public static class TimeConverter
    {
        /// <summary>
        /// Read once when the class loads: 1970-01-01, taken as UTC and shifted to the machine's
        /// local offset.
        /// </summary>
        private readonly static DateTime _dt1970 =  TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

        public static DateTime FromDouble(double millisec)
        {
            // The cast to long drops any fractional milliseconds before scaling, so 1.9 becomes 1.
            var result = _dt1970 + new TimeSpan((long)millisec * TimeSpan.TicksPerMillisecond);
            if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(result))
            {
                var delta = TimeZone.CurrentTimeZone.GetDaylightChanges(result.Year);
                // Only the whole-hour part of the yearly daylight offset is added, so a 30-minute
                // shift adds nothing.
                result = result.AddHours(delta.Delta.Hours); 
            }
            return result;
        }

        public static DateTime FromInt(int millisec)
        {
            // TicksPerMillisecond is a long, so the product is computed in long and large int inputs
            // cannot overflow.
            var result = _dt1970 + new TimeSpan(millisec * TimeSpan.TicksPerMillisecond);
            if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(result))
            {
                var delta = TimeZone.CurrentTimeZone.GetDaylightChanges(result.Year);
                result = result.AddHours(delta.Delta.Hours); 
            }
            return result;
        }

        public static DateTime FromString(string millisec)
        {
            // NumberStyles.Integer allows surrounding whitespace and a leading sign; text that is
            // not an integer throws.
            var result = _dt1970 + new TimeSpan(Int64.Parse(millisec, System.Globalization.NumberStyles.Integer) * TimeSpan.TicksPerMillisecond);
            if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(result))
            {
                var delta = TimeZone.CurrentTimeZone.GetDaylightChanges(result.Year);
                result = result.AddHours(delta.Delta.Hours);  
            }
            return result;
        }

        public static double ToDouble(DateTime time)
        {
            if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(time))
            {
                var delta = TimeZone.CurrentTimeZone.GetDaylightChanges(time.Year);
                time = time.AddHours(-delta.Delta.Hours);
            }
            // Integer division of ticks drops any sub-millisecond part before the result becomes a
            // double.
            return (time - _dt1970).Ticks / TimeSpan.TicksPerMillisecond;
        }

        public static int ToInt(DateTime time)
        {
            if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(time))
            {
                var delta = TimeZone.CurrentTimeZone.GetDaylightChanges(time.Year);
                time = time.AddHours(-delta.Delta.Hours);
            }
            // int holds at most 2147483647 milliseconds (about 24.8 days); a longer span throws
            // OverflowException instead of wrapping.
            return checked((int)((time - _dt1970).Ticks / TimeSpan.TicksPerMillisecond));
        }
    }
}
