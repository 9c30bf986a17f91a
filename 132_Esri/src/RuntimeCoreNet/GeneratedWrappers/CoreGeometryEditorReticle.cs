using Esri.ArcGISRuntime.Internal;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <remarks>
    ///     Represents the currently shown geometry editor reticle. When you set an image with a fixed size, it will be scaled to match your desired dimensions and maintain scale when the map is zoomed in or out. For images without a fixed size, the image will maintain its native size for all screen resolutions and map scales.
    /// </remarks>
    internal sealed partial class CoreGeometryEditorReticle: CoreWrapperBase
    {
        #region C Imports
        /// <summary>
        /// Creation takes no arguments. The reticle starts with whatever image and size the native
        /// default provides.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorReticle_create", StringMarshalling=StringMarshalling.Utf16)]
        private static unsafe partial IntPtr CoreRT_GeometryEditorReticle_create(IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorReticle_destroy", StringMarshalling=StringMarshalling.Utf16)]
        private static unsafe partial void CoreRT_GeometryEditorReticle_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe float CoreRT_GeometryEditorReticle_getHeight(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe IntPtr CoreRT_GeometryEditorReticle_getImage(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe float CoreRT_GeometryEditorReticle_getWidth(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe void CoreRT_GeometryEditorReticle_setImage(IntPtr thisHandle, IntPtr image, IntPtr* outErrorHandle);
        /// <summary>
        /// Width and height cross as float and are passed on without any range check.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe void CoreRT_GeometryEditorReticle_setImageWithSize(IntPtr thisHandle, IntPtr image, float width, float height, IntPtr* outErrorHandle);
        #endregion C Imports

        #region Constructors

        /// <summary>
        /// Accepts a zero handle so the public constructor can build the base first and attach the
        /// native handle afterwards.
        /// </summary>
        private CoreGeometryEditorReticle(IntPtr handle) : base(handle)
        {

        }

        /// <summary>
        /// Called by the base class to free the native reticle. The trace marks the handle
        /// destroyed after the call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_destroy",Handle);
            CoreRT_GeometryEditorReticle_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {

        }

        /// <summary>
        /// Returns null for a zero handle and otherwise wraps it.
        /// </summary>
        internal static CoreGeometryEditorReticle PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeometryEditorReticle retval = null;

            if (handle != IntPtr.Zero)
            {
                retval = new CoreGeometryEditorReticle(handle);
            }

            return retval;
        }

        // Internal handle creator used when the return type and argument types are identical (e.g. getters and lists created in managed code)
        internal static CoreGeometryEditorReticle PrivateCreateFromHandleInternal_CoreGeometryEditorReticle(IntPtr handle)
        {
            // There is no zero check here, so callers must pass a nonzero handle.
            return new CoreGeometryEditorReticle(handle);
        }

        /// <remarks>
        ///     Default constructor of CoreGeometryEditorReticle.
        /// </remarks>
        public unsafe CoreGeometryEditorReticle() : this(IntPtr.Zero)
        {
            // The base was built with a zero handle. The real handle only exists after the create
            // call below.
            IntPtr _handle, nativeError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_create",IntPtr.Zero);
            _handle = CoreRT_GeometryEditorReticle_create(&nativeError0);
            InteropTrace.Log.EndNativeCall(callId, _handle, nativeError0);
            // The handle is attached before the error test so that Dispose can release whatever
            // the native call returned, even on failure.
            SetHandle(_handle);

            // Re-throw the native exception to the caller, but only after we've executed any other "base class" logic.
            if (nativeError0 != IntPtr.Zero) Dispose();
            // Throws if creation failed. Because Dispose ran first, the partly built wrapper does
            // not keep a native object alive.
            CheckError(nativeError0);
        }
        #endregion Constructors

        #region Properties

        /// <remarks>
        ///     The height of the image, taking into account the set size.
        /// </remarks>
        public unsafe float Height {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_getHeight",Handle);
                IntPtr nativeError0;
                // This reflects the size passed to SetImageWithSize when one was set. It is not
                // necessarily the image's own pixel height.
                float retval = CoreRT_GeometryEditorReticle_getHeight(this, &nativeError0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeError0);
                GC.KeepAlive(this);
                CheckError(nativeError0);
                return retval;
            }
        }

        /// <remarks>
        ///     The current image that is drawn at the center of the GeometryEditor, indicating the origin of edits.
        /// </remarks>
        public unsafe CoreImage Image {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_getImage",Handle);
                IntPtr nativeError0;
                IntPtr retval_native = CoreRT_GeometryEditorReticle_getImage(this, &nativeError0);
                InteropTrace.Log.EndNativeCall(callId, retval_native, nativeError0);
                // A zero native image handle gives null.
                var retval = CoreImage.PrivateCreateFromHandle(retval_native);
                GC.KeepAlive(this);
                CheckError(nativeError0);
                return retval;
            }
        }

        /// <remarks>
        ///     The width of the image, taking into account the set size.
        /// </remarks>
        public unsafe float Width {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_getWidth",Handle);
                IntPtr nativeError0;
                float retval = CoreRT_GeometryEditorReticle_getWidth(this, &nativeError0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeError0);
                GC.KeepAlive(this);
                CheckError(nativeError0);
                return retval;
            }
        }

        /// <summary>
        ///     Sets an image without a desired fixed size.
        /// </summary>
        public unsafe void SetImage(CoreImage image) {
            IntPtr nativeError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_setImage",Handle);
            // The wrapper converts to its native handle for the call. The reticle then refers to
            // that native image.
            CoreRT_GeometryEditorReticle_setImage(this, image, &nativeError0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeError0);
            GC.KeepAlive(this);
            // Keeps the image wrapper reachable until the call returns, so its native image is not
            // freed while it is being passed.
            GC.KeepAlive(image);
            CheckError(nativeError0);
        }

        /// <summary>
        ///     Sets an image to be drawn at the specified size.
        /// </summary>
        public unsafe void SetImageWithSize(CoreImage image, float width, float height) {
            IntPtr nativeError0;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorReticle_setImageWithSize",Handle);
            // For example, SetImageWithSize(img, 24, 24) asks for a 24 by 24 drawing size. Width
            // and Height then report values that take that size into account.
            CoreRT_GeometryEditorReticle_setImageWithSize(this, image, width, height, &nativeError0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeError0);
            GC.KeepAlive(this);
            // Keeps the image wrapper reachable for the duration of the native call, as in
            // SetImage.
            GC.KeepAlive(image);
            CheckError(nativeError0);
        }
        #endregion Properties
    }
}
