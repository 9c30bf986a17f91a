#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	[DataContract]
		class FolderInfo
		{
			[DataMember(Name = "currentFolder")]
			public ArcGISPortalFolder Folder { get; internal set; }
		}
}
