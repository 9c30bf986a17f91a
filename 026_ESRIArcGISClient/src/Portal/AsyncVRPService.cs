/*
 * Carries one service URL from the JSON "url" key; it can only be constructed inside this
 * assembly.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class AsyncVRPService
    {
        internal AsyncVRPService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
