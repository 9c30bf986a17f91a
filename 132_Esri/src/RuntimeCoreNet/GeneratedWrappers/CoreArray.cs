/*
 * Wraps a native array handle so managed code can read it. Each member calls one native
 * CoreRT_Array entry point, wraps that call in InteropTrace logging, keeps the wrapper alive
 * across it and then passes the returned error handle to Interop.CheckError.
 * PrivateCreateFromHandle takes handles coming back from native code, asks the native side for
 * their object type, and builds either a plain CoreArray or a CoreArrayObservable. Arrays are not
 * filled here: CreateBuilder returns a CoreArrayBuilder whose MoveToArray produces the array, and
 * element reads return CoreElement wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The class is not sealed and its constructor is protected so that CoreArrayObservable can
    /// derive from it and reuse every read member below.
    /// </summary>
    internal class CoreArray : CoreWrapperBase
    {
        /// <summary>
        /// Each import takes an error pointer as its last parameter, and the members below pass the
        /// address of a local there. Results typed sbyte are native booleans, read as true when
        /// nonzero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Array_at(nint thisHandle, long position, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Array_contains(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Array_createBuilder(CoreElementType valueType, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Array_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Array_first(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreArrayType CoreRT_Array_getObjectType(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_Array_getSize(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreElementType CoreRT_Array_getValueType(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_Array_indexOf(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Array_isEmpty(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Array_isEqual(nint thisHandle, nint array2, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Array_last(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Only this class's factories and the derived CoreArrayObservable construct instances, and
        /// the handle given must already refer to a native array.
        /// </summary>
        protected CoreArray(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// The runtime runs a static constructor before any member is first used, so the
        /// environment hook fires before any native array call is made.
        /// </summary>
        static CoreArray()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// The error location comes from the caller, and the destroy result is written there
        /// without being checked here. The trace records the handle as destroyed instead of ending
        /// an ordinary call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_destroy", Handle);
            CoreRT_Array_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Plain arrays register no native callbacks, so there is nothing to release.
        /// CoreArrayObservable overrides this.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero pointer yields null without calling native code. Otherwise the native object type
        /// picks the wrapper: a handle whose type reads ArrayObservable comes back as a
        /// CoreArrayObservable typed as CoreArray. Any other type throws NotSupportedException.
        /// </summary>
        internal static unsafe CoreArray PrivateCreateFromHandle(nint ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            CoreArray result;

            nint errorHandle;

            // The raw pointer is used because no wrapper exists yet to keep alive. The error is
            // checked before the switch acts on the type.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_getObjectType", ptr);
            CoreArrayType arrayType = CoreRT_Array_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);

            switch (arrayType)
            {
                case CoreArrayType.Array:
                    result = PrivateCreateFromHandleInternal_CoreArray(ptr);
                    break;
                case CoreArrayType.ArrayObservable:
                    result = CoreArrayObservable.PrivateCreateFromHandleInternal_CoreArrayObservable(ptr);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreArray for ObjectType " + arrayType);
            }

            return result;
        }
        /// <summary>
        /// This skips the zero check and the type query, so the caller must already know the handle
        /// is a non-zero plain array.
        /// </summary>
        internal static CoreArray PrivateCreateFromHandleInternal_CoreArray(nint handle)
        {
            return new CoreArray(handle);
        }

        public unsafe CoreArrayType ObjectType
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_getObjectType", Handle);
                CoreArrayType __result = CoreRT_Array_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Only the handle value reached native code. Without this call, the wrapper could
                // be finalized and its handle destroyed while the native call was still running.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        public unsafe long Size
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_getSize", Handle);
                long __result = CoreRT_Array_getSize(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        public unsafe CoreElementType ValueType
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_getValueType", Handle);
                CoreElementType __result = CoreRT_Array_getValueType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        /// <summary>
        /// The position is passed on unchanged, with no range check on the managed side. The
        /// returned handle is wrapped before CheckError runs.
        /// </summary>
        public unsafe CoreElement At(long position)
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_at", Handle);
            IntPtr handle = CoreRT_Array_at(this, position, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreElement __result = CoreElement.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The element crosses over only as its handle, so it is kept alive alongside the array.
        /// </summary>
        public unsafe bool Contains(CoreElement value)
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_contains", Handle);
            bool __result = CoreRT_Array_contains(this, value, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This method is static, so the trace gets IntPtr.Zero as its handle and there is no
        /// wrapper to keep alive. A zero native result comes back as null from
        /// CoreArrayBuilder.PrivateCreateFromHandle.
        /// </summary>
        public static unsafe CoreArrayBuilder CreateBuilder(CoreElementType valueType)
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_createBuilder", IntPtr.Zero);
            IntPtr handle = CoreRT_Array_createBuilder(valueType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreArrayBuilder __result = CoreArrayBuilder.PrivateCreateFromHandle(handle);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Nothing here checks for an empty array; the element handle the native side returns is
        /// wrapped as it is, and the same holds for Last.
        /// </summary>
        public unsafe CoreElement First()
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_first", Handle);
            IntPtr handle = CoreRT_Array_first(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreElement __result = CoreElement.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The native 64-bit index is returned unchanged, with no managed translation applied to
        /// it.
        /// </summary>
        public unsafe long IndexOf(CoreElement value)
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_indexOf", Handle);
            long __result = CoreRT_Array_indexOf(this, value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        public unsafe bool IsEmpty()
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_isEmpty", Handle);
            bool __result = CoreRT_Array_isEmpty(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The comparison is made on the native side, and both wrappers are kept alive because only
        /// their handles are passed.
        /// </summary>
        public unsafe bool IsEqual(CoreArray array2)
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_isEqual", Handle);
            bool __result = CoreRT_Array_isEqual(this, array2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(array2);
            Interop.CheckError(errorHandle);
            return __result;
        }
        public unsafe CoreElement Last()
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Array_last", Handle);
            IntPtr handle = CoreRT_Array_last(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreElement __result = CoreElement.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
    }
}
