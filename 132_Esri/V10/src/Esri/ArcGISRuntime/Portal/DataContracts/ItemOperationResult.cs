using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The answer of an item add, update or delete: the item id and its folder. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class ItemOperationResult : OperationResult
    {
        [DataMember(Name = "id")]
        public string Id { get; internal set; }

        [DataMember(Name = "folder")]
        public string Folder { get; internal set; }
    }
}
