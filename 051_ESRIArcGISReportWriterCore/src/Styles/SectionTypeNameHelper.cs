/*
 * Maps each ActiveReports section type to its localized display name from the resources. The table
 * is filled on the first GetTypeString call and reused after that. A type without an entry,
 * meaning any outside the seven listed, returns the unknown-type resource string.
 */
using System;
using System.Collections.Generic;

using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core.Properties;


namespace ESRI.ArcGIS.ReportWriter.Core.Styles
{
    class SectionTypeNameHelper
    {
        static Dictionary<SectionType, String> sectionTypeStrings = new Dictionary<SectionType,string>();


        public static String GetTypeString(SectionType type)
        {
            // An empty table is taken to mean loading has not happened yet.
            if (sectionTypeStrings.Count == 0)
                LoadSectionTypeStrings();

            String typeString;
            if (!sectionTypeStrings.TryGetValue(type, out typeString))
                return Resources.fieldTypeUnknown;
            return typeString;
        }

        private static void LoadSectionTypeStrings()
        {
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
