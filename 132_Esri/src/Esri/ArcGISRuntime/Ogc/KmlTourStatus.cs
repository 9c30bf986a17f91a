namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Written from its callers, which cast the native core's CoreKMLTourStatus to it: the same members and values.
    /// </summary>
    public enum KmlTourStatus
    {
        NotInitialized = 0,

        Initializing = 1,

        Initialized = 2,

        Playing = 3,

        Paused = 4,

        Completed = 5,
    }
}
