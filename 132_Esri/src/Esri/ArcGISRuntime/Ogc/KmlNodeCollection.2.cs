/*
 * Public sealed collection of KmlNode items built on the runtime observable collection base,
 * overriding its hooks that convert a node to a CoreElement and a CoreElement back to a node. Both
 * overrides throw NotSupportedException on every call, so any base-class path reaching either
 * conversion ends there.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Ogc;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    public sealed class KmlNodeCollection : RuntimeObservableCollection<KmlNode>
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private protected override CoreElement CreateElementFromInstance(Esri.ArcGISRuntime.Ogc.KmlNode element) { throw new global::System.NotSupportedException("Linked away"); }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private protected override Esri.ArcGISRuntime.Ogc.KmlNode CreateInstanceFromElementSync(RuntimeCoreNet.GeneratedWrappers.CoreElement cEle, global::System.Threading.SynchronizationContext context) { throw new global::System.NotSupportedException("Linked away"); }
    }
}
