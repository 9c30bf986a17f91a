using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Provides information about a relationship, such as relationship cardinality, and role.
    /// </summary>
    public sealed class RelationshipInfo
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreRelationshipInfo CoreRelationshipInfo => _coreReference;
        /// <summary>
        /// The cardinality of the relationship.
        /// </summary>
        public RelationshipCardinality Cardinality => (RelationshipCardinality)_coreReference.Cardinality;
        /// <summary>
        /// Unique identifier for this relationship.
        /// </summary>
        public long Id => _coreReference.Id;
        /// <summary>
        /// True if the relationship uses a subordinate table.
        /// </summary>
        public bool IsComposite => _coreReference.IsComposite;
        /// <summary>
        /// A field in the table referenced by relatedTableId used for querying related records.
        /// <para>A field in the table containing the data used to join the table with the other table participating in the relationship.</para>
        /// </summary>
        /// <seealso cref="RelationshipInfo.KeyFieldInRelationshipTable"/>
        public string KeyField => _coreReference.KeyField;
        /// <summary>
        /// A field in the relationship table used to match records to the table identified by relatedTableId according to custom join condition.
        /// </summary>
        /// <seealso cref="RelationshipInfo.KeyField"/>
        public string KeyFieldInRelationshipTable => _coreReference.KeyFieldInRelationshipTable;
        /// <summary>
        /// Descriptive name for this relationship.
        /// </summary>
        public string Name => _coreReference.Name;
        /// <summary>
        /// Id of the table participating in the relationship other than the table this relationship was accessed from.
        /// </summary>
        public long RelatedTableId => _coreReference.RelatedTableId;
        /// <summary>
        /// Id of the subordinate table participating in the relationship. If the relationship is not stored, and there is no subordinate table, this property contains -1.
        /// </summary>
        public long RelationshipTableId => _coreReference.RelationshipTableId;
        /// <summary>
        /// Role identifier for the origin table in this relationship
        /// </summary>
        public RelationshipRole Role => (RelationshipRole)_coreReference.Role;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreRelationshipInfo _coreReference;

        private RelationshipInfo(RuntimeCoreNet.GeneratedWrappers.CoreRelationshipInfo coreRelationshipInfo)
        {
            _coreReference = coreRelationshipInfo;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreRelationshipInfo))]
        internal static RelationshipInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreRelationshipInfo coreRelationshipInfo)
        {
            if (coreRelationshipInfo is not null)
                return new RelationshipInfo(coreRelationshipInfo);

            return null;
        }
    }
}
