namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: the options of GeometryEngine.Extend; cast from Geometry.ExtendOptions, same values.
    /// </summary>
    [System.Flags]
    internal enum CoreExtendOptions
    {
        Default = 0,
        RelocateEnds = 1,
        KeepEndAttributes = 2,
        NoEndAttributes = 4,
        NoExtendAtFrom = 8,
        NoExtendAtTo = 16
    }
}
