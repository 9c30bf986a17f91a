namespace Esri.ArcGISRuntime.Tasks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreJobMessageSource, which callers cast to and from this enum.
    /// </summary>
    public enum JobMessageSource
    {
        Client = 0,
        Service = 1
    }
}
