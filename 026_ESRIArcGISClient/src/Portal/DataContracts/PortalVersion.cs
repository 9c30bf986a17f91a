#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	[DataContract]
		class PortalVersion
		{
			[DataMember(Name="currentVersion")]
			public string CurrentVersion { get; internal set; }
		}
}
