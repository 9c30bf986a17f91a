using System.Collections.Generic;
using System.Globalization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The criteria of a search of a portal's groups, users or items: the query text, the page and its order.
    /// </summary>
    /// <remarks>
    /// Written from its callers (PortalGroup.SearchGroupForFeaturedQuery, PortalQueryResultSet,
    /// ArcGISPortal.FindGroupsAsync), in the form of its sibling SearchParameters.
    /// </remarks>
    public class PortalQueryParameters
    {
        /// <summary>
        /// Creates parameters for the given query text.
        /// </summary>
        public PortalQueryParameters(string query)
        {
            Query = query;
        }

        /// <summary>
        /// Gets or sets the query text, in the portal's query syntax.
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Gets or sets the index (1-based) of the first result to return; zero or less leaves it to the portal.
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// Gets or sets the largest number of results to return; zero or less leaves it to the portal.
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// Gets or sets the field the results are sorted on.
        /// </summary>
        public string SortField { get; set; }

        /// <summary>
        /// Gets or sets the order of the results; sent only with a <see cref="SortField"/>.
        /// </summary>
        public PortalQuerySortOrder SortOrder { get; set; }

        internal IDictionary<string, string> GetQueryParameters()
        {
            var parameters = new Dictionary<string, string>();
            if (StartIndex > 0)
                parameters.Add("start", StartIndex.ToString(CultureInfo.InvariantCulture));
            if (Limit > 0)
                parameters.Add("num", Limit.ToString(CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(Query))
                parameters.Add("q", Query);
            if (!string.IsNullOrEmpty(SortField))
            {
                parameters.Add("sortField", SortField);
                parameters.Add("sortOrder", PortalQuerySortOrderJsonConverter.ToString(SortOrder));
            }
            return parameters;
        }

        /// <summary>
        /// Returns a copy of these parameters asking for the page that starts at <paramref name="startIndex"/>.
        /// </summary>
        internal PortalQueryParameters WithStartIndex(int startIndex) =>
            new PortalQueryParameters(Query)
            {
                StartIndex = startIndex,
                Limit = Limit,
                SortField = SortField,
                SortOrder = SortOrder,
            };
    }
}
