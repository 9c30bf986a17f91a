#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
#pragma warning disable 1591
	[DataContract]
		public sealed class HydrologyService
		{
			internal HydrologyService() { }
			[DataMember(Name = "url")]
			public string Url { get; internal set; }
		}
#pragma warning restore 1591
}
