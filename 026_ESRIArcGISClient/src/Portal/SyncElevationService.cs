#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents the synchronous elevation service
	/// </summary>
	[DataContract]
		public sealed class SyncElevationService
		{
			internal SyncElevationService() { }
			/// <summary>
			/// Gets the url
			/// </summary>
			[DataMember(Name = "url")]
			public string Url { get; internal set; }
		}
}
