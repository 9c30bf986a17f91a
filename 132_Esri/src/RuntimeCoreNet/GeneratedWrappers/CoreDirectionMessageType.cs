namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: they cast it to DirectionMessageType by number and name no member.
    /// </summary>
    internal enum CoreDirectionMessageType
    {
    }
}
