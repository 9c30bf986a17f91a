using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A sublayer of a WMS layer.
    /// </summary>
    /// <remarks>
    /// Written from its callers (LayerContentHelper turns layer content elements into sublayers and
    /// back): it wraps its CoreWMSSublayer, one managed instance per native sublayer.
    /// </remarks>
    public sealed class WmsSublayer : ILayerContent, ICoreInstanceOwner
    {
        private WmsSublayer(CoreWMSSublayer coreWMSSublayer, SynchronizationContext? context)
        {
            CoreWMSSublayer = coreWMSSublayer;
            SynchronizationContext = context;
        }

        internal CoreWMSSublayer CoreWMSSublayer { get; }

        private SynchronizationContext? SynchronizationContext { get; }

        [return: NotNullIfNotNull(nameof(coreWMSSublayer))]
        internal static WmsSublayer? CreateFromCore(CoreWMSSublayer? coreWMSSublayer, SynchronizationContext? context = null) =>
            coreWMSSublayer?.CreateInstanceOwner(c => new WmsSublayer(c, context));
    }
}
