/*
 * Checks that TimeConverter converts consistently between DateTime and a millisecond count given
 * as a string, a double or an int.
 */
using System;
using MsAdapterBase;
using Xunit;

namespace MsAdapter.Tests
{
    public class TimeConverterTests
    {
        [Fact]
        public void MillisecondsSince1970RoundTrip()
        {
            DateTime time = TimeConverter.FromString("1700000000123");
            Assert.Equal(1700000000123d, TimeConverter.ToDouble(time));
            // A fraction of .9 is dropped, not rounded up.
            Assert.Equal(time, TimeConverter.FromDouble(1700000000123.9));
            Assert.Equal(TimeConverter.FromInt(1500), TimeConverter.FromDouble(1500));
            Assert.Equal(1500, TimeConverter.ToInt(TimeConverter.FromInt(1500)));
            // 1700000000123 exceeds the int range, so ToInt throws.
            Assert.Throws<OverflowException>(() => TimeConverter.ToInt(TimeConverter.FromString("1700000000123")));
        }
    }
}
