/*
 * Wraps a native integrated mesh layer as a CoreLayer subclass, exposing its source URI, altitude
 * offset and altitude unit. It can be built from an item wrapper or from a URI string. Both
 * constructors create the native layer, dispose the wrapper if an error comes back, pass the error
 * to Interop.CheckError, and then register the new handle. Handles received from native code go
 * through PrivateCreateFromHandle, which looks up an existing wrapper by the handle's instance id
 * before making a new one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreIntegratedMeshLayer : CoreLayer
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_createWithItem", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_IntegratedMeshLayer_createWithItem(System.IntPtr item, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_getAltitudeOffset", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_IntegratedMeshLayer_getAltitudeOffset(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_getAltitudeUnit", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_IntegratedMeshLayer_getAltitudeUnit(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_getURI", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_IntegratedMeshLayer_getURI(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_setAltitudeOffset", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_IntegratedMeshLayer_setAltitudeOffset(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_setAltitudeUnit", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_IntegratedMeshLayer_setAltitudeUnit(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);
        /// <summary>
        /// Declared separately with a UTF-8 string marshaling attribute, so the managed string is
        /// converted to a UTF-8 native string for the call. It is internal, while the other exports
        /// are private.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_IntegratedMeshLayer_createWithURI", ExactSpelling = true)]
        internal static extern unsafe System.IntPtr CoreRT_IntegratedMeshLayer_createWithURI_Native([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __uri_native, IntPtr* __outErrorHandle_native);

        private CoreIntegratedMeshLayer(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Forwards the instance id read from the native handle to the base class along with the
        /// handle.
        /// </summary>
        private CoreIntegratedMeshLayer(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reads the handle's instance id and looks up
        /// a wrapper in the reference table. A CoreIntegratedMeshLayer entry is reused. If no entry
        /// is found or it is another type, the as cast yields null and a new wrapper is built with
        /// the same id.
        /// </summary>
        internal static CoreIntegratedMeshLayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreIntegratedMeshLayer instance = null;
            if (handle != IntPtr.Zero)
            {
                long handleInstanceId = CoreLayer.GetCoreInstanceId(handle);
                instance = CoreLayer.FromReferenceTable(handle, handleInstanceId) as CoreIntegratedMeshLayer ?? new CoreIntegratedMeshLayer(handle, handleInstanceId);
            }
            return instance;
        }

        /// <summary>
        /// Builds a wrapper directly, with neither a zero check nor a reference table lookup.
        /// </summary>
        internal static CoreIntegratedMeshLayer PrivateCreateFromHandleInternal_CoreIntegratedMeshLayer(IntPtr handle, long instanceId)
        {
            return new CoreIntegratedMeshLayer(handle, instanceId);
        }

        public unsafe CoreIntegratedMeshLayer(CoreItem item)
        : this(IntPtr.Zero)
        {
            IntPtr __outError_;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_createWithItem", IntPtr.Zero);
            IntPtr __result_ = CoreRT_IntegratedMeshLayer_createWithItem((IntPtr)item, &__outError_);
            InteropTrace.Log.EndNativeCall(callId, __result_, __outError_);
            // Keeps the item wrapper reachable until the native create has finished using its
            // handle.
            global::System.GC.KeepAlive(item);
            // Sets the handle first so Dispose can release it when an error is reported, and only
            // then hands the error on.
            SetHandle(__result_);
            if (__outError_ != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outError_, true, new GCHandle());
            // Registration is the last step, after the handle is set and the error has been passed
            // to CheckError.
            RegisterInstance(__result_); }

        public unsafe CoreIntegratedMeshLayer(string uri)
        : this(IntPtr.Zero)
        {
            IntPtr __outError_;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_createWithURI", IntPtr.Zero);
            // The URI goes through Interop.PassStringToCore before the UTF-8 marshaling in the
            // native declaration.
            IntPtr __result_ = CoreRT_IntegratedMeshLayer_createWithURI_Native(Interop.PassStringToCore(uri), &__outError_);
            InteropTrace.Log.EndNativeCall(callId, __result_, __outError_);
            SetHandle(__result_);
            if (__outError_ != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outError_, true, new GCHandle());
            RegisterInstance(__result_); }

        public unsafe string URI
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_getURI", Handle);
                // The native string is converted to a managed string before the keep-alive and the
                // error check.
                string __result_ = Interop.ConvertString(CoreRT_IntegratedMeshLayer_getURI((IntPtr)this, &__outError_));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __result_;
            }
        }

        /// <summary>
        /// A plain double accessor following the shared call sequence, with no conversion in either
        /// direction.
        /// </summary>
        public unsafe double AltitudeOffset
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_getAltitudeOffset", Handle);
                double __result_ = CoreRT_IntegratedMeshLayer_getAltitudeOffset((IntPtr)this, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __result_;
            }
            set
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_setAltitudeOffset", Handle);
                CoreRT_IntegratedMeshLayer_setAltitudeOffset((IntPtr)this, value, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
            }
        }

        internal unsafe CoreLinearUnit AltitudeUnit
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_getAltitudeUnit", Handle);
                IntPtr __result_ = CoreRT_IntegratedMeshLayer_getAltitudeUnit((IntPtr)this, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, __result_, __outError_);
                // The returned handle is logged, then wrapped through
                // CoreLinearUnit.PrivateCreateFromHandle, all before the error check runs.
                CoreLinearUnit __unmarshaledResult = CoreLinearUnit.PrivateCreateFromHandle(__result_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __unmarshaledResult;
            }
            set
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IntegratedMeshLayer_setAltitudeUnit", Handle);
                CoreRT_IntegratedMeshLayer_setAltitudeUnit((IntPtr)this, (IntPtr)value, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                // The unit wrapper is also kept reachable, since its handle was passed to the
                // native setter.
                global::System.GC.KeepAlive(value);
                Interop.CheckError(__outError_, true, new GCHandle());
            }
        }
    }
}
