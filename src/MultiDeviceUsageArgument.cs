/*
 * Holds the settings for a multi-device usage report: the rollup period, the comparison interval,
 * the time zone choice, the custom date range, the custom month day bounds and the month type. The
 * class is marked serializable, and every value is a plain field behind a get/set property. Custom
 * dates are stored as tick counts and rebuilt into DateTime values when read.
 */
using System;
using ValreNex.Reporting.View.ViewArguments;


namespace JaldeMex.Reporting.MultiDeviceUsageExtension
{
    [Serializable]
    public class MultiDeviceUsageArgument
    {
        #region Member Variables

        private RollupPeriodTypes m_RollupType;
        private ComparisonIntervals m_ComparisonInterval;
        private DateRangeArgument.TimeZoneType m_SelectedTimeZone;
        /// <summary>
        /// Both tick fields start at zero, so reading a date before any is set gives
        /// DateTime.MinValue.
        /// </summary>
        private long m_CustomStartDateTicks;
        private long m_CustomEndDateTicks;
        /// <summary>
        /// No range check is done here; any int, including zero or negative values, is stored as
        /// given.
        /// </summary>
        private int m_CustomMonthBeginDay;
        private int m_CustomMonthEndDay; 

        private CustomInterval m_MonthType;
        #endregion

        public RollupPeriodTypes RollupType
        {
            get { return m_RollupType; }
            set { m_RollupType = value; }
        }

        public ComparisonIntervals ComparisonInterval
        {
            get { return m_ComparisonInterval; }
            set { m_ComparisonInterval = value; }
        }

        public DateRangeArgument.TimeZoneType SelectedTimeZone
        {
            get { return m_SelectedTimeZone; }
            set { m_SelectedTimeZone = value; }
        }

        public long CustomStartDateTicks
        {
            get { return m_CustomStartDateTicks; }
            set { m_CustomStartDateTicks = value; }
        }

        public long CustomEndDateTicks
        {
            get { return m_CustomEndDateTicks; }
            set { m_CustomEndDateTicks = value; }
        }

        public int CustomMonthBeginDay
        {
            get { return m_CustomMonthBeginDay; }
            set { m_CustomMonthBeginDay = value; }
        }

        public int CustomMonthEndDay
        {
            get { return m_CustomMonthEndDay; }
            set { m_CustomMonthEndDay = value; }
        }

        /// <summary>
        /// Sets both the start and the end ticks, despite the method's name, and keeps only each
        /// value's Ticks.
        /// </summary>
        public void SetCustomStartDates(DateTime customStartDate, DateTime customEndDate)
        {
            this.CustomStartDateTicks = customStartDate.Ticks;
            this.CustomEndDateTicks = customEndDate.Ticks;
        }

        public DateTime GetCustomStartDate()
        {
            // The rebuilt DateTime has Unspecified kind, because the constructor taking only ticks
            // drops the original Kind.
            return new DateTime(this.CustomStartDateTicks);
        }

        public DateTime GetCustomEndDate()
        {
            return new DateTime(this.CustomEndDateTicks);
        }

        public CustomInterval MonthType
        {
            get { return m_MonthType; }
            set { m_MonthType = value; }
        }



        public enum CustomInterval { Calender, Custom }

        public enum RollupPeriodTypes { Weekly, Monthly, Yearly };

        /// <summary>
        /// Values come in three blocks of six, for week, month and year, each in the same order
        /// from current to two specific periods.
        /// </summary>
        public enum ComparisonIntervals { 
            CurrentWeek, 
            PreviousWeek, 
            SpecificWeek, 
            CurrentWeekVsPreviousWeek,
            LastTwoCompleteWeeks,
            TwoSpecificWeeks,
            CurrentMonth,
            PreviousMonth,
            SpecificMonth,
            CurrentMonthVsPreviousMonth,
            LastTwoCompleteMonths,
            TwoSpecificMonths,
            CurrentYear,
            PreviousYear,
            SpecificYear,
            CurrentYearVsPreviousYear,
            LastTwoCompleteYears,
            TwoSpecificYears
        };
    }
}
