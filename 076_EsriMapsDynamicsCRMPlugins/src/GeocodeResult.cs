/*
 * Data contracts for a geocoding response: a result holds a candidates array, and each candidate
 * holds an address, a numeric match score and a location, all bound by their JSON member names.
 */
using System.Runtime.Serialization;

namespace Esri.Maps.DynamicsCRM.Plugins
{
    [DataContract]
    public class GeocodeResult
    {
        [DataMember(Name = "candidates")]
        public GeocodeCandidate[] Candidates { get; set; }
    }

    [DataContract]
    public class GeocodeCandidate
    {
        [DataMember(Name = "address")]
        public string Address { get; set; }

        [DataMember(Name = "score")]
        public double Score { get; set; }

        [DataMember(Name = "location")]
        public GeocodeLocation Location { get; set; }
    }
}
