/*
 * Lets a user bind a report definition, and each nested sub-report, to a table or layer in the map
 * through a property grid: sub-reports choose a relationship, and every report field is matched to
 * a source field of the same field type. The constructor loads the source's relationships, fields
 * and default matches, then builds a child wrapper per sub-report with itself as parent, then
 * builds the grid properties. Assigning SourceObject reloads those items and clears every
 * descendant's source, while picking a relationship resolves the related table through the parent
 * and makes it this wrapper's source. ApplyMatchingItems walks the tree top-down, writing a
 * MatchingItem with its field map into each report file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.ReportWriter.Controls;
using ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers;

using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Core.Utilities;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.ReportUI
{
    /// <summary>
    /// One instance per report definition file; sub-report wrappers form a tree that mirrors the
    /// file's sub-reports.
    /// </summary>
    internal class ReportSourceWrapper : NamedPropGridPropertiesBase
    {
        private IMap map;
        private ReportDefinitionFile reportFile;
        /// <summary>
        /// Keyed like reportFile.SubReports; entries whose file is null are never added.
        /// </summary>
        private Dictionary<string, ReportSourceWrapper> subReports;
        /// <summary>
        /// Null for the root report; a sub-report reads its relationship choices and related tables
        /// from this parent.
        /// </summary>
        private ReportSourceWrapper parentSource;
        /// <summary>
        /// Per field type, the names offered in that type's dropdown; after ResetSourceFields each
        /// list starts with the no-match text, followed by the source's fields of that type.
        /// </summary>
        private Dictionary<esriFieldType, List<string>> sourceFields = new Dictionary<esriFieldType,List<string>>();
        /// <summary>
        /// Keyed by report field name; each value holds the chosen source field name or the
        /// no-match text.
        /// </summary>
        private Dictionary<string, PropGridValue<string>> fieldMappingValues = new Dictionary<string, PropGridValue<string>>();
        /// <summary>
        /// Empty for the root report; for a sub-report either the no-match text or a key of the
        /// parent's sourceRelationships.
        /// </summary>
        private string relationshipValue = "";
        private object sourceObject;
        private Dictionary<string, RelateItem> sourceRelationships;

        /// <summary>
        /// Cleared only while SetRelationshipSource assigns SourceObject, so ResetSubReports keeps
        /// the relationship that was just chosen instead of resetting it to no-match.
        /// </summary>
        private bool resetRelationship = true;

        public ReportSourceWrapper(IMap map, ReportSourceWrapper parentSource, object sourceObject, ReportDefinitionFile file)
        {
            if (file == null) { throw new ArgumentNullException("file"); }
            if (map == null) { throw new ArgumentNullException("map"); }

            this.map = map;
            this.parentSource = parentSource;

            this.reportFile = file;
            this.sourceObject = sourceObject;

            // A sub-report starts with no relationship, which keeps its field mappings read-only
            // until one is chosen.
            if (file.IsSubReport) { relationshipValue = Resources.rptRelateMatchingNoMatch; }

            // Order matters: InitializeProperties enumerates fieldMappingValues and subReports, so
            // both must be loaded first.
            LoadSourceItems();
            LoadSubReports();

            InitializeProperties();
        }

        public override string ToString()
        {
            // The root shows a fixed label; a sub-report shows "SubReportName (ReportName)".
            if (!reportFile.IsSubReport) { return Resources.rptdesignerReportObject; }

            return string.Format("{0} ({1})", reportFile.SubReportName, reportFile.ReportName);
        }

        [Browsable(false)]
        public override object WrappedObject
        {
            get { return reportFile.MatchingItem; }
        }

        public object SourceObject
        {
            get { return sourceObject; }
            // Reloads relationships, fields and default matches for the new source, then clears
            // the source of each sub-report and, through their setters, of every descendant.
            set { sourceObject = value;  LoadSourceItems(); ResetSubReports(); }
        }

        protected override void InitializeProperties()
        {
            // Rebuilds the grid's property set from scratch on each call.
            properties.Clear();

            string fieldCategory = "";
            bool isReadOnly = false;

            if (reportFile.IsSubReport)
            {
                fieldCategory = reportFile.SubReportName;

                // Relationships come from the parent's source, so the picker stays locked until
                // the parent has one.
                isReadOnly = (parentSource == null || parentSource.SourceObject == null);
                Add(new NamedPropGridProperty("_RelatedTable", Resources.rptRelationship,
                    typeof(string), Resources.rptRelateMatchingNoMatch, null,
                    Resources.rptRelateMatchingDescription, typeof(PropGridStringConverterBase), null, isReadOnly));

                // From here isReadOnly applies to the field mappings and nested sub-reports: they
                // stay locked until a real relationship is chosen. For the root report it stays
                // false.
                isReadOnly = (string.IsNullOrEmpty(relationshipValue) || relationshipValue == Resources.rptRelateMatchingNoMatch);
            }

            string fieldMappingCategory = Resources.rptFieldMatchingCategory;
            if (!string.IsNullOrEmpty(fieldCategory))
            {
                // For example a sub-report named "Owners" gets the category "Owners " followed by
                // the field matching category text.
                fieldMappingCategory = string.Format("{0} {1}", fieldCategory, Resources.rptFieldMatchingCategory);
            }

            foreach (var kv in fieldMappingValues)
            {
                Add(new NamedPropGridProperty(kv.Value.Name, kv.Value.Name, kv.Value.GetValueType(), Resources.rptFieldMatchingNoMatch,
                    fieldMappingCategory, GetFileFieldDescription(kv.Value.Name), typeof(PropGridStringConverterBase), null, isReadOnly));
            }

            string subReportCategory = Resources.rptRelatedReport;
            foreach (var kv in subReports)
            {
                if (kv.Value == null) { continue; }

                Add(new NamedPropGridProperty(kv.Key, subReportCategory,
                    typeof(ReportSourceWrapper), kv.Value, fieldMappingCategory, "",
                    typeof(ExpandableObjectConverter), null, isReadOnly));

                // Each later sub-report gets one more trailing space, so their display names
                // differ while looking the same.
                subReportCategory = subReportCategory + " ";
            }
        }

        public override object GetValue(string property)
        {
            return GetWrappedItemValue(FindNamedProperty(property));
        }

        public override bool SetValue(string property, object value)
        {
            return SetWrappedItemValue(FindNamedProperty(property), value);
        }

        /// <summary>
        /// Supplies dropdown choices: for the relationship, the no-match entry followed by the
        /// parent's relationship names; for a report field, the list for that field's type, which
        /// begins with the no-match entry; otherwise null.
        /// </summary>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            NamedPropGridProperty namedProperty = FindNamedProperty(context);
            if (namedProperty == null) { return null; }

            if (namedProperty.PropertyName == "_RelatedTable")
            {
                List<string> standardValues = new List<string>();
                standardValues.Add(Resources.rptRelateMatchingNoMatch);

                // Without a parent or parent relationships, only the no-match choice is offered.
                if (parentSource != null && parentSource.sourceRelationships != null)
                {
                    foreach (var kv in parentSource.sourceRelationships)
                    {
                        standardValues.Add(kv.Key);
                    }
                }

                return new System.ComponentModel.TypeConverter.StandardValuesCollection(standardValues);
            }

            ReportField rptField;
            if (reportFile.ReportFields != null && reportFile.ReportFields.TryGetValue(namedProperty.PropertyName, out rptField))
            {
                return new System.ComponentModel.TypeConverter.StandardValuesCollection(
                    this.sourceFields[rptField.FieldType]);
            }

            return null;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Every property of this wrapper is presented with a dropdown list.
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive lists restrict the user to the offered values rather than free text.
            return true;
        }

        /// <summary>
        /// Returns the end of the named relationship that is not this wrapper's own base table,
        /// preferring the map's matching table. Example: with source Parcels and a
        /// Parcels-to-Owners relationship, the destination Owners differs and is returned; with
        /// source Owners, the destination matches, so the origin Parcels is returned.
        /// </summary>
        public object FindRelationShipSource(string name)
        {
            IRelationshipClass relClass = FindRelationshipClass(name);
            if (relClass == null) { return null; }

            // Figure out which table matches the relationship
            object relSource = null;
            ITable sourceTable = LayerHelper.GetInternalBaseTable(sourceObject as ITable);
            // Both sides are cast to object, so this compares references.
            if ((object)relClass.DestinationClass != (object)sourceTable)
            {
                relSource = relClass.DestinationClass;
            }

            if (relSource == null)
            {
                relSource = relClass.OriginClass;
            }

            // Match the found table with a "root" table if one exists
            object inMap = LayerHelper.FindBaseTableInMap(map, relSource as ITable);
            // When the map has no matching table, the related class itself is returned.
            if (inMap == null) { return relSource; }

            return inMap;
        }

        /// <summary>
        /// Null when relationships were never loaded or the name is unknown, including the no-match
        /// text unless a relationship shares that name.
        /// </summary>
        public IRelationshipClass FindRelationshipClass(string name)
        {
            RelateItem relItem;
            if (sourceRelationships == null || !sourceRelationships.TryGetValue(name, out relItem)) { return null; }

            return relItem.RelationshipClass;
        }

        /// <summary>
        /// For a sub-report left at no-match, clears its MatchingItem and returns null without
        /// visiting its children. Otherwise builds the item from the parent's item, the sub-report
        /// name and the parent's relationship class, attaches the field map and recurses so each
        /// child stores its own item.
        /// </summary>
        public MatchingItem ApplyMatchingItems(MatchingItem parentItem)
        {
            if (reportFile.IsSubReport)
            {
                if (relationshipValue == Resources.rptRelateMatchingNoMatch)
                {
                    reportFile.MatchingItem = null;
                    return null;
                }
                // Sub-report wrappers are created by LoadSubReports with this wrapper as parent,
                // so parentSource is set on this path.
                reportFile.MatchingItem = new MatchingItem(parentItem, reportFile.SubReportName, parentSource.FindRelationshipClass(relationshipValue));
                reportFile.MatchingItem.SourceItem = SourceObject;
            }
            else
            {
                reportFile.MatchingItem = new MatchingItem(sourceObject);
            }

            reportFile.MatchingItem.FieldMapping = GetFieldMap(this.fieldMappingValues);

            foreach (var kv in subReports)
            {
                // The children's return values are not used; each child writes its item into its
                // own report file.
                kv.Value.ApplyMatchingItems(reportFile.MatchingItem);
            }

            return reportFile.MatchingItem;
        }

        private Dictionary<string, string> GetFieldMap(Dictionary<string, PropGridValue<string>> mappingGridValues)
        {
            if (mappingGridValues == null) { return null; }

            Dictionary<string, string> fieldMap = new Dictionary<string, string>();
            foreach (var kv in  mappingGridValues)
            {
                // The no-match text becomes "", so unmapped fields appear in the map with an empty
                // source name.
                string sourceValue = (kv.Value.Value == Resources.rptFieldMatchingNoMatch) ? "" : kv.Value.Value;
                fieldMap.Add(kv.Key, sourceValue);
            }

            return fieldMap;
        }

        private void LoadSubReports()
        {
            // No sub-reports in the file yields an empty dictionary, so later loops simply run
            // zero times.
            if (reportFile.SubReports == null) { subReports = new Dictionary<string, ReportSourceWrapper>(); return; }

            if (subReports == null)
            {
                subReports = new Dictionary<string, ReportSourceWrapper>();
            }
            subReports.Clear();

            foreach (var kv in reportFile.SubReports)
            {
                if (kv.Value == null) { continue; }
                // A child starts without a source; it gets one only after a relationship is picked
                // for it.
                subReports.Add(kv.Key, new ReportSourceWrapper(map, this, null, kv.Value));
            }
        }

        private void SetRelationshipSource()
        {
            // The root has no parent to relate through.
            if (parentSource == null) { return; }

            // Match the selected relationship to a table.
            object relSource = parentSource.FindRelationShipSource(relationshipValue);
            // For a name the parent cannot resolve, such as the no-match entry, the current source
            // is left unchanged.
            if (relSource == null) { return; }

            resetRelationship = false;
            this.SourceObject = relSource;
            resetRelationship = true;
        }

        private void ResetSubReports()
        {
            if (reportFile.IsSubReport)
            {
                if (resetRelationship)
                {
                    // A source assigned from outside invalidates the earlier relationship choice.
                    relationshipValue = Resources.rptRelateMatchingNoMatch;
                }

                PropGridProperty prop;
                if (this.properties.TryGetValue(Resources.rptRelationship, out prop))
                {
                    // Updates the lock on the existing property, since InitializeProperties is not
                    // rerun when the source changes.
                    prop.IsReadyOnly = (parentSource == null || parentSource.SourceObject == null);
                }

                foreach (var kv in this.fieldMappingValues)
                {
                    if (this.properties.TryGetValue(kv.Key, out prop))
                    {
                        // Field mappings can be edited only while a source exists.
                        prop.IsReadyOnly = (SourceObject == null);
                    }
                }
            }

            if (subReports == null) { return; }

            foreach (var kv in subReports)
            {
                // Each child's setter runs its own ResetSubReports, so clearing cascades through
                // the whole subtree.
                kv.Value.SourceObject = null;
            }
        }
        
        private void LoadFieldMappingValues()
        {
            // Earlier choices are discarded; every field is re-matched against the current source.
            fieldMappingValues.Clear();
            if (this.reportFile.ReportFields == null) { return; }

            foreach (var kv in this.reportFile.ReportFields)
            {
                fieldMappingValues.Add(kv.Key, new PropGridValue<string>(kv.Key, GetFieldMatch(kv.Value)));
            }
        }

        private string GetFieldMatch(ReportField field)
        {
            string matchValue = Resources.rptFieldMatchingNoMatch;

            // If source fields were never reset, every report field defaults to no-match.
            if (field == null || this.sourceFields == null || this.sourceFields.Count < 1) { return matchValue; }

            // Only fields of the same type are candidates, and the first name match in list order
            // wins.
            List<string> matchingFields = sourceFields[field.FieldType];
            foreach (var matchingField in matchingFields)
            {
                if (!MatchFieldNames(field.Name, matchingField)) { continue; }

                return matchingField;
            }

            return matchValue;
        }

        private bool MatchFieldNames(string reportFieldName, string sourceFieldName)
        {
            string shortReportFieldName = UnqualifyFieldName(reportFieldName);
            string shortSourceFieldName = UnqualifyFieldName(sourceFieldName);

            if (shortSourceFieldName == null || shortSourceFieldName == null) { return false; }

            // Plain string equality, so the comparison is case-sensitive: "PARCELS.OWNER" matches
            // "OWNER", but "owner" does not.
            return (shortReportFieldName == shortSourceFieldName);
        }

        private string UnqualifyFieldName(string fieldName)
        {
            // Keeps the text after the last dot, e.g. "db.PARCELS.AREA" gives "AREA"; names
            // without a dot, and null, are returned unchanged.
            int index = (fieldName == null) ? -1 : fieldName.LastIndexOf(".");
            if (index != -1)
            {
                return fieldName.Substring(index + 1);
            }

            return fieldName;
        }

        private void LoadSourceRelationshipClasses()
        {
            if (sourceRelationships == null)
            {
                sourceRelationships = new Dictionary<string, RelateItem>();
            }
            // Cleared and refilled in place, so a missing source leaves no relationships and
            // children are offered only no-match.
            sourceRelationships.Clear();

            if (sourceObject == null) { return; }

            List<IRelationshipClass> relClasses = new List<IRelationshipClass>();
            LayerHelper.LoadRelates(reportFile.SafeGetSelectedItemInDocument(sourceObject), ref relClasses);

            foreach (var relClass in relClasses)
            {
                if (relClass == null) { continue; }
                RelateItem reItem = new RelateItem(relClass);

                // The key comes from GetSafeName, which is given the existing entries;
                // Dictionary.Add throws if that key is already present.
                sourceRelationships.Add(RelateItem.GetSafeName(sourceRelationships, reItem.Name), reItem);
            }
        }

        private void LoadSourceItems()
        {
            // Fields must be loaded before the default matches, which search sourceFields.
            this.LoadSourceRelationshipClasses();
            LoadSourceFields();
            LoadFieldMappingValues();
        }

        private void LoadSourceFields()
        {
            ResetSourceFields();

            if (sourceObject  == null) { return; }

            List<ReportField> fields = new List<ReportField>();
            LayerHelper.LoadTableFields(sourceObject as ITable, fields);

            foreach (var fld in fields)
            {
                // Names are appended after the no-match entry placed first by ResetSourceFields.
                this.sourceFields[fld.FieldType].Add(fld.Name);
            }
        }

        private void ResetSourceFields()
        {
            string noMatch = Resources.rptFieldMatchingNoMatch;

            // After the first call the same list objects are cleared and reused rather than
            // replaced.
            if (this.sourceFields.Count > 0)
            {
                foreach (var kv in this.sourceFields)
                {
                    kv.Value.Clear();
                    kv.Value.Add(noMatch);
                }

                return;
            }

            List<string> emptyList = new List<string>();
            emptyList.Add(noMatch);
            // The first type uses emptyList itself and the rest get copies, so no two types share
            // a list.
            this.sourceFields.Add(esriFieldType.esriFieldTypeSmallInteger, emptyList);
            this.sourceFields.Add(esriFieldType.esriFieldTypeInteger, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeSingle, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeDouble, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeString, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeDate, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeOID, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeGeometry, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeBlob, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeRaster, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeGUID, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeGlobalID, new List<string>(emptyList));
            this.sourceFields.Add(esriFieldType.esriFieldTypeXML, new List<string>(emptyList));
        }

        /// <summary>
        /// Falls back to the bare name when the file has no such field; otherwise formats the
        /// field's type name and the no-match text into the description.
        /// </summary>
        private string GetFileFieldDescription(string name)
        {
            if (reportFile.ReportFields == null) { return name; }

            ReportField rField;
            if (!reportFile.ReportFields.TryGetValue(name, out rField)) { return name; }

            return string.Format(Resources.rptFieldMatchingDescription,
                ESRIFieldTypeHelper.GetTypeString(rField.FieldType), Resources.rptFieldMatchingNoMatch);
        }

        /// <summary>
        /// Lookup order is relationship, then field mappings, then sub-reports; an unknown name
        /// gives null.
        /// </summary>
        private object GetWrappedItemValue(NamedPropGridProperty namedProperty)
        {
            if (namedProperty == null) { return null; }
            if (namedProperty.PropertyName == "_RelatedTable") { return this.relationshipValue; }

            PropGridValue<string> gridValue;
            if (this.fieldMappingValues.TryGetValue(namedProperty.PropertyName, out gridValue))
            {
                return gridValue.Value;
            }

            ReportSourceWrapper sourceWrapper;
            if (this.subReports.TryGetValue(namedProperty.PropertyName, out sourceWrapper))
            {
                return sourceWrapper;
            }

            return null;
        }

        private bool SetWrappedItemValue(NamedPropGridProperty namedProperty, object value)
        {
            if (namedProperty == null) { return false; }

            if (namedProperty.PropertyName == "_RelatedTable")
            {
                // The grid supplies a string; the chosen relationship immediately drives the new
                // source.
                this.relationshipValue = (string)value;
                SetRelationshipSource();
                return true;
            }

            PropGridValue<string> gridValue;
            if (this.fieldMappingValues.TryGetValue(namedProperty.PropertyName, out gridValue))
            {
                // The entry is replaced with a new value object rather than modified in place.
                this.fieldMappingValues[namedProperty.PropertyName] = new PropGridValue<string>(namedProperty.PropertyName, (string)value);
                return true;
            }

            return namedProperty.SetValue(ref wrappedObject, value);
        }
    }
}
