/*
 * Abstract base wrapper for native trace results. Its factory reads the native object type and
 * builds the matching concrete wrapper: an element, function or geometry trace result. The base
 * class exposes the members shared by all of these: the nearest-neighbor result, the object type,
 * and the warnings array. The native object is released through PrivateDestroyHandle, using the
 * destroy import declared here.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract unsafe partial class CoreUtilityTraceResult : CoreWrapperBase
    {
        /// <summary>
        /// Unlike the other two files, these imports name their out parameter errorHandle, but it
        /// is used the same way: nonzero after a call means failure.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceResult_destroy")]
        private static partial void CoreRT_UtilityTraceResult_destroy(nint thisHandle, nint* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceResult_getNearestNeighborResult")]
        private static partial CoreUtilityNearestNeighborResult CoreRT_UtilityTraceResult_getNearestNeighborResult(nint thisHandle, nint* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceResult_getObjectType")]
        private static partial CoreUtilityTraceResultObjectType CoreRT_UtilityTraceResult_getObjectType(nint thisHandle, nint* errorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityTraceResult_getWarnings")]
        private static partial nint CoreRT_UtilityTraceResult_getWarnings(nint thisHandle, nint* errorHandle);

        /// <summary>
        /// Protected, so only the subclass factories reached from PrivateCreateFromHandle create
        /// instances.
        /// </summary>
        protected CoreUtilityTraceResult(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// A single destroy import serves every subclass, because the handle is released through
        /// this base override.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceResult_destroy", this.Handle);
            CoreRT_UtilityTraceResult_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a raw handle to the right concrete subclass, so callers get a typed wrapper without
        /// knowing the result kind in advance.
        /// </summary>
        internal static unsafe CoreUtilityTraceResult PrivateCreateFromHandle(System.IntPtr ptr)
        {
            // A zero handle gives null before any native call is made, so the type query never
            // receives a zero handle.
            if (ptr == System.IntPtr.Zero)
                return null;
            nint errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceResult_getObjectType", ptr);
            // Queries the type on the raw pointer, because no wrapper exists yet to pass.
            CoreUtilityTraceResultObjectType objType = CoreRT_UtilityTraceResult_getObjectType(ptr, &errorHandle);
            // Logs an empty result handle because the call returns an enum, not an object.
            InteropTrace.Log.EndNativeCall(callId, new IntPtr(), errorHandle);
            // The error is checked before the switch, so a failed type query never reaches
            // subclass construction.
            Interop.CheckError(errorHandle);
            CoreUtilityTraceResult result;
                // Each case uses the subclass's unconditional internal factory; the zero case was
                // already handled above.
                switch (objType)
            {
                case CoreUtilityTraceResultObjectType.UtilityElementTraceResult:
                    result = CoreUtilityElementTraceResult.PrivateCreateFromHandleInternal_CoreUtilityElementTraceResult(ptr);
                    break;
                case CoreUtilityTraceResultObjectType.UtilityFunctionTraceResult:
                    result = CoreUtilityFunctionTraceResult.PrivateCreateFromHandleInternal_CoreUtilityFunctionTraceResult(ptr);
                    break;
                case CoreUtilityTraceResultObjectType.UtilityGeometryTraceResult:
                    result = CoreUtilityGeometryTraceResult.PrivateCreateFromHandleInternal_CoreUtilityGeometryTraceResult(ptr);
                    break;
                // Any object type other than the three handled cases throws NotSupportedException,
                // and the message names the unhandled type.
                default:
                    throw new System.NotSupportedException("Unable to create instance of CoreUtilityTraceResult for ObjectType " + objType);
            }

            return result;
        }

        /// <summary>
        /// Available on every subclass; the value comes straight from the native call.
        /// </summary>
        public CoreUtilityNearestNeighborResult NearestNeighborResult
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceResult_getNearestNeighborResult", Handle);
                // The native value is returned as it is, with no wrapper, so there is no null case
                // here.
                var result = CoreRT_UtilityTraceResult_getNearestNeighborResult(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }

        }

        /// <summary>
        /// Internal: this re-queries the native object type on an existing wrapper, using the same
        /// import the factory uses on a raw pointer.
        /// </summary>
        internal CoreUtilityTraceResultObjectType ObjectType
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceResult_getObjectType", Handle);
                var result = CoreRT_UtilityTraceResult_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }

        }

        /// <summary>
        /// Warnings come back as a CoreArray handle; a zero handle gives null rather than an empty
        /// array.
        /// </summary>
        public CoreArray Warnings
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityTraceResult_getWarnings", Handle);
                nint callResult = CoreRT_UtilityTraceResult_getWarnings(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, callResult, errorHandle);
                // Wraps through CoreArray's factory, which receives the handle exactly as the
                // native call returned it.
                var result = CoreArray.PrivateCreateFromHandle(callResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }

        }
    }
}
