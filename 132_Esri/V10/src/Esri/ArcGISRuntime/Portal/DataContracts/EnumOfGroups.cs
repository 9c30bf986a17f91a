using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "groups" array of a user or item groups answer. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class EnumOfGroups
    {
        [DataMember(Name = "groups")]
        public IEnumerable<ArcGISPortalGroup> Groups { get; internal set; }
    }
}
