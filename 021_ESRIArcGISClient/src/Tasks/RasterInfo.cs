/*
 * Holds the description of one raster, filled by data contract serialization from the keys named
 * on each member: band count, extent, pixel size and type, width and height, and the min, max,
 * mean and stdv value arrays. The setters are internal, so only this assembly assigns them after
 * reading.
 */
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The description of one raster of an image service (its info answer).
    /// </summary>
    [DataContract]
    public sealed class RasterInfo
    {
        [DataMember(Name = "bandCount")] public int BandCount { get; internal set; }
        [DataMember(Name = "extent")] public Envelope Extent { get; internal set; }
        [DataMember(Name = "pixelSizeX")] public double PixelSizeX { get; internal set; }
        [DataMember(Name = "pixelSizeY")] public double PixelSizeY { get; internal set; }
        [DataMember(Name = "pixelType")] public string PixelType { get; internal set; }
        [DataMember(Name = "width")] public int Width { get; internal set; }
        [DataMember(Name = "height")] public int Height { get; internal set; }
        /// <summary>
        /// The four value arrays are bound by DataMember name alone, so a key absent from the input
        /// leaves its array null instead of empty.
        /// </summary>
        [DataMember(Name = "minValues")] public double[] MinValues { get; internal set; }
        [DataMember(Name = "maxValues")] public double[] MaxValues { get; internal set; }
        [DataMember(Name = "meanValues")] public double[] MeanValues { get; internal set; }
        [DataMember(Name = "stdvValues")] public double[] StdvValues { get; internal set; }
    }
}
