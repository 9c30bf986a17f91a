namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
    /// <summary>
    /// Whether GPS streaming adds vertices by time or by distance.
    /// </summary>
    public enum GpsStreamingMode
    {
        Time,
        Distance
    }
}
