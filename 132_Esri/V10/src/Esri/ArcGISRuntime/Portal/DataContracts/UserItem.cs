using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// An item as its owner's content lists it: its sharing. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class UserItem
    {
        [DataMember(Name = "sharing")]
        public ArcGISPortalSharingInfo SharingInfo { get; internal set; }
    }
}
