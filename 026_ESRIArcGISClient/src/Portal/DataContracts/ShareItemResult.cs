using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
    /// <summary>
    /// Share result data
    /// </summary>
    [DataContract]
    class ShareItemResult
    {
        /// <summary>
        /// The item not shared with these groups
        /// </summary>
        [DataMember(Name = "notSharedWith")]
        public IEnumerable<string> GroupIds
        {
            get;
            internal set;
        }

        /// <summary>
        /// The id of the item shared
        /// </summary>
        [DataMember(Name =  "itemId")]
        public string ItemId
        {
            get;
            internal set;
        }

        /// <summary>
        /// A value indicating whether the item was successfully shared with all groups
        /// </summary>
        [DataMember(Name = "success")]
        public bool Success
        {
            get;
            internal set;
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this sets the default before
        /// members are read. A response with no "success" member leaves it true; one that has it
        /// overwrites it.
        /// </summary>
        [OnDeserializing]
        internal void OnDeserializing(StreamingContext context)
        {
            Success = true;
        }
    }
}
