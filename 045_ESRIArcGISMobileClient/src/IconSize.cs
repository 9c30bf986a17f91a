namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Size of the resource icons (small in lists and title bars, large on task pages).
    /// </summary>
    public enum IconSize
    {
        Small,
        Large
    }
}
