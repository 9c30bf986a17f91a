/*
 * Holds the notSharedWith list, as strings, read from a portal share reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
    [DataContract]
    public class ShareItemResult
    {
        [DataMember(Name = "notSharedWith")]
        public IEnumerable<string> NotSharedWith { get; internal set; }
    }
}
