// Stands in for the image server's raster info extractor interface (assembly ESRI.ImageServer.RasterInfoExtractor,
// not here): the members the RPDef generators call.
namespace ESRI.ImageServer.RasterInfoExtractor
{
    /// <summary>
    /// Reads what an RPDef needs to know of a raster file: ExtractInfo returns the inner XML of a
    /// Rasters element (one Raster element per image in the file, primary first).
    /// </summary>
    public interface IRasterInfoExtractor
    {
        bool Init(string initXml);
        string ExtractInfo(string formatName, string rasterPath);
        string Status { get; }
    }
}
