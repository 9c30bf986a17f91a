// Stands in for the job scheduling library's (2.x API) CronExpression: parses the seven-field
// cron syntax (seconds minutes hours day-of-month month day-of-week [year]) with *, ?, lists,
// ranges, steps, month/day names, L (last day / last weekday) and # (nth weekday), and computes
// fire times in its time zone.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Quartz
{
    /// <summary>
    /// Unlike the library's CronExpression.GetTimeBefore, which takes only an end time,
    /// GetTimeBefore here also takes a lower bound, and that bound ends its backward day-by-day
    /// search.
    /// </summary>
    [Serializable]
    public class CronExpression : ICloneable
    {
        private static readonly string[] MonthNames = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
        private static readonly string[] DayNames = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };
        private const int MaxYear = 2199;

        private SortedSet<int> seconds, minutes, hours, daysOfMonth, months, daysOfWeek, years;
        private bool domUnspecified, dowUnspecified, lastDayOfMonth;
        private int lastWeekdayOfMonth = -1;   // nL: last given weekday of the month (1-7)
        private int nthWeekday = -1, nthWeekdayIndex;  // n#k

        public CronExpression(string cronExpression)
        {
            if (cronExpression == null) throw new ArgumentException("cronExpression cannot be null");
            CronExpressionString = cronExpression.ToUpperInvariant();
            Parse(CronExpressionString);
            TimeZone = TimeZoneInfo.Local;
        }

        public string CronExpressionString { get; private set; }

        public TimeZoneInfo TimeZone { get; set; }

        public static bool IsValidExpression(string cronExpression)
        {
            try
            {
                new CronExpression(cronExpression);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Only month, day, hour, minute and second are tested here, so a time in a year the
        /// expression leaves out still matches; the library's IsSatisfiedBy also honors the year
        /// field.
        /// </summary>
        public bool IsSatisfiedBy(DateTimeOffset dateUtc)
        {
            var local = TimeZoneInfo.ConvertTime(dateUtc, TimeZone).DateTime;
            return DayMatches(local.Date) && hours.Contains(local.Hour) && minutes.Contains(local.Minute) && seconds.Contains(local.Second);
        }

        /// <summary>The first fire time strictly after the given time, or null when there is none.</summary>
        public DateTimeOffset? GetTimeAfter(DateTimeOffset afterTimeUtc)
        {
            var localAfter = TimeZoneInfo.ConvertTime(afterTimeUtc, TimeZone).DateTime;
            var start = new DateTime(localAfter.Year, localAfter.Month, localAfter.Day, localAfter.Hour, localAfter.Minute, localAfter.Second).AddSeconds(1);
            for (DateTime day = start.Date; day.Year <= MaxYear; day = day.AddDays(1))
            {
                if (!years.Contains(day.Year))
                {
                    int nextYear = years.FirstOrDefault(y => y > day.Year);
                    if (nextYear == 0) return null;
                    day = new DateTime(nextYear, 1, 1).AddDays(-1);
                    continue;
                }
                if (!DayMatches(day)) continue;
                foreach (var time in TimesOfDay(day, false))
                {
                    if (time < start) continue;
                    var result = ToUtc(time);
                    if (result.HasValue && result.Value > afterTimeUtc) return result;
                }
            }
            return null;
        }

        /// <summary>The last fire time at or before the given time and not before the lower bound.</summary>
        public DateTimeOffset? GetTimeBefore(DateTimeOffset endTimeUtc, DateTimeOffset notBeforeUtc)
        {
            var localEnd = TimeZoneInfo.ConvertTime(endTimeUtc, TimeZone).DateTime;
            var localStart = TimeZoneInfo.ConvertTime(notBeforeUtc, TimeZone).DateTime;
            for (DateTime day = localEnd.Date; day >= localStart.Date.AddDays(-1); day = day.AddDays(-1))
            {
                if (!years.Contains(day.Year) || !DayMatches(day)) continue;
                foreach (var time in TimesOfDay(day, true))
                {
                    if (time > localEnd) continue;
                    var result = ToUtc(time);
                    if (result.HasValue && result.Value <= endTimeUtc && result.Value >= notBeforeUtc) return result;
                }
            }
            return null;
        }

        public object Clone()
        {
            return new CronExpression(CronExpressionString) { TimeZone = TimeZone };
        }

        public override string ToString() { return CronExpressionString; }

        private DateTimeOffset? ToUtc(DateTime local)
        {
            if (TimeZone.IsInvalidTime(local)) return null;
            return new DateTimeOffset(local, TimeZone.GetUtcOffset(local)).ToUniversalTime();
        }

        private IEnumerable<DateTime> TimesOfDay(DateTime day, bool descending)
        {
            IEnumerable<int> hs = descending ? hours.Reverse() : hours;
            foreach (var h in hs)
            {
                IEnumerable<int> ms = descending ? minutes.Reverse() : minutes;
                foreach (var m in ms)
                {
                    IEnumerable<int> ss = descending ? seconds.Reverse() : seconds;
                    foreach (var s in ss)
                        yield return day.AddHours(h).AddMinutes(m).AddSeconds(s);
                }
            }
        }

        private bool DayMatches(DateTime day)
        {
            if (!months.Contains(day.Month)) return false;
            int daysInMonth = DateTime.DaysInMonth(day.Year, day.Month);
            if (!domUnspecified)
            {
                if (lastDayOfMonth) return day.Day == daysInMonth;
                return daysOfMonth.Contains(day.Day);
            }
            int dow = (int)day.DayOfWeek + 1;
            if (lastWeekdayOfMonth > 0) return dow == lastWeekdayOfMonth && day.Day + 7 > daysInMonth;
            if (nthWeekday > 0) return dow == nthWeekday && (day.Day - 1) / 7 + 1 == nthWeekdayIndex;
            return daysOfWeek.Contains(dow);
        }

        private void Parse(string expression)
        {
            var fields = expression.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length < 6 || fields.Length > 7)
                throw new FormatException("Unexpected end of expression.");

            seconds = ParseField(fields[0], 0, 59, null);
            minutes = ParseField(fields[1], 0, 59, null);
            hours = ParseField(fields[2], 0, 23, null);

            domUnspecified = fields[3] == "?";
            dowUnspecified = fields[5] == "?";
            if (domUnspecified == dowUnspecified)
                throw new FormatException("Support for specifying both a day-of-week AND a day-of-month parameter is not implemented.");

            if (!domUnspecified)
            {
                // Only a bare L is special in day-of-month here. Nearest-weekday forms such as 15W
                // or LW, which the library accepts, fall through to ParseValue and throw
                // FormatException.
                if (fields[3] == "L") lastDayOfMonth = true;
                else daysOfMonth = ParseField(fields[3], 1, 31, null);
            }
            months = ParseField(fields[4], 1, 12, MonthNames);
            if (!dowUnspecified)
            {
                string dow = fields[5];
                if (dow == "L") dow = "7";
                if (dow.EndsWith("L", StringComparison.Ordinal))
                {
                    lastWeekdayOfMonth = ParseValue(dow.Substring(0, dow.Length - 1), 1, 7, DayNames);
                }
                else if (dow.Contains("#"))
                {
                    var parts = dow.Split('#');
                    nthWeekday = ParseValue(parts[0], 1, 7, DayNames);
                    nthWeekdayIndex = ParseValue(parts[1], 1, 5, null);
                }
                else
                {
                    daysOfWeek = ParseField(dow, 1, 7, DayNames);
                }
            }
            years = fields.Length == 7 ? ParseField(fields[6], 1970, MaxYear, null) : ParseField("*", 1970, MaxYear, null);
        }

        private static SortedSet<int> ParseField(string field, int min, int max, string[] names)
        {
            var result = new SortedSet<int>();
            foreach (var part in field.Split(','))
            {
                if (part.Length == 0) throw new FormatException("Illegal characters in cron field: " + field);
                string range = part;
                int step = 1;
                int slash = part.IndexOf('/');
                if (slash >= 0)
                {
                    range = part.Substring(0, slash);
                    step = ParseValue(part.Substring(slash + 1), 1, max - min + 1, null);
                }
                int from, to;
                // Here ? stands for the full range in any field, seconds and years included, while
                // the library throws FormatException for ? outside day-of-month and day-of-week.
                if (range == "*" || range == "?")
                {
                    from = min; to = max;
                }
                else if (range.Contains("-"))
                {
                    var ends = range.Split('-');
                    if (ends.Length != 2) throw new FormatException("Illegal range: " + range);
                    from = ParseValue(ends[0], min, max, names);
                    to = ParseValue(ends[1], min, max, names);
                }
                else
                {
                    from = ParseValue(range, min, max, names);
                    to = slash >= 0 ? max : from;
                }
                if (to < from)
                {
                    // A wrapping range such as FRI-MON.
                    for (int v = from; v <= max; v += step) result.Add(v);
                    for (int v = min; v <= to; v += step) result.Add(v);
                }
                else
                {
                    for (int v = from; v <= to; v += step) result.Add(v);
                }
            }
            return result;
        }

        private static int ParseValue(string text, int min, int max, string[] names)
        {
            int value;
            if (names != null)
            {
                int idx = Array.IndexOf(names, text);
                if (idx >= 0) return idx + 1;
            }
            if (!int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out value))
                throw new FormatException("Illegal characters for this position: '" + text + "'");
            if (value < min || value > max)
                throw new FormatException("Value " + value + " out of range " + min + "-" + max);
            return value;
        }
    }
}
