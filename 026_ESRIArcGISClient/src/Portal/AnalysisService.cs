#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
	/// <summary>
	/// Represents the analysis service
	/// </summary>
	[DataContract]
		public sealed class AnalysisService
		{
			internal AnalysisService() { }
			/// <summary>
			/// Gets the url
			/// </summary>
			[DataMember(Name = "url")]
			public string Url { get; internal set; }
		}
}
