using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	/// <summary>
	/// Represents enumeration of groups
	/// </summary>
	[DataContract]
		class EnumOfGroups
		{
			[DataMember(Name = "groups")]
			public IEnumerable<ArcGISPortalGroup> Groups { get; internal set; }
		}
}
