/*
 * Specializes the runtime observable collection base for ILayerContent items by overriding its two
 * conversion hooks, one from a managed item to a CoreElement and one from a CoreElement plus a
 * SynchronizationContext back to an item. Both overrides throw NotSupportedException on every
 * call, so any base-class path that reaches either conversion ends in that exception.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal class SublayerContentCollection : RuntimeObservableCollection<Esri.ArcGISRuntime.Mapping.ILayerContent>
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private protected override CoreElement CreateElementFromInstance(Esri.ArcGISRuntime.Mapping.ILayerContent element) { throw new global::System.NotSupportedException("Linked away"); }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private protected override Esri.ArcGISRuntime.Mapping.ILayerContent CreateInstanceFromElementSync(RuntimeCoreNet.GeneratedWrappers.CoreElement cEle, global::System.Threading.SynchronizationContext context) { throw new global::System.NotSupportedException("Linked away"); }
    }
}
