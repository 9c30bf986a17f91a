namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in AntialiasingMode, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreAntialiasingMode
    {
        None = 0,
        Fastest = 1,
        Fast = 2,
        Normal = 3,
        Best = 4
    }
}
