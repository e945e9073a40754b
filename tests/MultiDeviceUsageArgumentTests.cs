/*
 * Unit tests for MultiDeviceUsageArgument check three things: a BinaryFormatter save and restore
 * through a MemoryStream keeps the settings a test changes, the custom start and end dates are
 * read back tick for tick, and the integer values of ComparisonIntervals stay fixed. Each test
 * builds its own argument, so none depends on another's state or on the order the tests run in.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JaldeMex.Reporting.MultiDeviceUsageExtension;
using ValreNex.Reporting.View.ViewArguments;
using Xunit;

namespace JaldeMex.Reporting.MultiDeviceUsageExtension.Tests
{
    public class MultiDeviceUsageArgumentTests
    {
        /// <summary>
        /// Every setting, changed from its default, comes back from a binary save and restore.
        /// </summary>
        [Fact]
        public void SaveAndRestoreKeepsEverySetting()
        {
            MultiDeviceUsageArgument argument = new MultiDeviceUsageArgument();
            argument.RollupType = MultiDeviceUsageArgument.RollupPeriodTypes.Yearly;
            argument.ComparisonInterval = MultiDeviceUsageArgument.ComparisonIntervals.TwoSpecificMonths;
            // The value 2 is a cast rather than a named member; the test only needs a non-default
            // value that can be told apart after the restore.
            argument.SelectedTimeZone = (DateRangeArgument.TimeZoneType)2;
            // The start and end differ, so if the restore swapped them the two date asserts would
            // fail.
            argument.SetCustomStartDates(new DateTime(2026, 11, 2), new DateTime(2026, 11, 9));
            argument.CustomMonthBeginDay = 5;
            argument.CustomMonthEndDay = 20;
            argument.MonthType = MultiDeviceUsageArgument.CustomInterval.Custom;

            MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, argument);
            // Serialize leaves the position at the end of the stream; rewinding lets Deserialize
            // read from the first byte.
            stream.Position = 0;
            MultiDeviceUsageArgument restored = (MultiDeviceUsageArgument)formatter.Deserialize(stream);
#pragma warning restore SYSLIB0011

            Assert.Equal(MultiDeviceUsageArgument.RollupPeriodTypes.Yearly, restored.RollupType);
            Assert.Equal(MultiDeviceUsageArgument.ComparisonIntervals.TwoSpecificMonths, restored.ComparisonInterval);
            Assert.Equal((DateRangeArgument.TimeZoneType)2, restored.SelectedTimeZone);
            Assert.Equal(new DateTime(2026, 11, 2), restored.GetCustomStartDate());
            Assert.Equal(new DateTime(2026, 11, 9), restored.GetCustomEndDate());
            Assert.Equal(5, restored.CustomMonthBeginDay);
            Assert.Equal(20, restored.CustomMonthEndDay);
            Assert.Equal(MultiDeviceUsageArgument.CustomInterval.Custom, restored.MonthType);
        }

        /// <summary>
        /// The first date is the start and the second the end, kept as ticks with the kind dropped.
        /// </summary>
        [Fact]
        public void CustomDatesComeBackAsTicks()
        {
            DateTime start = new DateTime(2026, 11, 2, 8, 30, 0, DateTimeKind.Utc);
            DateTime end = new DateTime(2026, 11, 9, 17, 0, 0, DateTimeKind.Utc);
            MultiDeviceUsageArgument argument = new MultiDeviceUsageArgument();
            // A fresh argument reads its start as DateTime.MinValue, so the asserts after the
            // setter show that the call changed it.
            Assert.Equal(DateTime.MinValue, argument.GetCustomStartDate());

            argument.SetCustomStartDates(start, end);

            Assert.Equal(start.Ticks, argument.GetCustomStartDate().Ticks);
            Assert.Equal(end.Ticks, argument.GetCustomEndDate().Ticks);
            // Only the start's Kind is checked: the input was Utc, so Unspecified here shows the
            // kind is not carried through.
            Assert.Equal(DateTimeKind.Unspecified, argument.GetCustomStartDate().Kind);
        }

        /// <summary>
        /// Old saved settings rest on these integers: six members a rollup period, in the same order.
        /// </summary>
        [Fact]
        public void ComparisonIntervalsKeepTheirSavedValues()
        {
            Assert.Equal(0, (int)MultiDeviceUsageArgument.ComparisonIntervals.CurrentWeek);
            // With six members for each period in order, the value is period index times six plus
            // the position within the period: week is index 0, so TwoSpecificWeeks is 0×6+5 = 5,
            // and year is index 2, so CurrentYear is 2×6+0 = 12 and TwoSpecificYears is 2×6+5 =
            // 17.
            Assert.Equal(5, (int)MultiDeviceUsageArgument.ComparisonIntervals.TwoSpecificWeeks);
            Assert.Equal(6, (int)MultiDeviceUsageArgument.ComparisonIntervals.CurrentMonth);
            Assert.Equal(12, (int)MultiDeviceUsageArgument.ComparisonIntervals.CurrentYear);
            Assert.Equal(17, (int)MultiDeviceUsageArgument.ComparisonIntervals.TwoSpecificYears);
        }
    }
}
