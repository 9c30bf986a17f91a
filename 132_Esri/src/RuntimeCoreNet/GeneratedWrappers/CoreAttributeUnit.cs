namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in AttributeUnit, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreAttributeUnit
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
