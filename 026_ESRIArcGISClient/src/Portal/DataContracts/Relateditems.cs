using System.Collections.Generic;
#if WINDOWS_PHONE || WPF || NETFX_CORE
#endif
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
	[DataContract]
		class Relateditems
		{
			[DataMember(Name="relatedItems")]
			public IEnumerable<ArcGISPortalItem> Items { get; internal set; }
		}
}
