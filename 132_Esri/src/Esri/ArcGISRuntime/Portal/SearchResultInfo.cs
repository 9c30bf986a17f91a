using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
	/// <summary>
	/// Holds search result's info.
	/// </summary>
	[DataContract]
	public class SearchResultInfo
	{
		internal SearchResultInfo()
		{ }

		/// <summary>
		/// Gets a string representing search query.
		/// </summary>
		[DataMember(Name = "query")]
		public string Query { get; internal set; }

		/// <summary>
		/// Gets the total search result count.
		/// </summary>
		/// <value>
		/// The total count.
		/// </value>
		[DataMember(Name = "total")]
		public int TotalCount { get; internal set; }

		/// <summary>
		/// Gets the index of the start of the result subset.
		/// </summary>
		/// <value>
		/// The start.
		/// </value>
		[DataMember(Name = "start")]
		public int StartIndex { get; internal set; }

		/// <summary>
		/// Gets the search result subset size.
		/// </summary>
		/// <value>
		/// The number of search results.
		/// </value>
		[DataMember(Name = "num")]
		public int Limit { get; internal set; }

		/// <summary>
		/// Gets the index of the start of the next subset.
		/// </summary>
		/// <value>
		/// The index of the start of the next subset.
		/// </value>
		[DataMember(Name = "nextStart")]
		public int NextStart { get; internal set; }
	}

	/// <summary>
	/// Holds search result info.
	/// </summary>
	/// <typeparam name="T">Type of the results.</typeparam>
	[DataContract]
	public sealed class SearchResultInfo<T> : SearchResultInfo
	{
		/// <summary>
		/// Copies the paging fields from an untyped result; Results is not copied and stays null
		/// until set.
		/// </summary>
		internal SearchResultInfo(SearchResultInfo info)
		{
			Limit = info.Limit;
			NextStart = info.NextStart;
			Query = info.Query;
			StartIndex = info.StartIndex;
			TotalCount = info.TotalCount;			
		}

		/// <summary>
		/// Gets the search results.
		/// </summary>
		/// <value>
		/// The results.
		/// </value>
		[DataMember(Name = "results")]
		public IEnumerable<T> Results { get; internal set; }
	}

	/// <summary>
	/// Shape for responses that list members under "users" rather than "results".
	/// </summary>
	[DataContract]
	internal sealed class SearchResultInfoUsers : SearchResultInfo
	{
		[DataMember(Name = "users")]
		public IEnumerable<ArcGISPortalUser> Users { get; internal set; }
	}

	/// <summary>
	/// Shape for responses that list roles under "roles" rather than "results".
	/// </summary>
	[DataContract]
	internal sealed class SearchResultInfoRoles : SearchResultInfo
	{
		[DataMember(Name = "roles")]
		public IEnumerable<ArcGISPortalRole> Roles { get; internal set; }
	}
}
