/*
 * Holds the result of enabling global IDs, including a map from object IDs to global IDs.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    public class EnableGlobalIdsResponse
    {
        public EnableGlobalIdsResponse()
        {
            // Preset default name; objectIdToGlobalIdMapping stays null until assigned.
            globalIdFieldName = "EXCEL_ID";
        }

        public Boolean succeeded { get; set; }
        public String error { get; set; }
        public String globalIdFieldName { get; set; }
        public Dictionary<String, String> objectIdToGlobalIdMapping { get; set; }
    }
}
