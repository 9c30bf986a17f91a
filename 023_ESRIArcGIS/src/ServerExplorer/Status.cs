namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// Whether a server explorer node is still loading its children.
    /// </summary>
    public enum Status
    {
        Ok,
        Busy
    }
}
