// Stand-in for the mobile GIS SDK: FeatureSource (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A layer of features in a mobile cache, held in memory: an id column, a geometry column
    /// and attribute columns. Queries hand out working copies (FeatureDataTable); saving a copy
    /// writes its edits back and raises the cache's FeaturesChanged. Edits stay marked (added,
    /// modified, deleted) until AcceptEdits, as after a synchronization.
    /// </summary>
    public class FeatureSource
    {
        public const string DefaultFidColumnName = "OBJECTID";
        public const string DefaultGeometryColumnName = "SHAPE";

        private readonly FeatureDataTable _table;
        private readonly List<FeatureType> _featureTypes = new List<FeatureType>();
        private readonly SourceDataColumnCollection _columns;
        private int _nextFid = 1;

        public FeatureSource(MobileCache mobileCache, int id, string name, GeometryType geometryType, IEnumerable<SourceDataColumn> attributeColumns)
        {
            MobileCache = mobileCache;
            Id = id;
            Name = name;
            GeometryType = geometryType;
            AllowNew = true;
            AllowModify = true;
            DefaultVisibility = true;
            FidColumnName = DefaultFidColumnName;
            GeometryColumnName = DefaultGeometryColumnName;

            _table = new FeatureDataTable(this);
            List<SourceDataColumn> columns = new List<SourceDataColumn>();
            SourceDataColumn fid = new SourceDataColumn(FidColumnName, typeof(int)) { Editable = false };
            SourceDataColumn shape = new SourceDataColumn(GeometryColumnName, typeof(Geometry));
            columns.Add(fid);
            columns.Add(shape);
            columns.AddRange(attributeColumns);
            foreach (SourceDataColumn column in columns)
                _table.Columns.Add(column);
            _columns = new SourceDataColumnCollection(columns);
            // A source drawn with one symbol has one feature type, named after the source.
            _featureTypes.Add(new FeatureType(this, 0, name));
            AttachmentManager = new AttachmentManager(this);
        }

        #region Description

        public MobileCache MobileCache { get; private set; }
        public Workspace Workspace { get { return MobileCache; } }
        public int Id { get; private set; }
        public string Name { get; set; }
        public GeometryType GeometryType { get; private set; }
        public bool AllowNew { get; set; }
        public bool AllowModify { get; set; }
        public bool DefaultVisibility { get; set; }
        public bool IsAnnotationSource { get; set; }
        public object Renderer { get; set; }
        public AttachmentManager AttachmentManager { get; set; }

        public SourceDataColumnCollection Columns
        {
            get { return _columns; }
        }

        public string FidColumnName { get; private set; }
        public string GeometryColumnName { get; private set; }
        public string GlobalIdColumnName { get; set; }
        public string SubtypeColumnName { get; set; }

        public int FidColumnIndex { get { return _columns.IndexOf(FidColumnName); } }
        public int GeometryColumnIndex { get { return _columns.IndexOf(GeometryColumnName); } }
        public int GlobalIdColumnIndex { get { return GlobalIdColumnName == null ? -1 : _columns.IndexOf(GlobalIdColumnName); } }
        public int SubtypeColumnIndex { get { return SubtypeColumnName == null ? -1 : _columns.IndexOf(SubtypeColumnName); } }

        /// <summary>
        /// Subtype codes and names (columns Code and Name), or null when the source has none.
        /// </summary>
        public CodedValueDomain Subtypes { get; set; }

        public IList<FeatureType> FeatureTypes
        {
            get { return _featureTypes; }
        }

        /// <summary>
        /// True while some feature is added, changed or deleted since the last AcceptEdits.
        /// </summary>
        public bool HasEdits
        {
            get { return _table.Rows.Cast<DataRow>().Any(row => row.RowState != DataRowState.Unchanged); }
        }

        #endregion

        #region Creating features

        /// <summary>
        /// Loads a feature as already synchronized (no edit mark); returns its id.
        /// </summary>
        public int AddExistingFeature(Geometry geometry, IDictionary<string, object> attributes)
        {
            DataRow row = _table.NewRow();
            int fid = _nextFid++;
            row[FidColumnName] = fid;
            row[GeometryColumnName] = (object)geometry ?? DBNull.Value;
            if (attributes != null)
                foreach (KeyValuePair<string, object> pair in attributes)
                    row[pair.Key] = pair.Value ?? DBNull.Value;
            _table.Rows.Add(row);
            row.AcceptChanges();
            return fid;
        }

        /// <summary>
        /// A new, unsaved feature of a type in a working table of this source.
        /// </summary>
        public FeatureDataRow NewRow(FeatureType featureType)
        {
            FeatureDataTable table = CreateTable(null);
            FeatureDataRow row = table.NewRow();
            if (featureType != null)
            {
                foreach (KeyValuePair<string, object> pair in featureType.DefaultValues)
                    if (table.Columns.Contains(pair.Key))
                        row[pair.Key] = pair.Value ?? DBNull.Value;
                row.FeatureType = featureType;
            }
            table.Rows.Add(row);
            return row;
        }

        public FeatureDataRow NewRow()
        {
            return NewRow(_featureTypes.Count > 0 ? _featureTypes[0] : null);
        }

        #endregion

        #region Queries

        public FeatureDataTable GetDataTable()
        {
            return GetDataTable(null, null);
        }

        public FeatureDataTable GetDataTable(QueryFilter queryFilter)
        {
            return GetDataTable(queryFilter, null);
        }

        /// <summary>
        /// Working copy of the features the filter selects, limited to some columns (all when
        /// columns is null or empty; the id and geometry columns are always kept).
        /// </summary>
        public FeatureDataTable GetDataTable(QueryFilter queryFilter, string[] columns)
        {
            return Fill(CreateTable(columns), Select(queryFilter, null));
        }

        public FeatureDataTable GetDataTable(QueryFilter queryFilter, EditState editState, string[] columns)
        {
            return Fill(CreateTable(columns), Select(queryFilter, editState));
        }

        /// <summary>
        /// Smallest envelope holding the source's features; empty when there is none.
        /// </summary>
        public Envelope GetExtent()
        {
            Envelope extent = new Envelope();
            foreach (FeatureDataRow row in GetDataTable().Rows)
            {
                Geometry geometry = row.Geometry;
                if (geometry == null || geometry.IsEmpty)
                    continue;
                extent = extent.IsEmpty ? new Envelope(geometry.Extent) : extent.Union(geometry.Extent);
            }
            return extent;
        }

        /// <summary>
        /// Smallest map scale (most zoomed out, 1:MinScale) the source draws at; 0 for no limit.
        /// </summary>
        public double MinScale { get; set; }

        /// <summary>
        /// Largest map scale (most zoomed in, 1:MaxScale) the source draws at; 0 for no limit.
        /// </summary>
        public double MaxScale { get; set; }

        public bool InScaleRange(double scale)
        {
            if (MinScale > 0 && scale > MinScale)
                return false;
            if (MaxScale > 0 && scale < MaxScale)
                return false;
            return true;
        }

        public int GetFeatureCount()
        {
            return Select(null, null).Count();
        }

        public int GetFeatureCount(QueryFilter queryFilter)
        {
            return Select(queryFilter, null).Count();
        }

        public int GetFeatureCount(EditState editState)
        {
            return Select(null, editState).Count();
        }

        /// <summary>
        /// Rows of the source that match a filter and, when given, an edit state. Deleted
        /// features are only returned when that state is asked for.
        /// </summary>
        internal IEnumerable<DataRow> Select(QueryFilter queryFilter, EditState? editState)
        {
            IEnumerable<DataRow> rows;
            if (queryFilter != null && !string.IsNullOrEmpty(queryFilter.WhereClause))
            {
                DataViewRowState state = editState.HasValue && IsDeleted(editState.Value) ? DataViewRowState.Deleted : DataViewRowState.CurrentRows;
                rows = _table.Select(queryFilter.WhereClause, null, state);
            }
            else
            {
                rows = _table.Rows.Cast<DataRow>();
            }
            foreach (DataRow row in rows)
            {
                if (!MatchesState(row, editState))
                    continue;
                if (queryFilter != null && !MatchesFilter(row, queryFilter))
                    continue;
                yield return row;
            }
        }

        private static bool IsDeleted(EditState state)
        {
            return state == EditState.Deleted;
        }

        private static bool MatchesState(DataRow row, EditState? editState)
        {
            if (!editState.HasValue)
                return row.RowState != DataRowState.Deleted;
            switch (editState.Value)
            {
                case EditState.New:
                    return row.RowState == DataRowState.Added;
                case EditState.Modified:
                    return row.RowState == DataRowState.Modified;
                case EditState.Deleted:
                    return row.RowState == DataRowState.Deleted;
                case EditState.Current:
                    return row.RowState == DataRowState.Unchanged;
                default:
                    return row.RowState != DataRowState.Deleted;
            }
        }

        private bool MatchesFilter(DataRow row, QueryFilter queryFilter)
        {
            DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            if (queryFilter.ObjectIds != null && !queryFilter.ObjectIds.Contains(Convert.ToInt32(row[FidColumnName, version])))
                return false;
            if (queryFilter.Geometry != null)
            {
                Geometry geometry = row[GeometryColumnName, version] as Geometry;
                if (geometry == null || !geometry.Intersects(queryFilter.Geometry.Extent))
                    return false;
            }
            return true;
        }

        private FeatureDataTable CreateTable(string[] columns)
        {
            FeatureDataTable table = new FeatureDataTable(this);
            foreach (SourceDataColumn column in _columns)
            {
                bool keep = columns == null || columns.Length == 0 || column.ColumnName == FidColumnName ||
                    column.ColumnName == GeometryColumnName || Array.Exists(columns, c => string.Equals(c, column.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (keep)
                    table.Columns.Add(column.CloneColumn());
            }
            return table;
        }

        private static FeatureDataTable Fill(FeatureDataTable table, IEnumerable<DataRow> rows)
        {
            foreach (DataRow source in rows)
            {
                DataRowVersion version = source.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                    row[column.ColumnName] = CopyValue(source[column.ColumnName, version]);
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }

        private static object CopyValue(object value)
        {
            Geometry geometry = value as Geometry;
            return geometry != null ? geometry.Clone() : value;
        }

        #endregion

        #region Saving

        /// <summary>
        /// Writes the edits of a working table to the source; returns how many rows changed.
        /// </summary>
        internal int Save(FeatureDataTable table)
        {
            List<int> added = new List<int>(), changed = new List<int>(), deleted = new List<int>();
            foreach (DataRow row in table.Rows)
            {
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        {
                            DataRow target = _table.NewRow();
                            int fid = _nextFid++;
                            CopyRow(row, target);
                            target[FidColumnName] = fid;
                            _table.Rows.Add(target);
                            row[FidColumnName] = fid;
                            added.Add(fid);
                            break;
                        }
                    case DataRowState.Modified:
                        {
                            int fid = Convert.ToInt32(row[FidColumnName]);
                            DataRow target = FindRow(fid);
                            if (target != null)
                            {
                                CopyRow(row, target);
                                changed.Add(fid);
                            }
                            break;
                        }
                    case DataRowState.Deleted:
                        {
                            int fid = Convert.ToInt32(row[FidColumnName, DataRowVersion.Original]);
                            DataRow target = FindRow(fid);
                            if (target != null)
                            {
                                target.Delete();
                                deleted.Add(fid);
                            }
                            break;
                        }
                }
            }
            if (MobileCache != null)
            {
                if (added.Count > 0)
                    MobileCache.RaiseFeaturesChanged(new FeaturesChangedEventArgs(this, FeaturesChangedType.Added, added, null));
                if (changed.Count > 0)
                    MobileCache.RaiseFeaturesChanged(new FeaturesChangedEventArgs(this, FeaturesChangedType.AttributesChanged, changed, null));
                if (deleted.Count > 0)
                    MobileCache.RaiseFeaturesChanged(new FeaturesChangedEventArgs(this, FeaturesChangedType.Deleted, deleted, null));
            }
            return added.Count + changed.Count + deleted.Count;
        }

        private void CopyRow(DataRow source, DataRow target)
        {
            foreach (DataColumn column in source.Table.Columns)
                if (column.ColumnName != FidColumnName && _table.Columns.Contains(column.ColumnName))
                    target[column.ColumnName] = CopyValue(source[column]);
        }

        private DataRow FindRow(int fid)
        {
            foreach (DataRow row in _table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (Convert.ToInt32(row[FidColumnName]) == fid)
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Marks all edits as synchronized.
        /// </summary>
        public void AcceptEdits()
        {
            _table.AcceptChanges();
            if (MobileCache != null)
                MobileCache.Save();
        }

        #region Storage and synchronization

        /// <summary>
        /// The features as JSON with their edit state, for the cache file.
        /// </summary>
        internal List<object> ExportAll()
        {
            List<object> features = new List<object>();
            foreach (DataRow row in _table.Rows)
            {
                Dictionary<string, object> feature;
                if (row.RowState == DataRowState.Deleted)
                {
                    feature = CacheStore.FeatureToJson(this, row, DataRowVersion.Original);
                    feature.Add("state", "Deleted");
                }
                else
                {
                    feature = CacheStore.FeatureToJson(this, row, DataRowVersion.Current);
                    if (row.RowState == DataRowState.Added)
                        feature.Add("state", "Added");
                    else if (row.RowState == DataRowState.Modified)
                    {
                        feature.Add("state", "Modified");
                        feature.Add("original", CacheStore.FeatureToJson(this, row, DataRowVersion.Original));
                    }
                }
                features.Add(feature);
            }
            return features;
        }

        /// <summary>
        /// Loads a feature from the cache file, restoring its edit state.
        /// </summary>
        internal void ImportStored(IDictionary<string, object> feature)
        {
            string state = feature.ContainsKey("state") ? feature["state"] as string : null;
            IDictionary<string, object> first = state == "Modified" ? (IDictionary<string, object>)feature["original"] : feature;
            DataRow row = _table.NewRow();
            Fill(row, first);
            _table.Rows.Add(row);
            if (state == "Added")
                return;
            row.AcceptChanges();
            if (state == "Modified")
                Fill(row, feature);
            else if (state == "Deleted")
                row.Delete();
        }

        /// <summary>
        /// Adds a feature from the service, or updates the one with its id, as synchronized.
        /// Returns true when it was added.
        /// </summary>
        internal bool Upsert(IDictionary<string, object> feature)
        {
            int fid = Convert.ToInt32(feature["fid"], System.Globalization.CultureInfo.InvariantCulture);
            DataRow existing = null;
            foreach (DataRow row in _table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && Convert.ToInt32(row[FidColumnName]) == fid)
                {
                    existing = row;
                    break;
                }
            }
            bool added = existing == null;
            if (added)
            {
                existing = _table.NewRow();
                Fill(existing, feature);
                _table.Rows.Add(existing);
            }
            else
            {
                Fill(existing, feature);
            }
            existing.AcceptChanges();
            return added;
        }

        /// <summary>
        /// Removes the synchronized features matching the filter whose ids the service no longer
        /// has; returns their ids.
        /// </summary>
        internal List<int> RemoveMissing(QueryFilter filter, ICollection<int> keptFids)
        {
            List<DataRow> gone = new List<DataRow>();
            foreach (DataRow row in Select(filter, EditState.Current))
            {
                if (!keptFids.Contains(Convert.ToInt32(row[FidColumnName])))
                    gone.Add(row);
            }
            List<int> fids = new List<int>();
            foreach (DataRow row in gone)
            {
                fids.Add(Convert.ToInt32(row[FidColumnName]));
                row.Delete();
                row.AcceptChanges();
            }
            return fids;
        }

        /// <summary>
        /// The rows with the given edit state that match the filter.
        /// </summary>
        internal List<DataRow> EditedRows(QueryFilter filter, EditState state)
        {
            return new List<DataRow>(Select(filter, state));
        }

        internal void AcceptRow(DataRow row)
        {
            row.AcceptChanges();
        }

        private void Fill(DataRow row, IDictionary<string, object> feature)
        {
            int fid = Convert.ToInt32(feature["fid"], System.Globalization.CultureInfo.InvariantCulture);
            row[FidColumnName] = fid;
            if (fid >= _nextFid)
                _nextFid = fid + 1;
            Geometry geometry = CacheStore.GeometryFromJson(feature.ContainsKey("geometry") ? feature["geometry"] : null, GeometryType);
            row[GeometryColumnName] = (object)geometry ?? DBNull.Value;
            foreach (KeyValuePair<string, object> pair in CacheStore.ReadAttributes(this, feature))
                row[pair.Key] = pair.Value;
        }

        #endregion

        internal FeatureState GetStoredState(int fid)
        {
            DataRow row = FindRow(fid);
            if (row == null)
                return FeatureState.Unchanged;
            switch (row.RowState)
            {
                case DataRowState.Added:
                    return FeatureState.Created;
                case DataRowState.Modified:
                    return FeatureState.Modified;
                default:
                    return FeatureState.Unchanged;
            }
        }

        /// <summary>
        /// The feature type whose values a row carries; the first type when none matches.
        /// </summary>
        internal FeatureType GetFeatureType(DataRow row)
        {
            foreach (FeatureType featureType in _featureTypes)
            {
                UniqueValueFeatureType unique = featureType as UniqueValueFeatureType;
                if (unique != null)
                {
                    bool match = true;
                    foreach (KeyValuePair<string, object> pair in unique.UniqueValue)
                        if (!row.Table.Columns.Contains(pair.Key) || !string.Equals(Convert.ToString(row[pair.Key]), Convert.ToString(pair.Value)))
                            match = false;
                    if (match)
                        return featureType;
                }
                ClassBreakFeatureType breaks = featureType as ClassBreakFeatureType;
                if (breaks != null && row.Table.Columns.Contains(breaks.ClassBreaksRenderer.ColumnName) && !row.IsNull(breaks.ClassBreaksRenderer.ColumnName))
                {
                    double value = Convert.ToDouble(row[breaks.ClassBreaksRenderer.ColumnName]);
                    if (value >= breaks.MinimumValue && value <= breaks.MaximumValue)
                        return featureType;
                }
            }
            return _featureTypes.Count > 0 ? _featureTypes[0] : null;
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }
    }
}
