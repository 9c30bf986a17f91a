namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: they cast it to DirectionManeuverType by number and name no member.
    /// </summary>
    internal enum CoreDirectionManeuverType
    {
    }
}
