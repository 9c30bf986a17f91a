/*
 * Turns a geodatabase field type into a display string taken from the resources, for use in the
 * report wizard. The lookup table is static and shared by all callers. It is filled the first time
 * GetTypeString runs, and any type without an entry falls back to the unknown-type string.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.ReportWriter.Properties;
using System.Collections.Generic;
namespace ESRI.ArcGIS.ReportWriter.ReportWizard {

    class ESRIFieldTypeHelper {
        /// <summary>
        /// Empty until the first lookup, then holds thirteen entries.
        /// </summary>
        static Dictionary<esriFieldType, string> fieldTypeStrings = new Dictionary<esriFieldType, string>();
        public ESRIFieldTypeHelper() {
        }

        public static string GetTypeString(esriFieldType type) {
            // An empty table is the only sign that loading has not happened yet, so the load runs
            // just once while entries remain.
            if (fieldTypeStrings.Count == 0) {
                LoadFieldTypeStrings();
            }

            string result;
            // TryGetValue lets any field type not among the thirteen loaded below return the
            // unknown-type string instead of throwing.
            if (!fieldTypeStrings.TryGetValue(type, out result)) {
                return Resources.fieldTypeUnknown;
            }
            return result;
        }

        private static void LoadFieldTypeStrings() {
            // Add throws on a duplicate key, so clearing first keeps a repeated load from failing.
            fieldTypeStrings.Clear();
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeSmallInteger, Resources.fieldTypeSmallInteger);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeInteger, Resources.fieldTypeInteger);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeSingle, Resources.fieldTypeSingle);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeDouble, Resources.fieldTypeDouble);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeString, Resources.fieldTypeString);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeDate, Resources.fieldTypeDate);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeOID, Resources.fieldTypeOID);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeGeometry, Resources.fieldTypeGeometry);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeBlob, Resources.fieldTypeBlob);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeRaster, Resources.fieldTypeRaster);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeGUID, Resources.fieldTypeGuid);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeGlobalID, Resources.fieldTypeGlobalid);
            fieldTypeStrings.Add(esriFieldType.esriFieldTypeXML, Resources.fieldTypeXML);
        }

    }
}
