/*
 * Tests the weekday helpers in ZellerFormula against dates whose weekdays are known from the
 * calendar. Zeller takes century, year of century, month and day. The range helpers take a start
 * and end DateTime and return each day's date, each day's weekday number, or a count per weekday.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

namespace 大学生伙食费计算器 {
    // Expected weekdays come from the calendar: 0 = Sunday ... 6 = Saturday.
    public class ZellerFormulaTests {

        [Fact]
        public void ZellerGivesTheWeekdayOfOneDate() {
            Assert.Equal(5, ZellerFormula.Zeller(20, 24, 3, 1));    // 2024-03-01, Friday
            Assert.Equal(4, ZellerFormula.Zeller(20, 24, 2, 29));   // 2024-02-29, Thursday: month 14 of 2023
            Assert.Equal(6, ZellerFormula.Zeller(20, 0, 1, 1));     // 2000-01-01, Saturday: month 13 of 1999
            // Century 46 with year 0 gives a negative sum, which must still map into the range 0
            // to 6.
            Assert.Equal(6, ZellerFormula.Zeller(46, 0, 3, 1));     // 4600-03-01, Saturday: the sum is -71
        }

        [Fact]
        public void TimeExcerptListsEveryDayWithBothEnds() {
            // The range crosses the 2024 leap day, so February 29 must appear between the 28th and
            // March 1.
            Assert.Equal(
                new List<string> { "2024-02-27", "2024-02-28", "2024-02-29", "2024-03-01", "2024-03-02" },
                ZellerFormula.TimeExcerpt(new DateTime(2024, 2, 27), new DateTime(2024, 3, 2)));
            // The times of day don't add a day after the end.
            Assert.Equal(
                new List<string> { "2024-03-01", "2024-03-02" },
                ZellerFormula.TimeExcerpt(new DateTime(2024, 3, 1, 8, 0, 0), new DateTime(2024, 3, 2, 20, 0, 0)));
            // A start after the end gives an empty list rather than an exception.
            Assert.Empty(ZellerFormula.TimeExcerpt(new DateTime(2024, 3, 2), new DateTime(2024, 2, 27)));
        }

        [Fact]
        public void WeekResultGivesTheWeekdayOfEachDayInOrder() {
            // 2024-12-29 is a Sunday, 2025-01-01 a Wednesday.
            Assert.Equal(
                new List<string> { "0", "1", "2", "3" },
                ZellerFormula.WeekResult(new DateTime(2024, 12, 29), new DateTime(2025, 1, 1)));
            // Under a culture whose calendar is not Gregorian, 2024-01-01 is still a Monday.
            CultureInfo culture = CultureInfo.CurrentCulture;
            try {
                // The th-TH culture uses the Thai Buddhist calendar, so any year read through the
                // current culture would come out shifted.
                CultureInfo.CurrentCulture = new CultureInfo("th-TH");
                Assert.Equal(new List<string> { "1" }, ZellerFormula.WeekResult(new DateTime(2024, 1, 1), new DateTime(2024, 1, 1)));
            } finally {
                // The finally block restores the culture even when the assertion fails, so later
                // tests are not affected.
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// 31 days are four full weeks plus three days, and those three days fall on Monday to
        /// Wednesday, giving those weekdays 5.
        /// </summary>
        [Fact]
        public void CountResultCountsEachWeekdaySundayFirst() {
            // January 2024 starts on a Monday and has 31 days.
            Assert.Equal(
                new string[,] {
                    { "Sunday", "4" }, { "Monday", "5" }, { "Tuesday", "5" }, { "Wednesday", "5" },
                    { "Thursday", "4" }, { "Friday", "4" }, { "Saturday", "4" }
                },
                ZellerFormula.CountResult(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));
            // A reversed range still returns all seven rows, each with a count of 0.
            Assert.Equal(
                new string[,] {
                    { "Sunday", "0" }, { "Monday", "0" }, { "Tuesday", "0" }, { "Wednesday", "0" },
                    { "Thursday", "0" }, { "Friday", "0" }, { "Saturday", "0" }
                },
                ZellerFormula.CountResult(new DateTime(2024, 1, 31), new DateTime(2024, 1, 1)));
        }

    }
}
