using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.Query;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Base class of the tables that hold features: a local feature source (the native store) read
    /// for the table's schema, extent, spatial reference and geometry type, and queried locally.
    /// </summary>
    /// <remarks>Written from its callers (FeatureLayer, ShapefileTable, the service feature table, the print job).</remarks>
    public abstract class FeatureTable
    {
        private CoreFeatureSource m_source;
        private TableSchema m_schema;

        internal FeatureTable()
        {
        }

        /// <summary>
        /// Binds the table to its local feature source; the schema is read again from the new source.
        /// </summary>
        internal void SetSource(CoreFeatureSource source)
        {
            m_source = source;
            m_schema = null;
        }

        internal CoreFeatureSource GetSourceInternal()
        {
            return m_source;
        }

        /// <summary>
        /// Gets a value indicating whether the table can be queried.
        /// </summary>
        public bool SupportsQuery { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the table refuses edits.
        /// </summary>
        public bool IsReadOnly { get; internal set; }

        /// <summary>
        /// Gets the number of rows in the local store, or -1 before a store is set.
        /// </summary>
        public long RowCount
        {
            get { return m_source != null ? m_source.RowCount : -1; }
        }

        /// <summary>
        /// Gets the schema of the table, read from its feature source; null before a source is set.
        /// </summary>
        public TableSchema Schema
        {
            get
            {
                if (m_schema == null && m_source != null)
                    m_schema = new TableSchema(m_source.Definition, null);
                return m_schema;
            }
        }

        /// <summary>
        /// Gets the spatial reference of the table's features.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get { return m_source != null ? SpatialReference.Create(m_source.SpatialReference) : null; }
        }

        /// <summary>
        /// Gets the extent of the table's features.
        /// </summary>
        public Envelope Extent
        {
            get { return m_source != null ? new Envelope(m_source.Extent, SpatialReference) : null; }
        }

        /// <summary>
        /// Gets the type of geometry the table holds.
        /// </summary>
        public virtual GeometryType GeometryType
        {
            get
            {
                if (m_source == null)
                    return GeometryType.Unknown;
                switch (m_source.GeometryType)
                {
                    case CoreGeometryType.Point: return GeometryType.Point;
                    case CoreGeometryType.Multipoint: return GeometryType.Multipoint;
                    case CoreGeometryType.Polyline: return GeometryType.Polyline;
                    case CoreGeometryType.Polygon: return GeometryType.Polygon;
                    case CoreGeometryType.Envelope: return GeometryType.Envelope;
                    default: return GeometryType.Unknown;
                }
            }
        }

        /// <summary>
        /// Gets the renderer the table's features are drawn with when a layer sets none.
        /// </summary>
        public virtual Renderer DefaultRenderer
        {
            get { return null; }
        }

        /// <summary>
        /// Queries the table's local store with a filter.
        /// </summary>
        public virtual Task<IEnumerable<Feature>> QueryAsync(QueryFilter queryFilter)
        {
            if (queryFilter == null)
                throw new ArgumentNullException("queryFilter");
            return Task.Run<IEnumerable<Feature>>(() =>
            {
                var result = GetSourceInternal().Query(queryFilter.AsCoreFilter());
                return new ArcGISFeatureTable.RowEnumerator(result, this.Schema, null, this.SpatialReference);
            });
        }

        /// <summary>
        /// Returns the features of the table's local store that have the given object ids.
        /// </summary>
        public virtual Task<IEnumerable<Feature>> QueryAsync(IEnumerable<long> objectIds)
        {
            return QueryLocalAsync(objectIds);
        }

        internal Task<IEnumerable<Feature>> QueryLocalAsync(IEnumerable<long> objectIds)
        {
            if (objectIds == null)
                throw new ArgumentNullException("objectIds");
            var ids = objectIds.ToArray();
            return Task.Run<IEnumerable<Feature>>(() =>
            {
                var result = GetSourceInternal().Query(ids);
                return new ArcGISFeatureTable.RowEnumerator(result, this.Schema, null, this.SpatialReference);
            });
        }

        /// <summary>
        /// Returns the attachments the local store holds for a feature.
        /// </summary>
        public Task<AttachmentInfos> QueryAttachmentsAsync(long featureID)
        {
            return Task.Run(() =>
            {
                var source = GetSourceInternal();
                return source != null ? AttachmentInfos.FromCoreAttachments(source.QueryAttachments(featureID)) : null;
            });
        }

        /// <summary>
        /// Queries the features related to the given features; a local table has no relationships.
        /// </summary>
        public virtual Task<RelationshipResult> QueryRelatedAsync(RelationshipParameters relationshipParameter)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Called before the attachments of a feature are edited; a table backed by a service caches
        /// their metadata first.
        /// </summary>
        internal virtual void OnBeginAttachmentEditing(long featureID, IEnumerable<long> attachmentIDs)
        {
        }
    }
}
