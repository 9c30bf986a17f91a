namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ArcadeExpressionReturnType, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreArcadeExpressionReturnType
    {
        Automatic = 0,
        Number = 1,
        String = 2,
        Dictionary = 3,
        Any = 4,
        Boolean = 5,
        Date = 6,
        DateOnly = 7,
        TimeOnly = 8,
        TimestampOffset = 9
    }
}
