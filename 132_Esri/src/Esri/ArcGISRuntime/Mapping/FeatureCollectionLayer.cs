/*
 * Exposes a core feature collection layer as a managed Layer that hands out its feature collection
 * and its list of feature layers. Both are built on first read through RuntimeLazy under the
 * shared lock and then cached, so later reads return the same wrapper objects. The layer list is
 * an observable collection over the core array, tied to the layer's SynchronizationContext, and
 * converts each element between core and managed layers.
 */
using System.Collections.Generic;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Tasks.Geocoding;
using Esri.ArcGISRuntime.Tasks.Offline;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A generated wrapper around the core type Esri::ArcGISRuntime::FeatureCollectionLayer.
    /// </summary>
    public sealed class FeatureCollectionLayer : Layer
    {
        /// <summary>
        /// Null until FeatureCollection is first read, then holds that wrapper for the life of the
        /// layer.
        /// </summary>
        private FeatureCollection? _featureCollection;
        /// <summary>
        /// Filled on the first Layers read and reused afterwards.
        /// </summary>
        private ReadOnlyFeatureLayerCollection? _layers;

        /// <summary>
        /// The owned interop instance.
        /// </summary>
        internal CoreFeatureCollectionLayer CoreFeatureCollectionLayer => (CoreFeatureCollectionLayer)CoreLayer;

        private FeatureCollectionLayer(CoreFeatureCollectionLayer layer) : base(layer)
        {
        }

        /// <summary>
        /// A null core layer gives null; otherwise CreateInstanceOwner supplies the wrapper, built
        /// with the private constructor.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(layer))]
        internal static new FeatureCollectionLayer CreateFromCore(CoreFeatureCollectionLayer layer) => layer?.CreateInstanceOwner(c => new FeatureCollectionLayer((CoreFeatureCollectionLayer)c));

        /// <summary>
        /// Gets the feature collection.
        /// </summary>
        public FeatureCollection FeatureCollection => RuntimeLazy.GetNonNull(ref _featureCollection, _thisLock, CoreFeatureCollectionLayer, c => FeatureCollection.CreateFromCore(c.FeatureCollection));

        /// <summary>
        /// Gets the feature layers within the FeatureCollectionLayer.
        /// </summary>
        public IReadOnlyList<FeatureLayer> Layers => RuntimeLazy.GetNonNull(ref _layers, _thisLock, CoreFeatureCollectionLayer, c => new ReadOnlyFeatureLayerCollection(c.Layers, SynchronizationContext));
        private class ReadOnlyFeatureLayerCollection : RuntimeObservableCollection<FeatureLayer>
        {
            public ReadOnlyFeatureLayerCollection(CoreArrayObservable array, SynchronizationContext context)
                : base(array, context)
            {
            }

            private protected override CoreElement CreateElementFromInstance(FeatureLayer element) => CoreElement.FromLayer(element.CoreLayer);

            /// <summary>
            /// The cast throws InvalidCastException if Layer.CreateFromCore returns a layer that is
            /// not a FeatureLayer.
            /// </summary>
            private protected override FeatureLayer CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => (FeatureLayer)Layer.CreateFromCore(coreElement.GetValueAsLayer(), context);
        }
    }
}
