/*
 * Checks DateHelper: day and month bounds, Russian text forms of dates and months, agreement of
 * count words with numbers, month differences, parsing and quarter arithmetic. Date is a shared
 * timestamp with a non-midnight time, so each bound visibly drops or fills the time part. Dates
 * before 1900 are treated as out of range, and there the nullable and non-nullable overloads
 * behave differently, so the tests cast explicitly to pick an overload. The quarter test depends
 * on the clock, so its expected values are computed from DateTime.Now.
 */
using System;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class DateHelperTests
    {
        private static readonly DateTime Date = new DateTime(2020, 5, 7, 13, 45, 10);

        [Fact]
        public void DateIsBoundedAndWritten()
        {
            Assert.Equal(new DateTime(2020, 5, 7), DateHelper.StartOfDay(Date));
            // The end of a day is 23:59:59, one whole second before the next midnight.
            Assert.Equal(new DateTime(2020, 5, 7, 23, 59, 59), DateHelper.EndOfDay(Date));
            Assert.Equal("7 мая 2020", DateHelper.GetStringDate(Date));
            Assert.Equal("07.05.2020", DateHelper.GetFormatStringDate(Date));
            // GetDate follows the current culture's short date format, so the expected value is
            // built the same way rather than fixed.
            Assert.Equal(Date.ToShortDateString(), DateHelper.GetDate(Date));
        }

        [Fact]
        public void EmptyDatesGiveEmptyResults()
        {
            // The casts select the nullable overloads, which pass null through.
            Assert.Null(DateHelper.StartOfDay((DateTime?)null));
            Assert.Null(DateHelper.EndOfDay((DateTime?)null));
            Assert.Equal("", DateHelper.GetDate(null));
            Assert.Equal("", DateHelper.GetStringDate(null));
            Assert.Equal("", DateHelper.GetFormatStringDate(null));
            Assert.Equal("", DateHelper.GetStringMonth((DateTime?)null));
        }

        [Fact]
        public void DatesBefore1900AreReplacedOnlyByPlainOverloads()
        {
            var old = new DateTime(1850, 3, 4, 5, 6, 7);

            // The non-nullable overloads don't keep an old date: StartOfDay returns GtnBeginDate
            // and EndOfDay returns the end of today.
            Assert.Equal(DateHelper.GtnBeginDate, DateHelper.StartOfDay(old));
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), DateHelper.EndOfDay(old));
            // The nullable overloads bound the old date itself.
            Assert.Equal(new DateTime(1850, 3, 4), DateHelper.StartOfDay((DateTime?)old));
            Assert.Equal(new DateTime(1850, 3, 4, 23, 59, 59), DateHelper.EndOfDay((DateTime?)old));
        }

        [Fact]
        public void TotalMonthIsNegativeWhenSecondDateIsEarlier()
        {
            // Months are counted by year and month only, and the days are ignored. From January of
            // one year to March of the next is 12 + 2 = 14, and swapping the arguments gives -14.
            Assert.Equal(14, DateHelper.TotalMonth(new DateTime(2019, 1, 31), new DateTime(2020, 3, 1)));
            Assert.Equal(-14, DateHelper.TotalMonth(new DateTime(2020, 3, 1), new DateTime(2019, 1, 31)));
        }

        [Fact]
        public void MonthIsNamedInThreeForms()
        {
            Assert.Equal("мая", DateHelper.GetStringMonth(Date));
            Assert.Equal("мае", DateHelper.GetStringMonthPrepositional(Date));
            Assert.Equal("Май", DateHelper.GetStringMonthNominative(5));
            // Month number 13 throws NotImplementedException in all three forms.
            Assert.Throws<NotImplementedException>(() => DateHelper.GetStringMonth(13));
            Assert.Throws<NotImplementedException>(() => DateHelper.GetStringMonthPrepositional(13));
            Assert.Throws<NotImplementedException>(() => DateHelper.GetStringMonthNominative(13));
        }

        [Fact]
        public void MonthBoundsAndMaxDate()
        {
            var feb = new DateTime(2020, 2, 15);
            Assert.Equal(new DateTime(2020, 2, 1), DateHelper.GetStartMonth(feb));
            // The end of a month is its last day at midnight; for a leap-year February that is the
            // 29th.
            Assert.Equal(new DateTime(2020, 2, 29), DateHelper.GetEndMonth(feb));

            // GetMaxDate treats null as absent. Two nulls give null, one null gives the other
            // date, and otherwise the later date wins.
            Assert.Null(DateHelper.GetMaxDate(null, null));
            Assert.Equal(feb, DateHelper.GetMaxDate(null, feb));
            Assert.Equal(feb, DateHelper.GetMaxDate(feb, null));
            Assert.Equal(feb, DateHelper.GetMaxDate(Date.AddYears(-1), feb));
            Assert.Equal(Date, DateHelper.GetMaxDate(Date, feb));
        }

        /// <summary>
        /// The word form follows the final digits, not the size. 21 and 101 end in 1 and take the
        /// singular, and 22 and 122 end in 2 and take the second form. 11, 111 and 112 end in 11 or
        /// 12 and take the plural, like 5 and 25.
        /// </summary>
        [Theory]
        [InlineData(1, "день", "час")]
        [InlineData(2, "дня", "часа")]
        [InlineData(5, "дней", "часов")]
        [InlineData(11, "дней", "часов")]
        [InlineData(21, "день", "час")]
        [InlineData(22, "дня", "часа")]
        [InlineData(25, "дней", "часов")]
        [InlineData(101, "день", "час")]
        [InlineData(111, "дней", "часов")]
        [InlineData(112, "дней", "часов")]
        [InlineData(122, "дня", "часа")]
        public void CountWordAgreesWithNumber(int count, string day, string hour)
        {
            Assert.Equal(day, DateHelper.GetStringCountDay(count));
            Assert.Equal(hour, DateHelper.GetStringCountHours(count));
        }

        [Fact]
        public void TryParseAcceptsOnlyDatesAfter1900()
        {
            // A blank string and a date before 1900 both return false and leave the out value
            // null.
            Assert.False(DateHelper.TryParse(" ", out DateTime? date));
            Assert.Null(date);
            Assert.False(DateHelper.TryParse("1899-12-31", out date));
            Assert.Null(date);
            Assert.True(DateHelper.TryParse("2020-05-07", out date));
            Assert.Equal(new DateTime(2020, 5, 7), date);
        }

        [Fact]
        public void QuarterIsThePreviousOneAndNextStartsAfterCurrent()
        {
            // This is the start of the quarter holding today. For month 5 it gives (5 - 1) / 3 * 3
            // + 1 = 4, so April.
            var currentStart = new DateTime(DateTime.Now.Year, (DateTime.Now.Month - 1) / 3 * 3 + 1, 1);
            var previousStart = currentStart.AddMonths(-3);

            // GetDateQuarterly returns the previous quarter's number. It sets begin to that
            // quarter's first day and end to one second before the current quarter starts.
            var quarter = DateHelper.GetDateQuarterly(out DateTime begin, out DateTime end);

            Assert.Equal((previousStart.Month - 1) / 3 + 1, quarter);
            Assert.Equal(previousStart, begin);
            Assert.Equal(currentStart.AddSeconds(-1), end);
            // The result is the start of the quarter after today's, counted from the clock rather
            // than from the given date. Only the given date's time of day is carried over.
            Assert.Equal(currentStart.AddMonths(3).Add(Date.TimeOfDay), DateHelper.GetStartDateNextQuarterly(Date));
        }

        [Fact]
        public void CheckGtnDateRejectsDatesBefore1900()
        {
            // GtnBeginDate itself passes, while the last day of 1899 throws
            // ArgumentOutOfRangeException.
            DateHelper.CheckGtnDate(DateHelper.GtnBeginDate);
            Assert.Throws<ArgumentOutOfRangeException>(() => DateHelper.CheckGtnDate(new DateTime(1899, 12, 31)));
        }
    }
}
