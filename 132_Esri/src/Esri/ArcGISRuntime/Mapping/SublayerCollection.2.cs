/*
 * Specializes the runtime observable collection base for ArcGISSublayer items by overriding its
 * two conversion hooks, item to CoreElement and CoreElement with a SynchronizationContext back to
 * a sublayer. Both overrides throw NotSupportedException on every call, so any base-class path
 * reaching either conversion ends in that exception.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    internal class SublayerCollection : RuntimeObservableCollection<ArcGISSublayer>
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private protected override CoreElement CreateElementFromInstance(Esri.ArcGISRuntime.Mapping.ArcGISSublayer element) { throw new global::System.NotSupportedException("Linked away"); }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private protected override Esri.ArcGISRuntime.Mapping.ArcGISSublayer CreateInstanceFromElementSync(RuntimeCoreNet.GeneratedWrappers.CoreElement cEle, global::System.Threading.SynchronizationContext context) { throw new global::System.NotSupportedException("Linked away"); }
    }
}
