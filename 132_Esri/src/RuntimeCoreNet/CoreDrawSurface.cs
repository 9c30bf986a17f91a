// Written from its callers: the desktop draw surface (DrawSurfaceWinDesktop) creates it for a native view and drives
// the native draw thread through it.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Managed wrapper over a native view's draw surface: the draw thread, its size and dpi, and
    /// the two callbacks the draw thread raises (a surface buffer is wanted, a draw is done).
    /// </summary>
    internal class CoreDrawSurface : IDisposable
    {
        /// <summary>
        /// The native draw thread calls this with its thread id, the surface size in pixels and the
        /// dpi; StdCall fixes the convention of the function pointer that native code gets for the
        /// delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void LockSurfaceRequestCallback(int drawThreadId, int width, int height, double dpi);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void AfterDrawCallback(int drawThreadId);

        #region extern

        /// <summary>
        /// Every extern here returns a one-byte bool (I1) success flag, which the wrappers below
        /// pass to Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceCreate(IntPtr pView, out IntPtr ppDrawSurface);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceRelease(IntPtr pDrawSurface);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceSetSize(IntPtr pDrawSurface, int width, int height);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceSetDpi(IntPtr pDrawSurface, double dpi);

        /// <summary>
        /// The delegate is marshaled to a native function pointer, which only stays callable while
        /// the managed delegate is still referenced.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceSetLockSurfaceCallback(IntPtr pDrawSurface, LockSurfaceRequestCallback callback);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceSetAfterDrawCallback(IntPtr pDrawSurface, AfterDrawCallback callback);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceStartDrawThread(IntPtr pDrawSurface, out int drawThreadId);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceShutdownDrawThread(IntPtr pDrawSurface);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceLockSurfaceResponse(IntPtr pDrawSurface, IntPtr pixels);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceAfterDrawResponse(IntPtr pDrawSurface);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DrawSurfaceGetNativeSurface(IntPtr pDrawSurface, out IntPtr ppSurface);

        #endregion

        /// <summary>
        /// Zero after Dispose; every wrapper method checks it first, so calls made after Dispose do
        /// nothing.
        /// </summary>
        private IntPtr m_NativeDrawSurface;
        // The delegates handed to native code are kept here so the collector does not take them
        // while the draw thread can still call them.
        private LockSurfaceRequestCallback m_lockSurfaceCallback;
        private AfterDrawCallback m_afterDrawCallback;

        /// <summary>
        /// A CoreMap view gives its map pointer, and any other view is cast to CoreScene. A view of
        /// another type throws InvalidCastException, and a null view fails `is`, casts to a null
        /// CoreScene and throws NullReferenceException.
        /// </summary>
        internal CoreDrawSurface(CoreViewBase view)
        {
            IntPtr pView = view is CoreMap ? ((CoreMap)view).get_map_ptr() : ((CoreScene)view).get_scene_ptr();
            Interop.HandleException(DrawSurfaceCreate(pView, out m_NativeDrawSurface));
        }

        public void SetSize(int width, int height)
        {
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceSetSize(m_NativeDrawSurface, width, height));
        }

        public void SetDpi(double dpi)
        {
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceSetDpi(m_NativeDrawSurface, dpi));
        }

        public void SetLockSurfaceCallback(LockSurfaceRequestCallback callback)
        {
            // The field is set before the handle check, so the delegate stays referenced even when
            // no native surface exists.
            m_lockSurfaceCallback = callback;
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceSetLockSurfaceCallback(m_NativeDrawSurface, callback));
        }

        public void SetAfterDrawCallback(AfterDrawCallback callback)
        {
            m_afterDrawCallback = callback;
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceSetAfterDrawCallback(m_NativeDrawSurface, callback));
        }

        public int StartDrawThread()
        {
            // Returns 0 when there is no native surface, since the out call is skipped.
            int drawThreadId = 0;
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceStartDrawThread(m_NativeDrawSurface, out drawThreadId));
            return drawThreadId;
        }

        public void ShutdownDrawThread()
        {
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceShutdownDrawThread(m_NativeDrawSurface));
        }

        public void LockSurfaceResponse(IntPtr pixels)
        {
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceLockSurfaceResponse(m_NativeDrawSurface, pixels));
        }

        public void AfterDrawResponse()
        {
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceAfterDrawResponse(m_NativeDrawSurface));
        }

        /// <summary>Returns the rendered surface, or null when the native view has none.</summary>
        public CoreComPtr GetNativeSurface()
        {
            // Stays zero when there is no native surface, which gives null below rather than a
            // wrapper over a zero pointer.
            IntPtr surface = IntPtr.Zero;
            if (m_NativeDrawSurface != IntPtr.Zero)
                Interop.HandleException(DrawSurfaceGetNativeSurface(m_NativeDrawSurface, out surface));
            return surface == IntPtr.Zero ? null : new CoreComPtr(surface);
        }

        public void Dispose()
        {
            // Releases the native surface once and zeroes the handle, so a second Dispose is a
            // no-op. The release result is not passed to Interop.HandleException.
            if (m_NativeDrawSurface != IntPtr.Zero)
            {
                DrawSurfaceRelease(m_NativeDrawSurface);
                m_NativeDrawSurface = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }
    }
}
