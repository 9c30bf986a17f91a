/*
 * Wraps a core subtype feature layer as a FeatureLayer, lets callers reach its subtype sublayers
 * through a collection that is built on first use, and looks up single sublayers by code or by
 * name. Each lookup sends its argument to the core layer and wraps the result with this layer's
 * synchronization context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using Windows.Storage.Streams;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Represents a layer containing subtype sublayers.
    /// </summary>
    public sealed class SubtypeFeatureLayer : FeatureLayer
    {
        // Lazy backing field for SubtypeSublayers.
        private SubtypeSublayerCollection? _lazySubtypeSublayers;

        /// <summary>
        /// This cast holds because the only constructor accepts a CoreSubtypeFeatureLayer and
        /// passes it to the base.
        /// </summary>
        internal CoreSubtypeFeatureLayer CoreSubtypeFeatureLayer => (CoreSubtypeFeatureLayer)CoreFeatureLayer;

        // Private constructor.
        private SubtypeFeatureLayer(CoreSubtypeFeatureLayer coreReference, System.Threading.SynchronizationContext? context = null) : base(coreReference, context) { }

        [return: NotNullIfNotNull(nameof(featureLayer))]
        internal static SubtypeFeatureLayer? CreateFromCore(CoreSubtypeFeatureLayer? featureLayer, System.Threading.SynchronizationContext? context = null)
        {
            // A null core layer yields null, as the NotNullIfNotNull attribute declares.
            return featureLayer?.CreateInstanceOwner(c => new SubtypeFeatureLayer((CoreSubtypeFeatureLayer)c, context));
        }

        // Collection of subtype sublayers.
        public IList<SubtypeSublayer> SubtypeSublayers
        {
            // The collection is built once, under the inherited _thisLock, and wraps the core
            // sublayer list.
            get => RuntimeLazy.GetNonNull(ref _lazySubtypeSublayers, _thisLock, CoreSubtypeFeatureLayer, c => new SubtypeSublayerCollection(c.SubtypeSublayers, SynchronizationContext));
        }

        // Gets a subtype sublayer by subtype code.
        public SubtypeSublayer GetSublayerBySubtypeCode(object code)
        {
            // A null code throws before conversion, and the using block disposes the converted
            // element once the lookup returns.
            using (var coreElement = (code ?? throw new ArgumentNullException(nameof(code))).ToCoreElement())
                return SubtypeSublayer.CreateFromCore(CoreSubtypeFeatureLayer.GetSublayerWithSubtypeCode(coreElement), SynchronizationContext);
        }

        // Gets a subtype sublayer by subtype name.
        public SubtypeSublayer GetSublayerBySubtypeName(string name)
        {
            // A null name throws before the core lookup runs.
            return SubtypeSublayer.CreateFromCore(CoreSubtypeFeatureLayer.GetSublayerWithSubtypeName(name ?? throw new ArgumentNullException(nameof(name))), SynchronizationContext);
        }
    }
}
