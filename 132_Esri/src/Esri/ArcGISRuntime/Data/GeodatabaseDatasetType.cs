namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Written from its callers: members and values as in CoreGeodatabaseDatasetType, which callers cast to and from this enum.
    /// </summary>
    public enum GeodatabaseDatasetType
    {
        Unknown = -1,
        TransportationNetworkDataset = 0
    }
}
