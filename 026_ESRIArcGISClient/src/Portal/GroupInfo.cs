#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents group information
	/// </summary>
	[DataContract]
		public sealed class GroupInfo
		{
			internal GroupInfo() { }

			/// <summary>
			/// Gets the owner
			/// </summary>
			[DataMember(Name = "owner")]
			public string Owner { get; internal set; }
			/// <summary>
			/// Gets the title
			/// </summary>
			[DataMember(Name = "title")]
			public string Title { get; internal set; }
		}
}
