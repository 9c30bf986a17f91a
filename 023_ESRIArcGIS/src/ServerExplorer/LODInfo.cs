/*
 * Holds one zoom level read from a service's JSON by data-contract serialization, each property
 * bound to its lowercase JSON member name.
 */
namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// A level of detail of a tiling scheme.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LODInfo
    {
        /// <summary>
        /// Each Name must match the JSON key exactly; a key that does not match leaves its property
        /// at zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "level")]
        public int Level { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "resolution")]
        public double Resolution { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "scale")]
        public double Scale { get; set; }
    }
}
