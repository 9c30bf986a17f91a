/*
 * Names popup date formats, with Unknown at -1; a default-initialized value reads as
 * DayShortMonthYear.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePopupDateFormat
  {
      Unknown = -1,
      DayShortMonthYear = 0,
      LongDate = 1,
      LongMonthDayYear = 2,
      LongMonthYear = 3,
      ShortDate = 4,
      /// <summary>
      /// Codes 5 through 13 are ShortDate variants, and each member suffixed 24 comes directly
      /// after its unsuffixed partner.
      /// </summary>
      ShortDateLE = 5,
      ShortDateLELongTime = 6,
      ShortDateLELongTime24 = 7,
      ShortDateLEShortTime = 8,
      ShortDateLEShortTime24 = 9,
      ShortDateLongTime = 10,
      ShortDateLongTime24 = 11,
      ShortDateShortTime = 12,
      ShortDateShortTime24 = 13,
      /// <summary>
      /// ShortMonthYear (14) and Year (15) come between the two blocks of time formats.
      /// </summary>
      ShortMonthYear = 14,
      Year = 15,
      /// <summary>
      /// Codes 16 through 27 add times to the remaining date formats, in the same
      /// unsuffixed-then-24 pair order.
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
      LongMonthDayYearShortTime24 = 27,
  }
}
