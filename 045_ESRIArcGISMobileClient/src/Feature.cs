using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A feature of a project layer as the client works with it: the cached row with its
    /// geometry and attributes, the feature type it belongs to and the edit workflow (start
    /// editing, change, save or cancel).
    /// </summary>
    public partial class Feature : ILocation
    {
        private FeatureDataRow _featureDataRow;
        private FeatureType _featureType;
        private FeatureSource _featureSource;
        private Geometry _geometry;

        /// <summary>
        /// Creates a feature from the current row of a reader.
        /// </summary>
        public Feature(FeatureDataReader featureDataReader)
        {
            if (featureDataReader == null)
                throw new ArgumentNullException("featureDataReader");
            SetProperties(featureDataReader);
        }

        /// <summary>
        /// Creates a feature for a cached row.
        /// </summary>
        public Feature(FeatureDataRow featureDataRow)
        {
            if (featureDataRow == null)
                throw new ArgumentNullException("featureDataRow");
            SetProperties(featureDataRow);
        }

        /// <summary>
        /// Creates a new feature of a type: a new row of its source, set up with the type's
        /// default values.
        /// </summary>
        public Feature(FeatureType featureType)
            : this(featureType, (IDictionary<string, object>)null)
        {
        }

        /// <summary>
        /// Creates a new feature of a type with the given attribute values.
        /// </summary>
        /// <summary>
        /// A new feature of a type starting with the values of a saved row (in column order);
        /// the id and shape are not copied.
        /// </summary>
        public Feature(FeatureType featureType, object[] itemArray)
            : this(featureType, (IDictionary<string, object>)null)
        {
            if (itemArray == null)
                return;
            FeatureDataRow row = FeatureDataRow;
            for (int i = 0; i < itemArray.Length && i < row.Table.Columns.Count; i++)
            {
                string name = row.Table.Columns[i].ColumnName;
                if (name == featureType.FeatureSource.FidColumnName || name == featureType.FeatureSource.GeometryColumnName)
                    continue;
                row[i] = itemArray[i] ?? DBNull.Value;
            }
        }

        public Feature(FeatureType featureType, IDictionary<string, object> attributes)
        {
            if (featureType == null)
                throw new ArgumentNullException("featureType");
            FeatureDataRow row = featureType.FeatureSource.NewRow(featureType);
            if (attributes != null)
            {
                foreach (KeyValuePair<string, object> pair in attributes)
                {
                    if (row.Table.Columns.Contains(pair.Key))
                        row[pair.Key] = pair.Value ?? DBNull.Value;
                }
            }
            SetProperties(row);
            IsNew = true;
        }

        /// <summary>
        /// Copies another feature's row and type.
        /// </summary>
        public Feature(Feature feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");
            SetProperties(feature.FeatureDataRow);
            IsNew = feature.IsNew;
        }

        #region Properties

        public FeatureDataRow FeatureDataRow
        {
            get { return _featureDataRow; }
        }

        public FeatureType FeatureType
        {
            get { return _featureType; }
        }

        public FeatureSource FeatureSource
        {
            get { return _featureSource; }
        }

        public Geometry Geometry
        {
            get { return _geometry; }
            set
            {
                _geometry = value;
                if (_featureDataRow != null)
                    _featureDataRow.Geometry = value;
            }
        }

        public bool IsNew { get; private set; }

        /// <summary>
        /// Id of the feature in its source; -1 until a new feature is saved.
        /// </summary>
        public int ObjectId
        {
            get { return _objectId ?? (_featureDataRow == null ? -1 : _featureDataRow.Fid); }
            set { _objectId = value; }
        }
        private int? _objectId;

        /// <summary>
        /// The project's settings for the feature's layer, looked up on first use.
        /// </summary>
        public FeatureSourceInfo FeatureSourceInfo
        {
            get
            {
                if (_featureSourceInfo == null && _featureSource != null && MobileApplication.Current != null && MobileApplication.Current.Project != null)
                {
                    _featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(_featureSource);
                }
                return _featureSourceInfo;
            }
            set { _featureSourceInfo = value; }
        }
        private FeatureSourceInfo _featureSourceInfo;

        public bool CanEdit
        {
            get { return FeatureSourceInfo != null ? FeatureSourceInfo.CanEdit : (_featureSource != null && _featureSource.AllowModify); }
        }

        public bool IsEditing { get; private set; }

        /// <summary>
        /// The feature's name in lists and on the map: its first displayable attribute with a
        /// value, else the source name and object id.
        /// </summary>
        public string Name
        {
            get
            {
                if (_featureDataRow != null && FeatureSourceInfo != null)
                {
                    foreach (string column in FeatureSourceInfo.GetDisplayableColumnNames())
                    {
                        if (column == FeatureSource.FidColumnName || column == FeatureSource.GeometryColumnName || !_featureDataRow.Table.Columns.Contains(column))
                            continue;
                        string text = GetValueConsiderDomain(_featureDataRow, column);
                        if (!string.IsNullOrEmpty(text))
                            return text;
                    }
                }
                return string.Format("{0} {1}", FeatureSource == null ? string.Empty : FeatureSource.Name, ObjectId);
            }
        }

        /// <summary>
        /// The name feature lists show and sort by.
        /// </summary>
        public string DisplayName
        {
            get { return Name; }
        }

        /// <summary>
        /// Distance from the centre of the map's extent to the centre of the feature's geometry
        /// extent, by which feature lists sort; infinity without a geometry.
        /// </summary>
        public double DistanceFromMapCenter
        {
            get
            {
                if (Geometry == null || MobileApplication.Current.Project == null)
                    return double.PositiveInfinity;
                return Geometry.Extent.Center.Distance(MobileApplication.Current.Project.Map.Extent.Center);
            }
        }

        /// <summary>
        /// The feature type's swatch, shown beside the name in feature lists.
        /// </summary>
        public System.Drawing.Bitmap Swatch
        {
            get { return FeatureType == null ? null : FeatureType.Swatch; }
        }

        /// <summary>
        /// The edit state as feature lists show and sort it: its resource text, else its name.
        /// </summary>
        public string DisplayEditState
        {
            get
            {
                string text = Utility.GetResourceString(EditState);
                return string.IsNullOrEmpty(text) ? EditState.ToString() : text;
            }
        }

        /// <summary>
        /// The feature type's and the source's names, shown under the name.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> HelpStrings
        {
            get
            {
                List<string> strings = new List<string>();
                if (FeatureType != null && !string.IsNullOrEmpty(FeatureType.Name))
                    strings.Add(FeatureType.Name);
                if (FeatureSource != null)
                    strings.Add(FeatureSource.Name);
                return strings.AsReadOnly();
            }
        }

        public override string ToString()
        {
            return Name;
        }

        private bool _setAsDeleted;

        /// <summary>
        /// Marks the feature as deleted from its source, for lists that keep showing it.
        /// </summary>
        internal void SetAsDeleted()
        {
            _setAsDeleted = true;
        }

        /// <summary>
        /// Edit state of the feature in its source.
        /// </summary>
        public EditState EditState
        {
            get
            {
                if (_setAsDeleted)
                    return EditState.Deleted;
                if (ObjectId < 0)
                    return EditState.Added;
                if (_featureDataRow != null && _featureDataRow.RowState == DataRowState.Deleted)
                    return EditState.Deleted;
                switch (_featureDataRow == null ? FeatureState.Unchanged : _featureDataRow.StoredEditSate)
                {
                    case FeatureState.Created:
                        return EditState.Added;
                    case FeatureState.Modified:
                        return EditState.Modified;
                    case FeatureState.Deleted:
                        return EditState.Deleted;
                    default:
                        return EditState.Current;
                }
            }
        }

        public bool HasValidAttributes
        {
            get { return _featureDataRow != null && _featureDataRow.Validate(); }
        }

        public bool HasValidGeometry
        {
            get { return _geometry != null && !_geometry.IsEmpty && _geometry.IsValid; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the feature's values from a row.
        /// </summary>
        protected virtual void SetProperties(FeatureDataRow fdr)
        {
            _featureDataRow = fdr;
            _featureSource = fdr.FeatureSource;
            _featureType = fdr.FeatureType;
            _geometry = fdr.Geometry;
        }

        /// <summary>
        /// Takes the feature's values from the current row of a reader.
        /// </summary>
        protected virtual void SetProperties(FeatureDataReader fdr)
        {
            SetProperties(fdr.GetFeatureDataRow());
        }

        #region Editing

        /// <summary>
        /// Starts an editing session on the feature.
        /// </summary>
        public void StartEditing()
        {
            IsEditing = true;
        }

        /// <summary>
        /// Ends the editing session; changes not saved are dropped.
        /// </summary>
        public void StopEditing()
        {
            if (_featureDataRow != null && _featureDataRow.RowState == DataRowState.Modified)
            {
                _featureDataRow.RejectChanges();
                _geometry = _featureDataRow.Geometry;
            }
            IsEditing = false;
        }

        public void BeginEdit()
        {
            _featureDataRow.BeginEdit();
        }

        /// <summary>
        /// Commits the pending change of the row; false when the values are not valid.
        /// </summary>
        public bool EndEdit()
        {
            _featureDataRow.Geometry = _geometry;
            _featureDataRow.EndEdit();
            return Validate();
        }

        public void CancelEdit()
        {
            _featureDataRow.CancelEdit();
            _geometry = _featureDataRow.Geometry;
        }

        /// <summary>
        /// Writes the feature to its source; false when it is not valid.
        /// </summary>
        public bool SaveEdits()
        {
            if (!Validate())
                return false;
            _featureDataRow.Geometry = _geometry;
            _featureDataRow.Table.SaveInFeatureSource();
            _objectId = null;
            IsNew = false;
            return true;
        }

        /// <summary>
        /// Marks the feature deleted and writes that to its source.
        /// </summary>
        public void Delete()
        {
            _featureDataRow.Delete();
            _featureDataRow.Table.SaveInFeatureSource();
        }

        public bool Validate()
        {
            return _featureDataRow != null && _featureDataRow.Validate();
        }

        public bool Validate(DataColumn column)
        {
            return _featureDataRow != null && _featureDataRow.Validate(column);
        }

        /// <summary>
        /// Reads the feature again from its source.
        /// </summary>
        public void Refresh()
        {
            if (_featureSource == null || ObjectId < 0)
                return;
            FeatureDataTable table = _featureSource.GetDataTable(new QueryFilter(new[] { ObjectId }), null);
            if (table.Rows.Count > 0)
            {
                SetProperties((FeatureDataRow)table.Rows[0]);
            }
        }

        /// <summary>
        /// Follows a change of the feature's id in its source (after synchronization).
        /// </summary>
        public void UpdateObjectId(int newObjectId)
        {
            _objectId = newObjectId;
            if (_featureDataRow != null && _featureDataRow.Table.FidColumnIndex >= 0)
            {
                _featureDataRow[_featureDataRow.Table.FidColumnIndex] = newObjectId;
                _featureDataRow.AcceptChanges();
            }
        }

        #endregion

        #region Reading

        public FeatureDataReader GetReadOnlyDataReader()
        {
            return GetReadOnlyDataReader(null);
        }

        public FeatureDataReader GetReadOnlyDataReader(string[] columns)
        {
            return new FeatureDataReader(_featureSource, new QueryFilter(new[] { ObjectId }), columns);
        }

        /// <summary>
        /// Columns a feature of a source needs: all of them.
        /// </summary>
        public static string[] GetRequiredColumnsForFeature(FeatureSource featureSource)
        {
            List<string> columns = new List<string>();
            foreach (SourceDataColumn column in featureSource.Columns)
            {
                columns.Add(column.ColumnName);
            }
            return columns.ToArray();
        }

        /// <summary>
        /// Display text of a value: the domain's text for coded values, else the value itself.
        /// </summary>
        public static string GetValueConsiderDomain(FeatureDataRow row, string columnName)
        {
            object value = row[columnName];
            if (value == null || value == DBNull.Value)
                return string.Empty;
            CodedValueDomain domain = row.GetDomain(columnName) as CodedValueDomain;
            if (domain != null)
            {
                string text = domain.GetValue(value);
                if (text != null)
                    return text;
            }
            return Convert.ToString(value);
        }

        public static string GetValueConsiderDomain(FeatureDataRow row, int ordinal)
        {
            return GetValueConsiderDomain(row, row.Table.Columns[ordinal].ColumnName);
        }

        public static string GetValueConsiderDomain(FeatureDataReader reader, int ordinal)
        {
            return GetValueConsiderDomain(reader.GetFeatureDataRow(), ordinal);
        }

        #endregion

        #region Attachments

        private IList<AttachmentItem> _attachmentItems;

        /// <summary>
        /// The feature's attachments; built once and kept until one is deleted.
        /// </summary>
        public IList<AttachmentItem> GetAttachmentItems()
        {
            if (_attachmentItems == null)
            {
                _attachmentItems = new List<AttachmentItem>();
                if (_featureSource != null && _featureSource.AttachmentManager != null && ObjectId >= 0)
                {
                    foreach (Attachment attachment in _featureSource.AttachmentManager.GetAttachments(ObjectId))
                    {
                        _attachmentItems.Add(new AttachmentItem(attachment));
                    }
                }
            }
            return _attachmentItems;
        }

        /// <summary>
        /// Drops the kept attachment list, so the next GetAttachmentItems reads it again.
        /// </summary>
        internal void ResetAttachmentItems()
        {
            _attachmentItems = null;
        }

        public void DeleteAttachmentItem(AttachmentItem item)
        {
            _featureSource.AttachmentManager.DeleteAttachment(item.Attachment);
            _attachmentItems = null;
        }

        /// <summary>
        /// Folder holding an attachment's file. Without a server connection only attachments
        /// already on the device can be given.
        /// </summary>
        public string OnDemandDownloadAttachmentFromMobileService(Attachment attachment)
        {
            return LocalAttachmentFolder(attachment);
        }

        public string OnDemandDownloadAttachmentFromFeatureService(Attachment attachment)
        {
            return LocalAttachmentFolder(attachment);
        }

        private static string LocalAttachmentFolder(Attachment attachment)
        {
            if (!attachment.FileExist)
                throw new FileNotFoundException("The attachment is not on the device.", attachment.FilePath);
            return Path.GetDirectoryName(attachment.FilePath);
        }

        #endregion

        #endregion
    }
}
