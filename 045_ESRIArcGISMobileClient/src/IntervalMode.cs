namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Whether GPS vertices are taken at a time or a distance interval.
    /// </summary>
    public enum IntervalMode
    {
        Time,
        Distance
    }
}
