/*
 * Specializes a public, sealed observable runtime collection for KmlNode items by overriding the
 * two hooks that convert between a node and a CoreElement. The reverse hook also takes a
 * SynchronizationContext, and both hooks throw NotSupportedException.
 */
using System;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Collection of KML nodes.
    /// </summary>
    public sealed class KmlNodeCollection : RuntimeObservableCollection<KmlNode>
    {
        private protected override CoreElement CreateElementFromInstance(KmlNode b) { throw new NotSupportedException("Linked away"); }

        private protected override KmlNode CreateInstanceFromElementSync(CoreElement b, SynchronizationContext c) { throw new NotSupportedException("Linked away"); }
    }
}
