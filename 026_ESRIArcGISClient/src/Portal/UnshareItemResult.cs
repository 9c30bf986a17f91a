/*
 * Holds the notUnsharedFrom list, as strings, read from a portal unshare reply.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.Portal
{
    [DataContract]
    public class UnshareItemResult
    {
        [DataMember(Name = "notUnsharedFrom")]
        public IEnumerable<string> NotUnsharedFrom { get; internal set; }
    }
}
