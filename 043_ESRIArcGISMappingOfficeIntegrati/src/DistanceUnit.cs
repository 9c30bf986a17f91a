using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Specifies a distance unit.
    /// </summary>
    [DataContract]
    public enum DistanceUnit
    {
        /// <summary>
        /// Meters.
        /// </summary>
        [EnumMember]
        Meters = 0,

        /// <summary>
        /// Feet.
        /// </summary>
        [EnumMember]
        Feet = 3,

        /// <summary>
        /// Kilometers.
        /// </summary>
        [EnumMember]
        Kilometers = 1,

        /// <summary>
        /// Miles.
        /// </summary>
        [EnumMember]
        Miles = 2
    }
}
