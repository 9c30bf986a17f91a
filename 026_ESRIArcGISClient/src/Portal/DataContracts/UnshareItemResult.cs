using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal.DataContracts
{
    /// <summary>
    /// Unshare result data
    /// </summary>
    [DataContract]
    class UnshareItemResult
    {
        /// <summary>
        /// The item not unshared from these groups
        /// </summary>
        [DataMember(Name = "notUnsharedFrom")]
        public IEnumerable<string> GroupIds
        {
            get;
            internal set;
        }

        /// <summary>
        /// The id of the item unshared
        /// </summary>
        [DataMember(Name = "itemId")]
        public string ItemId
        {
            get;
            internal set;
        }

        /// <summary>
        /// A value indicating whether the item was successfully unshared from all groups
        /// </summary>
        [DataMember(Name = "success")]
        public bool Success
        {
            get;
            internal set;
        }

        /// <summary>
        /// The serializer skips constructors, so Success starts true here before members are read.
        /// It stays true when the response omits "success" and takes the sent value when present.
        /// </summary>
        [OnDeserializing]
        internal void OnDeserializing(StreamingContext context)
        {
            Success = true;
        }
    }
}
