namespace Pocket_PT
{
    using System.Globalization;

    /// <summary>
    /// Names of the months, Hijri or Gregorian.
    /// </summary>
    public class Class1
    {
        private static readonly string[] hijriMonths = new string[] {
            "Muharram", "Safar", "Rabi al-Awwal", "Rabi al-Thani", "Jumada al-Ula", "Jumada al-Akhirah",
            "Rajab", "Shaban", "Ramadan", "Shawwal", "Dhu al-Qadah", "Dhu al-Hijjah" };

        /// <summary>
        /// The name of month 1 to 12: the transliterated Hijri name when flag is true, so 9 gives
        /// "Ramadan", else the Gregorian one.
        /// </summary>
        public string MonthTra(int month, bool flag)
        {
            if (flag)
            {
                return hijriMonths[month - 1];
            }
            return CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month);
        }
    }
}
