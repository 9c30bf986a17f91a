using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// Wraps the "comments" array of an item comments answer. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class ItemComments
    {
        [DataMember(Name = "comments")]
        public IEnumerable<ArcGISPortalComment> Comments { get; internal set; }
    }
}
