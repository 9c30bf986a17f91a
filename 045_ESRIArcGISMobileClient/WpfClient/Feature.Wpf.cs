using System.Collections.Generic;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The tablet client's view of a feature: its attributes as FeatureAttribute objects (the
    /// geometry, the attachments and one per column) and its layer; its display name is shared (src/Feature.cs).
    /// </summary>
    public partial class Feature
    {
        private GeometryFeatureAttribute _geometryAttribute;
        private AttachmentFeatureAttribute _attachmentAttribute;

        /// <summary>
        /// The attribute holding the feature's geometry.
        /// </summary>
        public GeometryFeatureAttribute GeometryAttribute
        {
            get
            {
                if (_geometryAttribute == null)
                    _geometryAttribute = new GeometryFeatureAttribute(this);
                return _geometryAttribute;
            }
        }

        /// <summary>
        /// The attribute holding the attachments; null when the source keeps none.
        /// </summary>
        public AttachmentFeatureAttribute AttachmentAttribute
        {
            get
            {
                if (_attachmentAttribute == null && FeatureSource != null && FeatureSource.AttachmentManager != null)
                    _attachmentAttribute = new AttachmentFeatureAttribute(this);
                return _attachmentAttribute;
            }
        }

        /// <summary>
        /// The feature's source as the service layer it is; null for another kind of source.
        /// </summary>
        public FeatureLayer FeatureLayer
        {
            get { return FeatureSource as FeatureLayer; }
        }

        public FeatureLayerInfo FeatureLayerInfo
        {
            get { return FeatureLayer == null ? null : new FeatureLayerInfo(FeatureLayer); }
        }

        /// <summary>
        /// True when a value of the row is not allowed.
        /// </summary>
        public bool HasErrors
        {
            get { return FeatureDataRow != null && FeatureDataRow.HasErrors; }
        }

        /// <summary>
        /// The attributes of the columns named, in that order (pictures as picture attributes).
        /// </summary>
        public ReadOnlyCollection<FeatureAttribute> GetAttributes(string[] columnNames)
        {
            List<FeatureAttribute> attributes = new List<FeatureAttribute>();
            if (FeatureDataRow == null || columnNames == null)
                return attributes.AsReadOnly();
            foreach (string columnName in columnNames)
            {
                int index = FeatureDataRow.Table.Columns.IndexOf(columnName);
                if (index < 0)
                    continue;
                if (Utility.IsPictureColumn(FeatureDataRow.Table.Columns[index]))
                    attributes.Add(new PictureFeatureAttribute(this, FeatureDataRow, index));
                else
                    attributes.Add(new DataColumnFeatureAttribute(this, FeatureDataRow, index));
            }
            return attributes.AsReadOnly();
        }

        /// <summary>
        /// The attributes entered when the feature is collected.
        /// </summary>
        public ReadOnlyCollection<FeatureAttribute> GetCollectableAttributes()
        {
            return GetAttributes(FieldNames(FeatureSourceInfo == null ? null : FeatureSourceInfo.GetCollectableFields()));
        }

        /// <summary>
        /// The attributes that may be changed on an existing feature.
        /// </summary>
        public ReadOnlyCollection<FeatureAttribute> GetUpdatableAttributes()
        {
            return GetAttributes(FieldNames(FeatureSourceInfo == null ? null : FeatureSourceInfo.GetUpdatableFields()));
        }

        private static string[] FieldNames(FieldCollection fields)
        {
            List<string> names = new List<string>();
            if (fields != null)
            {
                foreach (Field field in fields)
                    names.Add(field.Name);
            }
            return names.ToArray();
        }
    }
}
