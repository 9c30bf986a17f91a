#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents the georenrichment service
	/// </summary>
	[DataContract]
		public sealed class GeoenrichmentService
		{
			internal GeoenrichmentService() { }
			/// <summary>
			/// Gets the service url
			/// </summary>
			[DataMember(Name = "url")]
			public string Url { get; internal set; }
		}
}
