using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "items" array of a user content or folder answer. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class EnumOfItems
    {
        [DataMember(Name = "items")]
        public IEnumerable<ArcGISPortalItem> Items { get; internal set; }
    }
}
