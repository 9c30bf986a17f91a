using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <remarks>
    ///     Represents a part (for example ring or path) in the geometry being edited in the GeometryEditor object.
    /// </remarks>
    internal sealed class CoreGeometryEditorPart: CoreGeometryEditorElement
    {
        #region C Imports
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe IntPtr CoreRT_GeometryEditorPart_getPart(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The part index is returned as a long and may be -1, so callers indexing a geometry's
        /// parts must test for that value first.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe long CoreRT_GeometryEditorPart_getPartIndex(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion C Imports

        #region Constructors

        private CoreGeometryEditorPart(IntPtr handle) : base(handle)
        {

        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns null for a zero handle and otherwise wraps it.
        /// </summary>
        internal static CoreGeometryEditorPart PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeometryEditorPart retval = null;

            if (handle != IntPtr.Zero)
            {
                retval = new CoreGeometryEditorPart(handle);
            }

            return retval;
        }

        // Internal handle creator used when the return type and argument types are identical (e.g. getters and lists created in managed code)
        internal static CoreGeometryEditorPart PrivateCreateFromHandleInternal_CoreGeometryEditorPart(IntPtr handle)
        {
            // There is no zero check here, so callers must pass a nonzero handle.
            return new CoreGeometryEditorPart(handle);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        ///     The part currently edited by the GeometryEditor.
        /// </summary>
        public unsafe CoreImmutablePart Part {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorPart_getPart",Handle);
                IntPtr errorHandle;
                IntPtr retval_native = CoreRT_GeometryEditorPart_getPart(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retval_native, errorHandle);
                // A zero native handle gives a null part.
                var retval = CoreImmutablePart.PrivateCreateFromHandle(retval_native);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     The index of the part in the containing geometry. -1 indicates that the hovered part is not part of the multipart.
        /// </summary>
        public unsafe long PartIndex {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorPart_getPartIndex",Handle);
                IntPtr errorHandle;
                // The -1 value described above passes through unchanged. Nothing here converts it
                // or throws.
                long retval = CoreRT_GeometryEditorPart_getPartIndex(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        #endregion Properties
    }
}
