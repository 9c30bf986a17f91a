/*
 * Turns each ActiveReports section type into its display name from the resource strings, using a
 * shared static table that is filled on the first lookup; any type not in the table gets the
 * unknown-type text.
 */
using System.Collections.Generic;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Styles
{
    internal class SectionTypeNameHelper
    {
        private static Dictionary<SectionType, string> sectionTypeStrings = new Dictionary<SectionType, string>();

        // Constructors
        public SectionTypeNameHelper()
        {
        }

        // Static Methods
        public static string GetTypeString(SectionType type)
        {
            // A count of zero means the table has not been loaded yet, so the first call fills it
            // with seven entries.
            if (sectionTypeStrings.Count == 0)
            {
                LoadSectionTypeStrings();
            }

            string answer;

            // A section type outside the seven loaded ones falls back to the unknown-type
            // resource.
            if (!sectionTypeStrings.TryGetValue(type, out answer))
            {
                return Resources.fieldTypeUnknown;
            }

            return answer;
        }

        private static void LoadSectionTypeStrings()
        {
            // The table is cleared first because Dictionary.Add throws on a key that is already
            // present.
            sectionTypeStrings.Clear();

            sectionTypeStrings.Add(SectionType.ReportHeader, Resources.reportHeaderSection);
            sectionTypeStrings.Add(SectionType.PageHeader, Resources.pageHeaderSection);
            sectionTypeStrings.Add(SectionType.GroupHeader, Resources.groupHeaderSection);
            sectionTypeStrings.Add(SectionType.Detail, Resources.detailSection);
            sectionTypeStrings.Add(SectionType.GroupFooter, Resources.groupFooterSection);
            sectionTypeStrings.Add(SectionType.PageFooter, Resources.pageFooterSection);
            sectionTypeStrings.Add(SectionType.ReportFooter, Resources.reportFooterSection);
        }
    }
}
