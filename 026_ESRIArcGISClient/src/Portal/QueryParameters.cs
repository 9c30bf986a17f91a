using System.Collections.Generic;
using System.Globalization;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
#if NETFX_CORE
#else
using System.Windows;
#endif

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Simple filtering parameters
	/// </summary>
	public class QueryParameters
  {
    /// <summary>
    /// Skips results at the beginning
    /// Default: 0
    /// </summary>
    public int StartIndex { get; set; }
    /// <summary>
    /// Number of the max. results
    /// Default: 10
    /// </summary>
    public int Limit { get; set; }
	  internal virtual IDictionary<string, string> GetQueryParameters()
	  {
		  IDictionary<string, string> parameters = new Dictionary<string, string>();
			if (StartIndex > 0)
	  	  {
					parameters.Add("start", StartIndex.ToString(CultureInfo.InvariantCulture));
	  	  }
			if (Limit > 0)
	  	  {
					parameters.Add("num", Limit.ToString(CultureInfo.InvariantCulture));
	  	  }
			return parameters;
    }
  }

	/// <summary>
	/// Simple filtering parameters used for Search
	/// </summary>
  public class SearchParameters : QueryParameters
  {
	  /// <summary>
	  /// An arcgisonline search query
	  /// </summary>
    public string QueryString { get; set; }
	  /// <summary>
	  /// Sorting field, for example: name, title, rating, accessEx, owner, createddate
	  /// </summary>
    public string SortField { get; set; }
	  /// <summary>
	  /// Determines if the sort order is ascending or descending
	  /// </summary>
    public QuerySortOrder SortOrder { get; set; }

	  internal override IDictionary<string, string> GetQueryParameters()
	  {
			IDictionary<string, string> parameters = base.GetQueryParameters();
			if (!string.IsNullOrEmpty(QueryString))
				parameters.Add("q", QueryString);
			if (!string.IsNullOrEmpty(SortField))
	  	  {
					parameters.Add("sortField", SortField);
					parameters.Add("sortOrder", Utils.EnumSerializer<QuerySortOrder>.Serialize(SortOrder));
				}
			return parameters;
	  }

	  internal SearchParameters Clone()
		{
			return new SearchParameters()
			{
				Limit = Limit,
				QueryString = QueryString,
				SortField = SortField,
				SortOrder = SortOrder,
				StartIndex = StartIndex
			};
		}
  }
}
