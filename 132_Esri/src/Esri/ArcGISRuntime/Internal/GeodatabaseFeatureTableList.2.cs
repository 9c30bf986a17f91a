/*
 * Specializes a runtime collection for geodatabase feature tables by overriding the two hooks that
 * convert between a table and a CoreElement; both hooks throw NotSupportedException whenever
 * called.
 */
using System;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal sealed class GeodatabaseFeatureTableList : RuntimeCollection<GeodatabaseFeatureTable>
    {
        private protected override CoreElement CreateElementFromInstance(GeodatabaseFeatureTable b) { throw new NotSupportedException("Linked away"); }

        private protected override GeodatabaseFeatureTable CreateInstanceFromElement(CoreElement b) { throw new NotSupportedException("Linked away"); }
    }
}
