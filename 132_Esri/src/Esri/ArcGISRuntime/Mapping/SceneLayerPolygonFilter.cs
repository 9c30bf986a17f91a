/*
 * Wraps a native polygon filter for scene layers. Its polygons are exposed as a list over the core
 * vector, and each Polygon is converted to and from a core geometry element. The spatial
 * relationship is read and written on the core object by casting the enum value. The class raises
 * no change notifications.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    public sealed class SceneLayerPolygonFilter
    {
        internal CoreSceneLayerPolygonFilter CoreReference { get; }

        [Obsolete("Use parameterized constructors instead")]
        public SceneLayerPolygonFilter() : this(new CoreSceneLayerPolygonFilter()) { }

        /// <summary>
        /// A null polygon sequence throws before any conversion; the public enum is cast to the
        /// core enum by its underlying value.
        /// </summary>
        public SceneLayerPolygonFilter(IEnumerable<Polygon> polygons, SceneLayerPolygonFilterSpatialRelationship spatialRelationship) :
            this(new CoreSceneLayerPolygonFilter((polygons ?? throw new ArgumentNullException(nameof(polygons))).AsCoreVectorOfGeometries(), (CoreSceneLayerPolygonFilterSpatialRelationship)spatialRelationship)) { }

        /// <summary>
        /// Guards only the lazy creation of the Polygons wrapper.
        /// </summary>
        private readonly object _thisLock = new object();

        private SceneLayerPolygonFilter(CoreSceneLayerPolygonFilter coreSceneLayerPolygonFilter) =>
            CoreReference = coreSceneLayerPolygonFilter;

        [return: NotNullIfNotNull(nameof(coreSceneLayerPolygonFilter))]
        internal static SceneLayerPolygonFilter CreateFromCore(CoreSceneLayerPolygonFilter coreSceneLayerPolygonFilter) =>
            coreSceneLayerPolygonFilter is null ? null : new SceneLayerPolygonFilter(coreSceneLayerPolygonFilter);

        /// <summary>
        /// The wrapper is created over the core polygon vector with no synchronization context and
        /// with readOnly set to false.
        /// </summary>
        public IList<Polygon> Polygons => RuntimeLazy.GetNonNull(ref _lazyPolygons, _thisLock, CoreReference, c => new PolygonCollection(c.Polygons));

        public SceneLayerPolygonFilterSpatialRelationship SpatialRelationship
        {
            get => (SceneLayerPolygonFilterSpatialRelationship) CoreReference.SpatialRelationship;
            set => CoreReference.SpatialRelationship = (CoreSceneLayerPolygonFilterSpatialRelationship) value;
        }

        private IList<Polygon> _lazyPolygons;

        private sealed class PolygonCollection : RuntimeObservableCollection<Polygon>
        {
            internal PolygonCollection(CoreVector options) : base(options, null, false) { }

            private protected override CoreElement CreateElementFromInstance(Polygon element) => CoreElement.FromGeometry(element.CorePolygon);

            /// <summary>
            /// The context argument is ignored. The element's geometry is cast to CorePolygon, so
            /// any other geometry kind in the vector throws InvalidCastException.
            /// </summary>
            private protected override Polygon CreateInstanceFromElementSync(
                CoreElement coreElement,
                System.Threading.SynchronizationContext context) =>
                Polygon.CreateFromCore((CorePolygon)coreElement.GetValueAsGeometry());
        }
    }
}
