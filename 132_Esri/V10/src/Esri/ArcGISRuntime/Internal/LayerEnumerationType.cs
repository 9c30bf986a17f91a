namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Which layers an enumeration yields: every layer, the leaves only, or the leaves together
    /// with the group layers between them (InternalOnly, used to pick the layers to identify).
    /// All is 0, so an unassigned value enumerates every layer. The line's form of the shared
    /// enum, which lacks InternalOnly.
    /// </summary>
    internal enum LayerEnumerationType
    {
        All,
        Leaves,
        InternalOnly,
    }
}
