using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents search result information
	/// </summary>
	[DataContract]
		public class SearchResultInfo
		{
			internal SearchResultInfo() { }

			[DataMember(Name = "query")]
			public string Query { get; internal set; }
			[DataMember(Name = "total")]
			public int TotalCount { get; internal set; }
			[DataMember(Name = "start")]
			public int StartIndex { get; internal set; }
			[DataMember(Name = "num")]
			public int Limit { get; internal set; }
			[DataMember(Name = "nextStart")]
			public int NextStart { get; internal set; }
		}

	/// <summary>
	/// Represnets a search result
	/// </summary>
	/// <typeparam name="T"></typeparam>
	[DataContract]
		public sealed class SearchResultInfo<T> : SearchResultInfo
	{
		internal SearchResultInfo(SearchResultInfo info)
		{
			Limit = info.Limit;
			NextStart = info.NextStart;
			Query = info.Query;
			StartIndex = info.StartIndex;
			TotalCount = info.TotalCount;
		}
		[DataMember(Name = "results")]
		public IEnumerable<T> Results { get; internal set; }
	}

	[DataContract]
		internal sealed class SearchResultInfoUsers : SearchResultInfo
	{
		[DataMember(Name = "users")]
		public IEnumerable<ArcGISPortalUser> Users { get; internal set; }
	}
}
