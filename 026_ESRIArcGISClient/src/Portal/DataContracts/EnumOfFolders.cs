using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	[DataContract]
		class EnumOfFolders
		{
			[DataMember(Name = "folders")]
			public IEnumerable<ArcGISPortalFolder> Folders { get; internal set; }
		}
}
