using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// A spatial reference as a service description writes it ({"wkid", "latestWkid",
    /// "vcsWkid", "wkt"}). Written from its callers (the service infos, the envelope contract).
    /// </summary>
    [DataContract]
    internal class SpatialReferenceObject
    {
        [DataMember(Name = "wkid", EmitDefaultValue = false)]
        public int Wkid { get; set; }

        [DataMember(Name = "latestWkid", EmitDefaultValue = false)]
        public int LatestWkid { get; set; }

        [DataMember(Name = "vcsWkid", EmitDefaultValue = false)]
        public int VcsWkid { get; set; }

        [DataMember(Name = "wkt", EmitDefaultValue = false)]
        public string Wkt { get; set; }

        /// <summary>
        /// The spatial reference described: by its well-known id (the latest one when given),
        /// else by its well-known text; null when it has neither.
        /// </summary>
        public SpatialReference AsSpatialReference()
        {
            int wkid = LatestWkid > 0 ? LatestWkid : Wkid;
            if (wkid > 0)
                return VcsWkid > 0 ? SpatialReference.Create(wkid, VcsWkid) : SpatialReference.Create(wkid);
            return string.IsNullOrEmpty(Wkt) ? null : SpatialReference.Create(Wkt);
        }
    }
}
