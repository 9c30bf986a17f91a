/*
 * Binds an observable runtime collection to ArcGISSublayer items through two conversion hooks, one
 * mapping a sublayer to a CoreElement and one building a sublayer from an element plus a
 * SynchronizationContext.
 */
using System;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A collection of sublayers for an ArcGIS service layer.
    /// </summary>
    internal class SublayerCollection : RuntimeObservableCollection<ArcGISSublayer>
    {
        private protected override CoreElement CreateElementFromInstance(ArcGISSublayer b) { throw new NotSupportedException("Linked away"); }

        /// <summary>
        /// Unlike the feature-table list, the element-to-instance hook here also receives a
        /// SynchronizationContext; like its counterpart, it throws NotSupportedException.
        /// </summary>
        private protected override ArcGISSublayer CreateInstanceFromElementSync(CoreElement b, SynchronizationContext c) { throw new NotSupportedException("Linked away"); }
    }
}
