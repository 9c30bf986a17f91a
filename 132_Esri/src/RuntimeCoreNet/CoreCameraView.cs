/*
 * Wraps a camera-view handle created by RuntimeCoreNETDesktop.dll. The constructors create or
 * adopt the handle, the instance methods pass it to the matching native export together with map
 * coordinates, and the finalizer disposes it. Each native call returns a bool that is handed to
 * Interop.HandleException. Before crossing into native code, NaN coordinates and angles are
 * replaced with 0, but distances and zoom factors are passed unchanged.
 */
using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet
{
	internal class CoreCameraView
	{
        /// <summary>
        /// Every import marshals its result as a one-byte bool (UnmanagedType.I1), which is the
        /// status later passed to Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_Create")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_Create(out IntPtr ppNativeCameraView, double xMap, double yMap, double zMap, double heading, double pitch);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_CreateWithEnvelope")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_CreateWithEnvelope(out IntPtr ppNativeCameraView, CoreEnvelope2D coreEnvelope);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_GetInfo")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_GetInfo(IntPtr pNativeCameraView, out double xMap, out double yMap, out double zMap, out double heading, out double pitch);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_RotateAround")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_RotateAround(IntPtr pNativeCameraView, double xMap, double yMap, double zMap, double deltaHeading, double deltaPitch);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_MoveForward")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_MoveForward(IntPtr pNativeCameraView, double meters);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_MoveToward")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_MoveToward(IntPtr pNativeCameraView, double xMap, double yMap, double zMap, double meters);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_ZoomToward")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_ZoomToward(IntPtr pNativeCameraView, double xMap, double yMap, double zMap, double factor);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "CoreCameraView_Dispose")]
        [return: MarshalAsAttribute(UnmanagedType.I1)]
        internal static extern bool CoreCameraView_Dispose(IntPtr pNativeCameraView);

        /// <summary>
        /// Stays IntPtr.Zero until a create call fills it through the out parameter. The envelope
        /// constructor leaves it zero when the extent is empty.
        /// </summary>
        private IntPtr m_NativeCameraView = IntPtr.Zero;

        /// <summary>
        /// Adopts an existing native handle without calling a create export. The finalizer still
        /// disposes this handle, so it is freed when this wrapper is finalized.
        /// </summary>
        internal CoreCameraView(IntPtr nativeCameraView)
        {
            m_NativeCameraView = nativeCameraView;
        }

        /// <summary>
        /// Each NaN argument becomes 0. For example, (NaN, 5, NaN, 90, 10) reaches native code as
        /// (0, 5, 0, 90, 10).
        /// </summary>
        internal CoreCameraView(double xMap, double yMap, double zMap, double deltaHeading, double deltaPitch)
        {
            Interop.HandleException(CoreCameraView_Create(out m_NativeCameraView, double.IsNaN(xMap) ? 0 : xMap, double.IsNaN(yMap) ? 0 : yMap, double.IsNaN(zMap) ? 0 : zMap, double.IsNaN(deltaHeading) ? 0 : deltaHeading, double.IsNaN(deltaPitch) ? 0 : deltaPitch));
        }

        internal CoreCameraView(CoreEnvelope2D extent)
        {
            // For an empty envelope no native view is created, so m_NativeCameraView remains
            // IntPtr.Zero and the finalizer skips disposal.
            if (!CoreGeometryHelper.is_empty_env_struct(extent))
            {
                Interop.HandleException(CoreCameraView_CreateWithEnvelope(out m_NativeCameraView, extent));
            }
        }

        /// <summary>
        /// The native call fills all five out values: position, heading and pitch.
        /// </summary>
        internal void GetInfo(out double xMap, out double yMap, out double zMap, out double heading, out double pitch)
        {
            Interop.HandleException(CoreCameraView_GetInfo(this.m_NativeCameraView, out xMap, out yMap, out zMap, out heading, out pitch));
        }

        internal void RotateAround(double xMap, double yMap, double zMap, double deltaHeading, double deltaPitch)
        {
            Interop.HandleException(CoreCameraView_RotateAround(this.m_NativeCameraView, double.IsNaN(xMap) ? 0 : xMap, double.IsNaN(yMap) ? 0 : yMap, double.IsNaN(zMap) ? 0 : zMap, double.IsNaN(deltaHeading) ? 0 : deltaHeading, double.IsNaN(deltaPitch) ? 0 : deltaPitch));
        }

        internal void MoveForward(double meters)
        {
            // meters is not NaN-checked, unlike the coordinates passed to other methods.
            Interop.HandleException(CoreCameraView_MoveForward(this.m_NativeCameraView, meters));
        }

        internal void MoveToward(double xMap, double yMap, double zMap, double meters)
        {
            Interop.HandleException(CoreCameraView_MoveToward(this.m_NativeCameraView, double.IsNaN(xMap) ? 0 : xMap, double.IsNaN(yMap) ? 0 : yMap, double.IsNaN(zMap) ? 0 : zMap, meters));
        }

        /// <summary>
        /// The point is NaN-filtered like in RotateAround, while factor is passed as given.
        /// </summary>
        internal void ZoomToward(double xMap, double yMap, double zMap, double factor)
        {
            Interop.HandleException(CoreCameraView_ZoomToward(this.m_NativeCameraView, double.IsNaN(xMap) ? 0 : xMap, double.IsNaN(yMap) ? 0 : yMap, double.IsNaN(zMap) ? 0 : zMap, factor));
        }

        /// <summary>
        /// Returns the raw handle, which may be IntPtr.Zero. Ownership stays here, because the
        /// finalizer will still dispose it.
        /// </summary>
        internal IntPtr GetPtr()
        {
            return this.m_NativeCameraView;
        }

        ~CoreCameraView()
        {
            // The dispose export is called only for a non-zero handle. Afterward the field is
            // reset, so the handle is not passed to native code again.
            if (m_NativeCameraView != IntPtr.Zero)
            {
                Interop.HandleException(CoreCameraView_Dispose(this.m_NativeCameraView));
            }
            m_NativeCameraView = IntPtr.Zero;
        }
	}
}
