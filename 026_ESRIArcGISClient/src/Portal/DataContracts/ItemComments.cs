using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	[DataContract]
		class ItemComments
		{
			[DataMember(Name = "comments")]
			public IEnumerable<ArcGISPortalComment> Comments { get; internal set; }
		}
}
