/*
 * Maps esriGroupingFormat values to localized names from the Resources class, using a static
 * dictionary filled on the first GetFormatName call. Unlike the field-type lookup, there is no
 * fallback string: a format that was not registered makes the lookup throw. The instance
 * constructor is empty, so all use goes through the static method.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.ReportWriter.Core.Properties;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
  internal class GroupingFormatHelper
  {
    #region constructor

    public GroupingFormatHelper()
    { }

    #endregion

    #region members

    /// <summary>
    /// One table shared by every caller. It stays empty until GetFormatName triggers
    /// LoadDictionary, and Count == 0 is the only test for that.
    /// </summary>
    static private Dictionary<esriGroupingFormat, string> dictionary = new Dictionary<esriGroupingFormat, string>();

    #endregion

    /// <summary>
    /// Returns the localized name of a esriGroupingFormat.
    /// </summary>
    /// <param name="format">The id of the esriGroupingFormat enum.</param>
    /// <returns>Returns a string.</returns>
    public static string GetFormatName(esriGroupingFormat format)
    {
      // Lazy load: the first request builds the whole table, and later requests skip this step.
      if (dictionary.Count == 0) LoadDictionary();

      // The indexer throws KeyNotFoundException for any esriGroupingFormat value that is not among
      // the 20 entries added in LoadDictionary.
      return dictionary[format];
    }

    /// <summary>
    /// Clearing first keeps Add from throwing on duplicate keys if this ever runs on a filled
    /// table. The entries cover five text formats, seven number formats, seven date formats and
    /// Normal, which makes 20 keys.
    /// </summary>
    private static void LoadDictionary()
    {
      // reset
      dictionary.Clear();

      // add all with localized names
      dictionary.Add(esriGroupingFormat.TextOneChar, Resources.intervalTextOneChar);
      dictionary.Add(esriGroupingFormat.TextTwoChar, Resources.intervalTextTwoChar);
      dictionary.Add(esriGroupingFormat.TextThreeChar, Resources.intervalTextThreeChar);
      dictionary.Add(esriGroupingFormat.TextFourChar, Resources.intervalTextFourChar);
      dictionary.Add(esriGroupingFormat.TextFiveChar, Resources.intervalTextFiveChar);
      dictionary.Add(esriGroupingFormat.NumberTen, Resources.intervalNumberTen);
      dictionary.Add(esriGroupingFormat.NumberFifty, Resources.intervalNumberFifty);
      dictionary.Add(esriGroupingFormat.NumberOneHundred, Resources.intervalNumberOneHundred);
      dictionary.Add(esriGroupingFormat.NumberFiveHundred, Resources.intervalNumberFiveHundred);
      dictionary.Add(esriGroupingFormat.NumberOneThousand, Resources.intervalNumberOneThousand);
      dictionary.Add(esriGroupingFormat.NumberFiveThousand, Resources.intervalNumberFiveThousand);
      dictionary.Add(esriGroupingFormat.NumberTenThousand, Resources.intervalNumberTenThousand);
      dictionary.Add(esriGroupingFormat.DateYear, Resources.intervalDateYear);
      dictionary.Add(esriGroupingFormat.DateQuarter, Resources.intervalDateQuarter);
      dictionary.Add(esriGroupingFormat.DateMonth, Resources.intervalDateMonth);
      dictionary.Add(esriGroupingFormat.DateWeek, Resources.intervalDateWeek);
      dictionary.Add(esriGroupingFormat.DateDay, Resources.intervalDateDay);
      dictionary.Add(esriGroupingFormat.DateHour, Resources.intervalDateHour);
      dictionary.Add(esriGroupingFormat.DateMinute, Resources.intervalDateMinute);
      dictionary.Add(esriGroupingFormat.Normal, Resources.intervalNormal);
    }
  }
}
