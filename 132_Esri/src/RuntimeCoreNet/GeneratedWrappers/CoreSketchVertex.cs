/*
 * Read-only wrapper for a native sketch vertex, exposing its point and its part, point and
 * insertion indexes through native getters. There is no public constructor, so instances come only
 * from the two factory methods wrapping a handle that native code returns. The base class releases
 * that handle through PrivateDestroyHandle. Each getter traces the native call, keeps the wrapper
 * alive through it, then passes the error handle to Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal sealed class CoreSketchVertex : CoreWrapperBase
    {
        #region Interop

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchVertex_destroy")]
        private static extern void CoreRT_SketchVertex_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// The index getters return a 64-bit long straight from native code, so they need no
        /// wrapping.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchVertex_getInsertionIndex")]
        private static extern long CoreRT_SketchVertex_getInsertionIndex(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchVertex_getPartIndex")]
        private static extern long CoreRT_SketchVertex_getPartIndex(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// Point is the only getter returning a handle rather than a number.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchVertex_getPoint")]
        private static extern IntPtr CoreRT_SketchVertex_getPoint(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll", EntryPoint = "CoreRT_SketchVertex_getPointIndex")]
        private static extern long CoreRT_SketchVertex_getPointIndex(IntPtr thisHandle, out IntPtr outErrorHandle);

        #endregion // Interop

        /// <summary>
        /// Private: a vertex can only be built from a handle that native code hands back.
        /// </summary>
        private CoreSketchVertex(IntPtr handle) : base(handle)
        {
        }
        /// <summary>
        /// Invoked by the base class on release; the trace entry closes with HandleDestroyed rather
        /// than EndNativeCall, and the error handle goes back through the out parameter.
        /// </summary>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchVertex_destroy", Handle);
            CoreRT_SketchVertex_destroy(this, out errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        /// <summary>
        /// No callbacks are registered by this type, so disposing has nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// A zero handle gives null, so a missing native vertex reads as null instead of an empty
        /// wrapper.
        /// </summary>
        internal static CoreSketchVertex PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSketchVertex result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreSketchVertex(handle);
            }
            return result;
        }
        // use for return values when there is ambiguity otherwise
#pragma warning disable CS0436
        internal static CoreSketchVertex PrivateCreateFromHandleInternal_CoreSketchVertex(IntPtr handle)
        {
            // Wraps whatever handle is given, zero included, unlike PrivateCreateFromHandle.
            return new CoreSketchVertex(handle);
        }
#pragma warning restore CS0436

        /// <summary>
        /// Fetched from native code on every read; the wrapper stores no copy.
        /// </summary>
        public long InsertionIndex
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchVertex_getInsertionIndex", Handle);
                long __result = CoreRT_SketchVertex_getInsertionIndex(this, out errorInfoHandle);
                // The result is a number, not a handle, so a zero handle is logged as the result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return __result;
            }
        }

        public long PartIndex
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchVertex_getPartIndex", Handle);
                long __result = CoreRT_SketchVertex_getPartIndex(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                // Keeps the wrapper alive until the native read returns, so its handle cannot be
                // destroyed mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return __result;
            }
        }

        public CorePoint Point
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchVertex_getPoint", Handle);
                IntPtr __result = CoreRT_SketchVertex_getPoint(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorInfoHandle);
                // The point handle is wrapped by CorePoint's own factory before the error is
                // checked.
                CorePoint _marshal__result = CorePoint.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return _marshal__result;
            }
        }

        public long PointIndex
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchVertex_getPointIndex", Handle);
                // Read the same way as the other two indexes, as a long with no conversion.
                long __result = CoreRT_SketchVertex_getPointIndex(this, out errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return __result;
            }
        }

    }
}
