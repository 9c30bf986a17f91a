/*
 * Lists relationship kinds for data contract serialization, each written as its EnumMember text
 * rather than its name.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Specifies the type of relationship between two entities.
    /// </summary>
    [DataContract]
    public enum RelationshipType
    {
        /// <summary>
        /// Numbers are implicit, starting from Map2Service at zero, so reordering members changes
        /// stored integers while the serialized strings stay the same.
        /// </summary>
        [EnumMember(Value="Map2Service")]
        Map2Service,

        /// <summary>
        /// The text and identifier differ here: WebMappingApplication2Code travels as "WMA2Code".
        /// </summary>
        [EnumMember(Value="WMA2Code")]
        WebMappingApplication2Code,

        [EnumMember(Value="Map2FeatureCollection")]
        Map2FeatureCollection,

        [EnumMember(Value="FeaturedItems2Item")]
        FeaturedItems2Item,

        [EnumMember(Value="MobileApp2Code")]
        MobileApp2Code,

        [EnumMember(Value="Service2Data")]
        Service2Data,

        [EnumMember(Value = "Service2Service")]
        Service2Service
    }
}
