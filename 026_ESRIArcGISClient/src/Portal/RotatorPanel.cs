#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
#pragma warning disable 1591
	/// <summary>
	/// Represents OrganizationDetails banner
	/// </summary>
	[DataContract]
		public sealed class RotatorPanel
		{
			internal RotatorPanel() { }

			[DataMember(Name = "id")]
			public string BannerId { get; internal set; }
			[DataMember(Name = "innerHTML")]
			public string InnerHtml { get; internal set; }
		}
#pragma warning restore 1591
}
