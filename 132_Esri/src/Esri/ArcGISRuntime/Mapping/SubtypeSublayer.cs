using System.Diagnostics.CodeAnalysis;
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// The sublayer of a subtype feature layer that shows the features of one subtype.
    /// </summary>
    /// <remarks>
    /// Written from its callers (ArcGISSublayer.CreateFromCore, LayerContentHelper): an ArcGISSublayer
    /// over its CoreSubtypeSublayer.
    /// </remarks>
    public sealed class SubtypeSublayer : ArcGISSublayer
    {
        private SubtypeSublayer(CoreSubtypeSublayer coreSubtypeSublayer, SynchronizationContext? context) : base(coreSubtypeSublayer, context!)
        {
        }

        internal CoreSubtypeSublayer CoreSubtypeSublayer => (CoreSubtypeSublayer)CoreArcGISSublayer;

        [return: NotNullIfNotNull(nameof(coreSubtypeSublayer))]
        internal static SubtypeSublayer? CreateFromCore(CoreSubtypeSublayer? coreSubtypeSublayer, SynchronizationContext? context = null) =>
            coreSubtypeSublayer is null ? null : new SubtypeSublayer(coreSubtypeSublayer, context);
    }
}
