/*
 * Converts between DateTime and millisecond or second timestamps through TimeConverter, and tests
 * whether two IP addresses share a subnet under a mask.
 */
using System;
using System.Globalization;
using System.Net;

namespace MsAdapterBase
{
    /// <summary>
    /// Calbevia timestamps are milliseconds since 1970, Unix timestamps seconds.
    /// </summary>
    public static class Utils
    {
        public static DateTime CalbeviaTimestampToDateTime(long timestamp)
        {
            return TimeConverter.FromDouble(timestamp);
        }

        public static long DateTimeToCalbeviaTimestamp(DateTime time)
        {
            // The cast to long drops any fractional milliseconds.
            return (long)TimeConverter.ToDouble(time);
        }

        public static DateTime UnixTimestampToDateTime(long timestamp)
        {
            // Seconds are scaled to milliseconds before conversion, e.g. 1 becomes 1000.0.
            return TimeConverter.FromDouble(timestamp * 1000.0);
        }

        public static long DateTimeToUnixTimestamp(DateTime time)
        {
            // The cast happens before the integer division, so fractions of a second are cut
            // toward zero, e.g. 1999 ms gives 1 and -1500 ms gives -1.
            return (long)TimeConverter.ToDouble(time) / 1000;
        }

        public static bool IsInSameSubnet(this IPAddress address, IPAddress other, IPAddress mask)
        {
            byte[] a = address.GetAddressBytes();
            byte[] b = other.GetAddressBytes();
            byte[] m = mask.GetAddressBytes();
            // IPv4 and IPv6 addresses differ in byte length, so mixing families yields false
            // rather than an index error.
            if (a.Length != b.Length || a.Length != m.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if ((a[i] & m[i]) != (b[i] & m[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// The user messages the service answers with, from UserMessageResource.
    /// </summary>
    public static class ResourceManager
    {
        public static string GetString(string name, CultureInfo culture)
        {
            // Returns null when no resource has that name.
            return UserMessageResource.ResourceManager.GetString(name, culture);
        }
    }
}
