/*
 * Pins the rounding rules of the DateTime extensions on one fixed day with half-hour steps: floor
 * goes down, ceiling goes up but leaves exact multiples alone, round breaks ties upward, and a
 * zero span raises division by zero.
 */
using System;
using Xunit;

namespace Velriria.Tests
{
    public class DateTimeExtensionsTests
    {
        private static readonly TimeSpan HalfHour = TimeSpan.FromMinutes(30);

        /// <summary>
        /// Fixing the day and zero seconds lets each assertion vary only the hour and minute.
        /// </summary>
        private static DateTime At(int hour, int minute)
        {
            return new DateTime(2026, 12, 13, hour, minute, 0);
        }

        [Fact]
        public void FloorGoesDownToTheInterval()
        {
            Assert.Equal(At(13, 0), At(13, 15).Floor(HalfHour));
        }

        [Fact]
        public void RoundGoesToTheNearestIntervalAndHalfwayUp()
        {
            Assert.Equal(At(13, 30), At(13, 15).Round(HalfHour));
            Assert.Equal(At(13, 0), At(13, 10).Round(HalfHour));
            // One tick before the midpoint 13:15 must still round down, so the upward tie-break
            // applies only at exactly halfway.
            Assert.Equal(At(13, 0), At(13, 15).AddTicks(-1).Round(HalfHour));
        }

        [Fact]
        public void CeilingGoesUpAndKeepsAnExactMultiple()
        {
            Assert.Equal(At(13, 30), At(13, 15).Ceiling(HalfHour));
            Assert.Equal(At(13, 0), At(13, 0).Ceiling(HalfHour));
        }

        [Fact]
        public void MinAndMaxPickTheEarlierAndTheLater()
        {
            Assert.Equal(At(9, 0), At(13, 0).Min(At(9, 0)));
            Assert.Equal(At(13, 0), At(9, 0).Max(At(13, 0)));
        }

        [Fact]
        public void ZeroSpanThrows()
        {
            Assert.Throws<DivideByZeroException>(() => At(13, 15).Floor(TimeSpan.Zero));
        }
    }
}
