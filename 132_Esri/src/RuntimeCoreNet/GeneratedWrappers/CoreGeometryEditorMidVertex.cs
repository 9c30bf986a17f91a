/*
 * Wraps a native mid-vertex element handle and reports where it sits: the part index in the
 * geometry, the segment index within that part, and its point. Construction mirrors the other
 * element subclasses: a private constructor reached only through a zero-checking factory, or
 * through the unchecked one that CoreGeometryEditorElement's type dispatch uses. Each getter opens
 * a trace entry, calls the native function with an error out parameter, closes the trace, keeps
 * the wrapper alive past the call and then lets CheckError throw for any reported failure. The two
 * indices are 64-bit values passed straight through from native code, with no range check on this
 * side.
 */
using Esri.ArcGISRuntime.Internal;
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <remarks>
    ///     Represents a mid vertex in a geometry being edited in the GeometryEditor object.
    /// </remarks>
    internal sealed class CoreGeometryEditorMidVertex: CoreGeometryEditorElement
    {
        #region C Imports
        /// <summary>
        /// Indices come back as 64-bit signed integers and are exposed unchanged.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe long CoreRT_GeometryEditorMidVertex_getPartIndex(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe IntPtr CoreRT_GeometryEditorMidVertex_getPoint(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl,
            CharSet = CharSet.Unicode, ExactSpelling = true,
            BestFitMapping = false, ThrowOnUnmappableChar = true,
            PreserveSig = true, SetLastError = false)]
        private static extern unsafe long CoreRT_GeometryEditorMidVertex_getSegmentIndex(IntPtr thisHandle, IntPtr* outErrorHandle);
        #endregion C Imports

        #region Constructors

        /// <summary>
        /// Private, so instances exist only through the two static factories below.
        /// </summary>
        private CoreGeometryEditorMidVertex(IntPtr handle) : base(handle)
        {

        }
        #endregion Constructors

        #region Methods

        internal static CoreGeometryEditorMidVertex PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeometryEditorMidVertex retval = null;

            // A zero handle yields null rather than a wrapper, so callers of this factory must
            // handle null.
            if (handle != IntPtr.Zero)
            {
                retval = new CoreGeometryEditorMidVertex(handle);
            }

            return retval;
        }

        // Internal handle creator used when the return type and argument types are identical (e.g. getters and lists created in managed code)
        internal static CoreGeometryEditorMidVertex PrivateCreateFromHandleInternal_CoreGeometryEditorMidVertex(IntPtr handle)
        {
            // Skips the zero check and is used by the base class dispatch after it has already
            // rejected zero.
            return new CoreGeometryEditorMidVertex(handle);
        }

        #endregion Methods

        #region Properties

        /// <summary>
        ///     The containing part's index in the containing geometry.
        /// </summary>
        public unsafe long PartIndex {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorMidVertex_getPartIndex",Handle);
                IntPtr errorHandle;
                // The value is returned unchanged, so any number the native side reports,
                // including a negative one, reaches the caller.
                long retval = CoreRT_GeometryEditorMidVertex_getPartIndex(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until the native call has finished with its handle.
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     The mid vertex's location in the hover-edited geometry.
        /// </summary>
        public unsafe CorePoint Point {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorMidVertex_getPoint",Handle);
                IntPtr errorHandle;
                IntPtr retval_native = CoreRT_GeometryEditorMidVertex_getPoint(this, &errorHandle);
                // The returned point handle is passed to the trace so the log records which object
                // came back.
                InteropTrace.Log.EndNativeCall(callId, retval_native, errorHandle);
                // The point handle is wrapped before CheckError runs, so if an error was reported
                // the exception propagates and the wrapper is never returned.
                var retval = CorePoint.PrivateCreateFromHandle(retval_native);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        /// <summary>
        ///     The containing segment's index in the containing part.
        /// </summary>
        public unsafe long SegmentIndex {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorMidVertex_getSegmentIndex",Handle);
                IntPtr errorHandle;
                // Like PartIndex, this is passed through without validation. Together the two
                // indices locate the mid vertex within the geometry.
                long retval = CoreRT_GeometryEditorMidVertex_getSegmentIndex(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                CheckError(errorHandle);
                return retval;
            }
        }

        #endregion Properties
    }
}
