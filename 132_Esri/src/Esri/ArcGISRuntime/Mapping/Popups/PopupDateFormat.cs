/*
 * Names the date and date-time formats a popup can apply to a field value; because callers cast
 * straight to and from the native values, renumbering any member would change which format the
 * core applies.
 */
namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Written from its callers: members and values as in CorePopupDateFormat, which callers cast to and from this enum.
    /// </summary>
    public enum PopupDateFormat
    {
        /// <summary>
        /// Unknown sits at -1, outside the gapless run of 0 to 27 that the named formats fill.
        /// </summary>
        Unknown = -1,
        DayShortMonthYear = 0,
        LongDate = 1,
        LongMonthDayYear = 2,
        LongMonthYear = 3,
        ShortDate = 4,
        ShortDateLE = 5,
        ShortDateLELongTime = 6,
        ShortDateLELongTime24 = 7,
        ShortDateLEShortTime = 8,
        ShortDateLEShortTime24 = 9,
        ShortDateLongTime = 10,
        ShortDateLongTime24 = 11,
        ShortDateShortTime = 12,
        ShortDateShortTime24 = 13,
        ShortMonthYear = 14,
        Year = 15,
        /// <summary>
        /// From 16 on, each base format gains LongTime and ShortTime variants, each also with a 24
        /// form.
        /// </summary>
        DayShortMonthYearLongTime = 16,
        DayShortMonthYearLongTime24 = 17,
        DayShortMonthYearShortTime = 18,
        DayShortMonthYearShortTime24 = 19,
        LongDateLongTime = 20,
        LongDateLongTime24 = 21,
        LongDateShortTime = 22,
        LongDateShortTime24 = 23,
        LongMonthDayYearLongTime = 24,
        LongMonthDayYearLongTime24 = 25,
        LongMonthDayYearShortTime = 26,
        LongMonthDayYearShortTime24 = 27
    }
}
