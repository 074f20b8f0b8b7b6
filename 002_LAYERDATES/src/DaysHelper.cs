/*
 * Converts between day indexes 0 to 6 and day names in English or Spanish. It uses two parallel
 * arrays where index 0 is Monday and 6 is Sunday. Each lookup picks its array from the language
 * argument, and the batch method reuses the single-day lookup.
 */
using System;
using System.Linq;

namespace LAYER_DATES
{
    public static class DaysHelper
    {
        private static string[] DAYS_OF_THE_WEEK = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
        private static string[] DAYS_OF_THE_WEEK_ES = { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" };

        public static string GetDayName(int day, Language language = Language.English)
        {
            if (day < 0 || day > 6)
                throw new ArgumentException(string.Format("Day cannot be lower than 0 nor greater than 6. Day {0} does not exist", day));
            return (language == Language.Spanish ? DAYS_OF_THE_WEEK_ES : DAYS_OF_THE_WEEK)[day];
        }

        public static int GetDayNumber(string dayName, Language language = Language.English)
        {
            // The match is exact and case-sensitive, so "monday" throws.
            if (!(language == Language.Spanish ? DAYS_OF_THE_WEEK_ES : DAYS_OF_THE_WEEK).Contains(dayName))
                throw new ArgumentException("Unrecognized day name");
            return (language == Language.Spanish ? DAYS_OF_THE_WEEK_ES : DAYS_OF_THE_WEEK).ToList().IndexOf(dayName);
        }

        public static string[] GetDayNames(int[] days, Language language = Language.English)
        {
            // Duplicates are dropped and the indexes sorted first, so {3, 1, 3} yields Tuesday
            // then Thursday.
            days = days.Distinct().OrderBy(x => x).ToArray();
            string[] names = new string[days.Length];
            int index = 0;
            foreach(int day in days)
                names[index++] = GetDayName(day, language);

            return names;
        }
    }
}
