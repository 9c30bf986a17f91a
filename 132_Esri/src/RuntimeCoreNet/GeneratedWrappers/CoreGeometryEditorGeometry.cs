/*
 * Wraps a native handle for the whole-geometry element of the geometry editor and exposes the
 * edited geometry through one property. Instances come only from two static factories. One checks
 * for zero and returns null for a zero handle. The other is unchecked, and
 * CoreGeometryEditorElement's factory calls it after it has rejected zero and read the element
 * type. The getter follows the base class's sequence of trace, native call, keep-alive and error
 * check.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <remarks>
    ///     Represents a geometry being edited in the GeometryEditor object.
    /// </remarks>
    internal sealed class CoreGeometryEditorGeometry: CoreGeometryEditorElement
    {
        #region C Imports
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe IntPtr CoreRT_GeometryEditorGeometry_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion C Imports

        #region Constructors

        /// <summary>
        /// Private, so the static factories are the only way to build an instance from a handle.
        /// </summary>
        private CoreGeometryEditorGeometry(IntPtr handle) : base(handle)
        {

        }
        #endregion Constructors

        #region Methods

        internal static CoreGeometryEditorGeometry PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeometryEditorGeometry retval = null;

            // For example, IntPtr.Zero gives null and any other value gives a new wrapper around
            // that handle.
            if (handle != IntPtr.Zero)
            {
                retval = new CoreGeometryEditorGeometry(handle);
            }

            return retval;
        }

        // Internal handle creator used when the return type and argument types are identical (e.g. getters and lists created in managed code)
        internal static CoreGeometryEditorGeometry PrivateCreateFromHandleInternal_CoreGeometryEditorGeometry(IntPtr handle)
        {
            // There is no zero check here, so callers must already have excluded a zero handle.
            return new CoreGeometryEditorGeometry(handle);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        ///     The geometry being edited.
        /// </summary>
        public unsafe CoreGeometry Geometry {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorGeometry_getGeometry",Handle);
                IntPtr errorHandle;
                // `this` is passed where the native function expects an IntPtr, relying on the
                // wrapper's conversion to its handle.
                IntPtr retval_native = CoreRT_GeometryEditorGeometry_getGeometry(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retval_native, errorHandle);
                // The native geometry handle is wrapped before the error check, so a reported
                // error discards it by throwing.
                var retval = CoreGeometry.PrivateCreateFromHandle(retval_native);
                // Keeps the wrapper alive until after the native call so its handle stays valid
                // throughout.
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        #endregion Properties
    }
}
