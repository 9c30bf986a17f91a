namespace Esri.ArcGISRuntime.Tasks.Offline
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreGenerateLayerQueryOption to it: the same members and values.
    /// </summary>
    public enum GenerateLayerQueryOption
    {
        All = 0,

        None = 1,

        UseFilter = 2,
    }
}
