/*
 * Carries one service URL, read from the JSON "url" key; only this assembly can construct it.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class AsyncClosestFacilityService
    {
        internal AsyncClosestFacilityService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
