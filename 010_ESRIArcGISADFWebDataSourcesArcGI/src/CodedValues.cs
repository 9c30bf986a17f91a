/*
 * Builds a CodedValueTableInfo that lists the coded values of a map layer's or standalone table's
 * columns, using the resource to look up subtype and domain details. If the table has subtypes
 * with entries, the subtype column lists each subtype's code and name, and every other field
 * collects the coded value domain codes of each subtype, tagged with that subtype's code.
 * Otherwise it falls back to each field's own coded value domain and tags those codes with -1.
 * Both paths read the fields through GetLayerFields.
 */
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.Display;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    internal class CodedValues
    {
        /// <summary>
        /// Returns null only for a null tblInfo. Otherwise it returns a table info, which stays
        /// empty when no fields or coded value domains are found. mrb is consulted only when the
        /// table has subtypes.
        /// </summary>
        public static CodedValueTableInfo GetCodedValueTableInfo(MapTableInfo tblInfo, MapResourceBase mrb)
        {
            if (tblInfo == null)
            {
                return null;
            }
            CodedValueTableInfo codedValueTableInfo = new CodedValueTableInfo();
            ESRI.ArcGIS.ADF.ArcGISServer.Fields fields = GetLayerFields(tblInfo);

            MapTableSubtypeInfo msi = null;
            // Stays 0 when there are no subtypes, and it is then unused because only the subtype
            // path passes it on.
            int tableId = 0;
            MapLayerInfo mli = tblInfo as MapLayerInfo;
            if (mli != null)
            {
                if (mli.HasSubtype)
                {
                    msi = mrb.GetSubtypeInfo(mli.LayerID);
                    tableId = mli.LayerID;
                }
            }
            else
            {
                // Reached only when tblInfo is not a layer, so a layer without subtypes never
                // reaches this standalone table check.
                StandaloneTableInfo sti = tblInfo as StandaloneTableInfo;
                if (sti != null && sti.HasSubtype)
                {
                    msi = mrb.GetSubtypeInfo(sti.ID);
                    tableId = sti.ID;
                }
            }

            //First go the subtype configuration route
            if (msi != null && msi.SubtypeInfos != null && msi.SubtypeInfos.Length > 0)
            {
               // Returning after the subtype fill skips the field-domain fallback below, even for
               // fields whose per-subtype lookups yield nothing.
               codedValueTableInfo.SubtypeColumnName = msi.SubtypeFieldName;
               GetSubtypeColumnsInfo(msi.SubtypeFieldName, fields, msi.SubtypeInfos, codedValueTableInfo, mrb, tableId);
                return codedValueTableInfo;
            }

            //If not, add all the fields that have a coded value domain (doesn't handle multiple range domains for one column well)
            if (fields != null && fields.FieldArray != null)
            {
                foreach (ESRI.ArcGIS.ADF.ArcGISServer.Field field in fields.FieldArray)
                {
                    CodedValueDomain c = field.Domain as CodedValueDomain;
                    if (c != null)
                    {
                        CodedValueColumnInfo cvci = new CodedValueColumnInfo();
                        cvci.ColumnName = field.Name;
                        foreach (ESRI.ArcGIS.ADF.ArcGISServer.CodedValue cv in c.CodedValues)
                        {
                            // These codes come from the field itself rather than from a subtype,
                            // so -1 is their subtype code. For example, codes 1 'Open' and 2
                            // 'Closed' give (-1, 1, Open) and (-1, 2, Closed).
                            CodedValueInfo cvi = new CodedValueInfo(-1, cv.Code, cv.Name);
                            cvci.CodedValues.Add(cvi);
                        }
                        codedValueTableInfo.CodedValueColumns.Add(cvci);
                    }
                }
            }
            return codedValueTableInfo;
        }

        /// <summary>
        /// Returns the Fields of a layer or standalone table, or null for a null or any other
        /// MapTableInfo type. A null result makes every caller skip column processing.
        /// </summary>
        private static ESRI.ArcGIS.ADF.ArcGISServer.Fields GetLayerFields(MapTableInfo tblInfo)
        {
            if (tblInfo == null)
            {
                return null;
            }

            MapLayerInfo mli = tblInfo as MapLayerInfo;
            if (mli != null)
            {
                return mli.Fields;
            }
            StandaloneTableInfo sti = tblInfo as StandaloneTableInfo;
            if (sti != null)
            {
                return sti.Fields;
            }

            return null;
        }

        /// <summary>
        /// Walks each field once. The subtype field becomes a column of subtype codes and names,
        /// and each other field is filled from its per-subtype domains. Missing fields or subtypes
        /// add nothing to cvti.
        /// </summary>
        private static void GetSubtypeColumnsInfo(string subtypeColumnName, ESRI.ArcGIS.ADF.ArcGISServer.Fields fields, SubtypeInfo[] subInfos, CodedValueTableInfo cvti, MapResourceBase mrb, int tableId)
        {
            if (fields == null || fields.FieldArray == null)
            {
                return;
            }
            if (subInfos == null || subInfos.Length == 0)
            {
                return;
            }
            CodedValueColumnInfo cvci = null;
            foreach (ESRI.ArcGIS.ADF.ArcGISServer.Field field in fields.FieldArray)
            {
                // The comparison is an exact, case-sensitive string match, so a differently cased
                // subtype field name is handled as an ordinary field.
                if (field.Name == subtypeColumnName)
                {
                    cvci = new CodedValueColumnInfo();
                    cvci.ColumnName = subtypeColumnName;
                    foreach (SubtypeInfo si in subInfos)
                    {
                        // Here the subtypes themselves are the coded values, with -1 as their
                        // subtype code. For example, subtypes 1 'Main' and 2 'Service' give (-1,
                        // 1, Main) and (-1, 2, Service).
                        CodedValueInfo cvi = new CodedValueInfo(-1, si.SubtypeCode, si.SubtypeName);
                        cvci.CodedValues.Add(cvi);
                    }
                    cvti.CodedValueColumns.Add(cvci);
                }
                else
                {
                    cvci = GetSubtypeColumnInfo(field.Name, subInfos, mrb, tableId);
                    // Fields with a range domain, or with no coded values under any subtype, are
                    // left out of the table.
                    if (cvci != null && cvci.CodedValues != null && cvci.CodedValues.Count > 0)
                    {
                        cvti.CodedValueColumns.Add(cvci);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a null subtype array, an empty column name, or when any subtype's
        /// domain for the column is a range domain. Otherwise it returns the column, which may hold
        /// no codes.
        /// </summary>
        private static CodedValueColumnInfo GetSubtypeColumnInfo(string columnName, SubtypeInfo[] subInfos, MapResourceBase mrb, int tableId)
        {
            if (subInfos == null || string.IsNullOrEmpty(columnName))
            {
                return null;
            }
            CodedValueColumnInfo cvci = new CodedValueColumnInfo();
            cvci.ColumnName = columnName;
            //For each subtype, retrieve the domain for the field by that name.
            //if it's a coded value domain, add the codes to the codedValueTableInfo.
            //if it's a range domain, just don't add the codes to the datasource, the ADF's
            //  CodedValueHelper will pull codes from the resource directly.
            foreach (SubtypeInfo si in subInfos)
            {
                // A subtype whose domain for this column is null contributes nothing.
                ESRI.ArcGIS.ADF.ArcGISServer.Domain d = mrb.GetDomain(columnName, si, tableId);
                if (d != null)
                {
                    if (d is RangeDomain)
                    {
                        // This discards codes already collected from earlier subtypes, so a single
                        // range domain drops the whole column.
                        return null;
                    }
                    else
                    {
                        CodedValueDomain cvd = d as CodedValueDomain;
                        if (cvd != null)
                        {
                            foreach (ESRI.ArcGIS.ADF.ArcGISServer.CodedValue cv in cvd.CodedValues)
                            {
                                // Each code is tagged with its subtype, so the same code can
                                // appear once per subtype. For example, code A under subtypes 1
                                // and 2 gives (1, A, ...) and (2, A, ...).
                                CodedValueInfo cvi = new CodedValueInfo(si.SubtypeCode, cv.Code, cv.Name);
                                cvci.CodedValues.Add(cvi);
                            }
                        }
                    }
                }
            }
            return cvci;
        }
    }
}
