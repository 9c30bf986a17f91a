using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// A feature table backed by a feature service layer.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreServiceFeatureTable (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public class ServiceFeatureTable : ArcGISFeatureTable
    {
        private protected ServiceFeatureTable(CoreServiceFeatureTable coreServiceFeatureTable) : base(coreServiceFeatureTable)
        {
        }

        /// <summary>
        /// Creates a table for the feature service layer at the URI.
        /// </summary>
        public ServiceFeatureTable(System.Uri uri)
            : this(new CoreServiceFeatureTable((uri ?? throw new System.ArgumentNullException(nameof(uri))).OriginalString))
        {
            CoreServiceFeatureTable.SetInstanceOwner(this);
        }

        internal CoreServiceFeatureTable CoreServiceFeatureTable => (CoreServiceFeatureTable)base.CoreArcGISFeatureTable;

        [return: NotNullIfNotNull(nameof(coreServiceFeatureTable))]
        internal static new ServiceFeatureTable? CreateFromCore(CoreServiceFeatureTable? coreServiceFeatureTable) =>
            coreServiceFeatureTable?.CreateInstanceOwner(c => new ServiceFeatureTable((CoreServiceFeatureTable)c));
    }
}
