using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A feature table whose local store was made from a feature service layer: the layer's service
    /// info (read from the store's schema JSON), its object id and global id fields, and the counts
    /// of the edits the store holds.
    /// </summary>
    /// <remarks>Written from its callers (FeatureLayer, ShapefileTable, the service feature table, the print job).</remarks>
    public abstract class ArcGISFeatureTable : FeatureTable
    {
        private FeatureServiceLayerInfo m_storeServiceInfo;
        private CoreFeatureSource m_storeServiceInfoSource;

        internal ArcGISFeatureTable()
        {
        }

        /// <summary>
        /// Gets the service info of the feature service layer the table was made from.
        /// </summary>
        public FeatureServiceLayerInfo ServiceInfo
        {
            get { return GetServiceInfo(); }
        }

        /// <summary>
        /// Reads the service info from the local store's schema JSON (once per store).
        /// </summary>
        internal virtual FeatureServiceLayerInfo GetServiceInfo()
        {
            var source = GetSourceInternal();
            if (source == null)
                return null;
            if (m_storeServiceInfoSource != source)
            {
                var json = source.Schema;
                m_storeServiceInfo = string.IsNullOrEmpty(json) ? null : FeatureServiceLayerInfo.FromByteArray(Encoding.UTF8.GetBytes(json));
                m_storeServiceInfoSource = source;
            }
            return m_storeServiceInfo;
        }

        /// <summary>
        /// Gets the renderer of the service layer's drawing info.
        /// </summary>
        public override Renderer DefaultRenderer
        {
            get
            {
                var info = ServiceInfo;
                return info != null && info.DrawingInfo != null ? info.DrawingInfo.Renderer : null;
            }
        }

        /// <summary>
        /// Gets the geometry type of the service layer, or of the local store when there is no service info.
        /// </summary>
        public override GeometryType GeometryType
        {
            get
            {
                var info = ServiceInfo;
                return info != null && info.GeometryType != GeometryType.Unknown ? info.GeometryType : base.GeometryType;
            }
        }

        /// <summary>
        /// Gets the name of the object id field.
        /// </summary>
        public string ObjectIDField
        {
            get
            {
                var source = GetSourceInternal();
                if (source != null)
                    return source.ObjectIDFieldName;
                var info = ServiceInfo;
                return info != null ? info.ObjectIdField : null;
            }
        }

        /// <summary>
        /// Gets the name of the global id field.
        /// </summary>
        public string GlobalIDField
        {
            get
            {
                var source = GetSourceInternal();
                if (source != null)
                    return source.GlobalIDFieldName;
                var info = ServiceInfo;
                return info != null ? info.GlobalIdField : null;
            }
        }

        /// <summary>
        /// Gets the number of features added to the local store and not yet sent.
        /// </summary>
        public long AddedFeaturesCount
        {
            get { var source = GetSourceInternal(); return source != null ? source.GetInsertedRowCount() : 0; }
        }

        /// <summary>
        /// Gets the number of features changed in the local store and not yet sent.
        /// </summary>
        public long UpdatedFeaturesCount
        {
            get { var source = GetSourceInternal(); return source != null ? source.GetChangedRowCount() : 0; }
        }

        /// <summary>
        /// Gets the number of features deleted from the local store and not yet sent.
        /// </summary>
        public long DeletedFeaturesCount
        {
            get { var source = GetSourceInternal(); return source != null ? source.GetDeletedRowCount() : 0; }
        }

        /// <summary>
        /// Turns the flat value list a local store query returns (the values of each row in the
        /// order of the schema's fields) into features.
        /// </summary>
        internal class RowEnumerator : IEnumerable<GeodatabaseFeature>
        {
            private readonly IList<object> m_rows;
            private readonly TableSchema m_schema;
            private readonly string m_globalIdField;
            private readonly SpatialReference m_spatialReference;

            public RowEnumerator(IList<object> rows, TableSchema schema, string globalIdField, SpatialReference spatialReference)
            {
                m_rows = rows;
                m_schema = schema;
                m_globalIdField = globalIdField;
                m_spatialReference = spatialReference;
            }

            public IEnumerator<GeodatabaseFeature> GetEnumerator()
            {
                if (m_rows == null || m_schema == null)
                    yield break;
                var fields = m_schema.Fields.ToList();
                if (fields.Count == 0)
                    yield break;

                for (int start = 0; start + fields.Count <= m_rows.Count; start += fields.Count)
                {
                    var attributes = new Dictionary<string, object>();
                    Geometry.Geometry geometry = null;
                    for (int i = 0; i < fields.Count; i++)
                    {
                        var field = fields[i];
                        var value = m_rows[start + i];
                        if (value is ICoreGeometry)
                        {
                            geometry = Geometry.Geometry.CreateFromCoreGeometry((ICoreGeometry)value, m_spatialReference);
                            continue;
                        }
                        if (field.Type == FieldType.Geometry)
                            continue;
                        if (value is CoreGuid)
                            value = new Guid(((CoreGuid)value).GetBytes());
                        else if (field.Type == FieldType.Date && value is long)
                            value = ((long)value).FromMillisecondsSinceEpoch();
                        attributes[field.Name] = value;
                    }
                    yield return new GeodatabaseFeature(m_schema, attributes, geometry);
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
