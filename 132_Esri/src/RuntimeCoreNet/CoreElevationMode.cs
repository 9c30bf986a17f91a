namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: how a graphics layer places its graphics on the surface; cast from Layers.SurfacePlacement, same values.
    /// </summary>
    internal enum CoreElevationMode
    {
        Draped = 0,
        Absolute = 1,
        Relative = 2
    }
}
