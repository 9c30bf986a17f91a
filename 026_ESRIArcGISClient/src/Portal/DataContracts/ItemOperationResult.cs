/*
 * Maps the JSON reply of a portal item operation, adding the item's id, itemId and folder to the
 * inherited success flag.
 */
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
    [DataContract]
    internal class ItemOperationResult : OperationResult
    {
        [DataMember(Name = "id")]
        public string Id { get; internal set; }

        [DataMember(Name = "itemId")]
        public string ItemId { get; internal set; }

        [DataMember(Name = "folder")]
        public string Folder { get; internal set; }
    }
}
