/*
 * Compares Form1.Awkatsalat against fixed reference times for Algiers in December and Mecca in
 * June, allowing two minutes either way. Awkatsalat takes the day, a method number, longitude,
 * latitude, UTC offset and a Ramadan flag, and returns six times. The method changes the first and
 * sixth times, which the second test checks angle by angle and, for method 3, as a fixed gap after
 * the fifth time. The last two tests check the clock format and month names.
 */
using System;
using Xunit;

namespace Pocket_PT.Tests
{
    /// <summary>
    /// The expected times come from PyEphem (Debian's python3-ephem, no refraction model, the
    /// sun's centre at each depression): Form1 must stay within two minutes of them.
    /// </summary>
    public class PrayerTimesTests : Device
    {
        static readonly DateTime AlgiersDay = new DateTime(2026, 12, 15);
        static readonly DateTime MeccaDay = new DateTime(2026, 6, 21);

        /// <summary>
        /// The expected time of day is added to the day's midnight. For example, "06:20:06" on
        /// AlgiersDay becomes 15 December 06:20:06, and a result at 06:21:30 is 1.4 minutes off, so
        /// it passes.
        /// </summary>
        static void Near(DateTime day, string expected, DateTime actual)
        {
            double minutes = (actual - (day + TimeSpan.Parse(expected))).TotalMinutes;
            Assert.True(Math.Abs(minutes) <= 2.0, expected + " expected, " + actual.ToString("HH:mm:ss") + " found");
        }

        [Fact]
        public void SixTimesOfTwoPlacesAndDatesMatchAnIndependentSource()
        {
            Form1 form1 = new Form1();
            string[] algiers = { "06:20:06", "07:52:57", "12:42:52", "15:14:53", "17:32:43", "19:00:22" };
            string[] mecca = { "04:13:53", "05:39:18", "12:22:29", "15:42:20", "19:05:40", "20:25:50" };
            // Longitude comes before latitude in the arguments.
            DateTime[] atAlgiers = form1.Awkatsalat(AlgiersDay, 0, 3.0588, 36.7538, 1.0, false);
            DateTime[] atMecca = form1.Awkatsalat(MeccaDay, 0, 39.8262, 21.4225, 3.0, false);
            for (int i = 0; i < 6; i++)
            {
                Near(AlgiersDay, algiers[i], atAlgiers[i]);
                Near(MeccaDay, mecca[i], atMecca[i]);
            }
        }

        [Fact]
        public void TheMethodSetsFajrAndIsha()
        {
            Form1 form1 = new Form1();
            // Methods 1, 2 and 4 by their angles: 15/15, 19.5/17.5, 18/18.
            string[,] byAngles = { { "1", "06:35:46", "18:49:54" }, { "2", "06:12:19", "19:02:59" }, { "4", "06:20:06", "19:05:35" } };
            for (int row = 0; row < 3; row++)
            {
                // The first column is the method number, parsed as Awkatsalat's second argument.
                // Method 4's Fajr at Algiers equals the method 0 value in the first test.
                DateTime[] times = form1.Awkatsalat(AlgiersDay, int.Parse(byAngles[row, 0]), 3.0588, 36.7538, 1.0, false);
                Near(AlgiersDay, byAngles[row, 1], times[0]);
                Near(AlgiersDay, byAngles[row, 2], times[5]);
            }
            // Umm al-Qura: Fajr at 18.5 degrees, Isha 90 minutes after Maghrib, 120 in Ramadan.
            DateTime[] ordinary = form1.Awkatsalat(MeccaDay, 3, 39.8262, 21.4225, 3.0, false);
            DateTime[] ramadan = form1.Awkatsalat(MeccaDay, 3, 39.8262, 21.4225, 3.0, true);
            Near(MeccaDay, "04:11:15", ordinary[0]);
            // The gap between the fifth and sixth times must be 90 minutes when rounded to three
            // decimal places.
            Assert.Equal(90.0, (ordinary[5] - ordinary[4]).TotalMinutes, 3);
            Assert.Equal(120.0, (ramadan[5] - ramadan[4]).TotalMinutes, 3);
        }

        [Fact]
        public void DateIntoStrWritesA24HourClock()
        {
            Form1 form1 = new Form1();
            // False drops the seconds and true keeps them, and both use the 24-hour clock, so
            // 19:45 stays 19.
            Assert.Equal("07:05", form1.DateIntoStr(new DateTime(2026, 3, 5, 7, 5, 9), false));
            Assert.Equal("19:45:03", form1.DateIntoStr(new DateTime(2026, 3, 5, 19, 45, 3), true));
        }

        [Fact]
        public void MonthTraNamesRamadanOnlyAmongHijriMonths()
        {
            Class1 names = new Class1();
            // True selects Hijri month names, so month 9 is Ramadan there and September in the
            // Gregorian list.
            Assert.Equal("Ramadan", names.MonthTra(9, true));
            Assert.Equal("September", names.MonthTra(9, false));
            Assert.Equal("Muharram", names.MonthTra(1, true));
        }
    }
}
