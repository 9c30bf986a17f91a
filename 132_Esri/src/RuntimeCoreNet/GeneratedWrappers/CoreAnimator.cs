/*
 * Wraps a native animator that runs pan, rotate and zoom changes and reports whether each kind is
 * in progress. Every public method forwards to one libRuntimeCoreNet entry point. It passes the
 * wrapper and any wrapped arguments as native pointers, keeps those managed objects alive until
 * the call returns, and then hands the out error handle to Interop.CheckError. RotateTo and the
 * three zoom families each come in up to three shapes: no anchor, an anchor given as a CorePoint,
 * or an anchor given as integer screen coordinates. Each shape is bound to its own native
 * function, and each animation call takes a CoreAnimationProperties.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Has no public constructor; wrappers come from existing native handles through
    /// PrivateCreateFromHandle. Like CoreAnimationProperties, it caches no state, so the Is methods
    /// query native code on every call.
    /// </summary>
    internal class CoreAnimator : CoreWrapperBase {
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_destroy")]
        private static extern void CoreRT_Animator_destroy(System.IntPtr animator, out System.IntPtr outErrorHandle);
        /// <summary>
        /// The native predicates return a one-byte bool. MarshalAs UnmanagedType.I1 makes the
        /// marshaller read a single byte, whereas default bool marshalling reads a four-byte value
        /// and could pick up stray bytes.
        /// </summary>
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_isPanning")]
        [return: MarshalAs(UnmanagedType.I1)]
		private static extern bool CoreRT_Animator_isPanning(System.IntPtr animator, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_isRotating")]
        [return: MarshalAs(UnmanagedType.I1)]
		private static extern bool CoreRT_Animator_isRotating(System.IntPtr animator, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_isZooming")]
        [return: MarshalAs(UnmanagedType.I1)]
		private static extern bool CoreRT_Animator_isZooming(System.IntPtr animator, out System.IntPtr outErrorHandle);
        /// <summary>
        /// Bound by the managed Pan method, which passes dx and dy through as doubles with no
        /// change.
        /// </summary>
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_panRelative")]
        private static extern void CoreRT_Animator_panRelative(System.IntPtr animator, double dx, double dy, System.IntPtr properties, out System.IntPtr outErrorHandle);
        /// <summary>
        /// The rotation functions share one layout: the angle first, then the optional anchor (a
        /// map point pointer, or screen x and y), then the properties pointer, then the error out
        /// parameter.
        /// </summary>
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_rotateTo")]
        private static extern void CoreRT_Animator_rotateTo(System.IntPtr animator, double angleDegrees, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_rotateToAroundMapPoint")]
        private static extern void CoreRT_Animator_rotateToAroundMapPoint(System.IntPtr animator, double angleDegrees, System.IntPtr mapPoint, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_rotateToAroundScreenPoint")]
        private static extern void CoreRT_Animator_rotateToAroundScreenPoint(System.IntPtr animator, double angleDegrees, System.Int32 screenX, System.Int32 screenY, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_stopAllAnimations")]
        private static extern void CoreRT_Animator_stopAllAnimations(System.IntPtr animator, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_stopPanAnimations")]
        private static extern void CoreRT_Animator_stopPanAnimations(System.IntPtr animator, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_stopRotationAnimations")]
        private static extern void CoreRT_Animator_stopRotationAnimations(System.IntPtr animator, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_stopZoomAnimations")]
        private static extern void CoreRT_Animator_stopZoomAnimations(System.IntPtr animator, out System.IntPtr outErrorHandle);
        /// <summary>
        /// The zoom functions follow the same anchor layout as rotation; zoomToGeometry instead
        /// takes a geometry pointer and a padding value before properties.
        /// </summary>
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomRelative")]
        private static extern void CoreRT_Animator_zoomRelative(System.IntPtr animator, double factor, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomRelativeAroundMapPoint")]
        private static extern void CoreRT_Animator_zoomRelativeAroundMapPoint(System.IntPtr animator, double factor, System.IntPtr mapPoint, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomRelativeAroundScreenPoint")]
        private static extern void CoreRT_Animator_zoomRelativeAroundScreenPoint(System.IntPtr animator, double factor, System.Int32 screenX, System.Int32 screenY, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToGeometry")]
        private static extern void CoreRT_Animator_zoomToGeometry(System.IntPtr animator, System.IntPtr geometry, double padding, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToResolution")]
        private static extern void CoreRT_Animator_zoomToResolution(System.IntPtr animator, double resolution, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToResolutionAroundMapPoint")]
        private static extern void CoreRT_Animator_zoomToResolutionAroundMapPoint(System.IntPtr animator, double resolution, System.IntPtr mapPoint, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToResolutionAroundScreenPoint")]
        private static extern void CoreRT_Animator_zoomToResolutionAroundScreenPoint(System.IntPtr animator, double resolution, System.Int32 screenX, System.Int32 screenY, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToScale")]
        private static extern void CoreRT_Animator_zoomToScale(System.IntPtr animator, double scale, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToScaleAroundMapPoint")]
        private static extern void CoreRT_Animator_zoomToScaleAroundMapPoint(System.IntPtr animator, double scale, System.IntPtr mapPoint, System.IntPtr properties, out System.IntPtr outErrorHandle);
        [DllImport("libRuntimeCoreNet", EntryPoint="CoreRT_Animator_zoomToScaleAroundScreenPoint")]
        private static extern void CoreRT_Animator_zoomToScaleAroundScreenPoint(System.IntPtr animator, double scale, System.Int32 screenX, System.Int32 screenY, System.IntPtr properties, out System.IntPtr outErrorHandle);
        protected CoreAnimator(System.IntPtr handle) : base(handle)
            {
            }

        /// <summary>
        /// Frees the native animator; the error handle goes back to the caller of this override
        /// unchecked.
        /// </summary>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
            {
                CoreRT_Animator_destroy(this, out errorInfoHandle);
            }

        /// <summary>
        /// Empty because the animator wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
            {
            }

        /// <summary>
        /// A zero handle gives null; any other handle gets a new wrapper. Repeated calls with one
        /// handle therefore give separate managed objects that refer to the same native animator.
        /// </summary>
        internal static CoreAnimator PrivateCreateFromHandle(System.IntPtr handle)
            {
                CoreAnimator result = null;
                if (handle != System.IntPtr.Zero)
                {
                    result = new CoreAnimator(handle);
                }
                return result;
            }

        public bool IsPanning()
            {
                
                System.IntPtr errorHandle;
                // The state queries take nothing but the wrapper, so only this needs KeepAlive
                // before the error check.
                bool retVal = CoreRT_Animator_isPanning(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }

        public bool IsRotating()
            {
                
                System.IntPtr errorHandle;
                bool retVal = CoreRT_Animator_isRotating(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }

        public bool IsZooming()
            {
                
                System.IntPtr errorHandle;
                bool retVal = CoreRT_Animator_isZooming(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }

        /// <summary>
        /// Forwards dx and dy untouched to the panRelative entry. Both the animator and the
        /// properties wrapper are kept alive, because both cross as raw pointers and either could
        /// otherwise be collected during the call.
        /// </summary>
        public void Pan(double dx, double dy, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_panRelative(this, dx, dy, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// No-anchor rotation: angleDegrees is passed as a double with no normalisation, so a value
        /// such as 450 reaches native code as 450, not 90.
        /// </summary>
        public void RotateTo(double angleDegrees, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_rotateTo(this, angleDegrees, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Map-anchored overload: the CorePoint is a third wrapped object converted to a pointer,
        /// so it gets its own KeepAlive alongside the animator and properties.
        /// </summary>
        public void RotateTo(double angleDegrees, RuntimeCoreNet.GeneratedWrappers.CorePoint mapPoint, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_rotateToAroundMapPoint(this, angleDegrees, mapPoint, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(mapPoint);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Screen-anchored overload: screenX and screenY are plain ints passed by value, so unlike
        /// the map-point overload there is no point object to keep alive.
        /// </summary>
        public void RotateTo(double angleDegrees, int screenX, int screenY, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_rotateToAroundScreenPoint(this, angleDegrees, screenX, screenY, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Each Stop method binds to its own native stop function and passes nothing but the
        /// animator, so only this is kept alive before the check.
        /// </summary>
        public void StopAllAnimations()
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_stopAllAnimations(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }

        public void StopPanAnimations()
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_stopPanAnimations(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }

        public void StopRotationAnimations()
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_stopRotationAnimations(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }

        public void StopZoomAnimations()
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_stopZoomAnimations(this, out errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// The unanchored Zoom binds to zoomRelative. The factor goes through unchanged with no
        /// managed check, so whether zero or a negative factor is accepted is decided in native
        /// code and reported through the error handle.
        /// </summary>
        public void Zoom(double factor, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomRelative(this, factor, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Same as the unanchored relative zoom but anchored at a map point; mapPoint, like
        /// properties, is kept alive because it crosses as a raw pointer.
        /// </summary>
        public void Zoom(double factor, RuntimeCoreNet.GeneratedWrappers.CorePoint mapPoint, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomRelativeAroundMapPoint(this, factor, mapPoint, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(mapPoint);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Screen-anchored relative zoom; only the animator and properties need KeepAlive, since
        /// the anchor is two ints.
        /// </summary>
        public void Zoom(double factor, int screenX, int screenY, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomRelativeAroundScreenPoint(this, factor, screenX, screenY, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Passes the geometry wrapper, padding and properties to zoomToGeometry. All three wrapped
        /// objects (animator, geometry, properties) are kept alive until the native call returns,
        /// and padding is not checked in managed code.
        /// </summary>
        public void ZoomTo(RuntimeCoreNet.GeneratedWrappers.CoreGeometry geometry, double padding, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToGeometry(this, geometry, padding, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(geometry);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// ZoomToResolution and ZoomToScale mirror the Zoom overloads in shape, but they bind to
        /// the zoomTo native functions. Each has the same no-anchor, map-point and screen-point
        /// variants with the same KeepAlive rules.
        /// </summary>
        public void ZoomToResolution(double resolution, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToResolution(this, resolution, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        public void ZoomToResolution(double resolution, RuntimeCoreNet.GeneratedWrappers.CorePoint mapPoint, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToResolutionAroundMapPoint(this, resolution, mapPoint, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(mapPoint);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Screen-anchored resolution zoom, with KeepAlive only on the animator and properties.
        /// </summary>
        public void ZoomToResolution(double resolution, int screenX, int screenY, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToResolutionAroundScreenPoint(this, resolution, screenX, screenY, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// The scale value goes through as a double with no managed check; its accepted range is
        /// left to the native side.
        /// </summary>
        public void ZoomToScale(double scale, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToScale(this, scale, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        public void ZoomToScale(double scale, RuntimeCoreNet.GeneratedWrappers.CorePoint mapPoint, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToScaleAroundMapPoint(this, scale, mapPoint, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(mapPoint);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }

        /// <summary>
        /// Integer screen anchor plus scale, following the same order as every method above: native
        /// call, KeepAlive, then the error check.
        /// </summary>
        public void ZoomToScale(double scale, int screenX, int screenY, RuntimeCoreNet.GeneratedWrappers.CoreAnimationProperties properties)
            {
                
                System.IntPtr errorHandle;
                CoreRT_Animator_zoomToScaleAroundScreenPoint(this, scale, screenX, screenY, properties, out errorHandle);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(properties);
                Interop.CheckError(errorHandle);
            }
    }
}
