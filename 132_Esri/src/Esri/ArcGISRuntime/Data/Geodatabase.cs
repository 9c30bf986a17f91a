using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A geodatabase: a store of tables and datasets.
    /// </summary>
    /// <remarks>
    /// Written from its callers: one managed instance per native geodatabase, kept as the native
    /// wrapper's instance owner; it loads through the shared loadable handler (GenerateGeodatabaseJob
    /// hands back a loaded geodatabase).
    /// </remarks>
    public sealed class Geodatabase : ICoreInstanceOwner
    {
        private readonly LoadableObjectHandler<CoreGeodatabase> _loadHandler;

        private Geodatabase(CoreGeodatabase coreGeodatabase)
        {
            CoreGeodatabase = coreGeodatabase;
            _loadHandler = new LoadableObjectHandler<CoreGeodatabase>(coreGeodatabase, this);
        }

        /// <summary>
        /// Loads the geodatabase.
        /// </summary>
        public Task LoadAsync() => _loadHandler.LoadAsync();

        internal CoreGeodatabase CoreGeodatabase { get; }

        [return: NotNullIfNotNull(nameof(coreGeodatabase))]
        internal static Geodatabase? CreateFromCore(CoreGeodatabase? coreGeodatabase) =>
            coreGeodatabase?.CreateInstanceOwner(c => new Geodatabase(c));
    }
}
