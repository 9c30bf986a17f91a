/*
 * Holds a single service URL read from the JSON "url" member; the constructor is internal.
 */
namespace ESRI.ArcGIS.Client.Portal
{
    using System.Runtime.Serialization;

    [DataContract]
    public sealed class ClosestFacilityService
    {
        internal ClosestFacilityService()
        {
        }

        [DataMember(Name = "url")]
        public string Url { get; internal set; }
    }
}
