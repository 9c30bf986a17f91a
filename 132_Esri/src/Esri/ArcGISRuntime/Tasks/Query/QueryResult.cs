using System.Linq;
using Esri.ArcGISRuntime.Data;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines object that provides access to results from feature query
    /// </summary>
    public sealed class QueryResult
    {
        /// <summary>
        /// This constructor is used in response to the transform code converting from
        /// Json to QueryResult class.
        /// </summary>
        internal QueryResult()
        {
        }

        /// <summary>
        /// Gets the feature set that results from the query.
        /// </summary>
        public FeatureSet FeatureSet { get; private set; }

        /// <summary>
        /// Gets a value that identifies if the transferred records were truncated
        /// for this query due to some limit established at the time of publish.
        /// If true, than results are truncated.
        /// </summary>
        public bool ExceededTransferLimit { get; private set; }

        #region Internal/private methods

        ///<summary>
        /// Creates a query result from the given JSON string.
        ///</summary>
        internal static QueryResult FromJson(string json)
        {
            var result = new QueryResult();

            // Make sure that we have a string
            if (!string.IsNullOrEmpty(json))
            {
                result.FeatureSet = FeatureSet.FromJson(json);
                // The truncation flag is copied from the parsed feature set, so both always agree.
                result.ExceededTransferLimit = result.FeatureSet.ExceededTransferLimit;
            }

            return result;
        }

        #endregion
    }
}
