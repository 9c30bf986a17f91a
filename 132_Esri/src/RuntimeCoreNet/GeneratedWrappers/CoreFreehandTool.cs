using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The freehand tool of the geometry editor, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreGeometryEditorTool's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreGeometryEditorTool.
    /// </remarks>
    internal sealed class CoreFreehandTool : CoreGeometryEditorTool
    {
        private CoreFreehandTool(nint handle) : base(handle)
        {
        }

        internal static CoreFreehandTool? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreFreehandTool(handle);
        }

        internal static CoreFreehandTool? PrivateCreateFromHandleInternal_CoreFreehandTool(nint handle)
        {
            return new CoreFreehandTool(handle);
        }
    }
}
