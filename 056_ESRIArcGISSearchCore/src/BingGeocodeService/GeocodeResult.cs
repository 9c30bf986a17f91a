// Written from its callers: a data contract of the geocode web service reference, whose generated proxy is
// missing from the part.
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.SearchCore.BingGeocodeService
{
    [DataContract(Name = "GeocodeResult", Namespace = "http://dev.virtualearth.net/webservices/v1/common")]
    public partial class GeocodeResult
    {
        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public Rectangle BestView { get; set; }
    }
}
