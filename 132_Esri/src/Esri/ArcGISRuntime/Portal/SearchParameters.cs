using System.Collections.Generic;
using Esri.ArcGISRuntime.Portal.Utils;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Holds parameters that can be used for non spatial searches
	/// </summary>
	public class SearchParameters : QueryParameters
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SearchParameters"/> class.
		/// </summary>
		public SearchParameters()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="SearchParameters" /> class with the specified query string.
		/// </summary>
		/// <param name="queryString">The query string that defines the criteria used for retrieving matching items.</param>
		public SearchParameters(string queryString)
		{
			QueryString = queryString;
		}

		/// <summary>
		/// Gets a value indicating the query string used to define the criteria for retrieving matching items.
		/// </summary>
		public string QueryString { get; set; }

		/// <summary>
		/// Gets or sets the field to sort results on.
		/// </summary>
		public string SortField { get; set; }

		/// <summary>
		/// Gets or sets the sort order (ascending or descending) when <see cref="SortField"/> is set.
		/// </summary>
		/// <value>The sort order.</value>
		public QuerySortOrder SortOrder { get; set; }

		internal override IDictionary<string, string> GetQueryParameters()
		{
			// Paging keys come first; this override only appends, so no key is added twice.
			IDictionary<string, string> parameters = base.GetQueryParameters();
			if (!string.IsNullOrEmpty(QueryString))
				parameters.Add("q", QueryString);
			// Sort order is sent only together with a sort field; on its own it is never put in
			// the query.
			if (!string.IsNullOrEmpty(SortField))
			{
				parameters.Add("sortField", SortField);
				parameters.Add("sortOrder", EnumSerializer<QuerySortOrder>.Serialize(SortOrder));
			}
			return parameters;
		}

		/// <summary>
		/// Copy used by the paging helper, which overwrites Limit and StartIndex, so the caller's
		/// instance is left unchanged.
		/// </summary>
		internal SearchParameters Clone()
		{
			return new SearchParameters(QueryString)
			{
				Limit = Limit,
				SortField = SortField,
				SortOrder = SortOrder,
				StartIndex = StartIndex,
			};
		}
	}
}
