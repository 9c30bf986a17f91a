/*
 * Kinds of map data source error; Unknown is the last value.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources
{
    public enum ErrorType
    {
        SpatialRefeferenceMismatch,
        Checksum,
        NotFound,
        Credential,
        Token,
        Unknown
    }
}
