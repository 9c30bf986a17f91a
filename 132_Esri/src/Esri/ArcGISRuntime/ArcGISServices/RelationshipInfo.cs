using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A relationship between two tables of a service.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CoreRelationshipInfo (a new wrapper for each native object handed in).
    /// </remarks>
    public sealed class RelationshipInfo
    {
        private RelationshipInfo(CoreRelationshipInfo coreRelationshipInfo)
        {
            CoreRelationshipInfo = coreRelationshipInfo;
        }

        internal CoreRelationshipInfo CoreRelationshipInfo { get; }

        [return: NotNullIfNotNull(nameof(coreRelationshipInfo))]
        internal static RelationshipInfo? CreateFromCore(CoreRelationshipInfo? coreRelationshipInfo) => coreRelationshipInfo is null ? null : new RelationshipInfo(coreRelationshipInfo);
    }
}
