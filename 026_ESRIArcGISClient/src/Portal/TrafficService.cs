#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represnets the traffic service
	/// </summary>
	[DataContract]
		public sealed class TrafficService
		{
			internal TrafficService() { }
			/// <summary>
			/// Gets the url
			/// </summary>
			[DataMember(Name = "url")]
			public string Url { get; internal set; }
		}
}
