/*
 * Reads subtype and coded-value domain metadata for a map layer or standalone table of an ArcGIS
 * Server map resource, and turns a field's coded values into display names and back. GetLayerInfo
 * finds the table metadata, and the public methods then take that MapTableInfo together with the
 * same MapResourceBase. Each public method first checks whether the table has subtypes with at
 * least one SubtypeInfo. If it does, names come from the subtype list or from the per-subtype
 * domain that the resource returns. Only when that subtype list is null or empty does the code
 * fall back to the field's own domain in the table's Fields.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;

using System.Web.UI;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// Stateless helpers: every member is static, so nothing is shared between calls.
    /// </summary>
    internal class CodedValuesUtility
    {

        /// <summary>
        /// Returns the table metadata for layerId only when resource is a MapResourceBase, reading
        /// it from that resource's MapServerInfo; a null resource or any other resource type gives
        /// null.
        /// </summary>
        public static MapTableInfo GetLayerInfo(IGISResource resource, int layerId)
        {
            if (resource == null)
            {
                return null;
            }

            MapResourceBase mrb = resource as MapResourceBase;
            if (mrb != null)
            {
                return MapFunctionality.GetMapTableInfo(mrb.MapServerInfo, layerId);
            }
            return null;
        }

        /// <summary>
        /// True only when the table has at least one SubtypeInfo and fldName is not the subtype
        /// field itself. This is the same condition under which GetCodedNameInfo reports a
        /// subtypeFieldName. A null table or an empty field name gives false.
        /// </summary>
        public static bool RequiresSubtypeFieldInQuery(MapTableInfo tblInfo, string fldName, MapResourceBase mrb)
        {
            bool addCodedValue = false;
            if (tblInfo == null || String.IsNullOrEmpty(fldName))
            {
                return addCodedValue;
            }
            MapTableSubtypeInfo subInfo = null;
            MapLayerInfo l = tblInfo as MapLayerInfo;
            if (l != null)
            {
                if (l.HasSubtype)
                {
                    // mrb is dereferenced here, so it must be non-null whenever the table reports
                    // subtypes; the same holds in the other public methods.
                    subInfo = mrb.GetSubtypeInfo(l.LayerID);
                    if (subInfo != null)
                    {
                        if (subInfo.SubtypeInfos != null && subInfo.SubtypeInfos.Length > 0)
                        {
                            if (subInfo.SubtypeFieldName != fldName)
                            {
                                addCodedValue = true;
                            }
                        }
                    }
                }
            }
            else
            {
                // Standalone tables carry their id in ID rather than LayerID; otherwise the
                // subtype test matches the layer branch.
                StandaloneTableInfo st = tblInfo as StandaloneTableInfo;
                if (st != null && st.HasSubtype)
                {
                    subInfo = mrb.GetSubtypeInfo(st.ID);
                    if (subInfo != null)
                    {
                        if (subInfo.SubtypeInfos != null && subInfo.SubtypeInfos.Length > 0)
                        {
                            if (subInfo.SubtypeFieldName != fldName)
                            {
                                addCodedValue = true;
                            }
                        }
                    }
                }
            }
            return addCodedValue;;
        }

        /// <summary>
        /// Gives the display names a user can pick for fldName. With subtypes, these are the
        /// subtype names when fldName is the subtype field, and otherwise the coded names of that
        /// field's per-subtype domain. Without subtypes, they are the names of the field's
        /// coded-value domain. Null means no list: null or empty inputs, no such field, a non-coded
        /// field domain, or a subtype domain that is a range or holds a duplicate.
        /// </summary>
        public static List<string> GetCodedNames(MapTableInfo tblInfo, string fldName, MapResourceBase mrb)
        {
            if (tblInfo == null || String.IsNullOrEmpty(fldName))
            {
                return null;
            }

            MapTableSubtypeInfo subInfo = null;
            MapLayerInfo l = tblInfo as MapLayerInfo;
            if (l != null)
            {
                if (l.HasSubtype)
                {
                    subInfo = mrb.GetSubtypeInfo(l.LayerID);
                    if (subInfo != null)
                    {
                        if (subInfo.SubtypeInfos != null && subInfo.SubtypeInfos.Length > 0)
                        {
                            // Passing null as the field name makes GetNamesFromSubtypes list
                            // subtype names instead of domain values.
                            return GetNamesFromSubtypes(subInfo.SubtypeInfos, subInfo.SubtypeFieldName == fldName ? null : fldName, mrb, l.LayerID);
                        }
                    }
                }
            }
            else
            {
                StandaloneTableInfo st = tblInfo as StandaloneTableInfo;
                if (st != null && st.HasSubtype)
                {
                    subInfo = mrb.GetSubtypeInfo(st.ID);
                    if (subInfo != null)
                    {
                        if (subInfo.SubtypeInfos != null && subInfo.SubtypeInfos.Length > 0)
                        {
                            return GetNamesFromSubtypes(subInfo.SubtypeInfos, subInfo.SubtypeFieldName == fldName ? null : fldName, mrb, st.ID);
                        }
                    }
                }
            }

            // Reached only when there is no usable subtype list. For example, a field domain of
            // {1:"Low", 2:"High"} gives ["Low", "High"], in domain order.
            Fields fld = GetLayerFields(tblInfo);
            if (fld != null)
            {
                Domain d = GetFieldDomain(fld, fldName);
                CodedValueDomain cd = d as CodedValueDomain;
                if (cd != null)
                {
                    List<string> codedNames = new List<string>();
                    foreach (CodedValue c in cd.CodedValues)
                    {
                        codedNames.Add(c.Name);
                    }
                    return codedNames;
                }
            }
            return null;
        }

        /// <summary>
        /// Maps the display name fldValue back to its stored code. If fldName is the subtype field,
        /// code receives the matching SubtypeCode and subtypeFieldName stays null. For another
        /// field of a subtyped table, subtypeFieldName receives the subtype field name even when
        /// nothing matches. Example: subtype field "Kind", subtype 1 whose "Status" domain is
        /// {0:"Open", 1:"Closed"}; fldName "Status" and fldValue "Closed" give code 1,
        /// subtypeFieldName "Kind" and subtypeFieldCode 1.
        /// </summary>
        public static void GetCodedNameInfo(MapTableInfo tblInfo, string fldName, string fldValue, MapResourceBase mrb, 
            out object code, out string subtypeFieldName, out int subtypeFieldCode)
        {
            // s stays null when fldName is the subtype field, which switches
            // GetCodedNameInfoFromSubtypes to matching subtype names.
            string s = null;
            // Outputs are set up front, so every early return leaves them at null, null and 0.
            code = null;
            subtypeFieldName = null;
            subtypeFieldCode = 0;
            if (tblInfo == null)
            {
                return;
            }

            MapTableSubtypeInfo subInfo = null;
            MapLayerInfo l = tblInfo as MapLayerInfo;
            if (l != null)
            {
                if (l.HasSubtype)
                {
                    subInfo = mrb.GetSubtypeInfo(l.LayerID);
                    if (subInfo != null)
                    {
                        if (subInfo.SubtypeInfos != null && subInfo.SubtypeInfos.Length > 0)
                        {
                            if (subInfo.SubtypeFieldName != fldName)
                            {
                                subtypeFieldName = subInfo.SubtypeFieldName;
                                s = fldName;
                            }
                            GetCodedNameInfoFromSubtypes(subInfo.SubtypeInfos, s, fldValue, mrb, l.LayerID, out code, out subtypeFieldCode);
                            return;
                        }
                    }
                }
            }
            else
            {
                StandaloneTableInfo st = tblInfo as StandaloneTableInfo;
                if (st != null && st.HasSubtype)
                {
                    subInfo = mrb.GetSubtypeInfo(st.ID);
                    if (subInfo != null)
                    {
                        if (subInfo.SubtypeInfos != null && subInfo.SubtypeInfos.Length > 0)
                        {
                            if (subInfo.SubtypeFieldName != fldName)
                            {
                                subtypeFieldName = subInfo.SubtypeFieldName;
                                s = fldName;
                            }
                            GetCodedNameInfoFromSubtypes(subInfo.SubtypeInfos, s, fldValue, mrb, st.ID, out code, out subtypeFieldCode);
                            return;
                        }
                    }
                }
            }

            // The fallback takes the first coded value whose Name equals fldValue exactly
            // (case-sensitive); subtypeFieldName and subtypeFieldCode keep their defaults.
            Fields fld = GetLayerFields(tblInfo);
            if (fld != null)
            {
                Domain d = GetFieldDomain(fld, fldName);
                CodedValueDomain cd = d as CodedValueDomain;
                if (cd != null)
                {
                    foreach (CodedValue c in cd.CodedValues)
                    {
                        if (c.Name == fldValue)
                        {
                            code = c.Code;
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Only MapLayerInfo and StandaloneTableInfo carry Fields; any other MapTableInfo gives
        /// null.
        /// </summary>
        static private Fields GetLayerFields(MapTableInfo tblInfo)
        {
            if (tblInfo == null)
            {
                return null;
            }
            MapLayerInfo ml = tblInfo as MapLayerInfo;
            if (ml != null)
            {
                return ml.Fields;

            }
            StandaloneTableInfo sti = tblInfo as StandaloneTableInfo;
            if (sti != null)
            {
                return sti.Fields;
            }
            return null;
        }

        /// <summary>
        /// With an empty fldName, collects every subtype's name. Otherwise it walks the subtypes
        /// until one has a non-null domain from mrb.GetDomain, and uses only that domain. A range
        /// domain gives null, a coded domain yields its names, and any other domain type ends the
        /// walk with an empty list. Subtypes without a domain are skipped, so if none has one the
        /// result is an empty list rather than null.
        /// </summary>
        static private List<string> GetNamesFromSubtypes(SubtypeInfo[] subInfos, string fldName, MapResourceBase mrb, int tableId)
        {
            if (subInfos == null)
            {
                return null;
            }

            List<string> names = new List<string>();
            // codes holds the string forms of the codes only for the duplicate check below.
            List<string> codes = new List<string>();
            foreach (SubtypeInfo sti in subInfos)
            {
                if (String.IsNullOrEmpty(fldName))
                {
                    names.Add(sti.SubtypeName);
                }
                else
                {
                    Domain d = mrb.GetDomain(fldName, sti, tableId);
                    if (d != null)
                    {
                        if (d is RangeDomain)
                        {
                            return null;
                        }
                        else
                        {
                            CodedValueDomain cd = d as CodedValueDomain;
                            if (cd == null)
                            {
                                break;
                            }
                            foreach (CodedValue c in cd.CodedValues)
                            {
                                // A repeated code or name discards the whole result, so every
                                // returned name maps back to exactly one code. For example,
                                // {1:"A", 2:"A"} gives null.
                                if (codes.Contains(c.Code.ToString()) || names.Contains(c.Name))
                                {
                                    return null;
                                }
                                codes.Add(c.Code.ToString());
                                names.Add(c.Name);
                            }
                            break;
                        }
                    }
                }
            }
            return names;
        }

        /// <summary>
        /// Reverse of GetNamesFromSubtypes, using the same walk. With an empty fldName, code
        /// receives the SubtypeCode of the first subtype named fldValue. Otherwise only the first
        /// subtype with a non-null domain is searched, and a match sets both code and
        /// subtypeFieldCode. An empty fldValue returns at once with null and 0.
        /// </summary>
        static private void GetCodedNameInfoFromSubtypes(SubtypeInfo[] subInfos, string fldName, string fldValue, MapResourceBase mrb, int tableId,
            out object code, out int subtypeFieldCode)
        {
            code = null;
            subtypeFieldCode = 0;
            if (subInfos == null || String.IsNullOrEmpty(fldValue))
            {
                return;
            }
            foreach (SubtypeInfo sti in subInfos)
            {
                if (String.IsNullOrEmpty(fldName))
                {
                    if (sti.SubtypeName == fldValue)
                    {
                        code = sti.SubtypeCode;
                        break;
                    }
                }
                else
                {
                    Domain d = mrb.GetDomain(fldName, sti, tableId);
                    if (d != null)
                    {
                        if (d is RangeDomain)
                        {
                            return;
                        }
                        else
                        {
                            CodedValueDomain cd = d as CodedValueDomain;
                            if (cd == null)
                            {
                                return;
                            }
                            foreach (CodedValue c in cd.CodedValues)
                            {
                                if (c.Name == fldValue)
                                {
                                    code = c.Code;
                                    subtypeFieldCode = sti.SubtypeCode;
                                    return;
                                }
                            }
                            // No name matched in the first domain found; later subtypes are not
                            // searched, so the outputs stay null and 0.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search that returns the Domain of the first field whose Name equals fldName
        /// exactly; a null list, a null FieldArray or no matching field gives null.
        /// </summary>
        static private Domain GetFieldDomain(Fields fldList, string fldName)
        {
            if (fldList != null)
            {
                if (fldList.FieldArray != null)
                {
                    foreach (Field f in fldList.FieldArray)
                    {
                        if (f.Name == fldName)
                        {
                            return f.Domain;
                        }
                    }
                }
            }
            return null;
        }
    }
}
