/*
 * Carries a single service URL from the JSON "url" key; only this assembly can construct it.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class SyncVRPService
    {
        internal SyncVRPService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
