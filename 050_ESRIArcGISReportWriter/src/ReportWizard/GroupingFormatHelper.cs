/*
 * Maps each grouping format to its display name in the resources, for the report wizard. The table
 * is static and is loaded on the first GetFormatName call. It holds twenty entries: five text,
 * seven number and seven date intervals, plus Normal.
 */
using System.Collections.Generic;
using ESRI.ArcGIS.ReportWriter.Properties;
namespace ESRI.ArcGIS.ReportWriter.ReportWizard {
    class GroupingFormatHelper {
        /// <summary>
        /// Shared by all callers and empty until the first lookup.
        /// </summary>
        static Dictionary<esriGroupingFormat, string> dictionary = new Dictionary<esriGroupingFormat, string>();

        public GroupingFormatHelper() {
        }

        public static string GetFormatName(esriGroupingFormat format) {
            // Load only while the table is empty, so later calls reuse the same entries.
            if (dictionary.Count == 0) {
                LoadDictionary();
            }

            // The indexer throws KeyNotFoundException for any format not added in LoadDictionary;
            // there is no fallback string.
            return dictionary[format];
        }

        private static void LoadDictionary() {
            // Clearing first keeps Add from throwing on duplicate keys if the load runs again.
            dictionary.Clear();
            // Text groupings, one through five characters.
            dictionary.Add(esriGroupingFormat.TextOneChar, Resources.intervalTextOneChar);
            dictionary.Add(esriGroupingFormat.TextTwoChar, Resources.intervalTextTwoChar);
            dictionary.Add(esriGroupingFormat.TextThreeChar, Resources.intervalTextThreeChar);
            dictionary.Add(esriGroupingFormat.TextFourChar, Resources.intervalTextFourChar);
            dictionary.Add(esriGroupingFormat.TextFiveChar, Resources.intervalTextFiveChar);

            // Number groupings, from ten up to ten thousand.
            dictionary.Add(esriGroupingFormat.NumberTen, Resources.intervalNumberTen);
            dictionary.Add(esriGroupingFormat.NumberFifty, Resources.intervalNumberFifty);
            dictionary.Add(esriGroupingFormat.NumberOneHundred, Resources.intervalNumberOneHundred);
            dictionary.Add(esriGroupingFormat.NumberFiveHundred, Resources.intervalNumberFiveHundred);
            dictionary.Add(esriGroupingFormat.NumberOneThousand, Resources.intervalNumberOneThousand);
            dictionary.Add(esriGroupingFormat.NumberFiveThousand, Resources.intervalNumberFiveThousand);
            dictionary.Add(esriGroupingFormat.NumberTenThousand, Resources.intervalNumberTenThousand);

            // Date groupings, from year down to minute.
            dictionary.Add(esriGroupingFormat.DateYear, Resources.intervalDateYear);
            dictionary.Add(esriGroupingFormat.DateQuarter, Resources.intervalDateQuarter);
            dictionary.Add(esriGroupingFormat.DateMonth, Resources.intervalDateMonth);
            dictionary.Add(esriGroupingFormat.DateWeek, Resources.intervalDateWeek);
            dictionary.Add(esriGroupingFormat.DateDay, Resources.intervalDateDay);
            dictionary.Add(esriGroupingFormat.DateHour, Resources.intervalDateHour);
            dictionary.Add(esriGroupingFormat.DateMinute, Resources.intervalDateMinute);

            // Normal, added last.
            dictionary.Add(esriGroupingFormat.Normal, Resources.intervalNormal);
        }
    }
}
