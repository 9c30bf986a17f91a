using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.WebMap
{
    /// <summary>
    /// The kind of a popup media: the EnumMember values are the web map's media "type" strings.
    /// Written from its caller (MediaInfo).
    /// </summary>
    [DataContract]
    public enum MediaType
    {
        [EnumMember(Value = "image")]
        Image,

        [EnumMember(Value = "barchart")]
        BarChart,

        [EnumMember(Value = "columnchart")]
        ColumnChart,

        [EnumMember(Value = "linechart")]
        LineChart,

        [EnumMember(Value = "piechart")]
        PieChart,
    }
}
