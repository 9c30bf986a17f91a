using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal.DataContracts
{
    /// <summary>
    /// The "success" flag of a portal operation answer. Written from its callers (the portal classes of the 10.2 line).
    /// </summary>
    [DataContract]
    internal class OperationResult
    {
        [DataMember(Name = "success")]
        public bool Success { get; internal set; }
    }
}
