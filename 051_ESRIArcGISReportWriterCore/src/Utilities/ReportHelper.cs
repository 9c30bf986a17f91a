/*
 * Static helpers over ARReport trees, most of which walk each section's controls and recurse into
 * SubReport controls whose Report is an RP.ARReport. They cover dirty flags, generated report and
 * control names, design-time text on bound controls, and lookups of subreports and controls by
 * name or reference. SyncReportFields calls SyncGroupFields first and then rebuilds the feature
 * report's field list from the tokens found by GetFormulaTokens. RepairCalculatedFields adjusts
 * calculated field types from the saved layout XML. The relationship helpers derive display names
 * for ArcObjects relationship classes and source items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using RP = ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Core.Utilities
{
    internal static class ReportHelper
    {
        /// <summary>
        /// Two nulls are equal and one null is not; otherwise only ReportGUID is compared, so
        /// separate instances carrying the same GUID count as equal.
        /// </summary>
        public static bool ReportsEqual(RP.ARReport srcReport, RP.ARReport dstReport)
        {
            if (srcReport == null && dstReport == null)
                return true;
            else if (srcReport == null || dstReport == null)
                return false;
            return srcReport.ReportGUID.Equals(dstReport.ReportGUID);
        }

        /// <summary>
        /// Shared counter for GetNextReportName; starting at 2 makes the first generated name
        /// "ARReport2".
        /// </summary>
        private static long reportNumber = 2;

        /// <summary>
        /// Checks the report's own flag, then the direct subreports returned by GetSubReports;
        /// subreports marked IsSubReport are checked recursively, which reaches deeper levels.
        /// </summary>
        public static bool GetIsDirty(RP.ARReport report)
        {
            if (report == null)
                return false;

            if (report.IsDirty)
                return true;

            // handle sub-reports
            var subReports = new Dictionary<string, RP.ARReport>();
            ReportHelper.GetSubReports(report, subReports);
            foreach (var kvp in subReports)
            {
                if (kvp.Value == null)
                    continue;
                if (kvp.Value.IsDirty)
                    return true;
                if (kvp.Value.IsSubReport && ReportHelper.GetIsDirty(kvp.Value))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Sets the flag on the report and on its direct subreports only; unlike GetIsDirty it does
        /// not descend further.
        /// </summary>
        public static void SetIsDirty(RP.ARReport report, bool dirty)
        {
            if (report == null)
                return;

            report.IsDirty = dirty;

            var subReports = new Dictionary<string, RP.ARReport>();
            ReportHelper.GetSubReports(report, subReports);
            foreach (var kvp in subReports)
            {
                if (kvp.Value == null)
                    continue;
                kvp.Value.IsDirty = dirty;
            }
        }

        /// <summary>
        /// Returns the current number and then increments it, giving "ARReport2", "ARReport3", and
        /// so on; on reaching Int64.MaxValue the counter restarts at 2.
        /// </summary>
        public static string GetNextReportName()
        {
            if (reportNumber == Int64.MaxValue)
                reportNumber = 2;

            return String.Format("ARReport{0}", reportNumber++);
        }

        /// <summary>
        /// Visits every control in every section and recurses into each subreport that holds an
        /// RP.ARReport, so bound text is refreshed through the whole tree.
        /// </summary>
        public static void RefreshBoundControlValues(RP.ARReport report, bool clear)
        {
            if (report == null)
                return;

            foreach (Section section in report.Sections)
            {
                foreach (ARControl control in section.Controls)
                {
                    ReportHelper.SyncBoundControl(control, clear);

                    var sr = control as SubReport;
                    if (sr != null)
                        ReportHelper.RefreshBoundControlValues(sr.Report as RP.ARReport, clear);
                }
            }
        }

        /// <summary>
        /// For a Label or TextBox with a non-null DataField, Text becomes the DataField itself, or
        /// empty when clear is true; returns true only when a control was handled.
        /// </summary>
        public static bool SyncBoundControl(ARControl control, bool clear)
        {
            if (control == null)
                return false;

            var label = control as Label;
            if (label != null)
            {
                if (label.DataField != null)
                {
                    label.Text = (clear == true) ? "" : label.DataField;
                    return true;
                }
            }
            else
            {
                var textBox = control as TextBox;
                if (textBox != null)
                {
                    if (textBox.DataField != null)
                    {
                        textBox.Text = (clear == true) ? "" : textBox.DataField;
                        return true;
                    }
                }
                else
                {
                    var reportInfo = control as ReportInfo;
                    if (reportInfo != null && reportInfo.FormatString != null)
                    {
                        // FormatString is assigned its own current value, so the clear flag has no
                        // effect on ReportInfo controls.
                        reportInfo.FormatString = reportInfo.FormatString;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Rebuilds featureReport.ReportFields in this order: dictionary fields named in
        /// calculated-field formulas, then those named in control DataFields, then grouping, sort
        /// and TOC fields. addedReportFields keeps each key once, so a field used in several places
        /// is added only at its first use.
        /// </summary>
        public static void SyncReportFields(RP.ARReport report)
        {
            if (report == null)
                return;

            if (report.FeatureReport == null)
                return;

            if (report.ReportFieldDictionary == null)
                return;

            // Runs first so that the GroupingFields read near the end of this method already
            // reflect the current group headers.
            SyncGroupFields(report);

            var featureReport = report.FeatureReport;
            var reportFieldDict = report.ReportFieldDictionary;
            RP.ReportField reportField;
            var reportFields = featureReport.ReportFields;
            if (reportFields == null)
                reportFields = new ArrayList();
            reportFields.Clear();
            var addedReportFields = new Dictionary<string, RP.ReportField>();

            // re-sync report fields in report
            foreach (DataDynamics.ActiveReports.Field f in report.CalculatedFields)
            {
                if (f == null || String.IsNullOrEmpty(f.Formula))
                    continue;

                // E.g. formula "Price * Qty" yields tokens Price and Qty; a dictionary key is
                // matched only if it equals a token exactly, since List.Contains is
                // case-sensitive.
                var fields = GetFormulaTokens(f.Formula);
                if (fields.Count == 0)
                    continue;

                // Within one formula, fields are added in dictionary enumeration order, not in the
                // order they appear in the formula.
                foreach (var kvpFieldDict in reportFieldDict)
                {
                    if (fields.Contains(kvpFieldDict.Key))
                    {
                        if (addedReportFields.TryGetValue(kvpFieldDict.Key, out reportField) == false)
                        {
                            addedReportFields.Add(kvpFieldDict.Key, kvpFieldDict.Value);
                            reportFields.Add(kvpFieldDict.Value);
                        }
                    }
                }
            }

            // re-sync report fields in sections
            foreach (Section section in report.Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    if (ctrl == null || ctrl.DataField == null)
                        continue;

                    // Controls with an empty DataField are unbound, so they add no fields.
                    if (ctrl.DataField == "")
                        continue;

                    var fields = GetFormulaTokens(ctrl.DataField);
                    if (fields.Count == 0)
                        continue;

                    foreach (var kvpFieldDict in reportFieldDict)
                    {
                        if (fields.Contains(kvpFieldDict.Key))
                        {
                            if (addedReportFields.TryGetValue(kvpFieldDict.Key, out reportField) == false)
                            {
                                addedReportFields.Add(kvpFieldDict.Key, kvpFieldDict.Value);
                                reportFields.Add(kvpFieldDict.Value);
                            }
                        }
                    }
                }
            }

            // add grouping fields if not added
            if (featureReport.GroupingFields != null)
            {
                foreach (RP.GroupField gf in featureReport.GroupingFields)
                {
                    if (gf.Field == null)
                        continue;
                    // Grouping, sort and TOC fields are deduplicated by SafeName, in the same
                    // dictionary as the keys taken from ReportFieldDictionary.
                    if (addedReportFields.TryGetValue(gf.Field.SafeName, out reportField) == false)
                    {
                        addedReportFields.Add(gf.Field.SafeName, gf.Field);
                        reportFields.Add(gf.Field);
                    }
                }
            }

            // add sort fields if not added
            if (featureReport.SortFields != null)
            {
                foreach (RP.ReportField sf in featureReport.SortFields)
                {
                    if (sf == null)
                        continue;
                    if (addedReportFields.TryGetValue(sf.SafeName, out reportField) == false)
                    {
                        addedReportFields.Add(sf.SafeName, sf);
                        reportFields.Add(sf);
                    }
                }
            }

            // add toc field if not added
            if (featureReport.TOCField != null)
            {
                if (addedReportFields.TryGetValue(featureReport.TOCField.SafeName, out reportField) == false)
                {
                    addedReportFields.Add(featureReport.TOCField.SafeName, featureReport.TOCField);
                    reportFields.Add(featureReport.TOCField);
                }
            }
        }

        /// <summary>
        /// Rebuilds featureReport.GroupingFields from the GroupHeader sections whose DataField
        /// tokens name a dictionary field. An existing GroupField for the same field instance is
        /// reused; otherwise a new one is created. Each key is added once, in the order of the
        /// first header that uses it. Afterwards, any sort field that is also a grouping field is
        /// removed.
        /// </summary>
        public static void SyncGroupFields(RP.ARReport report)
        {
            if (report == null)
                return;

            if (report.FeatureReport == null)
                return;

            if (report.ReportFieldDictionary == null)
                return;

            var featureReport = report.FeatureReport;
            var reportFieldDict = report.ReportFieldDictionary;
            List<RP.GroupField> groupFields = new List<RP.GroupField>();
            var extantGroups = new Dictionary<string, RP.GroupField>();

            // re-sync report fields in sections
            foreach (var s in report.Sections)
            {
                var gh = s as GroupHeader;
                if (gh == null || gh.DataField == null)
                    continue;

                if (gh.DataField == "")
                    continue;

                // Only GroupHeader sections with a non-empty DataField take part; headers whose
                // tokens match no dictionary key contribute nothing and lose their group fields.
                var fields = GetFormulaTokens(gh.DataField);
                if (fields.Count == 0)
                    continue;

                foreach (var kvpFieldDict in reportFieldDict)
                {
                    if (fields.Contains(kvpFieldDict.Key))
                    {
                        // find existing report group field
                        RP.GroupField foundGroupField = null;
                        // This still enumerates the previous grouping list, which is replaced only
                        // after the loop. The cast to object makes this a reference comparison
                        // that ignores any == overload.
                        foreach (RP.GroupField gf in featureReport.GroupingFields)
                        {
                            if ((object)gf.Field == (object)kvpFieldDict.Value)
                            {
                                foundGroupField = gf;
                                break;
                            }
                        }
                        RP.GroupField extGroup;
                        if (extantGroups.TryGetValue(kvpFieldDict.Key, out extGroup) == false)
                        {
                            if (foundGroupField == null)
                                foundGroupField = new RP.GroupField(kvpFieldDict.Value);
                            extantGroups.Add(kvpFieldDict.Key, foundGroupField);
                            groupFields.Add(foundGroupField);
                            // Runs only when the key is first seen, so the character count comes
                            // from the first header that references the field.
                            foundGroupField.SetTextExpresionCharCount(gh.DataField);
                        }
                    }
                }
            }
            featureReport.GroupingFields = groupFields;

            // remove duplicate group fields from sort-order list
            if (featureReport.SortFields != null)
            foreach (RP.GroupField gf in featureReport.GroupingFields)
            {
                foreach (RP.ReportField sf in featureReport.SortFields)
                {
                    if ((object)sf == (object)gf.Field)
                    {
                        featureReport.SortFields.Remove(sf);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Splits text into runs of letters, digits and underscores; any other character ends a
        /// run. E.g. "[Sum]+Field_1*2" gives "Sum", "Field_1" and "2". Numbers and function names
        /// become tokens too, duplicates are kept, and null or empty input gives an empty list.
        /// </summary>
        public static List<string> GetFormulaTokens(string formula)
        {
            var result = new List<string>();
            if (formula == null || formula.Length < 1)
                return result;
            string fieldName = "";
            int count = formula.Length;
            for (int i = 0; i < count; i++)
            {
                char c = formula[i];
                if (Char.IsLetterOrDigit(c) || c == '_')
                {
                    fieldName += c.ToString();
                }
                else // non-field character
                {
                    if (fieldName.Length > 0)
                        result.Add(fieldName);
                    fieldName = "";
                }
            }
            if (fieldName.Length > 0)
                result.Add(fieldName);
            return result;
        }

        /// <summary>
        /// Reads the layout XML from the start of the stream as UTF-16 (Encoding.Unicode). Under
        /// the root's first CalculatedFields element, each entry with FieldType "Int32" whose Name
        /// matches an existing calculated field makes that field's FieldType String. Any exception
        /// ends the method silently, keeping any changes already made.
        /// </summary>
        public static void RepairCalculatedFields(RP.ARReport report, Stream layoutStream)
        {
            if (report == null || report.CalculatedFields == null || report.CalculatedFields.Count < 1 || layoutStream == null)
                return;

            try
            {
                var calcFieldDict = new Dictionary<string, DataDynamics.ActiveReports.Field>();
                foreach (DataDynamics.ActiveReports.Field field in report.CalculatedFields)
                {
                    // Dictionary.Add throws on a repeated field name; the catch below then returns
                    // before anything is changed.
                    calcFieldDict.Add(field.Name, field);
                }

                // Rewinds because the stream may already have been read; a non-seekable stream
                // throws here, and the exception is swallowed.
                layoutStream.Seek(0, SeekOrigin.Begin);

                var doc = new XmlDocument();
                // With no resolver, external resources such as DTDs referenced by the layout are
                // not fetched.
                doc.XmlResolver = null;
                var reader = new XmlTextReader(new StreamReader(layoutStream, Encoding.Unicode));
                reader.XmlResolver = null;
                doc.Load(reader);
                XmlElement root = doc.DocumentElement;
                if (root == null || root.ChildNodes == null)
                    return;

                foreach (XmlNode node in root.ChildNodes)
                {
                    // Load calculated fields
                    if (node == null || node.Name != "CalculatedFields" || node.ChildNodes == null)
                        continue;

                    foreach (XmlNode subNode in node.ChildNodes)
                    {
                        if (subNode == null || subNode.Attributes == null)
                            continue;

                        var typeNode = subNode.Attributes.GetNamedItem("FieldType");
                        if (typeNode == null || String.IsNullOrEmpty(typeNode.Value))
                            continue;

                        // Only entries saved with FieldType "Int32" are considered; all other
                        // types are left as loaded.
                        if (typeNode.Value != "Int32")
                            continue;

                        // check if there is a field by the same name
                        var nameNode = subNode.Attributes.GetNamedItem("Name");
                        if (nameNode == null || String.IsNullOrEmpty(nameNode.Value))
                            continue;

                        DataDynamics.ActiveReports.Field dupField = null;
                        if (calcFieldDict.TryGetValue(nameNode.Value, out dupField) && dupField != null)
                        {
                            dupField.FieldType = FieldTypeEnum.String;
                            continue;
                        }
                    }

                    // Stops after the first CalculatedFields element, so any later ones are
                    // ignored.
                    break;
                }

                return;
            }
            catch
            {
                return;
            }
        }

        public static bool ReportHasRelates(RP.ARReport report)
        {
            if (report == null || report.FeatureReport == null)
                return false;
            return report.FeatureReport.HasRelates;
        }

        /// <summary>
        /// Removes SubReport controls whose Report is not an RP.ARReport (null included) and
        /// recurses into the valid ones. Removal is collected in a list and done after enumeration,
        /// because changing section.Controls while enumerating it would break the foreach.
        /// </summary>
        public static void RemoveInvalidSubReports(RP.ARReport report)
        {
            if (report == null)
                return;
            foreach (Section section in report.Sections)
            {
                var controlsToRemove = new List<ARControl>();
                foreach (ARControl ctrl in section.Controls)
                {
                    var sr = ctrl as SubReport;
                    if (sr == null)
                        continue;

                    var r = sr.Report as RP.ARReport;
                    if (r != null)
                    {
                        RemoveInvalidSubReports(r);
                    }
                    else
                    {
                        controlsToRemove.Add(sr);
                        continue;
                    }
                }
                foreach (ARControl ctrl in controlsToRemove)
                {
                    section.Controls.Remove(ctrl);
                }
            }
        }

        /// <summary>
        /// Clears the dictionary, then fills it with the direct subreports only, keyed by control
        /// name; nested subreports are not included. Dictionary.Add throws if two subreport
        /// controls share a name. Returns false only for null arguments.
        /// </summary>
        public static bool GetSubReports(RP.ARReport report, Dictionary<string, RP.ARReport> subReports)
        {
            if (report == null || subReports == null)
                return false;

            subReports.Clear();

            foreach (Section section in report.Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    var sr = ctrl as SubReport;
                    if (sr == null)
                        continue;

                    var r = sr.Report as RP.ARReport;
                    if (r != null)
                        subReports.Add(ctrl.Name, r);
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the flag to the report and its direct subreports, using GetSubReports for the
        /// one-level lookup.
        /// </summary>
        public static void SetDisposeFeatureReport(RP.ARReport report, bool disposeFeatureReport)
        {
            report.DisposeFeatureReport = disposeFeatureReport;

            // handle sub-reports
            var subReports = new Dictionary<string, RP.ARReport>();
            ReportHelper.GetSubReports(report, subReports);
            foreach (var kvp in subReports)
            {
                if (kvp.Value == null)
                    continue;
                kvp.Value.DisposeFeatureReport = disposeFeatureReport;
            }
        }

        /// <summary>
        /// Unlike GetSubReports, every SubReport control is included, even one whose Report is null
        /// or not an RP.ARReport.
        /// </summary>
        public static bool GetSubReportsControl(RP.ARReport report, Dictionary<string, SubReport> subReportsControls)
        {
            if (report == null || subReportsControls == null)
                return false;

            subReportsControls.Clear();

            foreach (Section section in report.Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    var sr = ctrl as SubReport;
                    if (sr == null)
                        continue;

                    subReportsControls.Add(ctrl.Name, sr);
                }
            }

            return true;
        }

        /// <summary>
        /// Public entry point: passes true so that a failed search leaves parentReports empty.
        /// </summary>
        public static RP.ARReport FindSubReport(RP.ARReport reportContainer, string subReportControlName, List<RP.ARReport> parentReports)
        {
            return FindSubReport(reportContainer, subReportControlName, parentReports, true);
        }

        /// <summary>
        /// Depth-first search for a subreport whose ParentSubControlName equals the given name;
        /// only reports with IsSubReport set are matched or searched. Each container entered is
        /// appended to parentReports and never removed, so on success the list holds every report
        /// visited, in visit order, starting with reportContainer. Only the outermost call clears
        /// it on failure.
        /// </summary>
        private static RP.ARReport FindSubReport(RP.ARReport reportContainer, string subReportControlName, List<RP.ARReport> parentReports, bool clearParentRepors)
        {
            if (reportContainer == null || String.IsNullOrEmpty(subReportControlName) || parentReports == null)
                return null;

            parentReports.Add(reportContainer);

            foreach (Section section in reportContainer.Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    var sr = ctrl as SubReport;
                    if (sr == null)
                        continue;

                    var nextReport = sr.Report as RP.ARReport;
                    if (nextReport == null || nextReport.IsSubReport == false)
                        continue;

                    if (nextReport.ParentSubControlName == subReportControlName)
                        return nextReport;
                    else
                    {
                        var searchReport = FindSubReport(nextReport, subReportControlName, parentReports, false);
                        if (searchReport != null)
                            return searchReport;
                    }
                }
            }

            if (clearParentRepors == true)
                parentReports.Clear();
            return null;
        }

        /// <summary>
        /// Searches only the direct controls of reportContainer, not nested subreports, and returns
        /// the SubReport whose Report is the given report.
        /// </summary>
        public static SubReport FindSubReportControl(RP.ARReport reportContainer, RP.ARReport searchReport)
        {
            if (reportContainer == null || searchReport == null)
                return null;

            foreach (Section section in reportContainer.Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    var sr = ctrl as SubReport;
                    if (sr == null)
                        continue;

                    if (sr.Report == searchReport)
                        return sr;
                }
            }
            return null;
        }

        /// <summary>
        /// Depth-first search using a case-sensitive name comparison. Each control's own name is
        /// checked before descending into it when it is a subreport, so the first match in section
        /// and control order wins.
        /// </summary>
        public static ARControl FindARControl(RP.ARReport report, string name, bool searchSubreports)
        {
            if (report == null || String.IsNullOrEmpty(name))
                return null;

            foreach (Section section in report.Sections)
            {
                foreach (ARControl ctrl in section.Controls)
                {
                    if (ctrl.Name == name)
                        return ctrl;

                    // handle subreport
                    if (searchSubreports && ctrl is SubReport)
                    {
                        var subReport = ((SubReport)ctrl).Report as RP.ARReport;
                        if (subReport != null)
                        {
                            var foundCtrl = ReportHelper.FindARControl(subReport, name, searchSubreports);
                            if (foundCtrl != null)
                                return foundCtrl;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Removes every control from every section, subreport controls included.
        /// </summary>
        public static void ClearAllSectionsControls(RP.ARReport report)
        {
            if (report == null)
                return;
            foreach (Section section in report.Sections)
            {
                section.Controls.Clear();
            }
        }

        /// <summary>
        /// Tries baseName1, baseName2, and so on, and returns the first name not found anywhere in
        /// the report or its subreports. E.g. with TextBox1 and TextBox2 taken, "TextBox" gives
        /// "TextBox3". baseName itself is returned only when report is null.
        /// </summary>
        public static string GetControlName(RP.ARReport report, string baseName)
        {
            if (report == null)
                return baseName;

            var controlName = baseName;

            for (int i = 1; i < Int32.MaxValue; i++)
            {
                controlName = baseName + i.ToString();
                if (ReportHelper.FindARControl(report, controlName, true) == null)
                    break;
            }

            return controlName;
        }

        /// <summary>
        /// Uses the dataset name when the relationship class implements IDataset; otherwise falls
        /// back to a path label chosen by the side that sourceItem is on.
        /// </summary>
        public static string GetRelationshipClassName(IRelationshipClass relationshipClass, object sourceItem)
        {
            if (relationshipClass == null)
                return "";

            var d = relationshipClass as IDataset;
            if (d != null)
                return d.Name;

            return GetRelationshipObjectClassName(relationshipClass, sourceItem);
        }

        /// <summary>
        /// Finds which side the source item's object class, taken from
        /// LayerHelper.GetInternalBaseTable, is on. An origin class returns BackwardPathLabel, a
        /// destination class returns ForwardPathLabel, and an unrelated class returns an empty
        /// string.
        /// </summary>
        public static string GetRelationshipObjectClassName(IRelationshipClass relationshipClass, object sourceItem)
        {
            if (relationshipClass == null || sourceItem == null)
                return "";

            var oc = LayerHelper.GetInternalBaseTable(sourceItem) as IObjectClass;
            if (oc == null)
                return "";

            if (relationshipClass.OriginClass == oc)
                return relationshipClass.BackwardPathLabel;
            else if (relationshipClass.DestinationClass == oc)
                return relationshipClass.ForwardPathLabel;

            return "";
        }

        /// <summary>
        /// Prefers the item's own display name, checking feature layer, layer, standalone table and
        /// dataset in that order, and uses the relationship path label only when none of these
        /// applies.
        /// </summary>
        public static string GetRelationshipSourceTableName(IRelationshipClass relationshipClass, object sourceItem)
        {
            if (sourceItem == null || relationshipClass == null)
                return "";

            var fl = sourceItem as IFeatureLayer;
            if (fl != null)
                return fl.Name;

            var l = sourceItem as ILayer;
            if (l != null)
                return l.Name;

            var st = sourceItem as IStandaloneTable;
            if (st != null)
                return st.Name;

            var ds = sourceItem as IDataset;
            if (ds != null)
                return ds.Name;

            return ReportHelper.GetRelationshipObjectClassName(relationshipClass, sourceItem);
        }

        /// <summary>
        /// Linear scan that skips entries which are not ReportField and returns the first one whose
        /// Name, not SafeName, matches exactly; null list or empty name gives null.
        /// </summary>
        public static RP.ReportField FindReportField(ArrayList reportFieldList, string searchFieldName)
        {
            if (reportFieldList == null || String.IsNullOrEmpty(searchFieldName))
                return null;

            foreach (var field in reportFieldList)
            {
                var reportField = field as RP.ReportField;
                if (reportField == null)
                    continue;

                if (reportField.Name == searchFieldName)
                    return reportField;
            }

            return null;
        }
    }
}
