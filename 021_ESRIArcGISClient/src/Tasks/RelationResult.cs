using System.Collections.Generic;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Provides a strongly typed result for a GeometryService relation call.
    /// </summary>    
    public sealed class RelationResult
    {
        /// <summary>
        /// Gets the result of the Relation Operation.
        /// </summary>
        public List<GeometryRelationPair>   Results { get; private set; }

        /// <summary>
        /// Internal constructor; the list of relation pairs is stored uncopied, so a null list or
        /// later changes to it reach Results unchanged.
        /// </summary>
        internal RelationResult(List<GeometryRelationPair> results)
        {
            Results = results;
        }
    }
}
