using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The add-rasters parameters of a frame camera raster, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreAddRastersParameters's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreAddRastersParameters.
    /// </remarks>
    internal sealed class CoreFrameCameraAddRastersParameters : CoreAddRastersParameters
    {
        private CoreFrameCameraAddRastersParameters(nint handle) : base(handle)
        {
        }

        internal static CoreFrameCameraAddRastersParameters? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreFrameCameraAddRastersParameters(handle);
        }

        internal static CoreFrameCameraAddRastersParameters? PrivateCreateFromHandleInternal_CoreFrameCameraAddRastersParameters(nint handle)
        {
            return new CoreFrameCameraAddRastersParameters(handle);
        }
    }
}
