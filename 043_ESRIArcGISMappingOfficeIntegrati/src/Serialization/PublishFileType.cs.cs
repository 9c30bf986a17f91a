using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Serialization
{
    /// <summary>
    ///  Published File Type.
    /// </summary>
    public enum PublishFileType
    {
        /// <summary>
        /// Comma separated value..
        /// </summary>
        [EnumMember (Value = "csv")]
        csv,
        
        /// <summary>
        /// Shapefile with extension .shp.
        /// </summary>
        [EnumMember(Value = "shapefile")]
        Shapefile,

        /// <summary>
        /// GPS Exchange format.
        /// </summary>
        [EnumMember(Value = "gpx")]
        Gpx
    }
}
