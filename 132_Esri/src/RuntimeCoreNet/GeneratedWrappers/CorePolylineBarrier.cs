/*
 * Wraps a native polyline barrier with the same structure as the polygon barrier wrapper, except
 * that its geometry is a CorePolyline. The public constructor and each property and method call
 * exactly one native export, passing the wrapper's handle and a pointer to a local error slot.
 * Every call follows a fixed order: begin trace, native call, end trace, GC.KeepAlive on each
 * object whose raw handle crossed over, then Interop.CheckError. Handles returned from native code
 * become wrappers through PrivateCreateFromHandle, so zero reads as null. Strings go in as UTF-8
 * and come out through Interop.ConvertString.
 */
#nullable enable

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CorePolylineBarrier : CoreWrapperBase
    {

        /// <summary>
        /// Each import binds to its exact export name because ExactSpelling is set. The trailing
        /// IntPtr pointer is where native code writes an error handle, which forces the unsafe
        /// modifier.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_createWithPolyline", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolylineBarrier_createWithPolyline(System.IntPtr polyline, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolylineBarrier_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_getBarrierId", ExactSpelling = true)]
        private static extern unsafe int CoreRT_PolylineBarrier_getBarrierId(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_getGeometry", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolylineBarrier_getGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Yields a CoreInteropString that still has to be turned into a managed string by
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_getName", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_PolylineBarrier_getName(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_getType", ExactSpelling = true)]
        private static extern unsafe CoreBarrierType CoreRT_PolylineBarrier_getType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_setBarrierId", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolylineBarrier_setBarrierId(System.IntPtr thisHandle, int value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_setGeometry", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolylineBarrier_setGeometry(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_setType", ExactSpelling = true)]
        private static extern unsafe void CoreRT_PolylineBarrier_setType(System.IntPtr thisHandle, CoreBarrierType value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// These internal imports marshal their string arguments as null-terminated UTF-8
        /// (LPUTF8Str). Callers hand them the output of Interop.PassStringToCore.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_getScaleFactorForCost", ExactSpelling = true)]
        internal static extern unsafe double NativeGetScaleFactorForCost(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_setName", ExactSpelling = true)]
        internal static extern unsafe void NativeSetName(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBarrier_setScaleFactorForCost", ExactSpelling = true)]
        internal static extern unsafe void NativeSetScaleFactorForCost(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __attributeName_native, double __scaleFactor_native, System.IntPtr* __outErrorHandle_native);


        /// <summary>
        /// The public constructor chains here with IntPtr.Zero and installs the real handle only
        /// after the native create call succeeds or fails.
        /// </summary>
        private CorePolylineBarrier(System.IntPtr handle) : base(handle) { }

        /// <summary>
        /// Destroys the native object and logs HandleDestroyed under the same callId as the opening
        /// trace entry. The error slot belongs to the caller and is not checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_destroy", Handle);
             CoreRT_PolylineBarrier_destroy((System.IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Has no work because this wrapper keeps no callbacks.
        /// </summary>
        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Turns a native handle into a wrapper, or into null when the handle is IntPtr.Zero.
        /// </summary>
        internal static CorePolylineBarrier? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePolylineBarrier? newWrapper = null;
            if (handle != IntPtr.Zero) { newWrapper = new CorePolylineBarrier(handle); }
            return newWrapper;
        }

        /// <summary>
        /// Performs no zero check: IntPtr.Zero produces a wrapper around a zero handle, so callers
        /// must already know the handle is valid.
        /// </summary>
        internal static CorePolylineBarrier PrivateCreateFromHandleInternal_CorePolylineBarrier(System.IntPtr handle)
        {
            return new CorePolylineBarrier(handle);
        }



        /// <summary>
        /// Builds the native barrier around the given polyline. No handle exists when the trace
        /// opens, hence IntPtr.Zero; the new handle is recorded when it closes.
        /// </summary>
        public unsafe CorePolylineBarrier(CorePolyline polyline) : this(IntPtr.Zero)
        {

            System.IntPtr __result, __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_createWithPolyline", System.IntPtr.Zero);
            __result = CoreRT_PolylineBarrier_createWithPolyline((System.IntPtr)polyline, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            // The polyline's raw handle was passed to native code, so its wrapper must stay
            // reachable until the call has returned.
            GC.KeepAlive(polyline);

            // Set before checking for errors, so that Dispose below releases whatever handle
            // native code produced.
            SetHandle(__result);


            // Disposal happens before Interop.CheckError runs, so a failed construction is cleaned
            // up regardless of what CheckError does next.
            if (__errorInfo != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfo);
        }

        public unsafe int BarrierId
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_getBarrierId", Handle);
             // The id is whatever int the native barrier holds; the wrapper neither caches nor
             // validates it.
             int __result = CoreRT_PolylineBarrier_getBarrierId((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            // Without this call, the wrapper could become collectable while native code is still
            // using the handle taken from it.
            GC.KeepAlive(this);


            // Checked last, after the trace entry is closed, so the trace records the error handle
            // whether or not the call failed.
            Interop.CheckError(__errorInfo);

            return __result;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_setBarrierId", Handle);
             CoreRT_PolylineBarrier_setBarrierId((System.IntPtr)this, value, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            
            }
        }

        public unsafe CorePolyline? Geometry
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_getGeometry", Handle);
             System.IntPtr __result = CoreRT_PolylineBarrier_getGeometry((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            // IntPtr.Zero becomes null through the factory, and this mapping runs before the error
            // handle is checked.
            var __mapped_result = CorePolyline.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __mapped_result;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_setGeometry", Handle);
            // The null-forgiving operator affects only compile-time nullability; a null value's
            // handle comes from CorePolyline's IntPtr conversion.
            CoreRT_PolylineBarrier_setGeometry((System.IntPtr)this, (System.IntPtr)value!, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);
            // The assigned polyline is kept alive alongside the barrier, because both raw handles
            // were passed to native code.
            GC.KeepAlive(value);


            Interop.CheckError(__errorInfo);

            
            }
        }

        public unsafe string Name
        {
            get
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_getName", Handle);
             // The name is unmarshalled from CoreInteropString within the call expression, so
             // tracing ends only after the managed string exists.
             string __unmarshalledreturn = Interop.ConvertString(CoreRT_PolylineBarrier_getName((System.IntPtr)this, &__errorInfo));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __unmarshalledreturn;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_setName", Handle);
             // The value is run through Interop.PassStringToCore and then marshalled as UTF-8 by
             // the import.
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
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_getType", Handle);
             // Whatever enum value native code returns is passed on without a range check.
             CoreBarrierType __result = CoreRT_PolylineBarrier_getType((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __result;
            }
            set
            {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_setType", Handle);
             CoreRT_PolylineBarrier_setType((System.IntPtr)this, value, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            
            }
        }

        /// <summary>
        /// Fetches the scale factor the native barrier holds for the named attribute. The name goes
        /// out as UTF-8 and the double is returned as received.
        /// </summary>
        public unsafe double GetScaleFactorForCost(string attributeName)
        {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_getScaleFactorForCost", Handle);
             double __result = NativeGetScaleFactorForCost((System.IntPtr)this, Interop.PassStringToCore(attributeName), &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __result;
        }

        public unsafe void SetScaleFactorForCost(string attributeName, double scaleFactor)
        {
            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBarrier_setScaleFactorForCost", Handle);
             // The scale factor is forwarded unvalidated, so native code alone decides which
             // attribute names and values are accepted.
             NativeSetScaleFactorForCost((System.IntPtr)this, Interop.PassStringToCore(attributeName), scaleFactor, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfo);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);
        }
    }
}
