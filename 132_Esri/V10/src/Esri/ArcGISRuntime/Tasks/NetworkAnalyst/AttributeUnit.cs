namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
    /// <summary>
    /// The units of a network cost attribute. Written from its callers.
    /// </summary>
    public enum AttributeUnit
    {
        Unknown,
        Feet,
        Kilometers,
        Meters,
        Miles,
        NauticalMiles,
        DecimalDegrees,
        Seconds,
        Minutes,
        Hours
    }
}
