using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Represents the set of search results from a query to retrieve <see cref="PortalItem"/> objects for a content or user query, or retrieve <see cref="PortalGroup"/> objects from portal.
    /// </summary>
    public sealed class PortalQueryResultSet<T>
    {
        /// <summary>
        /// Values are stored exactly as passed; nothing checks that the count of Results agrees
        /// with TotalResultsCount or with the paging in the parameters.
        /// </summary>
        internal PortalQueryResultSet(
            PortalQueryParameters queryParameters,
            PortalQueryParameters nextQueryParameters,
            int totalResultsCount,
            IEnumerable<T> results)
        {
            QueryParameters = queryParameters;
            // Passing this object back in a later query is how the caller fetches the following
            // page.
            NextQueryParameters = nextQueryParameters;
            // This counts every match on the portal, so it can be larger than the number of items
            // in Results.
            TotalResultsCount = totalResultsCount;
            // The sequence is stored without being copied, so a lazy sequence runs again on each
            // enumeration.
            Results = results;
        }

        /// <summary>
        /// Gets the parameters for the query. Can be more relaxed then <see cref="PortalQueryResultSet{T}.NextQueryParameters"/>, because it can return results with a <see cref="PortalQueryParameters.StartIndex"/> lower than actual number of results returned.
        /// </summary>
        public PortalQueryParameters QueryParameters { get; }

        /// <summary>
        /// Gets the parameters to be used to initiate the query for the next page of results from portal.
        /// </summary>
        public PortalQueryParameters NextQueryParameters { get; }

        /// <summary>
        /// Gets the total count of results from the portal (regardless of paging - to find how many results were actually returned use <see cref="PortalQueryResultSet{T}.Results"/>).
        /// </summary>
        public int TotalResultsCount { get; }

        /// <summary>
        /// Gets results from the portal from the <see cref="PortalQueryResultSet{T}.QueryParameters"/> used (relative to paging, i.e. <see cref="PortalQueryParameters.StartIndex"/> and <see cref="PortalQueryParameters.Limit"/>).
        /// </summary>
        public IEnumerable<T> Results { get; }
    }
}
