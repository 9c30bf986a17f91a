using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A geodatabase: a store of tables and datasets.
    /// </summary>
    /// <remarks>
    /// Written from its callers: one managed instance per native geodatabase, kept as the native
    /// wrapper's instance owner.
    /// </remarks>
    public sealed class Geodatabase : ICoreInstanceOwner
    {
        private Geodatabase(CoreGeodatabase coreGeodatabase)
        {
            CoreGeodatabase = coreGeodatabase;
        }

        internal CoreGeodatabase CoreGeodatabase { get; }

        [return: NotNullIfNotNull(nameof(coreGeodatabase))]
        internal static Geodatabase? CreateFromCore(CoreGeodatabase? coreGeodatabase) =>
            coreGeodatabase?.CreateInstanceOwner(c => new Geodatabase(c));
    }
}
