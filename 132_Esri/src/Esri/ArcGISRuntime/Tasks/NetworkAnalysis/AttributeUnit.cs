namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum AttributeUnit
    {
        Unknown = 0,
        DecimalDegrees = 1,
        Feet = 2,
        Hours = 3,
        Kilometers = 4,
        Meters = 5,
        Miles = 6,
        Minutes = 7,
        NauticalMiles = 8,
        Seconds = 9
    }
}
