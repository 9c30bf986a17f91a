namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The units of a time offset or interval (REST name "esriTimeUnits" + name). Written from its
    /// callers, with the members of the newer line's enum of the same name.
    /// </summary>
    public enum TimeUnit
    {
        Unknown = -1,
        Milliseconds = 4,
        Seconds = 7,
        Minutes = 5,
        Hours = 3,
        Days = 1,
        Weeks = 8,
        Months = 6,
        Years = 9,
        Decades = 2,
        Centuries = 0
    }
}
