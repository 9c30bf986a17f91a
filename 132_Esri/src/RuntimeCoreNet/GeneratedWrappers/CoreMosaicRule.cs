/*
 * Wraps a native mosaic rule object behind managed properties, forwarding each get and set to the
 * matching export of the native runtime library. Every accessor follows the same sequence: open a
 * trace entry, call the import with this wrapper as the handle and the address of a local error
 * slot, close the trace, keep the wrapper (and any object argument) reachable, then hand the error
 * slot to Interop.CheckError. Object-valued properties turn returned handles into wrappers through
 * each type's PrivateCreateFromHandle. Strings come back through Interop.ConvertString and go out
 * as UTF-8. The native object is made by the public constructor and released through
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreMosaicRule : CoreWrapperBase
    {
        /// <summary>
        /// Each import takes a pointer to an error-handle slot as its last parameter, and the
        /// callers treat a nonzero value left there as a failure.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_MosaicRule_create(IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The flag crosses the boundary as a byte rather than a bool, and the managed property
        /// turns it back into a Boolean itself.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getIsAscending", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_MosaicRule_getIsAscending(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getItemRenderingRule", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_MosaicRule_getItemRenderingRule(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getLockRasterIds", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_MosaicRule_getLockRasterIds(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Enum values are returned and passed as their underlying integers with no conversion on
        /// either side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getMosaicMethod", ExactSpelling = true)]
        private static extern unsafe CoreMosaicMethod CoreRT_MosaicRule_getMosaicMethod(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getMosaicOperation", ExactSpelling = true)]
        private static extern unsafe CoreMosaicOperation CoreRT_MosaicRule_getMosaicOperation(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getRasterIds", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_MosaicRule_getRasterIds(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The string getters return a CoreInteropString struct by value, which the properties turn
        /// into a managed string with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getSortField", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_MosaicRule_getSortField(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getSortValue", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_MosaicRule_getSortValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getViewpoint", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_MosaicRule_getViewpoint(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_getWhereClause", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_MosaicRule_getWhereClause(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setIsAscending", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setIsAscending(IntPtr thisHandle, byte value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setItemRenderingRule", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setItemRenderingRule(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setLockRasterIds", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setLockRasterIds(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setMosaicMethod", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setMosaicMethod(IntPtr thisHandle, CoreMosaicMethod value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setMosaicOperation", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setMosaicOperation(IntPtr thisHandle, CoreMosaicOperation value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setRasterIds", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setRasterIds(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// The string setters are imported under managed names, and their string argument is
        /// marshalled as a null-terminated UTF-8 buffer for the call through
        /// UnmanagedType.LPUTF8Str.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setSortField", ExactSpelling = true)]
        internal static extern unsafe void SetSortFieldNative(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setSortValue", ExactSpelling = true)]
        internal static extern unsafe void SetSortValueNative(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setViewpoint", ExactSpelling = true)]
        private static extern unsafe void CoreRT_MosaicRule_setViewpoint(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MosaicRule_setWhereClause", ExactSpelling = true)]
        internal static extern unsafe void SetWhereClauseNative(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Only hands the handle to the base constructor. The public constructor chains here with
        /// IntPtr.Zero and sets the real handle once the native create has returned.
        /// </summary>
        private CoreMosaicRule(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object. The error slot comes from the caller and is passed through
        /// without being checked here, so reporting a failed destroy is left to the code that
        /// called this method. The same trace id links the destroy call to its HandleDestroyed
        /// entry.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long id = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_destroy", this.Handle);
            CoreRT_MosaicRule_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(id, this.Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Wraps a handle returned by native code and maps IntPtr.Zero to null, so an unset native
        /// value reads as null. Every nonzero handle gets a fresh wrapper, and no existing wrapper
        /// is looked up.
        /// </summary>
        internal static CoreMosaicRule PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMosaicRule managedInstance = null;
            if (handle != IntPtr.Zero)
            {
                managedInstance = new CoreMosaicRule(handle);
            }

            return managedInstance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does no zero check, so IntPtr.Zero is wrapped too.
        /// </summary>
        internal static CoreMosaicRule PrivateCreateFromHandleInternal_CoreMosaicRule(IntPtr handle)
        {
            return new CoreMosaicRule(handle);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero, then asks the native library for a
        /// new mosaic rule.
        /// </summary>
        public unsafe CoreMosaicRule() : this(IntPtr.Zero)
        {
            IntPtr __result;
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_create", IntPtr.Zero);
            __result = CoreRT_MosaicRule_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            // The handle is stored before the error check, so the Dispose below acts on whatever
            // handle the create call returned.
            SetHandle(__result);
            // A nonzero error slot means the create failed. The wrapper is disposed first, and
            // only then does Interop.CheckError report the error.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
        }

        public unsafe Boolean IsAscending
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getIsAscending", this.Handle);
                // Any nonzero byte reads as true, so a native 2 gives true just as 1 does.
                Boolean __result = CoreRT_MosaicRule_getIsAscending(this, &__outErrorHandle_native) != 0;
                // A scalar result is not a handle, so IntPtr.Zero is logged as the result. The
                // handle-returning getters log the returned handle instead.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper reachable until the native call has returned, so the garbage
                // collector cannot reclaim it while native code is using its handle. The error
                // check comes after this, so the trace and the keep-alive run even when the call
                // failed.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setIsAscending", this.Handle);
                // true is sent as 1 and false as 0.
                CoreRT_MosaicRule_setIsAscending(this, (Byte)(value ? 1 : 0), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreRenderingRule ItemRenderingRule
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getItemRenderingRule", this.Handle);
                IntPtr __result = CoreRT_MosaicRule_getItemRenderingRule(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // The wrapper is built before the error check. A zero handle gives null, so a rule
                // with no item rendering rule reads as null.
                CoreRenderingRule managedResult = CoreRenderingRule.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return managedResult;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setItemRenderingRule", this.Handle);
                // The value wrapper goes in the handle position, in the same way as this.
                CoreRT_MosaicRule_setItemRenderingRule(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                // The argument must also stay reachable until the call returns, because native
                // code reads its handle.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreVector LockRasterIds
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getLockRasterIds", this.Handle);
                IntPtr __result = CoreRT_MosaicRule_getLockRasterIds(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // Each read builds a new CoreVector wrapper around the returned handle, so two
                // reads give two distinct managed objects. A zero handle gives null.
                CoreVector managedResult = CoreVector.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return managedResult;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setLockRasterIds", this.Handle);
                CoreRT_MosaicRule_setLockRasterIds(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Values pass through unchanged in both directions, and nothing on the managed side checks
        /// their range.
        /// </summary>
        public unsafe CoreMosaicMethod MosaicMethod
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getMosaicMethod", this.Handle);
                CoreMosaicMethod __result = CoreRT_MosaicRule_getMosaicMethod(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setMosaicMethod", this.Handle);
                CoreRT_MosaicRule_setMosaicMethod(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreMosaicOperation MosaicOperation
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getMosaicOperation", this.Handle);
                CoreMosaicOperation __result = CoreRT_MosaicRule_getMosaicOperation(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setMosaicOperation", this.Handle);
                CoreRT_MosaicRule_setMosaicOperation(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreVector RasterIds
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getRasterIds", this.Handle);
                IntPtr __result = CoreRT_MosaicRule_getRasterIds(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // As with LockRasterIds, a zero handle gives null and any other handle gets a new
                // wrapper on each read.
                CoreVector managedResult = CoreVector.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return managedResult;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setRasterIds", this.Handle);
                CoreRT_MosaicRule_setRasterIds(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe String SortField
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getSortField", this.Handle);
                // The native string is converted within the same expression, before the trace is
                // closed and the error slot is checked.
                String __result = Interop.ConvertString(CoreRT_MosaicRule_getSortField(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setSortField", this.Handle);
                // The value first goes through Interop.PassStringToCore, and that result is
                // marshalled as UTF-8 for the length of the call.
                SetSortFieldNative(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe String SortValue
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getSortValue", this.Handle);
                String __result = Interop.ConvertString(CoreRT_MosaicRule_getSortValue(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setSortValue", this.Handle);
                SetSortValueNative(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreViewpoint Viewpoint
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getViewpoint", this.Handle);
                IntPtr __result = CoreRT_MosaicRule_getViewpoint(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // Returns null when the native rule has no viewpoint, that is, when the returned
                // handle is zero.
                CoreViewpoint managedResult = CoreViewpoint.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return managedResult;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setViewpoint", this.Handle);
                CoreRT_MosaicRule_setViewpoint(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                // Keeps the viewpoint argument reachable while native code reads its handle.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe String WhereClause
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_getWhereClause", this.Handle);
                // The clause is only stored and returned as a string, and this wrapper neither
                // parses nor checks it.
                String __result = Interop.ConvertString(CoreRT_MosaicRule_getWhereClause(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }

            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MosaicRule_setWhereClause", this.Handle);
                // Follows the same path as SortField: the value goes through PassStringToCore,
                // then is marshalled as UTF-8.
                SetWhereClauseNative(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }
    }
}
