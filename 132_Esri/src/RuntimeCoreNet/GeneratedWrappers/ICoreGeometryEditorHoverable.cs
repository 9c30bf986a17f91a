namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Marks a geometry editor element that can be the target of a hover.
    /// </summary>
    internal interface ICoreGeometryEditorHoverable
    {
    }
}
