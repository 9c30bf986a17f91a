using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents user tag
	/// </summary>
	[DataContract]
		public sealed class ArcGISPortalUserTag
		{
			internal ArcGISPortalUserTag() { }

			/// <summary>
			/// Gets the tag
			/// </summary>
			[DataMember(Name = "tag")]
			public string Tag { get; internal set; }
			/// <summary>
			/// Gets the count
			/// </summary>
			[DataMember(Name = "count")]
			public int Count { get; internal set; }
		}
}

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	[DataContract]
		class EnumOfTags
		{
			[DataMember(Name = "tags")]
			public IEnumerable<ArcGISPortalUserTag> Tags { get; internal set; }
		}
}
