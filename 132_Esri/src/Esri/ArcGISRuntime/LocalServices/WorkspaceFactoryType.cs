/*
 * Lists workspace data source kinds, numbered explicitly from SDE at zero.
 */
namespace Esri.ArcGISRuntime.LocalServices
{
    public enum WorkspaceFactoryType
    {
        SDE = 0,
        Shapefile = 1,
        FileGDB = 2,
        Raster = 3,
        LocalGeodatabase = 4
    }
}
