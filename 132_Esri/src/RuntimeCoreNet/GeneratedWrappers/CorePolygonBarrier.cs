/*
 * Wraps a native polygon barrier object in a .NET handle class. The public constructor and each
 * property and method forward to one exported native function, passing the wrapper's handle and
 * the address of a local error slot. Every such call runs in the same order: open a trace entry,
 * call native code, close the trace entry, keep the managed objects involved alive, and only then
 * pass the error slot to Interop.CheckError. Native handles that come back are turned into
 * wrappers through the PrivateCreateFromHandle factories, so a zero handle surfaces as null.
 * Strings go out as UTF-8 and come back through Interop.ConvertString.
 */
#nullable enable

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePolygonBarrier : CoreWrapperBase
    {

        /// <summary>
        /// Each import names its exact entry point (ExactSpelling, so no A/W-suffixed variants are
        /// probed). Each also takes a pointer to an IntPtr that native code fills with an error
        /// handle, and that pointer parameter is why each is declared unsafe.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_createWithPolygon", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolygonBarrier_createWithPolygon(System.IntPtr polygon, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolygonBarrier_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_getBarrierId", ExactSpelling = true)]
        private static extern unsafe int CoreRT_PolygonBarrier_getBarrierId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_getGeometry", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolygonBarrier_getGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString rather than a managed string, so the result must go through
        /// Interop.ConvertString, as the Name getter does.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PolygonBarrier_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_getType", ExactSpelling = true)]
        private static extern unsafe CoreBarrierType CoreRT_PolygonBarrier_getType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_setBarrierId", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolygonBarrier_setBarrierId(System.IntPtr thisHandle, int value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_setGeometry", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolygonBarrier_setGeometry(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_setType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolygonBarrier_setType(System.IntPtr thisHandle, CoreBarrierType value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the private imports above, these three are internal and take managed strings
        /// marshalled as null-terminated UTF-8 via LPUTF8Str. The wrapper methods first pass the
        /// string through Interop.PassStringToCore.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_getScaleFactorForCost", ExactSpelling = true)]
        internal static extern unsafe double NativeGetScaleFactorForCost(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_setName", ExactSpelling = true)]
        internal static extern unsafe void NativeSetName(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBarrier_setScaleFactorForCost", ExactSpelling = true)]
        internal static extern unsafe void NativeSetScaleFactorForCost(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, double __scaleFactor_native, System.IntPtr* __outErrorHandle_native);


        /// <summary>
        /// Reached only through the factories and the public constructor. The public constructor
        /// passes IntPtr.Zero here and sets the real handle after the native create call.
        /// </summary>
        private CorePolygonBarrier(System.IntPtr handle) : base(handle) { }

        /// <summary>
        /// Releases the native object, with the destroy call bracketed by trace entries that share
        /// one callId. Nothing here checks the error written to errorInfoHandle, so inspecting it
        /// is left to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_destroy", Handle);
             CoreRT_PolygonBarrier_destroy((System.IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this class holds no callback state to release.
        /// </summary>
        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Maps a raw native handle to a wrapper and returns null for IntPtr.Zero, so a native call
        /// that yields no object reads as null on the managed side.
        /// </summary>
        internal static CorePolygonBarrier? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePolygonBarrier? newWrapper = null;
            if (handle != IntPtr.Zero) { newWrapper = new CorePolygonBarrier(handle); }
            return newWrapper;
        }

        /// <summary>
        /// Wraps the handle without the zero check, so IntPtr.Zero yields a wrapper around a zero
        /// handle instead of null. It is only correct where the handle is known to be non-zero.
        /// </summary>
        internal static CorePolygonBarrier PrivateCreateFromHandleInternal_CorePolygonBarrier(System.IntPtr handle)
        {
            return new CorePolygonBarrier(handle);
        }



        /// <summary>
        /// Creates the native barrier from the given polygon. The trace entry opens with
        /// IntPtr.Zero because no handle exists yet, and it closes with the new handle.
        /// </summary>
        public unsafe CorePolygonBarrier(CorePolygon polygon) : this(IntPtr.Zero)
        {

            System.IntPtr __result, __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_createWithPolygon", System.IntPtr.Zero);
            __result = CoreRT_PolygonBarrier_createWithPolygon((System.IntPtr)polygon, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            // Keeps the polygon wrapper reachable until the native call has returned, because only
            // its raw IntPtr was passed in.
            GC.KeepAlive(polygon);

            // The handle is stored before the error check so that Dispose, if an error was
            // reported, acts on whatever handle the native call returned.
            SetHandle(__result);


            // On error, the half-built wrapper is disposed first and Interop.CheckError receives
            // the error handle afterwards. Swapping the two lines would make disposal depend on
            // whether CheckError returns.
            if (__errorInfo != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfo);
        }

        public unsafe int BarrierId
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_getBarrierId", Handle);
             // The int comes straight from native code; its meaning and valid range are set by the
             // native barrier and are not checked here.
             int __result = CoreRT_PolygonBarrier_getBarrierId((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            // Keeps this wrapper reachable until the native call returns. Only the raw IntPtr is
            // in use at that point, so without this the wrapper could become collectable mid-call.
            GC.KeepAlive(this);


            // Runs after tracing and KeepAlive, so the trace entry is closed whether or not the
            // call reported an error.
            Interop.CheckError(__errorInfo);

            return __result;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_setBarrierId", Handle);
             CoreRT_PolygonBarrier_setBarrierId((System.IntPtr)this, value, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            
            }
        }

        public unsafe CorePolygon? Geometry
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_getGeometry", Handle);
             System.IntPtr __result = CoreRT_PolygonBarrier_getGeometry((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            // A zero geometry handle maps to null. The wrapper is built before the error check, so
            // the mapping runs even when an error was reported.
            var __mapped_result = CorePolygon.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __mapped_result;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_setGeometry", Handle);
            // The null-forgiving operator only silences the nullable warning; what a null value
            // converts to is decided by CorePolygon's IntPtr conversion.
            CoreRT_PolygonBarrier_setGeometry((System.IntPtr)this, (System.IntPtr)value!, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);
            // The polygon is kept reachable as well as the barrier, because its raw handle also
            // crossed into native code.
            GC.KeepAlive(value);


            Interop.CheckError(__errorInfo);

            
            }
        }

        public unsafe string Name
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_getName", Handle);
             // The native CoreInteropString is converted to a managed string in the same
             // expression as the call, before the trace entry is closed.
             string __unmarshalledreturn = Interop.ConvertString(CoreRT_PolygonBarrier_getName((System.IntPtr)this, &__errorInfo));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __unmarshalledreturn;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_setName", Handle);
             // The value goes through Interop.PassStringToCore, and the import then marshals the
             // result as UTF-8.
             NativeSetName((System.IntPtr)this, Interop.PassStringToCore(value), &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            
            }
        }

        public unsafe CoreBarrierType Type
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_getType", Handle);
             // The enum value is returned exactly as native code produced it, with no range check
             // here.
             CoreBarrierType __result = CoreRT_PolygonBarrier_getType((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __result;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_setType", Handle);
             CoreRT_PolygonBarrier_setType((System.IntPtr)this, value, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            
            }
        }

        /// <summary>
        /// Reads the cost scale factor the native barrier holds for one attribute name. The name
        /// travels as UTF-8 and the double comes back unchanged.
        /// </summary>
        public unsafe double GetScaleFactorForCost(string attributeName)
        {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_getScaleFactorForCost", Handle);
             double __result = NativeGetScaleFactorForCost((System.IntPtr)this, Interop.PassStringToCore(attributeName), &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __result;
        }

        public unsafe void SetScaleFactorForCost(string attributeName, double scaleFactor)
        {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBarrier_setScaleFactorForCost", Handle);
             // Stores scaleFactor for attributeName on the native barrier. The value is passed
             // through without validation, so any range rule is applied by native code.
             NativeSetScaleFactorForCost((System.IntPtr)this, Interop.PassStringToCore(attributeName), scaleFactor, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);
        }
    }
}
