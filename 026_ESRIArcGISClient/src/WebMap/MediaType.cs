using System;
using System.Runtime.Serialization;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Type of media.
    /// </summary>
    [DataContract]
    public enum MediaType
    {
        /// <summary>
        /// Media type image.
        /// </summary>
        [EnumMember(Value = "image")]
        Image,
        /// <summary>
        /// Media type columnchart
        /// </summary>
        [EnumMember(Value = "columnchart")]
        ColumnChart,
        /// <summary>
        /// Media type piechart
        /// </summary>
        [EnumMember(Value = "piechart")]
        PieChart,
        /// <summary>
        /// Media type linechart
        /// </summary>
        [EnumMember(Value = "linechart")]
        LineChart,
        /// <summary>
        /// Media type barchart
        /// </summary>
        [EnumMember(Value = "barchart")]
        BarChart
    }
}
