using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Specifies the types of geometries supported.
    /// </summary>
    public enum GeometryType
    {
        /// <summary>
        /// Unknown type.
        /// </summary>
        Unknown,

        /// <summary>
        /// Point geometry.
        /// </summary>
        [EnumMember(Value = "esriGeometryPoint")]
        Point,

        /// <summary>
        /// Polyline geometry.
        /// </summary>
        [EnumMember(Value = "esriGeometryPolyline")]
        Polyline,

        /// <summary>
        /// Polygon geometry.
        /// </summary>
        [EnumMember(Value = "esriGeometryPolygon")]
        Polygon
    }
}
