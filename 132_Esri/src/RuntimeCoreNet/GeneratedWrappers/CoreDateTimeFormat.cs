/*
 * Numbers the date and time format choices with explicit values 0 to 29, assigned in the members'
 * alphabetical order with no gaps.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    internal enum CoreDateTimeFormat
    {
        /// <summary>
        /// The values are set by hand, so moving a line changes nothing. A new member must take an
        /// unused number, such as 30, or it will share a value with an existing one.
        /// </summary>
        DayShortMonthYear = 0,
        DayShortMonthYearLongTime = 1,
        DayShortMonthYearLongTime24 = 2,
        DayShortMonthYearShortTime = 3,
        DayShortMonthYearShortTime24 = 4,
        LongDate = 5,
        LongDateLongTime = 6,
        LongDateLongTime24 = 7,
        LongDateShortTime = 8,
        LongDateShortTime24 = 9,
        LongMonthDayYear = 10,
        LongMonthDayYearLongTime = 11,
        LongMonthDayYearLongTime24 = 12,
        LongMonthDayYearShortTime = 13,
        LongMonthDayYearShortTime24 = 14,
        LongMonthYear = 15,
        LongTime = 16,
        ShortDate = 17,
        ShortDateLE = 18,
        ShortDateLELongTime = 19,
        ShortDateLELongTime24 = 20,
        ShortDateLEShortTime = 21,
        ShortDateLEShortTime24 = 22,
        ShortDateLongTime = 23,
        ShortDateLongTime24 = 24,
        ShortDateShortTime = 25,
        ShortDateShortTime24 = 26,
        ShortMonthYear = 27,
        ShortTime = 28,
        Year = 29
    }
}
