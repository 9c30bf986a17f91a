namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Marks a wrapper whose native object can serve as a source of snapping geometry.
    /// </summary>
    internal interface ICoreSnapSource
    {
    }
}
