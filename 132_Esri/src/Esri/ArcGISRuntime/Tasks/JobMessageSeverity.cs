namespace Esri.ArcGISRuntime.Tasks
{
    /// <summary>
    /// Written from its callers: members and values as in CoreJobMessageSeverity, which callers cast to and from this enum.
    /// </summary>
    public enum JobMessageSeverity
    {
        Unknown = -1,
        Info = 0,
        Warning = 1,
        Error = 2
    }
}
