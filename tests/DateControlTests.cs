/*
 * Checks that DateControl.GetDays returns OK and count dates that start at today and step back one
 * day per entry, including counts that reach back across year boundaries.
 */
using System;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class DateControlTests
    {
        [Theory]
        [InlineData(1)]     // today only
        [InlineData(400)]   // reaches into last year
        [InlineData(800)]   // reaches two years back
        public void GetDaysListsThePastDaysNewestFirst(int count)
        {
            DateTime today = DateTime.Today;

            Assert.Equal(ResStatus.OK, DateControl.GetInstance().GetDays(count, out var days));

            Assert.Equal(count, days.Count);
            for (int i = 0; i < count; i++)
            {
                // Entry i must be today minus i days; for count 400, entry 399 always lies in an
                // earlier year, since no year has 399 days.
                DateTime expected = today.AddDays(-i);
                Assert.Equal((expected.Year, expected.Month, expected.Day), (days[i].mYear, days[i].mMonth, days[i].mDay));
            }
        }
    }
}
