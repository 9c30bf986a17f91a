namespace RuntimeCoreNet
{
    /// <summary>
    /// Written from its callers: how a renderer extrudes its symbols; cast to and from Symbology.ExtrusionMode, same values.
    /// </summary>
    internal enum CoreExtrusionMode
    {
        None = 0,
        Minimum = 1,
        Maximum = 2,
        AbsoluteHeight = 3,
        BaseHeight = 4
    }
}
