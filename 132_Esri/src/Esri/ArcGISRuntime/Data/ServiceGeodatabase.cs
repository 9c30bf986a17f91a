using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A geodatabase reached through a feature service.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreServiceGeodatabase (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class ServiceGeodatabase : ICoreInstanceOwner
    {
        private ServiceGeodatabase(CoreServiceGeodatabase coreServiceGeodatabase)
        {
            CoreServiceGeodatabase = coreServiceGeodatabase;
        }

        internal CoreServiceGeodatabase CoreServiceGeodatabase { get; }

        [return: NotNullIfNotNull(nameof(coreServiceGeodatabase))]
        internal static ServiceGeodatabase? CreateFromCore(CoreServiceGeodatabase? coreServiceGeodatabase) =>
            coreServiceGeodatabase?.CreateInstanceOwner(c => new ServiceGeodatabase(c));
    }
}
