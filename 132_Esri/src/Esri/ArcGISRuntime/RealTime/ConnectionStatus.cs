namespace Esri.ArcGISRuntime.RealTime
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum ConnectionStatus
    {
        Disconnected = 0,
        Connected = 1,
        Failed = 2
    }
}
