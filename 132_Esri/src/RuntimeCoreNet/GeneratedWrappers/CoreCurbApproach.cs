namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in CurbApproach, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreCurbApproach
    {
        EitherSide,
        LeftSide,
        RightSide
    }
}
