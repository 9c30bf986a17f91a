#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents the asynchronous location allocation service
	/// </summary>
	[DataContract]
		public sealed class AsyncLocationAllocationService
		{
			internal AsyncLocationAllocationService() { }
			/// <summary>
			/// Gets the url
			/// </summary>
			[DataMember(Name = "url")]
			public string Url { get; internal set; }
		}
}
