/*
 * Data contracts for a JSON list of KML network links, each read as an integer id, an integer
 * visibility value, a name and the href text exposed as Url, with private setters filled by the
 * data-contract serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    [DataContract]
    internal sealed class KMLNetworkLinks
    {
        [DataMember(Name = "networkLinks")]
        public IEnumerable<KMLNetworkLink> NetworkLinks { get; private set; }
    }

    [DataContract]
    internal sealed class KMLNetworkLink
    {
        [DataMember(Name = "id")]
        public int ID { get; private set; }

        [DataMember(Name = "visibility")]
        public int Visibility { get; private set; }

        [DataMember(Name = "name")]
        public string Name { get; private set; }

        [DataMember(Name = "href")]
        public string Url { get; private set; }
    }
}
