using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// A portal: the sign-in point and item store of the GIS server.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CorePortal (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class ArcGISPortal : ICoreInstanceOwner
    {
        private ArcGISPortal(CorePortal corePortal)
        {
            CorePortal = corePortal;
        }

        internal CorePortal CorePortal { get; }

        [return: NotNullIfNotNull(nameof(coreArcGISPortal))]
        internal static ArcGISPortal? CreateFromCore(CorePortal? coreArcGISPortal) =>
            coreArcGISPortal?.CreateInstanceOwner(c => new ArcGISPortal(c));
    }
}
