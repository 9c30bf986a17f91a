// Written from its callers: CoreMap and CoreScene create it for their native view; LocationDisplay drives it.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Managed wrapper over a native view's location display: the current location symbol, its
    /// pan mode and ping.
    /// </summary>
    internal class CoreLocationDisplay
    {
        #region extern

        /// <summary>
        /// Each extern returns a one-byte success flag that the members below pass to
        /// Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplayCreate(IntPtr pView, out IntPtr ppLocationDisplay);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetEnabled(IntPtr pLocationDisplay, [MarshalAs(UnmanagedType.U1), In] bool enabled);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetShowsPing(IntPtr pLocationDisplay, [MarshalAs(UnmanagedType.U1), In] bool showsPing);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetNavigationPointHeightFactor(IntPtr pLocationDisplay, float factor);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetDefaultMarker(IntPtr pLocationDisplay, IntPtr pSymbol);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetCourseMarker(IntPtr pLocationDisplay, IntPtr pSymbol);

        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetMode(IntPtr pLocationDisplay, int mode);

        /// <summary>
        /// CoreCoordinate2D is passed by value as a struct, followed by the accuracy, course and
        /// speed doubles.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool LocationDisplaySetLocation(IntPtr pLocationDisplay, IntPtr pSpatialReference, CoreCoordinate2D location,
                                                               double accuracy, double course, double speed);

        #endregion

        /// <summary>
        /// Stays as the native create call set it. Every member checks it for zero and does nothing
        /// in that case.
        /// </summary>
        private IntPtr m_NativeLocationDisplay;

        /// <summary>
        /// Chooses the view pointer the same way as the draw surface: CoreMap gives its map
        /// pointer, and any other view is cast to CoreScene. A view of another type, or a null
        /// view, throws before the native call.
        /// </summary>
        internal CoreLocationDisplay(CoreViewBase view)
        {
            IntPtr pView = view is CoreMap ? ((CoreMap)view).get_map_ptr() : ((CoreScene)view).get_scene_ptr();
            Interop.HandleException(LocationDisplayCreate(pView, out m_NativeLocationDisplay));
        }

        /// <summary>
        /// These settings are write-only: nothing is read back from the native location display.
        /// </summary>
        public bool IsEnabled
        {
            set
            {
                if (m_NativeLocationDisplay != IntPtr.Zero)
                    Interop.HandleException(LocationDisplaySetEnabled(m_NativeLocationDisplay, value));
            }
        }

        public bool ShowsPing
        {
            set
            {
                if (m_NativeLocationDisplay != IntPtr.Zero)
                    Interop.HandleException(LocationDisplaySetShowsPing(m_NativeLocationDisplay, value));
            }
        }

        public float NavigationPointHeightFactor
        {
            set
            {
                if (m_NativeLocationDisplay != IntPtr.Zero)
                    Interop.HandleException(LocationDisplaySetNavigationPointHeightFactor(m_NativeLocationDisplay, value));
            }
        }

        /// <summary>
        /// A null symbol is sent as a zero pointer, so native code gets no marker rather than an
        /// error on the managed side. SetCourseMarker below does the same.
        /// </summary>
        public void SetDefaultMarker(ICoreSymbol symbol)
        {
            if (m_NativeLocationDisplay != IntPtr.Zero)
                Interop.HandleException(LocationDisplaySetDefaultMarker(m_NativeLocationDisplay, symbol != null ? symbol.GetPtr() : IntPtr.Zero));
        }

        public void SetCourseMarker(ICoreSymbol symbol)
        {
            if (m_NativeLocationDisplay != IntPtr.Zero)
                Interop.HandleException(LocationDisplaySetCourseMarker(m_NativeLocationDisplay, symbol != null ? symbol.GetPtr() : IntPtr.Zero));
        }

        /// <summary>
        /// The mode is a raw int, passed to native code without a check here.
        /// </summary>
        public void SetMode(int mode)
        {
            if (m_NativeLocationDisplay != IntPtr.Zero)
                Interop.HandleException(LocationDisplaySetMode(m_NativeLocationDisplay, mode));
        }

        /// <summary>
        /// A null spatial reference is sent as a zero pointer, and the remaining values go through
        /// unchanged.
        /// </summary>
        public void SetLocation(CoreSpatialReference spatialReference, CoreCoordinate2D location, double accuracy, double course, double speed)
        {
            if (m_NativeLocationDisplay != IntPtr.Zero)
                Interop.HandleException(LocationDisplaySetLocation(m_NativeLocationDisplay,
                    spatialReference != null ? spatialReference.GetPtr() : IntPtr.Zero, location, accuracy, course, speed));
        }
    }
}
