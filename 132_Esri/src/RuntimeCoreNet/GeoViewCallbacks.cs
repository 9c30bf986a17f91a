using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    // GeoView.LockSurface is called to lock the drawing surface.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void PrivateCoreGeoView_LockSurfaceRequested([MarshalAs(UnmanagedType.I1)] bool wasResized);

    // GeoView.PauseCompleted is triggered when the View has received a request to pause and has completed the pausing logic.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void PrivateCoreGeoView_PauseCompleted();

    // GeoView.UnlockSurface is called to unlock the drawing surface.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void PrivateCoreGeoView_UnlockSurfaceRequested([MarshalAs(UnmanagedType.I1)] bool wasResized);

    // GeoView.LockSurface and GeoView.UnlockSurface are called to lock and unlock the drawing surface.
    internal interface ICoreCallback_GeoView_LockSurface
    {
        /// <summary>
        /// wasResized tells whether the surface size changed since the last lock.
        /// </summary>
        void LockSurfaceRequested(bool wasResized);

        /// <summary>
        /// Here wasResized tells whether the surface must be deallocated rather than kept across
        /// resizes.
        /// </summary>
        void UnlockSurfaceRequested(bool wasResized);

    }
    // GeoView.PauseCompleted is triggered when the View has received a request to pause and has completed the pausing logic.
    internal interface ICoreCallback_GeoView_PauseCompleted
    {
        void PauseCompleted();
    }

}
