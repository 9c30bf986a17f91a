using System.Collections.Generic;
using System.Globalization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The criteria of a search of the items shared with a group: the query text, the page and its order.
    /// </summary>
    /// <remarks>
    /// Written from its callers (PortalGroup.FindItemsAsync, PortalGroupContentSearchResultSet), in the form of
    /// its sibling PortalQueryParameters.
    /// </remarks>
    public class PortalGroupContentSearchParameters
    {
        /// <summary>
        /// Creates parameters for the given query text.
        /// </summary>
        public PortalGroupContentSearchParameters(string query)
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

        /// <summary>
        /// Gets the request parameters of the search. With an organization id the query is kept to the
        /// organization's items.
        /// </summary>
        internal IDictionary<string, string> GetQueryParameters(string organizationId)
        {
            var parameters = new Dictionary<string, string>();
            if (StartIndex > 0)
                parameters.Add("start", StartIndex.ToString(CultureInfo.InvariantCulture));
            if (Limit > 0)
                parameters.Add("num", Limit.ToString(CultureInfo.InvariantCulture));
            string query = Query;
            if (!string.IsNullOrEmpty(organizationId))
                query = string.IsNullOrEmpty(query) ? "orgid:" + organizationId : "(" + query + ") AND orgid:" + organizationId;
            if (!string.IsNullOrEmpty(query))
                parameters.Add("q", query);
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
        internal PortalGroupContentSearchParameters WithStartIndex(int startIndex) =>
            new PortalGroupContentSearchParameters(Query)
            {
                StartIndex = startIndex,
                Limit = Limit,
                SortField = SortField,
                SortOrder = SortOrder,
            };
    }
}
